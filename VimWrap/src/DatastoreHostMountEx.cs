/*
 * Wraps a generated datastore-host mount entry. Its key is exposed as a HostSystem built with the
 * given service, while mountInfo and the dynamic fields are read and written on the wrapped entry
 * directly. The implicit conversion returns the wrapped entry.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class DatastoreHostMountEx {
        private VimWrap.DatastoreHostMount _wrapped;
        private HostSystem keyEx;
        public static implicit operator VimWrap.DatastoreHostMount(DatastoreHostMountEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public DatastoreHostMountEx(VimWrap.DatastoreHostMount wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The host is built once. Reads of key return this cached HostSystem, not the wrapped
            // field.
            keyEx = HostSystem.Create(wrapped.key, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public HostSystem key {
            get { return keyEx; }
            set { keyEx = value; _wrapped.key = value; }
        }
        public HostMountInfo mountInfo {
            get { return _wrapped.mountInfo; }
            // mountInfo is returned as the generated type with no wrapper around it.
            set { _wrapped.mountInfo = value; }
        }
    }
}
