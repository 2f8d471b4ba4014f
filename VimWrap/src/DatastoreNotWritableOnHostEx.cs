/*
 * Wraps a DatastoreNotWritableOnHost record, exposing its datastore and host references as
 * Datastore and HostSystem objects. The constructor builds both from those references and the
 * given service. name and the dynamic fields are plain pass-throughs. Each object setter writes
 * its private cache and the record's field together, so the two stay in step for changes made
 * through this wrapper.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class DatastoreNotWritableOnHostEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator DatastoreNotWritableOnHost(DatastoreNotWritableOnHostEx instance)
        {
            return (instance == null ? null : instance._wrapped);
        }

        public DatastoreNotWritableOnHostEx(DatastoreNotWritableOnHost wrapped, VimServiceEx service)
        {
            // Must come before the two Create calls, which read fields of the record.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.datastoreEx = Datastore.Create(wrapped.datastore, service);
            this.hostEx = HostSystem.Create(wrapped.host, service);
        }

        private DatastoreNotWritableOnHost _wrapped;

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
                return datastoreEx;
            }
            set {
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

        private HostSystem hostEx;

        public HostSystem host {
            get {
                return hostEx;
            }
            set {
                hostEx = value;
                // The host reference written to the record comes from converting value to the type
                // of the record's field.
                _wrapped.host = value;
            }
        }
    }
}
