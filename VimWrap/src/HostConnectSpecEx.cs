/*
 * Wraps a generated host connection spec. Only vmFolder is converted, into a Folder built with the
 * given service. The connection fields, including host name, port, user name, password, account
 * name and account password and the force flag, are read and written on the wrapped spec as given.
 * The implicit conversion returns the wrapped spec so it can be sent in a generated call.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class HostConnectSpecEx {
        private VimWrap.HostConnectSpec _wrapped;
        private Folder vmFolderEx;
        public static implicit operator VimWrap.HostConnectSpec(HostConnectSpecEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public HostConnectSpecEx(VimWrap.HostConnectSpec wrapped, VimServiceEx service) {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The folder is built once. The vmFolder getter returns this cached object.
            vmFolderEx = Folder.Create(wrapped.vmFolder, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public bool force {
            get { return _wrapped.force; }
            set { _wrapped.force = value; }
        }
        public string hostName {
            get { return _wrapped.hostName; }
            set { _wrapped.hostName = value; }
        }
        public string password {
            // Stored on the wrapped spec exactly as passed, with no transformation in this
            // wrapper. The same holds for vimAccountPassword.
            get { return _wrapped.password; }
            set { _wrapped.password = value; }
        }
        public int port {
            get { return _wrapped.port; }
            // Passed through with no range check. Any int, including zero or a negative value,
            // reaches the wrapped spec.
            set { _wrapped.port = value; }
        }
        public string userName {
            get { return _wrapped.userName; }
            set { _wrapped.userName = value; }
        }
        public string vimAccountName {
            get { return _wrapped.vimAccountName; }
            set { _wrapped.vimAccountName = value; }
        }
        public string vimAccountPassword {
            get { return _wrapped.vimAccountPassword; }
            set { _wrapped.vimAccountPassword = value; }
        }
        public Folder vmFolder {
            get { return vmFolderEx; }
            // Writes the cache and the wrapped field together, so the spec sent later names the
            // new folder.
            set { vmFolderEx = value; _wrapped.vmFolder = value; }
        }
    }
}
