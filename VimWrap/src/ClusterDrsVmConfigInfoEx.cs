/*
 * Wraps a generated per-VM DRS setting so that its key is exposed as a VirtualMachine tied to the
 * given service. behavior, enabled and the dynamic fields pass straight through to the wrapped
 * object, and the implicit conversion returns that object, or null for a null wrapper.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class ClusterDrsVmConfigInfoEx {
        private VimWrap.ClusterDrsVmConfigInfo _wrapped;
        private VirtualMachine keyEx;
        public static implicit operator VimWrap.ClusterDrsVmConfigInfo(ClusterDrsVmConfigInfoEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public ClusterDrsVmConfigInfoEx(VimWrap.ClusterDrsVmConfigInfo wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // key is converted once here. The getter returns this cached VirtualMachine rather
            // than re-reading the wrapped field.
            keyEx = VirtualMachine.Create(wrapped.key, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public DrsBehavior behavior {
            get { return _wrapped.behavior; }
            set { _wrapped.behavior = value; }
        }
        public bool enabled {
            get { return _wrapped.enabled; }
            set { _wrapped.enabled = value; }
        }
        public VirtualMachine key {
            get { return keyEx; }
            // Both the cache and the wrapped field are set, so the two stay in step.
            set { keyEx = value; _wrapped.key = value; }
        }
    }
}
