/*
 * Wraps a generated by-entity event filter. Its entity field is exposed as a ManagedEntity created
 * with the given service, while recursion and the dynamic fields pass through to the wrapped
 * filter. The implicit conversion returns the wrapped filter so it can be placed back into a
 * generated request.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class EventFilterSpecByEntityEx {
        private VimWrap.EventFilterSpecByEntity _wrapped;
        private ManagedEntity entityEx;
        public static implicit operator VimWrap.EventFilterSpecByEntity(EventFilterSpecByEntityEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public EventFilterSpecByEntityEx(VimWrap.EventFilterSpecByEntity wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Converted once here. The entity getter returns this cached object, not the live
            // wrapped field.
            entityEx = ManagedEntity.Create(wrapped.entity, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public ManagedEntity entity {
            get { return entityEx; }
            // Keeps the cached object and the wrapped field equal.
            set { entityEx = value; _wrapped.entity = value; }
        }
        public EventFilterSpecRecursionOption recursion {
            get { return _wrapped.recursion; }
            set { _wrapped.recursion = value; }
        }
    }
}
