/*
 * Wraps a DuplicateName record, presenting its @object reference as a ManagedObject that the
 * constructor builds with the given service. name and the dynamic fields pass straight through.
 * The setter keeps the cache and the record in step.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class DuplicateNameEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator DuplicateName(DuplicateNameEx instance)
        {
            // Returns the wrapped record itself; null stays null.
            return (instance == null ? null : instance._wrapped);
        }

        public DuplicateNameEx(DuplicateName wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // @object is escaped because object is a C# keyword.
            this.objectEx = ManagedObject.Create(wrapped.@object, service);
        }

        private DuplicateName _wrapped;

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

        public string name {
            get {
                return _wrapped.name;
            }
            set {
                _wrapped.name = value;
            }
        }

        private ManagedObject objectEx;

        public ManagedObject @object {
            get {
                return objectEx;
            }
            set {
                objectEx = value;
                // An explicit cast to ManagedObjectReference turns the ManagedObject into the
                // reference the record stores; the cache keeps the object itself.
                _wrapped.@object = (ManagedObjectReference)value;
            }
        }
    }
}
