/*
 * Wraps a generated datacenter event argument. Its datacenter field is exposed as a Datacenter
 * created with the given service when the wrapper is built, and name and the dynamic fields read
 * and write the wrapped argument directly. The implicit conversion returns the wrapped argument,
 * or null for a null wrapper.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DatacenterEventArgumentEx {
        private VimWrap.DatacenterEventArgument _wrapped;
        private Datacenter datacenterEx;
        public static implicit operator VimWrap.DatacenterEventArgument(DatacenterEventArgumentEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DatacenterEventArgumentEx(VimWrap.DatacenterEventArgument wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The only conversion done. Later reads of datacenter return this cached object, not
            // the current wrapped field.
            datacenterEx = Datacenter.Create(wrapped.datacenter, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public string name {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        public Datacenter datacenter {
            get { return datacenterEx; }
            // Updates both sides so the generated argument and the wrapper agree.
            set { datacenterEx = value; _wrapped.datacenter = value; }
        }
    }
}
