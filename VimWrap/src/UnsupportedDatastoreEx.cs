/*
 * Wraps an UnsupportedDatastore record, exposing its datastore reference as a Datastore object.
 * The constructor makes it from that reference and the given service. The dynamic fields pass
 * straight through to the record.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class UnsupportedDatastoreEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator UnsupportedDatastore(UnsupportedDatastoreEx instance)
        {
            // Hands back the wrapped record itself, or null for a null wrapper.
            return (instance == null ? null : instance._wrapped);
        }

        public UnsupportedDatastoreEx(UnsupportedDatastore wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.datastoreEx = Datastore.Create(wrapped.datastore, service);
        }

        private UnsupportedDatastore _wrapped;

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

        private Datastore datastoreEx;

        public Datastore datastore {
            get {
                // Returns the cached Datastore, so a change made directly on the record is not
                // seen here.
                return datastoreEx;
            }
            set {
                datastoreEx = value;
                // Writes the record as well so it stays in step with the cache.
                _wrapped.datastore = value;
            }
        }
    }
}
