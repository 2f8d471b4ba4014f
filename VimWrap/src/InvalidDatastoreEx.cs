/*
 * Wraps an InvalidDatastore record, exposing its datastore reference as a Datastore object. The
 * constructor creates it once from that reference and the given service. name and the dynamic
 * fields read and write straight through to the record. The implicit conversion hands the record
 * back for code that takes the serializable type.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class InvalidDatastoreEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator InvalidDatastore(InvalidDatastoreEx instance)
        {
            // No copy is made: the caller receives the same record this wrapper edits.
            return (instance == null ? null : instance._wrapped);
        }

        public InvalidDatastoreEx(InvalidDatastore wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.datastoreEx = Datastore.Create(wrapped.datastore, service);
        }

        private InvalidDatastore _wrapped;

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
        /// Cache behind the datastore getter; only the constructor and the setter set it.
        /// </summary>
        private Datastore datastoreEx;

        public Datastore datastore {
            get {
                return datastoreEx;
            }
            set {
                // Writes the cache and the record together. The reference comes from the implicit
                // conversion that ManagedObject declares.
                datastoreEx = value;
                _wrapped.datastore = value;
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
