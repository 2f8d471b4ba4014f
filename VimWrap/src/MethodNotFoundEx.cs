/*
 * Wraps a MethodNotFound record, exposing its receiver reference as a ManagedObject that the
 * constructor builds once with the given service. method and the dynamic fields pass straight
 * through to the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class MethodNotFoundEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator MethodNotFound(MethodNotFoundEx instance)
        {
            // Null maps to null; otherwise the same record is returned, not a copy.
            return (instance == null ? null : instance._wrapped);
        }

        public MethodNotFoundEx(MethodNotFound wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.receiverEx = ManagedObject.Create(wrapped.receiver, service);
        }

        private MethodNotFound _wrapped;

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

        public string method {
            get {
                return _wrapped.method;
            }
            set {
                _wrapped.method = value;
            }
        }

        private ManagedObject receiverEx;

        public ManagedObject receiver {
            get {
                // Reads the cache, so a receiver changed directly on the record is not reflected.
                return receiverEx;
            }
            set {
                receiverEx = value;
                // Cast explicitly to ManagedObjectReference for the record's receiver field.
                _wrapped.receiver = (ManagedObjectReference)value;
            }
        }
    }
}
