/*
 * Wraps a MountError record, exposing its vm reference as a VirtualMachine object. The constructor
 * creates it from that reference and the given service. diskIndex and the dynamic fields pass
 * straight through to the record. The implicit conversion hands the record back for code that
 * expects the serializable type.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class MountErrorEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator MountError(MountErrorEx instance)
        {
            // Returns the same record object; a null wrapper becomes null.
            return (instance == null ? null : instance._wrapped);
        }

        public MountErrorEx(MountError wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }

        private MountError _wrapped;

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

        /// <summary>
        /// Passed through as is; the index is not range-checked.
        /// </summary>
        public int diskIndex {
            get {
                return _wrapped.diskIndex;
            }
            set {
                _wrapped.diskIndex = value;
            }
        }

        /// <summary>
        /// Cache for vm, written only by the constructor and the setter.
        /// </summary>
        private VirtualMachine vmEx;

        public VirtualMachine vm {
            get {
                return vmEx;
            }
            set {
                // Cache and record are written together. The reference comes from the implicit
                // conversion that ManagedObject declares.
                vmEx = value;
                _wrapped.vm = value;
            }
        }
    }
}
