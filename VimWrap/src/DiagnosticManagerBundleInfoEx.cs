/*
 * Wraps a generated diagnostic bundle record so that its system field is exposed as a HostSystem
 * built with the given service. url and the dynamic fields read and write the wrapped record
 * directly, and the implicit conversion returns the wrapped record or null.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DiagnosticManagerBundleInfoEx {
        private VimWrap.DiagnosticManagerBundleInfo _wrapped;
        private HostSystem systemEx;
        public static implicit operator VimWrap.DiagnosticManagerBundleInfo(DiagnosticManagerBundleInfoEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DiagnosticManagerBundleInfoEx(VimWrap.DiagnosticManagerBundleInfo wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Created once. The system getter keeps returning this cached object.
            systemEx = HostSystem.Create(wrapped.system, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public HostSystem system {
            get { return systemEx; }
            // Both the cache and the wrapped record receive the new host.
            set { systemEx = value; _wrapped.system = value; }
        }
        public string url {
            get { return _wrapped.url; }
            set { _wrapped.url = value; }
        }
    }
}
