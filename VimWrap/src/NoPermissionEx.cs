/*
 * Wraps a NoPermission record, presenting its @object reference as a ManagedObject that the
 * constructor builds with the given service. privilegeId and the dynamic fields pass straight
 * through to the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class NoPermissionEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator NoPermission(NoPermissionEx instance)
        {
            // Returns the same record this wrapper edits; null stays null.
            return (instance == null ? null : instance._wrapped);
        }

        public NoPermissionEx(NoPermission wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.objectEx = ManagedObject.Create(wrapped.@object, service);
        }

        private NoPermission _wrapped;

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

        private ManagedObject objectEx;

        public ManagedObject @object {
            get {
                // Returns the cached object, which is not rebuilt from the record on each read.
                return objectEx;
            }
            set {
                objectEx = value;
                // The explicit cast produces the ManagedObjectReference stored in the record,
                // keeping it in step with objectEx.
                _wrapped.@object = (ManagedObjectReference)value;
            }
        }

        public string privilegeId {
            get {
                return _wrapped.privilegeId;
            }
            set {
                _wrapped.privilegeId = value;
            }
        }
    }
}
