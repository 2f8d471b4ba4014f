/*
 * Wraps a ManagedObjectNotFound record, exposing its obj reference as a ManagedObject that the
 * constructor builds with the given service; the dynamic fields pass straight through.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class ManagedObjectNotFoundEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator ManagedObjectNotFound(ManagedObjectNotFoundEx instance)
        {
            // Returns the wrapped record itself, or null for a null wrapper.
            return (instance == null ? null : instance._wrapped);
        }

        public ManagedObjectNotFoundEx(ManagedObjectNotFound wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The service is needed only here and is not kept.
            this.objEx = ManagedObject.Create(wrapped.obj, service);
        }

        private ManagedObjectNotFound _wrapped;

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

        private ManagedObject objEx;

        public ManagedObject obj {
            get {
                return objEx;
            }
            set {
                objEx = value;
                // The explicit cast to ManagedObjectReference yields the form that the record's
                // obj field holds.
                _wrapped.obj = (ManagedObjectReference)value;
            }
        }
    }
}
