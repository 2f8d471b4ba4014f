/*
 * Presents a raw datastore-browser search result with its datastore reference turned into a
 * Datastore object through the service, while the other properties read and write straight through
 * to the wrapped instance. The constructor builds that object once and caches it, and the
 * datastore setter writes both the cache and the raw field so they stay in step.
 */
using System;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostDatastoreBrowserSearchResultsEx
    {
        private HostDatastoreBrowserSearchResults _wrapped;
        public static implicit operator HostDatastoreBrowserSearchResults(HostDatastoreBrowserSearchResultsEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostDatastoreBrowserSearchResultsEx(HostDatastoreBrowserSearchResults wrapped, VimServiceEx service)
        {
            // Rejects a null result before any field is set, since every property dereferences it.
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            datastoreEx = Datastore.Create(wrapped.datastore, service);
        }
        public DynamicProperty[] dynamicProperty
        {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType
        {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        private Datastore datastoreEx;
        public Datastore datastore
        {
            get
            {
                // Returns the cached object, not a fresh read of the raw field.
                return datastoreEx;
            }
            set
            {
                datastoreEx = value;
                _wrapped.datastore = value;
            }
        }
        public FileInfo[] file
        {
            get { return _wrapped.file; }
            set { _wrapped.file = value; }
        }
        public string folderPath
        {
            get { return _wrapped.folderPath; }
            set { _wrapped.folderPath = value; }
        }
    }
}
