/*
 * Wraps an AlarmState record, exposing its alarm and entity references as Alarm and ManagedEntity
 * objects that the constructor builds once with the given service. Status, key, time and the
 * dynamic fields pass straight through to the record. The two object properties read from private
 * caches, and their setters write both the cache and the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class AlarmStateEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator AlarmState(AlarmStateEx instance)
        {
            // Returns the same record, not a copy; a null wrapper yields null.
            return (instance == null ? null : instance._wrapped);
        }

        public AlarmStateEx(AlarmState wrapped, VimServiceEx service)
        {
            // Checked first, since both Create calls below read fields of the record.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.alarmEx = Alarm.Create(wrapped.alarm, service);
            this.entityEx = ManagedEntity.Create(wrapped.entity, service);
        }

        private AlarmState _wrapped;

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

        private Alarm alarmEx;

        public Alarm alarm {
            get {
                return alarmEx;
            }
            set {
                alarmEx = value;
                _wrapped.alarm = value;
            }
        }

        private ManagedEntity entityEx;

        public ManagedEntity entity {
            // Comes from the cache, so it can differ from the record's entity if the record was
            // edited directly.
            get {
                return entityEx;
            }
            set {
                entityEx = value;
                _wrapped.entity = value;
            }
        }

        public string key {
            get {
                return _wrapped.key;
            }
            set {
                _wrapped.key = value;
            }
        }

        public ManagedEntityStatus overallStatus {
            get {
                return _wrapped.overallStatus;
            }
            set {
                _wrapped.overallStatus = value;
            }
        }

        public System.DateTime time {
            get {
                return _wrapped.time;
            }
            set {
                _wrapped.time = value;
            }
        }
    }
}
