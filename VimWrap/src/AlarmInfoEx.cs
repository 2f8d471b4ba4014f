/*
 * Wraps an AlarmInfo record, turning its alarm and entity references into Alarm and ManagedEntity
 * objects and passing every other member straight through to the record. The constructor creates
 * both objects from the record's references and the given service, then keeps them in private
 * fields beside the record. Their setters write the field and the record together. As long as
 * changes go through this wrapper, the record handed out by the implicit conversion carries the
 * same references the getters return.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class AlarmInfoEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator AlarmInfo(AlarmInfoEx instance)
        {
            // Gives back the wrapped record itself, or null for a null wrapper, so it can be
            // passed wherever an AlarmInfo is expected.
            return (instance == null ? null : instance._wrapped);
        }

        public AlarmInfoEx(AlarmInfo wrapped, VimServiceEx service)
        {
            // A null record is rejected here, before either reference is read from it.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.alarmEx = Alarm.Create(wrapped.alarm, service);
            this.entityEx = ManagedEntity.Create(wrapped.entity, service);
        }

        private AlarmInfo _wrapped;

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

        public AlarmAction action {
            get {
                return _wrapped.action;
            }
            set {
                _wrapped.action = value;
            }
        }

        public string description {
            get {
                return _wrapped.description;
            }
            set {
                _wrapped.description = value;
            }
        }

        public bool enabled {
            get {
                return _wrapped.enabled;
            }
            set {
                _wrapped.enabled = value;
            }
        }

        public AlarmExpression expression {
            get {
                return _wrapped.expression;
            }
            set {
                _wrapped.expression = value;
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

        public AlarmSetting setting {
            get {
                return _wrapped.setting;
            }
            set {
                _wrapped.setting = value;
            }
        }

        /// <summary>
        /// Cache for the alarm property; it is filled only in the constructor and in the alarm
        /// setter.
        /// </summary>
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

        public int creationEventId {
            get {
                return _wrapped.creationEventId;
            }
            set {
                _wrapped.creationEventId = value;
            }
        }

        /// <summary>
        /// Cache for the entity property; like alarmEx, it is not refreshed if entity is changed on
        /// the record directly.
        /// </summary>
        private ManagedEntity entityEx;

        public ManagedEntity entity {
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

        /// <summary>
        /// The timestamp passes through unchanged; the wrapper does no time zone conversion.
        /// </summary>
        public System.DateTime lastModifiedTime {
            get {
                return _wrapped.lastModifiedTime;
            }
            set {
                _wrapped.lastModifiedTime = value;
            }
        }

        public string lastModifiedUser {
            get {
                return _wrapped.lastModifiedUser;
            }
            set {
                _wrapped.lastModifiedUser = value;
            }
        }
    }
}
