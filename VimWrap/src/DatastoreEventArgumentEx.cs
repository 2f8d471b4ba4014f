/*
 * Wraps a generated datastore event argument so that its datastore field is exposed as a Datastore
 * created with the given service. name and the dynamic fields pass straight through. Converting
 * the wrapper back returns the wrapped argument itself, with null mapping to null.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DatastoreEventArgumentEx {
        private VimWrap.DatastoreEventArgument _wrapped;
        private Datastore datastoreEx;
        public static implicit operator VimWrap.DatastoreEventArgument(DatastoreEventArgumentEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DatastoreEventArgumentEx(VimWrap.DatastoreEventArgument wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Converted once here. The datastore getter returns this cached object from then on.
            datastoreEx = Datastore.Create(wrapped.datastore, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public string name {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        public Datastore datastore {
            get { return datastoreEx; }
            // Assigns the cache and the wrapped field together so neither goes stale.
            set { datastoreEx = value; _wrapped.datastore = value; }
        }
    }
}
