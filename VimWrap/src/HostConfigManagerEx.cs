/*
 * Wraps a generated host configuration manager record that holds references to twelve per-host
 * subsystems, among them options, auto-start, CPU scheduling, datastores, diagnostics, firewall,
 * memory, network, services, SNMP, storage and vMotion. The constructor converts each reference
 * into its own object with the same VimServiceEx and caches it. Each subsystem property returns
 * the cached object, and its setter writes the new value to both the cache and the wrapped record.
 * The implicit conversion returns the wrapped record.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class HostConfigManagerEx {
        private VimWrap.HostConfigManager _wrapped;
        /// <summary>
        /// One cached object per subsystem reference. Each is filled only by the constructor or by
        /// its property's setter.
        /// </summary>
        private OptionManager advancedOptionEx;
        private HostAutoStartManager autoStartManagerEx;
        private HostCpuSchedulerSystem cpuSchedulerEx;
        private HostDatastoreSystem datastoreSystemEx;
        private HostDiagnosticSystem diagnosticSystemEx;
        private HostFirewallSystem firewallSystemEx;
        private HostMemorySystem memoryManagerEx;
        private HostNetworkSystem networkSystemEx;
        private HostServiceSystem serviceSystemEx;
        private HostSnmpSystem snmpSystemEx;
        private HostStorageSystem storageSystemEx;
        private HostVMotionSystem vmotionSystemEx;
        public static implicit operator VimWrap.HostConfigManager(HostConfigManagerEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public HostConfigManagerEx(VimWrap.HostConfigManager wrapped, VimServiceEx service) {
            // Rejects null before the twelve Create calls below read fields of wrapped.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The subsystems are converted one after another in this order. If any Create call
            // throws, construction fails and no wrapper is returned.
            advancedOptionEx = OptionManager.Create(wrapped.advancedOption, service);
            autoStartManagerEx = HostAutoStartManager.Create(wrapped.autoStartManager, service);
            cpuSchedulerEx = HostCpuSchedulerSystem.Create(wrapped.cpuScheduler, service);
            datastoreSystemEx = HostDatastoreSystem.Create(wrapped.datastoreSystem, service);
            diagnosticSystemEx = HostDiagnosticSystem.Create(wrapped.diagnosticSystem, service);
            firewallSystemEx = HostFirewallSystem.Create(wrapped.firewallSystem, service);
            memoryManagerEx = HostMemorySystem.Create(wrapped.memoryManager, service);
            networkSystemEx = HostNetworkSystem.Create(wrapped.networkSystem, service);
            serviceSystemEx = HostServiceSystem.Create(wrapped.serviceSystem, service);
            snmpSystemEx = HostSnmpSystem.Create(wrapped.snmpSystem, service);
            storageSystemEx = HostStorageSystem.Create(wrapped.storageSystem, service);
            // Every subsystem uses the same service. Later changes made directly on the wrapped
            // record are not picked up by these caches.
            vmotionSystemEx = HostVMotionSystem.Create(wrapped.vmotionSystem, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public OptionManager advancedOption {
            get { return advancedOptionEx; }
            // Sets the cache, then the wrapped field, so converting back yields a record that
            // names the new option manager.
            set { advancedOptionEx = value; _wrapped.advancedOption = value; }
        }
        public HostAutoStartManager autoStartManager {
            get { return autoStartManagerEx; }
            set { autoStartManagerEx = value; _wrapped.autoStartManager = value; }
        }
        public HostCpuSchedulerSystem cpuScheduler {
            get { return cpuSchedulerEx; }
            set { cpuSchedulerEx = value; _wrapped.cpuScheduler = value; }
        }
        public HostDatastoreSystem datastoreSystem {
            get { return datastoreSystemEx; }
            set { datastoreSystemEx = value; _wrapped.datastoreSystem = value; }
        }
        public HostDiagnosticSystem diagnosticSystem {
            get { return diagnosticSystemEx; }
            set { diagnosticSystemEx = value; _wrapped.diagnosticSystem = value; }
        }
        public HostFirewallSystem firewallSystem {
            get { return firewallSystemEx; }
            set { firewallSystemEx = value; _wrapped.firewallSystem = value; }
        }
        public HostMemorySystem memoryManager {
            get { return memoryManagerEx; }
            set { memoryManagerEx = value; _wrapped.memoryManager = value; }
        }
        public HostNetworkSystem networkSystem {
            get { return networkSystemEx; }
            set { networkSystemEx = value; _wrapped.networkSystem = value; }
        }
        public HostServiceSystem serviceSystem {
            get { return serviceSystemEx; }
            set { serviceSystemEx = value; _wrapped.serviceSystem = value; }
        }
        public HostSnmpSystem snmpSystem {
            get { return snmpSystemEx; }
            set { snmpSystemEx = value; _wrapped.snmpSystem = value; }
        }
        public HostStorageSystem storageSystem {
            get { return storageSystemEx; }
            set { storageSystemEx = value; _wrapped.storageSystem = value; }
        }
        public HostVMotionSystem vmotionSystem {
            get { return vmotionSystemEx; }
            // As with the other eleven subsystem properties, the cache and the wrapped field are
            // kept in step.
            set { vmotionSystemEx = value; _wrapped.vmotionSystem = value; }
        }
    }
}
