// Stand-in for the vim25 web-service data types (generated from the server WSDL in the original build, not
// part of this project): only the types, fields and enum values that the code names, written from its callers.
using System.Xml.Serialization;

namespace VimWrap
{
    public class ManagedObjectReference { [XmlAttribute] public string type; [XmlText] public string Value; }
    public class DynamicData { public string dynamicType; [XmlElement] public DynamicProperty[] dynamicProperty; }
    /// <summary>
    /// Only version is kept. The vim25 AboutInfo also has name, fullName, vendor, build, apiType
    /// and apiVersion, which XmlSerializer skips as unknown elements on read.
    /// </summary>
    public class AboutInfo : DynamicData { public string version; }
    public class Action : DynamicData { }
    public class AlarmAction : DynamicData { }
    public class AlarmDescription : DynamicData { }
    /// <summary>
    /// These event argument types derive straight from DynamicData, while in the vim25 API they
    /// derive from EntityEventArgument and EventArgument.
    /// </summary>
    public class AlarmEventArgument : DynamicData { public string name; public ManagedObjectReference alarm; }
    public class AlarmExpression : DynamicData { }
    public class AlarmInfo : DynamicData { public AlarmAction action; public string description; public bool enabled; public AlarmExpression expression; public string name; public AlarmSetting setting; public ManagedObjectReference alarm; public int creationEventId; public ManagedObjectReference entity; public string key; public System.DateTime lastModifiedTime; public string lastModifiedUser; }
    public class AlarmSetting : DynamicData { }
    public class AlarmSpec : DynamicData { }
    public class AlarmState : DynamicData { public ManagedObjectReference alarm; public ManagedObjectReference entity; public string key; public ManagedEntityStatus overallStatus; public System.DateTime time; }
    public class AuthorizationDescription : DynamicData { }
    public class AuthorizationPrivilege : DynamicData { }
    public class AuthorizationRole : DynamicData { }
    public class AutoStartPowerInfo : DynamicData { public ManagedObjectReference key; public string startAction; public int startDelay; public int startOrder; public string stopAction; public int stopDelay; public AutoStartWaitHeartbeatSetting waitForHeartbeat; }
    public enum AutoStartWaitHeartbeatSetting { yes, no, systemDefault }
    public class Capability : DynamicData { }
    /// <summary>
    /// Here the rule spec derives from DynamicData and repeats the rule fields, while in the vim25
    /// API it derives from ClusterRuleInfo, which is left empty here.
    /// </summary>
    public class ClusterAffinityRuleSpec : DynamicData { public bool enabled; public int key; public string name; public ManagedEntityStatus status; [XmlElement] public ManagedObjectReference[] vm; }
    public class ClusterAntiAffinityRuleSpec : DynamicData { public bool enabled; public int key; public string name; public ManagedEntityStatus status; [XmlElement] public ManagedObjectReference[] vm; }
    public class ClusterConfigSpec : DynamicData { }
    public class ClusterDasConfigInfo : DynamicData { }
    public class ClusterDasVmConfigInfo : DynamicData { public ManagedObjectReference key; public bool powerOffOnIsolation; public DasVmPriority restartPriority; }
    public class ClusterDrsConfigInfo : DynamicData { }
    public class ClusterDrsMigration : DynamicData { public int cpuLoad; public ManagedObjectReference destination; public int destinationCpuLoad; public long destinationMemoryLoad; public string key; public long memoryLoad; public ManagedObjectReference source; public int sourceCpuLoad; public long sourceMemoryLoad; public System.DateTime time; public ManagedObjectReference vm; }
    public class ClusterDrsRecommendation : DynamicData { }
    public class ClusterDrsVmConfigInfo : DynamicData { public DrsBehavior behavior; public bool enabled; public ManagedObjectReference key; }
    public class ClusterHostRecommendation : DynamicData { public ManagedObjectReference host; public int rating; }
    public class ClusterRuleInfo : DynamicData { }
    public class ComputeResourceEventArgument : DynamicData { public string name; public ManagedObjectReference computeResource; }
    public class ComputeResourceSummary : DynamicData { }
    public class ConfigTarget : DynamicData { }
    public class CustomFieldDef : DynamicData { }
    public class CustomFieldValue : DynamicData { }
    public class CustomizationSpec : DynamicData { }
    public class CustomizationSpecInfo : DynamicData { }
    public class CustomizationSpecItem : DynamicData { }
    public enum DasVmPriority { disabled, low, medium, high }
    public class DatacenterEventArgument : DynamicData { public string name; public ManagedObjectReference datacenter; }
    public class DatacenterMismatch : DynamicData { public ManagedObjectReference expectedDatacenter; [XmlElement] public DatacenterMismatchArgument[] invalidArgument; }
    public class DatacenterMismatchArgument : DynamicData { public ManagedObjectReference entity; public ManagedObjectReference inputDatacenter; }
    public class DatastoreCapability : DynamicData { }
    public class DatastoreEventArgument : DynamicData { public string name; public ManagedObjectReference datastore; }
    public class DatastoreHostMount : DynamicData { public ManagedObjectReference key; public HostMountInfo mountInfo; }
    public class DatastoreInfo : DynamicData { }
    public class DatastoreNotWritableOnHost : DynamicData { public ManagedObjectReference datastore; public string name; public ManagedObjectReference host; }
    public class DatastoreSummary : DynamicData { public bool accessible; public long capacity; public ManagedObjectReference datastore; public long freeSpace; public bool multipleHostAccess; public string name; public string type; public string url; }
    public class DiagnosticManagerBundleInfo : DynamicData { public ManagedObjectReference system; public string url; }
    public class DiagnosticManagerLogDescriptor : DynamicData { }
    public class DiagnosticManagerLogHeader : DynamicData { }
    public enum DrsBehavior { manual, partiallyAutomated, fullyAutomated }
    /// <summary>
    /// DuplicateName and the other fault types in this file, such as InvalidName, NoPermission and
    /// ManagedObjectNotFound, derive from DynamicData here rather than from MethodFault as in the
    /// vim25 API.
    /// </summary>
    public class DuplicateName : DynamicData { public string name; public ManagedObjectReference @object; }
    // val can only be serialized as one of the types reachable from these XmlInclude attributes,
    // and XmlSerializer throws for any other type. In the vim25 API, val may hold any data type.
    // Store.Xml serializes through this class, so a stored property of an unlisted type fails
    // there.
    [XmlInclude(typeof(AlarmDescription))][XmlInclude(typeof(AlarmExpression[]))][XmlInclude(typeof(AlarmInfo))][XmlInclude(typeof(AlarmState[]))][XmlInclude(typeof(AuthorizationDescription))][XmlInclude(typeof(AuthorizationPrivilege[]))][XmlInclude(typeof(AuthorizationRole[]))][XmlInclude(typeof(Capability))][XmlInclude(typeof(ClusterConfigInfo))][XmlInclude(typeof(ClusterDrsMigration[]))][XmlInclude(typeof(ClusterDrsRecommendation[]))][XmlInclude(typeof(ComputeResourceSummary))][XmlInclude(typeof(CustomFieldDef[]))][XmlInclude(typeof(CustomFieldValue[]))][XmlInclude(typeof(CustomizationSpecInfo[]))][XmlInclude(typeof(DatastoreCapability))][XmlInclude(typeof(DatastoreHostMount[]))][XmlInclude(typeof(DatastoreInfo))][XmlInclude(typeof(DatastoreSummary))][XmlInclude(typeof(Event))][XmlInclude(typeof(EventDescription))][XmlInclude(typeof(Event[]))][XmlInclude(typeof(FileQuery[]))][XmlInclude(typeof(GuestInfo))][XmlInclude(typeof(HostAutoStartManagerConfig))][XmlInclude(typeof(HostCapability))][XmlInclude(typeof(HostConfigInfo))][XmlInclude(typeof(HostConfigManager))][XmlInclude(typeof(HostDiagnosticPartition))][XmlInclude(typeof(HostDnsConfig))][XmlInclude(typeof(HostFileSystemVolumeInfo))][XmlInclude(typeof(HostFirewallInfo))][XmlInclude(typeof(HostHardwareInfo))][XmlInclude(typeof(HostHyperThreadScheduleInfo))][XmlInclude(typeof(HostIpConfig))][XmlInclude(typeof(HostIpRouteConfig))][XmlInclude(typeof(HostListSummary))][XmlInclude(typeof(HostNetCapabilities))][XmlInclude(typeof(HostNetOffloadCapabilities))][XmlInclude(typeof(HostNetworkConfig))][XmlInclude(typeof(HostNetworkInfo))][XmlInclude(typeof(HostRuntimeInfo))][XmlInclude(typeof(HostServiceInfo))][XmlInclude(typeof(HostSnmpConfig))][XmlInclude(typeof(HostStorageDeviceInfo))][XmlInclude(typeof(HostSystemResourceInfo))][XmlInclude(typeof(HostVMotionNetConfig))][XmlInclude(typeof(LicenseFeatureInfo[]))][XmlInclude(typeof(LicenseSource))][XmlInclude(typeof(LocalizedMethodFault))][XmlInclude(typeof(ManagedEntityStatus))][XmlInclude(typeof(ManagedObjectReference))][XmlInclude(typeof(ManagedObjectReference[]))][XmlInclude(typeof(NetworkSummary))][XmlInclude(typeof(OptionDef[]))][XmlInclude(typeof(OptionValue[]))][XmlInclude(typeof(PerfCounterInfo[]))][XmlInclude(typeof(PerfInterval[]))][XmlInclude(typeof(PerformanceDescription))][XmlInclude(typeof(Permission[]))][XmlInclude(typeof(PropertyFilterSpec))][XmlInclude(typeof(ResourceConfigSpec))][XmlInclude(typeof(ResourceConfigSpec[]))][XmlInclude(typeof(ResourcePoolRuntimeInfo))][XmlInclude(typeof(ResourcePoolSummary))][XmlInclude(typeof(ScheduledTaskDescription))][XmlInclude(typeof(ScheduledTaskInfo))][XmlInclude(typeof(ServiceConsoleReservationInfo))][XmlInclude(typeof(ServiceContent))][XmlInclude(typeof(TaskDescription))][XmlInclude(typeof(TaskInfo))][XmlInclude(typeof(TaskInfoState))][XmlInclude(typeof(TaskInfo[]))][XmlInclude(typeof(UserSession))][XmlInclude(typeof(UserSession[]))][XmlInclude(typeof(VirtualMachineCapability))][XmlInclude(typeof(VirtualMachineConfigInfo))][XmlInclude(typeof(VirtualMachineFileLayout))][XmlInclude(typeof(VirtualMachineRuntimeInfo))][XmlInclude(typeof(VirtualMachineSnapshotInfo))][XmlInclude(typeof(VirtualMachineSummary))][XmlInclude(typeof(byte[]))][XmlInclude(typeof(int[]))][XmlInclude(typeof(string[]))] public class DynamicProperty : DynamicData { public string name; public object val; }
    /// <summary>
    /// Empty here. The vim25 Event carries key, chainId, createdTime and userName, which are
    /// dropped on read.
    /// </summary>
    public class Event : DynamicData { }
    public class EventDescription : DynamicData { }
    public class EventFilterSpec : DynamicData { public ManagedObjectReference alarm; [XmlElement] public string[] category; public bool disableFullMessage; public EventFilterSpecByEntity entity; public int eventChainId; public ManagedObjectReference scheduledTask; public EventFilterSpecByTime time; [XmlElement] public string[] type; public EventFilterSpecByUsername userName; }
    public class EventFilterSpecByEntity : DynamicData { public ManagedObjectReference entity; public EventFilterSpecRecursionOption recursion; }
    public class EventFilterSpecByTime : DynamicData { }
    public class EventFilterSpecByUsername : DynamicData { }
    public enum EventFilterSpecRecursionOption { self, children, all }
    public class FileInfo : DynamicData { }
    public class FileQuery : DynamicData { }
    public class FolderEventArgument : DynamicData { public string name; public ManagedObjectReference folder; }
    public class GuestInfo : DynamicData { }
    public class HostAccountSpec : DynamicData { }
    public class HostAutoStartManagerConfig : DynamicData { }
    public class HostCapability : DynamicData { }
    public class HostConfigInfo : DynamicData { public HostDiagnosticPartition activeDiagnosticPartition; public HostAutoStartManagerConfig autoStart; public HostNetCapabilities capabilities; public ServiceConsoleReservationInfo consoleReservation; public string datastorePrincipal; public HostFileSystemVolumeInfo fileSystemVolume; public HostFirewallInfo firewall; public ManagedObjectReference host; public HostHyperThreadScheduleInfo hyperThread; public HostNetworkInfo network; public HostNetOffloadCapabilities offloadCapabilities; [XmlElement] public OptionValue[] option; [XmlElement] public OptionDef[] optionDef; public AboutInfo product; public HostServiceInfo service; public HostStorageDeviceInfo storageDevice; public HostSystemResourceInfo systemResources; public HostVMotionInfo vmotion; }
    public class HostConfigManager : DynamicData { public ManagedObjectReference advancedOption; public ManagedObjectReference autoStartManager; public ManagedObjectReference cpuScheduler; public ManagedObjectReference datastoreSystem; public ManagedObjectReference diagnosticSystem; public ManagedObjectReference firewallSystem; public ManagedObjectReference memoryManager; public ManagedObjectReference networkSystem; public ManagedObjectReference serviceSystem; public ManagedObjectReference snmpSystem; public ManagedObjectReference storageSystem; public ManagedObjectReference vmotionSystem; }
    public class HostConfigSummary : DynamicData { }
    public class HostConnectInfo : DynamicData { }
    public class HostConnectSpec : DynamicData { public bool force; public string hostName; public string password; public int port; public string userName; public string vimAccountName; public string vimAccountPassword; public ManagedObjectReference vmFolder; }
    public class HostDatastoreBrowserSearchResults : DynamicData { public ManagedObjectReference datastore; [XmlElement] public FileInfo[] file; public string folderPath; }
    public class HostDatastoreBrowserSearchSpec : DynamicData { }
    [XmlInclude(typeof(ScsiLun))] public class HostDevice : DynamicData { public string deviceName; }
    public class HostDiagnosticPartition : DynamicData { }
    public class HostDiagnosticPartitionCreateDescription : DynamicData { }
    public class HostDiagnosticPartitionCreateOption : DynamicData { }
    public class HostDiagnosticPartitionCreateSpec : DynamicData { }
    public class HostDiskBlockInfo : DynamicData { }
    public class HostDiskManagerLeaseInfo : DynamicData { public HostDiskBlockInfo blockInfo; [XmlElement] public OptionValue[] ddbOption; public ManagedObjectReference lease; }
    public class HostDiskPartitionInfo : DynamicData { }
    public class HostDiskPartitionLayout : DynamicData { }
    public class HostDiskPartitionSpec : DynamicData { }
    public class HostDnsConfig : DynamicData { }
    public class HostEventArgument : DynamicData { public string name; public ManagedObjectReference host; }
    /// <summary>
    /// portType is an int here, while the vim25 API types it as the FibreChannelPortType
    /// enumeration.
    /// </summary>
    public class HostFibreChannelHba : HostHostBusAdapter { public long portWorldWideName; public long nodeWorldWideName; public int portType; public long speed; }
    public class HostFileSystemVolumeInfo : DynamicData { }
    public class HostFirewallDefaultPolicy : DynamicData { }
    public class HostFirewallInfo : DynamicData { }
    public class HostHardwareInfo : DynamicData { }
    public class HostHardwareSummary : DynamicData { }
    [XmlInclude(typeof(HostFibreChannelHba))][XmlInclude(typeof(HostInternetScsiHba))] public class HostHostBusAdapter : DynamicData { public string key; public string device; public int bus; public string model; public string driver; public string pci; public string status; }
    public class HostHyperThreadScheduleInfo : DynamicData { }
    public class HostInternetScsiHba : HostHostBusAdapter { public string iScsiName; [XmlElement] public HostInternetScsiHbaSendTarget[] configuredSendTarget; [XmlElement] public HostInternetScsiHbaStaticTarget[] configuredStaticTarget; public HostInternetScsiHbaAuthenticationProperties authenticationProperties; }
    public class HostInternetScsiHbaAuthenticationProperties : DynamicData { public bool chapAuthEnabled; public string chapName; public string chapSecret; }
    public class HostInternetScsiHbaDiscoveryProperties : DynamicData { }
    public class HostInternetScsiHbaIPProperties : DynamicData { }
    public class HostInternetScsiHbaSendTarget : DynamicData { public string address; }
    public class HostInternetScsiHbaStaticTarget : DynamicData { public string address; public int port; [XmlIgnore] public bool portSpecified; public string iScsiName; }
    public class HostInternetScsiTargetTransport : HostTargetTransport { public string iScsiName; [XmlElement] public string[] address; }
    public class HostIpConfig : DynamicData { }
    public class HostIpRouteConfig : DynamicData { }
    public class HostListSummary : DynamicData { public HostConfigSummary config; [XmlElement] public CustomFieldValue[] customValue; public HostHardwareSummary hardware; public ManagedObjectReference host; public ManagedEntityStatus overallStatus; public HostListSummaryQuickStats quickStats; public bool rebootRequired; public HostRuntimeInfo runtime; }
    public class HostListSummaryQuickStats : DynamicData { }
    public class HostMountInfo : DynamicData { }
    public class HostMultipathInfoLogicalUnitPolicy : DynamicData { }
    public class HostNasVolumeSpec : DynamicData { }
    public class HostNetCapabilities : DynamicData { }
    public class HostNetOffloadCapabilities : DynamicData { }
    public class HostNetworkConfig : DynamicData { }
    public class HostNetworkConfigResult : DynamicData { }
    public class HostNetworkInfo : DynamicData { }
    public class HostPortGroupSpec : DynamicData { }
    /// <summary>
    /// Empty here. The vim25 HostRuntimeInfo has connectionState, inMaintenanceMode and bootTime.
    /// </summary>
    public class HostRuntimeInfo : DynamicData { }
    /// <summary>
    /// Derives from DynamicData with no fields, while the vim25 HostScsiDisk derives from ScsiLun.
    /// </summary>
    public class HostScsiDisk : DynamicData { }
    public class HostScsiDiskPartition : DynamicData { }
    public class HostScsiTopology : DynamicData { [XmlElement] public HostScsiTopologyInterface[] adapter; }
    public class HostScsiTopologyInterface : DynamicData { public string adapter; [XmlElement] public HostScsiTopologyTarget[] target; }
    public class HostScsiTopologyLun : DynamicData { public string key; public int lun; public string scsiLun; }
    public class HostScsiTopologyTarget : DynamicData { public string key; public HostTargetTransport transport; [XmlElement] public HostScsiTopologyLun[] lun; }
    public class HostServiceInfo : DynamicData { }
    public class HostSnmpConfig : DynamicData { }
    /// <summary>
    /// The vim25 type also has multipathInfo and softwareInternetScsiEnabled, which are not kept
    /// here.
    /// </summary>
    public class HostStorageDeviceInfo : DynamicData { [XmlElement] public HostHostBusAdapter[] hostBusAdapter; [XmlElement] public ScsiLun[] scsiLun; public HostScsiTopology scsiTopology; }
    public class HostSystemResourceInfo : DynamicData { }
    [XmlInclude(typeof(HostInternetScsiTargetTransport))] public class HostTargetTransport : DynamicData { }
    public class HostVMotionCompatibility : DynamicData { [XmlElement] public string[] compatibility; public ManagedObjectReference host; }
    public class HostVMotionInfo : DynamicData { }
    public class HostVMotionManagerDestinationState : DynamicData { public int dstId; public ManagedObjectReference dstTask; }
    public class HostVMotionNetConfig : DynamicData { }
    public class HostVirtualNicSpec : DynamicData { }
    public class HostVirtualSwitchSpec : DynamicData { }
    public class HostVmfsSpec : DynamicData { }
    public class HostVmfsVolume : DynamicData { }
    public class InvalidDatastore : DynamicData { public ManagedObjectReference datastore; public string name; }
    public class InvalidFolder : DynamicData { public ManagedObjectReference target; }
    public class InvalidName : DynamicData { public ManagedObjectReference entity; public string name; }
    public class LicenseAvailabilityInfo : DynamicData { }
    public class LicenseFeatureInfo : DynamicData { }
    public class LicenseSource : DynamicData { }
    public class LicenseUsageInfo : DynamicData { }
    /// <summary>
    /// Only the message is kept. The vim25 LocalizedMethodFault also carries the fault itself.
    /// </summary>
    public class LocalizedMethodFault : DynamicData { public string localizedMessage; }
    public class ManagedEntityEventArgument : DynamicData { public string name; public ManagedObjectReference entity; }
    public enum ManagedEntityStatus { gray, green, yellow, red }
    public class ManagedObjectNotFound : DynamicData { public ManagedObjectReference obj; }
    public class MethodNotFound : DynamicData { public string method; public ManagedObjectReference receiver; }
    public class MissingObject : DynamicData { public LocalizedMethodFault fault; public ManagedObjectReference obj; }
    /// <summary>
    /// Empty here. The vim25 MissingProperty names the path and the fault that kept it from being
    /// read.
    /// </summary>
    public class MissingProperty : DynamicData { }
    public class MountError : DynamicData { public int diskIndex; public ManagedObjectReference vm; }
    public class NetworkSummary : DynamicData { public bool accessible; public string name; public ManagedObjectReference network; }
    public class NoActiveHostInCluster : DynamicData { public ManagedObjectReference computeResource; }
    public class NoPermission : DynamicData { public ManagedObjectReference @object; public string privilegeId; }
    public class ObjectContent : DynamicData { [XmlElement] public MissingProperty[] missingSet; public ManagedObjectReference obj; [XmlElement] public DynamicProperty[] propSet; }
    public class ObjectSpec : DynamicData { public ManagedObjectReference obj; [XmlElement] public SelectionSpec[] selectSet; public bool skip; [XmlIgnore] public bool skipSpecified; }
    public class ObjectUpdate : DynamicData { [XmlElement] public PropertyChange[] changeSet; public ObjectUpdateKind kind; [XmlElement] public MissingProperty[] missingSet; public ManagedObjectReference obj; }
    public enum ObjectUpdateKind { modify, enter, leave }
    public class OptionDef : DynamicData { }
    public class OptionValue : DynamicData { }
    public class PerfCompositeMetric : DynamicData { }
    public class PerfCounterInfo : DynamicData { }
    public class PerfEntityMetricBase : DynamicData { public ManagedObjectReference entity; }
    public class PerfInterval : DynamicData { }
    public class PerfMetricId : DynamicData { }
    public class PerfProviderSummary : DynamicData { public bool currentSupported; public ManagedObjectReference entity; public int refreshRate; public bool summarySupported; }
    public class PerfQuerySpec : DynamicData { public System.DateTime endTime; public ManagedObjectReference entity; public string format; public int intervalId; public int maxSample; [XmlElement] public PerfMetricId[] metricId; public System.DateTime startTime; }
    public class PerformanceDescription : DynamicData { }
    public class Permission : DynamicData { public ManagedObjectReference entity; public bool group; public string principal; public bool propagate; public int roleId; }
    public class PhysicalNicHintInfo : DynamicData { }
    public class PhysicalNicLinkInfo : DynamicData { }
    // val has the same XmlInclude limit as DynamicProperty.val, so a change whose value is of an
    // unlisted type cannot be serialized.
    [XmlInclude(typeof(AlarmDescription))][XmlInclude(typeof(AlarmExpression[]))][XmlInclude(typeof(AlarmInfo))][XmlInclude(typeof(AlarmState[]))][XmlInclude(typeof(AuthorizationDescription))][XmlInclude(typeof(AuthorizationPrivilege[]))][XmlInclude(typeof(AuthorizationRole[]))][XmlInclude(typeof(Capability))][XmlInclude(typeof(ClusterConfigInfo))][XmlInclude(typeof(ClusterDrsMigration[]))][XmlInclude(typeof(ClusterDrsRecommendation[]))][XmlInclude(typeof(ComputeResourceSummary))][XmlInclude(typeof(CustomFieldDef[]))][XmlInclude(typeof(CustomFieldValue[]))][XmlInclude(typeof(CustomizationSpecInfo[]))][XmlInclude(typeof(DatastoreCapability))][XmlInclude(typeof(DatastoreHostMount[]))][XmlInclude(typeof(DatastoreInfo))][XmlInclude(typeof(DatastoreSummary))][XmlInclude(typeof(Event))][XmlInclude(typeof(EventDescription))][XmlInclude(typeof(Event[]))][XmlInclude(typeof(FileQuery[]))][XmlInclude(typeof(GuestInfo))][XmlInclude(typeof(HostAutoStartManagerConfig))][XmlInclude(typeof(HostCapability))][XmlInclude(typeof(HostConfigInfo))][XmlInclude(typeof(HostConfigManager))][XmlInclude(typeof(HostDiagnosticPartition))][XmlInclude(typeof(HostDnsConfig))][XmlInclude(typeof(HostFileSystemVolumeInfo))][XmlInclude(typeof(HostFirewallInfo))][XmlInclude(typeof(HostHardwareInfo))][XmlInclude(typeof(HostHyperThreadScheduleInfo))][XmlInclude(typeof(HostIpConfig))][XmlInclude(typeof(HostIpRouteConfig))][XmlInclude(typeof(HostListSummary))][XmlInclude(typeof(HostNetCapabilities))][XmlInclude(typeof(HostNetOffloadCapabilities))][XmlInclude(typeof(HostNetworkConfig))][XmlInclude(typeof(HostNetworkInfo))][XmlInclude(typeof(HostRuntimeInfo))][XmlInclude(typeof(HostServiceInfo))][XmlInclude(typeof(HostSnmpConfig))][XmlInclude(typeof(HostStorageDeviceInfo))][XmlInclude(typeof(HostSystemResourceInfo))][XmlInclude(typeof(HostVMotionNetConfig))][XmlInclude(typeof(LicenseFeatureInfo[]))][XmlInclude(typeof(LicenseSource))][XmlInclude(typeof(LocalizedMethodFault))][XmlInclude(typeof(ManagedEntityStatus))][XmlInclude(typeof(ManagedObjectReference))][XmlInclude(typeof(ManagedObjectReference[]))][XmlInclude(typeof(NetworkSummary))][XmlInclude(typeof(OptionDef[]))][XmlInclude(typeof(OptionValue[]))][XmlInclude(typeof(PerfCounterInfo[]))][XmlInclude(typeof(PerfInterval[]))][XmlInclude(typeof(PerformanceDescription))][XmlInclude(typeof(Permission[]))][XmlInclude(typeof(PropertyFilterSpec))][XmlInclude(typeof(ResourceConfigSpec))][XmlInclude(typeof(ResourceConfigSpec[]))][XmlInclude(typeof(ResourcePoolRuntimeInfo))][XmlInclude(typeof(ResourcePoolSummary))][XmlInclude(typeof(ScheduledTaskDescription))][XmlInclude(typeof(ScheduledTaskInfo))][XmlInclude(typeof(ServiceConsoleReservationInfo))][XmlInclude(typeof(ServiceContent))][XmlInclude(typeof(TaskDescription))][XmlInclude(typeof(TaskInfo))][XmlInclude(typeof(TaskInfoState))][XmlInclude(typeof(TaskInfo[]))][XmlInclude(typeof(UserSession))][XmlInclude(typeof(UserSession[]))][XmlInclude(typeof(VirtualMachineCapability))][XmlInclude(typeof(VirtualMachineConfigInfo))][XmlInclude(typeof(VirtualMachineFileLayout))][XmlInclude(typeof(VirtualMachineRuntimeInfo))][XmlInclude(typeof(VirtualMachineSnapshotInfo))][XmlInclude(typeof(VirtualMachineSummary))][XmlInclude(typeof(byte[]))][XmlInclude(typeof(int[]))][XmlInclude(typeof(string[]))] public class PropertyChange : DynamicData { public string name; public PropertyChangeOp op; public object val; }
    public enum PropertyChangeOp { add, remove, assign, indirectRemove }
    public class PropertyFilterSpec : DynamicData { [XmlElement] public PropertySpec[] propSet; [XmlElement] public ObjectSpec[] objectSet; }
    public class PropertyFilterUpdate : DynamicData { public ManagedObjectReference filter; [XmlElement] public MissingObject[] missingSet; [XmlElement] public ObjectUpdate[] objectSet; }
    public class PropertySpec : DynamicData { public string type; public bool all; [XmlIgnore] public bool allSpecified; [XmlElement] public string[] pathSet; }
    public class ResourceAllocationInfo : DynamicData { }
    public class ResourceConfigSpec : DynamicData { public string changeVersion; public ResourceAllocationInfo cpuAllocation; public ManagedObjectReference entity; public System.DateTime lastModified; public ResourceAllocationInfo memoryAllocation; }
    public class ResourcePoolEventArgument : DynamicData { public string name; public ManagedObjectReference resourcePool; }
    public class ResourcePoolRuntimeInfo : DynamicData { }
    public class ResourcePoolSummary : DynamicData { }
    public class ScheduledTaskDescription : DynamicData { }
    public class ScheduledTaskEventArgument : DynamicData { public string name; public ManagedObjectReference scheduledTask; }
    public class ScheduledTaskInfo : DynamicData { public Action action; public string description; public bool enabled; public string name; public string notification; public TaskScheduler scheduler; public ManagedObjectReference activeTask; public ManagedObjectReference entity; public LocalizedMethodFault error; public System.DateTime lastModifiedTime; public string lastModifiedUser; public System.DateTime nextRunTime; public System.DateTime prevRunTime; public int progress; public object result; public ManagedObjectReference scheduledTask; public TaskInfoState state; }
    public class ScheduledTaskSpec : DynamicData { }
    /// <summary>
    /// The vim25 ScsiLun has further fields, among them key, displayName, lunType, model and
    /// operationalState, which are dropped on read.
    /// </summary>
    public class ScsiLun : HostDevice { public string uuid; public string canonicalName; public string vendor; }
    [XmlInclude(typeof(TraversalSpec))] public class SelectionSpec : DynamicData { public string name; }
    public class ServiceConsoleReservationInfo : DynamicData { }
    public class ServiceContent : DynamicData { public AboutInfo about; public ManagedObjectReference accountManager; public ManagedObjectReference alarmManager; public ManagedObjectReference authorizationManager; public ManagedObjectReference customFieldsManager; public ManagedObjectReference customizationSpecManager; public ManagedObjectReference diagnosticManager; public ManagedObjectReference eventManager; public ManagedObjectReference licenseManager; public ManagedObjectReference perfManager; public ManagedObjectReference propertyCollector; public ManagedObjectReference rootFolder; public ManagedObjectReference scheduledTaskManager; public ManagedObjectReference searchIndex; public ManagedObjectReference sessionManager; public ManagedObjectReference setting; public ManagedObjectReference taskManager; public ManagedObjectReference userDirectory; }
    public class SessionManagerLocalTicket : DynamicData { }
    public class TaskDescription : DynamicData { }
    public class TaskFilterSpec : DynamicData { public ManagedObjectReference alarm; public TaskFilterSpecByEntity entity; public ManagedObjectReference scheduledTask; [XmlElement] public TaskInfoState[] state; public TaskFilterSpecByTime time; public TaskFilterSpecByUsername userName; }
    public class TaskFilterSpecByEntity : DynamicData { public ManagedObjectReference entity; public TaskFilterSpecRecursionOption recursion; }
    public class TaskFilterSpecByTime : DynamicData { }
    public class TaskFilterSpecByUsername : DynamicData { }
    public enum TaskFilterSpecRecursionOption { self, children, all }
    public class TaskInProgress : DynamicData { public ManagedObjectReference task; }
    public class TaskInfo : DynamicData { public bool cancelable; public bool cancelled; public System.DateTime completeTime; public string descriptionId; public ManagedObjectReference entity; public string entityName; public LocalizedMethodFault error; public int eventChainId; public string key; [XmlElement] public ManagedObjectReference[] locked; public string name; public int progress; public System.DateTime queueTime; public TaskReason reason; public object result; public System.DateTime startTime; public TaskInfoState state; public ManagedObjectReference task; }
    public enum TaskInfoState { queued, running, success, error }
    public class TaskReason : DynamicData { }
    public class TaskReasonAlarm : DynamicData { public ManagedObjectReference alarm; public string alarmName; public ManagedObjectReference entity; public string entityName; }
    public class TaskReasonSchedule : DynamicData { public string name; public ManagedObjectReference scheduledTask; }
    public class TaskScheduler : DynamicData { }
    public class TraversalSpec : SelectionSpec { public string type; public string path; public bool skip; [XmlIgnore] public bool skipSpecified; [XmlElement] public SelectionSpec[] selectSet; }
    public class UnsupportedDatastore : DynamicData { public ManagedObjectReference datastore; }
    public class UpdateSet : DynamicData { public string version; [XmlElement] public PropertyFilterUpdate[] filterSet; }
    public class UserSearchResult : DynamicData { }
    /// <summary>
    /// Empty here. The vim25 UserSession has key, userName, fullName, loginTime, lastActiveTime and
    /// locale.
    /// </summary>
    public class UserSession : DynamicData { }
    [XmlInclude(typeof(VirtualDisk))][XmlInclude(typeof(VirtualSCSIController))] public class VirtualDevice : DynamicData { public int key; public VirtualDeviceBackingInfo backing; public VirtualDeviceConnectInfo connectable; public int controllerKey; [XmlIgnore] public bool controllerKeySpecified; public int unitNumber; [XmlIgnore] public bool unitNumberSpecified; }
    [XmlInclude(typeof(VirtualDeviceFileBackingInfo))] public class VirtualDeviceBackingInfo : DynamicData { }
    public class VirtualDeviceConfigSpec : DynamicData { public VirtualDeviceConfigSpecOperation operation; [XmlIgnore] public bool operationSpecified; public VirtualDeviceConfigSpecFileOperation fileOperation; [XmlIgnore] public bool fileOperationSpecified; public VirtualDevice device; }
    public enum VirtualDeviceConfigSpecFileOperation { create, destroy, replace }
    public enum VirtualDeviceConfigSpecOperation { add, remove, edit }
    public class VirtualDeviceConnectInfo : DynamicData { public bool startConnected; public bool allowGuestControl; public bool connected; }
    [XmlInclude(typeof(VirtualDiskRawDiskMappingVer1BackingInfo))] public class VirtualDeviceFileBackingInfo : VirtualDeviceBackingInfo { public ManagedObjectReference datastore; public string fileName; }
    public class VirtualDisk : VirtualDevice { public long capacityInKB; }
    public class VirtualDiskRawDiskMappingVer1BackingInfo : VirtualDeviceFileBackingInfo { public string lunUuid; public string deviceName; public string compatibilityMode; public string diskMode; }
    /// <summary>
    /// Derives from DynamicData here, while in the vim25 API it is a VirtualDeviceBackingInfo. So
    /// it cannot be assigned to VirtualDevice.backing in this file.
    /// </summary>
    public class VirtualEthernetCardNetworkBackingInfo : DynamicData { public string deviceName; public ManagedObjectReference network; }
    /// <summary>
    /// Only the device list is kept. The vim25 VirtualHardware also has numCPU and memoryMB.
    /// </summary>
    public class VirtualHardware : DynamicData { [XmlElement] public VirtualDevice[] device; }
    public class VirtualLsiLogicController : VirtualSCSIController { }
    public class VirtualMachineCapability : DynamicData { }
    public class VirtualMachineCloneSpec : DynamicData { }
    /// <summary>
    /// Only hardware is kept. The vim25 VirtualMachineConfigInfo also has name, uuid, guestId,
    /// files and more.
    /// </summary>
    public class VirtualMachineConfigInfo : DynamicData { public VirtualHardware hardware; }
    public class VirtualMachineConfigOption : DynamicData { }
    public class VirtualMachineConfigOptionDescriptor : DynamicData { public string description; [XmlElement] public ManagedObjectReference[] host; public string key; }
    public class VirtualMachineConfigSpec : DynamicData { [XmlElement] public VirtualDeviceConfigSpec[] deviceChange; }
    public class VirtualMachineConfigSummary : DynamicData { }
    public enum VirtualMachineConnectionState { connected, disconnected, orphaned, inaccessible, invalid }
    public class VirtualMachineDiskDeviceInfo : DynamicData { [XmlElement] public string[] configurationTag; public string name; public long capacity; [XmlElement] public ManagedObjectReference[] vm; }
    public class VirtualMachineFileLayout : DynamicData { }
    public class VirtualMachineFileLayoutSnapshotLayout : DynamicData { public ManagedObjectReference key; [XmlElement] public string[] snapshotFile; }
    public class VirtualMachineGuestSummary : DynamicData { public string hostName; }
    public class VirtualMachineMksTicket : DynamicData { }
    public enum VirtualMachineMovePriority { lowPriority, highPriority, defaultPriority }
    public enum VirtualMachinePowerState { poweredOff, poweredOn, suspended }
    public class VirtualMachineQuestionInfo : DynamicData { }
    public class VirtualMachineQuickStats : DynamicData { }
    public class VirtualMachineRelocateSpec : DynamicData { public ManagedObjectReference datastore; [XmlElement] public VirtualMachineRelocateSpecDiskLocator[] disk; public ManagedObjectReference host; public ManagedObjectReference pool; public VirtualMachineRelocateTransformation transform; }
    public class VirtualMachineRelocateSpecDiskLocator : DynamicData { public ManagedObjectReference datastore; public int diskId; }
    public enum VirtualMachineRelocateTransformation { flat, sparse }
    public class VirtualMachineRuntimeInfo : DynamicData { public System.DateTime bootTime; public VirtualMachineConnectionState connectionState; public ManagedObjectReference host; public int maxCpuUsage; public int maxMemoryUsage; public long memoryOverhead; public int numMksConnections; public VirtualMachinePowerState powerState; public VirtualMachineQuestionInfo question; public long suspendInterval; public System.DateTime suspendTime; public bool toolsInstallerMounted; }
    public class VirtualMachineSnapshotInfo : DynamicData { public ManagedObjectReference currentSnapshot; [XmlElement] public VirtualMachineSnapshotTree[] rootSnapshotList; }
    public class VirtualMachineSnapshotTree : DynamicData { [XmlElement] public VirtualMachineSnapshotTree[] childSnapshotList; public System.DateTime createTime; public string description; public string name; public bool quiesced; public ManagedObjectReference snapshot; public VirtualMachinePowerState state; public ManagedObjectReference vm; }
    public class VirtualMachineSummary : DynamicData { public VirtualMachineConfigSummary config; [XmlElement] public CustomFieldValue[] customValue; public VirtualMachineGuestSummary guest; public ManagedEntityStatus overallStatus; public VirtualMachineQuickStats quickStats; public VirtualMachineRuntimeInfo runtime; public ManagedObjectReference vm; }
    /// <summary>
    /// Derives directly from VirtualDevice and carries busNumber itself. In the vim25 API,
    /// busNumber comes from VirtualController, and VirtualSCSIController also has sharedBus.
    /// </summary>
    [XmlInclude(typeof(VirtualLsiLogicController))] public class VirtualSCSIController : VirtualDevice { public int busNumber; }
    public class VmEventArgument : DynamicData { public string name; public ManagedObjectReference vm; }
    public class VmfsDatastoreCreateSpec : DynamicData { }
    public class VmfsDatastoreExtendSpec : DynamicData { }
    public class VmfsDatastoreOption : DynamicData { }
}
