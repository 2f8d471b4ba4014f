/*
 * Wraps a generated host configuration record. Only the host reference is converted, into a
 * HostSystem built with the given service. The many configuration sections, such as network,
 * storage, firewall, options and product information, are read and written on the wrapped record
 * as generated types. Setting a section here changes the wrapped record directly, and the implicit
 * conversion returns that same record.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class HostConfigInfoEx {
        private VimWrap.HostConfigInfo _wrapped;
        private HostSystem hostEx;
        public static implicit operator VimWrap.HostConfigInfo(HostConfigInfoEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public HostConfigInfoEx(VimWrap.HostConfigInfo wrapped, VimServiceEx service) {
            if (wrapped == null) {
                // Thrown before wrapped.host is read, so a null record never reaches
                // HostSystem.Create.
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // Inside the constructor, service names the VimServiceEx parameter. The property
            // called service further down is a separate HostServiceInfo section on the wrapped
            // record.
            hostEx = HostSystem.Create(wrapped.host, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public HostDiagnosticPartition activeDiagnosticPartition {
            get { return _wrapped.activeDiagnosticPartition; }
            set { _wrapped.activeDiagnosticPartition = value; }
        }
        public HostAutoStartManagerConfig autoStart {
            get { return _wrapped.autoStart; }
            set { _wrapped.autoStart = value; }
        }
        public HostNetCapabilities capabilities {
            get { return _wrapped.capabilities; }
            set { _wrapped.capabilities = value; }
        }
        public ServiceConsoleReservationInfo consoleReservation {
            get { return _wrapped.consoleReservation; }
            set { _wrapped.consoleReservation = value; }
        }
        public string datastorePrincipal {
            get { return _wrapped.datastorePrincipal; }
            set { _wrapped.datastorePrincipal = value; }
        }
        public HostFileSystemVolumeInfo fileSystemVolume {
            get { return _wrapped.fileSystemVolume; }
            set { _wrapped.fileSystemVolume = value; }
        }
        public HostFirewallInfo firewall {
            get { return _wrapped.firewall; }
            set { _wrapped.firewall = value; }
        }
        public HostSystem host {
            get { return hostEx; }
            // The only setter that touches a cache. It updates hostEx and the wrapped field
            // together, so both report the same host.
            set { hostEx = value; _wrapped.host = value; }
        }
        public HostHyperThreadScheduleInfo hyperThread {
            get { return _wrapped.hyperThread; }
            set { _wrapped.hyperThread = value; }
        }
        public HostNetworkInfo network {
            get { return _wrapped.network; }
            set { _wrapped.network = value; }
        }
        public HostNetOffloadCapabilities offloadCapabilities {
            get { return _wrapped.offloadCapabilities; }
            set { _wrapped.offloadCapabilities = value; }
        }
        public OptionValue[] option {
            // Arrays such as option and optionDef are passed to and from the wrapped record
            // without copying here.
            get { return _wrapped.option; }
            set { _wrapped.option = value; }
        }
        public OptionDef[] optionDef {
            get { return _wrapped.optionDef; }
            set { _wrapped.optionDef = value; }
        }
        public AboutInfo product {
            get { return _wrapped.product; }
            set { _wrapped.product = value; }
        }
        public HostServiceInfo service {
            // A HostServiceInfo section of the wrapped record, unrelated to the VimServiceEx used
            // for conversion.
            get { return _wrapped.service; }
            set { _wrapped.service = value; }
        }
        public HostStorageDeviceInfo storageDevice {
            get { return _wrapped.storageDevice; }
            set { _wrapped.storageDevice = value; }
        }
        public HostSystemResourceInfo systemResources {
            get { return _wrapped.systemResources; }
            set { _wrapped.systemResources = value; }
        }
        public HostVMotionInfo vmotion {
            get { return _wrapped.vmotion; }
            set { _wrapped.vmotion = value; }
        }
    }
}
