/*
 * Wraps the server-side manager that creates, lists and reports on alarms for a managed entity,
 * forwarding each call to VimServiceEx with itself as the target. Results that are object
 * references are turned back into Alarm wrappers bound to the same Service, so callers can use
 * them directly. Alarm states and the two properties come back as plain data by casting. Each
 * operation has blocking, Begin/End and void Async forms, and only the blocking and End forms
 * return a result.
 */
using System;

namespace VimWrap
{
    public class AlarmManager : ManagedObject
    {
        public AlarmManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static AlarmManager Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as AlarmManager; } 
        public static AlarmManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as AlarmManager[]; }

        // methods
        public VimWrap.Alarm CreateAlarm(VimWrap.ManagedEntity entity, VimWrap.AlarmSpec spec) {
            // Service returns an untyped object; it must be a ManagedObjectReference here, or the
            // cast below throws.
            Object retVal = Service.CreateAlarm(this, entity, spec);
            // Passing Service keeps the new Alarm on the same connection as this manager.
            return VimWrap.Alarm.Create((ManagedObjectReference)retVal, Service);
        }

        public IAsyncResult BeginCreateAlarm(VimWrap.ManagedEntity entity, VimWrap.AlarmSpec spec, AsyncCallback callback, object asyncState) {
            return Service.BeginCreateAlarm(this, entity, spec, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult from BeginCreateAlarm and wraps the returned reference the same
        /// way CreateAlarm does.
        /// </summary>
        public VimWrap.Alarm EndCreateAlarm(IAsyncResult asyncResult) {
            Object retVal = Service.EndCreateAlarm(asyncResult);
            return VimWrap.Alarm.Create((ManagedObjectReference)retVal, Service);
        }

        /// <summary>
        /// Returns nothing, so the created alarm is not available from this call.
        /// </summary>
        public void CreateAlarmAsync(VimWrap.ManagedEntity entity, VimWrap.AlarmSpec spec) {
            Service.CreateAlarmAsync(this, entity, spec);
        }

        public void CreateAlarmAsync(VimWrap.ManagedEntity entity, VimWrap.AlarmSpec spec, object userState) {
            Service.CreateAlarmAsync(this, entity, spec, userState);
        }

        public VimWrap.Alarm[] GetAlarm(VimWrap.ManagedEntity entity) {
            Object retVal = Service.GetAlarm(this, entity);
            // Each reference in the array becomes an Alarm; the array cast throws if Service
            // returned some other type, and a null result passes through the cast to Alarm.Create.
            return VimWrap.Alarm.Create((ManagedObjectReference[])retVal, Service);
        }

        public IAsyncResult BeginGetAlarm(VimWrap.ManagedEntity entity, AsyncCallback callback, object asyncState) {
            return Service.BeginGetAlarm(this, entity, callback, asyncState);
        }

        public VimWrap.Alarm[] EndGetAlarm(IAsyncResult asyncResult) {
            Object retVal = Service.EndGetAlarm(asyncResult);
            return VimWrap.Alarm.Create((ManagedObjectReference[])retVal, Service);
        }

        public void GetAlarmAsync(VimWrap.ManagedEntity entity) {
            Service.GetAlarmAsync(this, entity);
        }

        public void GetAlarmAsync(VimWrap.ManagedEntity entity, object userState) {
            Service.GetAlarmAsync(this, entity, userState);
        }

        public VimWrap.AlarmState[] GetAlarmState(VimWrap.ManagedEntity entity) {
            Object retVal = Service.GetAlarmState(this, entity);
            // Unlike GetAlarm, the states are not wrapped and come back as the cast array.
            return (VimWrap.AlarmState[]) retVal;
        }

        public IAsyncResult BeginGetAlarmState(VimWrap.ManagedEntity entity, AsyncCallback callback, object asyncState) {
            return Service.BeginGetAlarmState(this, entity, callback, asyncState);
        }

        public VimWrap.AlarmState[] EndGetAlarmState(IAsyncResult asyncResult) {
            Object retVal = Service.EndGetAlarmState(asyncResult);
            return (VimWrap.AlarmState[]) retVal;
        }

        public void GetAlarmStateAsync(VimWrap.ManagedEntity entity) {
            Service.GetAlarmStateAsync(this, entity);
        }

        public void GetAlarmStateAsync(VimWrap.ManagedEntity entity, object userState) {
            Service.GetAlarmStateAsync(this, entity, userState);
        }

        // properties
        public VimWrap.AlarmExpression[] defaultExpression {
            get {
                // Fetched through Service on every read, with nothing kept in this object.
                Object property = Service.GetProperty("defaultExpression", this);
                return (VimWrap.AlarmExpression[]) property;
            }
        }

        public VimWrap.AlarmDescription description {
            get {
                Object property = Service.GetProperty("description", this);
                return (VimWrap.AlarmDescription) property;
            }
        }
    }
}
