/*
 * Wraps a ClusterDasVmConfigInfo record, presenting its key reference as a VirtualMachine object
 * that the constructor builds with the given service. The isolation and restart-priority settings
 * and the dynamic fields read and write straight through to the record. The key setter updates the
 * cached VirtualMachine and the record together.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class ClusterDasVmConfigInfoEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator ClusterDasVmConfigInfo(ClusterDasVmConfigInfoEx instance)
        {
            // A null wrapper converts to null; otherwise the record itself comes back.
            return (instance == null ? null : instance._wrapped);
        }

        public ClusterDasVmConfigInfoEx(ClusterDasVmConfigInfo wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.keyEx = VirtualMachine.Create(wrapped.key, service);
        }

        private ClusterDasVmConfigInfo _wrapped;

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
        /// Holds the VirtualMachine returned by the key getter.
        /// </summary>
        private VirtualMachine keyEx;

        public VirtualMachine key {
            get {
                return keyEx;
            }
            set {
                keyEx = value;
                // Assigns through a conversion from VirtualMachine to the type of the record's key
                // field.
                _wrapped.key = value;
            }
        }

        public bool powerOffOnIsolation {
            get {
                return _wrapped.powerOffOnIsolation;
            }
            set {
                _wrapped.powerOffOnIsolation = value;
            }
        }

        public DasVmPriority restartPriority {
            get {
                return _wrapped.restartPriority;
            }
            set {
                _wrapped.restartPriority = value;
            }
        }
    }
}
