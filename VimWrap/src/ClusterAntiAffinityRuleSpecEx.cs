/*
 * Wraps a ClusterAntiAffinityRuleSpec record with the same shape as the affinity wrapper. The vm
 * references become a VirtualMachine array, built in the constructor from the record and the given
 * service. enabled, key, name, status and the dynamic fields pass straight through. Reads of vm
 * come from the cached array; writes update both the cache and the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class ClusterAntiAffinityRuleSpecEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator ClusterAntiAffinityRuleSpec(ClusterAntiAffinityRuleSpecEx instance)
        {
            // The record is returned by reference, so it reflects every setter call made on this
            // wrapper; null yields null.
            return (instance == null ? null : instance._wrapped);
        }

        public ClusterAntiAffinityRuleSpecEx(ClusterAntiAffinityRuleSpec wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }

        private ClusterAntiAffinityRuleSpec _wrapped;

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

        public bool enabled {
            get {
                return _wrapped.enabled;
            }
            set {
                _wrapped.enabled = value;
            }
        }

        public int key {
            get {
                return _wrapped.key;
            }
            set {
                _wrapped.key = value;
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

        public ManagedEntityStatus status {
            get {
                return _wrapped.status;
            }
            set {
                _wrapped.status = value;
            }
        }

        private VirtualMachine[] vmEx;

        public VirtualMachine[] vm {
            get {
                // Returns the cached array, not one rebuilt from the record.
                return vmEx;
            }
            set {
                vmEx = value;
                // Converts value back to references so the record stays in step with vmEx.
                _wrapped.vm = ManagedObject.ConvertToManagedObjectReferenceArray(value);
            }
        }
    }
}
