/*
 * Wraps a generated folder event argument so that its folder field is exposed as a Folder built
 * with the given service. name and the dynamic fields pass through. The implicit conversion
 * returns the wrapped argument, or null for a null wrapper.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class FolderEventArgumentEx {
        private VimWrap.FolderEventArgument _wrapped;
        private Folder folderEx;
        public static implicit operator VimWrap.FolderEventArgument(FolderEventArgumentEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public FolderEventArgumentEx(VimWrap.FolderEventArgument wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Converted once. The folder getter returns this cached object from then on.
            folderEx = Folder.Create(wrapped.folder, service);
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
        public Folder folder {
            get { return folderEx; }
            // Updates both the cache and the wrapped field so the two cannot disagree.
            set { folderEx = value; _wrapped.folder = value; }
        }
    }
}
