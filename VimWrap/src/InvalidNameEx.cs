/*
 * Wraps an InvalidName record, presenting its entity reference as a ManagedEntity object. The
 * constructor builds it once from that reference and the given service. name and the dynamic
 * fields pass straight through to the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class InvalidNameEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator InvalidName(InvalidNameEx instance)
        {
            // Returns the same record, so it shows any changes made through this wrapper; null
            // yields null.
            return (instance == null ? null : instance._wrapped);
        }

        public InvalidNameEx(InvalidName wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.entityEx = ManagedEntity.Create(wrapped.entity, service);
        }

        private InvalidName _wrapped;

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
        /// Cache for entity; the setter below keeps it and the record's entity in step.
        /// </summary>
        private ManagedEntity entityEx;

        public ManagedEntity entity {
            get {
                return entityEx;
            }
            set {
                entityEx = value;
                _wrapped.entity = value;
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
    }
}
