/*
 * Wraps a generated datacenter-mismatch argument that carries two references: entity, exposed as a
 * ManagedEntity, and inputDatacenter, exposed as a Datacenter. Both are built from the wrapped
 * fields with the same service in the constructor and cached. Setters write each new value into
 * the cache and the wrapped argument alike, and the implicit conversion returns the wrapped
 * argument.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DatacenterMismatchArgumentEx {
        private VimWrap.DatacenterMismatchArgument _wrapped;
        private ManagedEntity entityEx;
        private Datacenter inputDatacenterEx;
        public static implicit operator VimWrap.DatacenterMismatchArgument(DatacenterMismatchArgumentEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DatacenterMismatchArgumentEx(VimWrap.DatacenterMismatchArgument wrapped, VimServiceEx service) {
            if (wrapped == null) {
                // Guards both Create calls, which read fields of wrapped.
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Both objects share the one service passed in. Neither is rebuilt if the wrapped
            // argument changes later.
            entityEx = ManagedEntity.Create(wrapped.entity, service);
            inputDatacenterEx = Datacenter.Create(wrapped.inputDatacenter, service);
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
            set { entityEx = value; _wrapped.entity = value; }
        }
        public Datacenter inputDatacenter {
            get { return inputDatacenterEx; }
            // Like entity, the setter keeps the cache and the wrapped field in step.
            set { inputDatacenterEx = value; _wrapped.inputDatacenter = value; }
        }
    }
}
