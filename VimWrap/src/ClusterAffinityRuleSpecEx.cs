/*
 * Wraps a ClusterAffinityRuleSpec record, exposing its vm references as an array of VirtualMachine
 * objects and passing the other rule fields straight through. The constructor builds the array
 * once from the record's references and the given service. Assigning vm stores the new array and
 * rewrites the record's references from it.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class ClusterAffinityRuleSpecEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator ClusterAffinityRuleSpec(ClusterAffinityRuleSpecEx instance)
        {
            // Null maps to null; otherwise the wrapped record itself is returned.
            return (instance == null ? null : instance._wrapped);
        }

        public ClusterAffinityRuleSpecEx(ClusterAffinityRuleSpec wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Passes the whole reference array to Create, which yields the VirtualMachine array
            // held in vmEx.
            this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }

        private ClusterAffinityRuleSpec _wrapped;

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
                return vmEx;
            }
            set {
                vmEx = value;
                // vmEx keeps the caller's array as is, while the record gets the converted
                // references.
                _wrapped.vm = ManagedObject.ConvertToManagedObjectReferenceArray(value);
            }
        }
    }
}
