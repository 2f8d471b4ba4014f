/*
 * Wraps an AutoStartPowerInfo record whose key is a virtual machine reference, exposing it as a
 * VirtualMachine object. The constructor makes that object from the reference and the given
 * service. The start and stop settings, the heartbeat setting and the dynamic fields are plain
 * pass-throughs to the record. The implicit conversion hands the record back for code that takes
 * the serializable type.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class AutoStartPowerInfoEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator AutoStartPowerInfo(AutoStartPowerInfoEx instance)
        {
            // Hands out the same record object, so later writes through this wrapper's setters
            // also change what the caller holds; null converts to null.
            return (instance == null ? null : instance._wrapped);
        }

        public AutoStartPowerInfoEx(AutoStartPowerInfo wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The service is used only here to build the VirtualMachine and is not stored.
            this.keyEx = VirtualMachine.Create(wrapped.key, service);
        }

        private AutoStartPowerInfo _wrapped;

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
        /// Cache read by the key getter; only the constructor and the key setter write it.
        /// </summary>
        private VirtualMachine keyEx;

        public VirtualMachine key {
            get {
                // No lookup on read: returns the VM built at construction or the one last set.
                return keyEx;
            }
            set {
                // Writes the cached VM and the record's reference together. The reference comes from
                // the implicit conversion that ManagedObject declares.
                keyEx = value;
                _wrapped.key = value;
            }
        }

        public string startAction {
            get {
                return _wrapped.startAction;
            }
            set {
                _wrapped.startAction = value;
            }
        }

        public int startDelay {
            get {
                return _wrapped.startDelay;
            }
            set {
                _wrapped.startDelay = value;
            }
        }

        public int startOrder {
            get {
                return _wrapped.startOrder;
            }
            set {
                _wrapped.startOrder = value;
            }
        }

        public string stopAction {
            get {
                return _wrapped.stopAction;
            }
            set {
                _wrapped.stopAction = value;
            }
        }

        public int stopDelay {
            get {
                return _wrapped.stopDelay;
            }
            set {
                _wrapped.stopDelay = value;
            }
        }

        public AutoStartWaitHeartbeatSetting waitForHeartbeat {
            get {
                return _wrapped.waitForHeartbeat;
            }
            set {
                _wrapped.waitForHeartbeat = value;
            }
        }
    }
}
