/*
 * Wraps a NoActiveHostInCluster record, exposing its computeResource reference as a
 * ComputeResource object that the constructor builds with the given service; the dynamic fields
 * pass straight through.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class NoActiveHostInClusterEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator NoActiveHostInCluster(NoActiveHostInClusterEx instance)
        {
            // Null converts to null; otherwise the wrapped record itself comes back.
            return (instance == null ? null : instance._wrapped);
        }

        public NoActiveHostInClusterEx(NoActiveHostInCluster wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Runs only after the null check, since it reads the record's computeResource.
            this.computeResourceEx = ComputeResource.Create(wrapped.computeResource, service);
        }

        private NoActiveHostInCluster _wrapped;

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

        private ComputeResource computeResourceEx;

        public ComputeResource computeResource {
            get {
                return computeResourceEx;
            }
            set {
                computeResourceEx = value;
                // Updates the record too, so the converted record carries the new reference.
                _wrapped.computeResource = value;
            }
        }
    }
}
