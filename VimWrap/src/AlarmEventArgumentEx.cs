/*
 * Wraps an AlarmEventArgument record so that its alarm is exposed as an Alarm object, while name
 * and the dynamic fields read and write straight through to the record. The constructor builds the
 * Alarm once from the record's reference and the given service, and does not keep the service
 * afterwards.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class AlarmEventArgumentEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator AlarmEventArgument(AlarmEventArgumentEx instance)
        {
            // Null maps to null; otherwise the wrapped record itself is handed back, not a copy.
            return (instance == null ? null : instance._wrapped);
        }

        public AlarmEventArgumentEx(AlarmEventArgument wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.alarmEx = Alarm.Create(wrapped.alarm, service);
        }

        private AlarmEventArgument _wrapped;

        public DynamicProperty[] dynamicProperty {
            get {
                return _wrapped.dynamicProperty;
            }
            set {
                _wrapped.dynamicProperty = value;
            }
        }

        public string dynamicType {
            get {
                return _wrapped.dynamicType;
            }
            set {
                _wrapped.dynamicType = value;
            }
        }

        public string name {
            get {
                return _wrapped.name;
            }
            set {
                _wrapped.name = value;
            }
        }

        private Alarm alarmEx;

        public Alarm alarm {
            get {
                // Returns the cached Alarm, so a reference changed directly on the record is not
                // reflected here.
                return alarmEx;
            }
            set {
                alarmEx = value;
                _wrapped.alarm = value;
            }
        }
    }
}
