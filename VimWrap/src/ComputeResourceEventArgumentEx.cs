/*
 * Wraps a generated compute-resource event argument so that its computeResource field is exposed
 * as a ComputeResource tied to a VimServiceEx. That object is created once in the constructor.
 * name and the dynamic fields pass through to the wrapped argument, and converting back yields the
 * same wrapped instance.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class ComputeResourceEventArgumentEx {
        private VimWrap.ComputeResourceEventArgument _wrapped;
        private ComputeResource computeResourceEx;
        public static implicit operator VimWrap.ComputeResourceEventArgument(ComputeResourceEventArgumentEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public ComputeResourceEventArgumentEx(VimWrap.ComputeResourceEventArgument wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Built only once. The getter returns this cached object, so a later direct change to
            // wrapped.computeResource is not reflected here.
            computeResourceEx = ComputeResource.Create(wrapped.computeResource, service);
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
        public ComputeResource computeResource {
            get { return computeResourceEx; }
            // Keeps the cached object and the wrapped field holding the same value.
            set { computeResourceEx = value; _wrapped.computeResource = value; }
        }
    }
}
