/*
 * Wraps one server-side alarm object and sends each operation to the shared VimServiceEx, with
 * this wrapper as the target. The info property is also read through the service whenever it is
 * requested. Reconfigure and remove each come in blocking, Begin/End and void Async forms.
 */
using System;

namespace VimWrap
{
    public class Alarm : ManagedObject
    {
        public Alarm(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        /// <summary>
        /// The as cast yields null rather than throwing when the created object is not an Alarm.
        /// </summary>
        public static Alarm Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as Alarm; } 
        public static Alarm[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as Alarm[]; }

        // methods
        public void ReconfigureAlarm(AlarmSpec spec) {
            Service.ReconfigureAlarm(this, spec);
        }

        public IAsyncResult BeginReconfigureAlarm(AlarmSpec spec, AsyncCallback callback, object asyncState) {
            return Service.BeginReconfigureAlarm(this, spec, callback, asyncState);
        }

        /// <summary>
        /// Pass the IAsyncResult from BeginReconfigureAlarm; BeginRemoveAlarm and EndRemoveAlarm
        /// pair the same way.
        /// </summary>
        public void EndReconfigureAlarm(IAsyncResult asyncResult) {
            Service.EndReconfigureAlarm(asyncResult);
        }

        /// <summary>
        /// Returns nothing, so any completion report comes only from Service.
        /// </summary>
        public void ReconfigureAlarmAsync(AlarmSpec spec) {
            Service.ReconfigureAlarmAsync(this, spec);
        }

        public void ReconfigureAlarmAsync(AlarmSpec spec, object userState) {
            Service.ReconfigureAlarmAsync(this, spec, userState);
        }

        public void RemoveAlarm() {
            Service.RemoveAlarm(this);
        }

        public IAsyncResult BeginRemoveAlarm(AsyncCallback callback, object asyncState) {
            return Service.BeginRemoveAlarm(this, callback, asyncState);
        }

        public void EndRemoveAlarm(IAsyncResult asyncResult) {
            Service.EndRemoveAlarm(asyncResult);
        }

        public void RemoveAlarmAsync() {
            Service.RemoveAlarmAsync(this);
        }

        public void RemoveAlarmAsync(object userState) {
            Service.RemoveAlarmAsync(this, userState);
        }

        // properties
        public VimWrap.AlarmInfo info {
            get {
                // Asks Service on every read and stores nothing here; the cast throws if another
                // type comes back.
                Object property = Service.GetProperty("info", this);
                return (VimWrap.AlarmInfo) property;
            }
        }
    }
}
