/*
 * Wraps a generated datastore summary. Only its datastore reference is converted, into a Datastore
 * built with the given service. Every other field, such as capacity, freeSpace, accessible, name,
 * type and url, is read and written on the wrapped summary with no check or calculation. The
 * implicit conversion returns the wrapped summary, so values set here reach the generated type
 * unchanged.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DatastoreSummaryEx {
        private VimWrap.DatastoreSummary _wrapped;
        private Datastore datastoreEx;
        public static implicit operator VimWrap.DatastoreSummary(DatastoreSummaryEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DatastoreSummaryEx(VimWrap.DatastoreSummary wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The sole conversion. The datastore getter returns this cached object, so a later
            // direct change to the wrapped summary's datastore field is not seen through the
            // wrapper.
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
        public bool accessible {
            get { return _wrapped.accessible; }
            set { _wrapped.accessible = value; }
        }
        public long capacity {
            // Passed through as stored, with no range check. Negative or inconsistent values, such
            // as freeSpace above capacity, are not caught here.
            get { return _wrapped.capacity; }
            set { _wrapped.capacity = value; }
        }
        public Datastore datastore {
            get { return datastoreEx; }
            // Sets the cache and the wrapped field together, so converting back carries the new
            // datastore.
            set { datastoreEx = value; _wrapped.datastore = value; }
        }
        public long freeSpace {
            get { return _wrapped.freeSpace; }
            set { _wrapped.freeSpace = value; }
        }
        public bool multipleHostAccess {
            get { return _wrapped.multipleHostAccess; }
            set { _wrapped.multipleHostAccess = value; }
        }
        public string name {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        public string type {
            get { return _wrapped.type; }
            set { _wrapped.type = value; }
        }
        public string url {
            get { return _wrapped.url; }
            set { _wrapped.url = value; }
        }
    }
}
