/*
 * Wraps a generated event filter spec. The alarm and scheduledTask references are turned into
 * Alarm and ScheduledTask objects with the given service in the constructor, and their setters
 * update both the cache and the wrapped spec. The other fields, including the nested entity, time
 * and userName specs, are read and written on the wrapped spec as generated types. The implicit
 * conversion returns the wrapped spec for use in a generated call.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class EventFilterSpecEx {
        private VimWrap.EventFilterSpec _wrapped;
        private Alarm alarmEx;
        private ScheduledTask scheduledTaskEx;
        public static implicit operator VimWrap.EventFilterSpec(EventFilterSpecEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public EventFilterSpecEx(VimWrap.EventFilterSpec wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Both objects are built once, in this order, with the same service. A throw from
            // either Create ends construction.
            alarmEx = Alarm.Create(wrapped.alarm, service);
            scheduledTaskEx = ScheduledTask.Create(wrapped.scheduledTask, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public Alarm alarm {
            get { return alarmEx; }
            // Writes the cache first, then the wrapped field, so the spec sent on a later call
            // holds the new alarm.
            set { alarmEx = value; _wrapped.alarm = value; }
        }
        public string[] category {
            get { return _wrapped.category; }
            set { _wrapped.category = value; }
        }
        public bool disableFullMessage {
            get { return _wrapped.disableFullMessage; }
            set { _wrapped.disableFullMessage = value; }
        }
        public EventFilterSpecByEntity entity {
            // Returned as the generated EventFilterSpecByEntity with no EventFilterSpecByEntityEx
            // around it, so its entity field stays in its generated form.
            get { return _wrapped.entity; }
            set { _wrapped.entity = value; }
        }
        public int eventChainId {
            get { return _wrapped.eventChainId; }
            set { _wrapped.eventChainId = value; }
        }
        public ScheduledTask scheduledTask {
            get { return scheduledTaskEx; }
            // Like alarm, updates the cached object and the wrapped spec together.
            set { scheduledTaskEx = value; _wrapped.scheduledTask = value; }
        }
        public EventFilterSpecByTime time {
            get { return _wrapped.time; }
            set { _wrapped.time = value; }
        }
        public string[] type {
            get { return _wrapped.type; }
            set { _wrapped.type = value; }
        }
        public EventFilterSpecByUsername userName {
            get { return _wrapped.userName; }
            set { _wrapped.userName = value; }
        }
    }
}
