using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
namespace VimWrap
{
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VirtualMachineSnapshotTreeEx
    {
		#region Wrap or unwrap
		private VirtualMachineSnapshotTree _wrapped;
		private VirtualMachineSnapshot snapshotEx;
		private VirtualMachine vmEx;
		/// <summary>
		/// Unwrapping a null wrapper yields null, so the wrapper can be passed wherever the plain
		/// data object is expected.
		/// </summary>
		public static implicit operator VirtualMachineSnapshotTree(VirtualMachineSnapshotTreeEx instance) {
			return ((instance != null) ? instance._wrapped : null);
		}
		public VirtualMachineSnapshotTreeEx(VirtualMachineSnapshotTree wrapped, VimServiceEx service)
        {
			// A null data object is rejected because every redirected property reads through it.
			if (wrapped == null) {
				throw new ArgumentNullException("wrapped"); 
			}
		    this._wrapped = wrapped;
			// The snapshot and machine references are wrapped once here; later changes made
			// directly on the wrapped object's references are not reflected in these cached
			// objects.
			this.snapshotEx = VirtualMachineSnapshot.Create(wrapped.snapshot, service);
			this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
		#endregion
		#region Properties redirect
        public DynamicProperty[] dynamicProperty { get { return _wrapped.dynamicProperty; } set { _wrapped.dynamicProperty = value; } }
        public string dynamicType { get { return _wrapped.dynamicType; } set { _wrapped.dynamicType = value; } }
        /// <summary>
        /// Child snapshots are returned unwrapped; callers wrap them with the service's array Wrap
        /// overload to get the richer form.
        /// </summary>
        public VirtualMachineSnapshotTree[] childSnapshotList { get { return _wrapped.childSnapshotList; } set { _wrapped.childSnapshotList = value; } }
        public System.DateTime createTime { get { return _wrapped.createTime; } set { _wrapped.createTime = value; } }
        public string description { get { return _wrapped.description; } set { _wrapped.description = value; } }
        public string name { get { return _wrapped.name; } set { _wrapped.name = value; } }
        public bool quiesced { get { return _wrapped.quiesced; } set { _wrapped.quiesced = value; } }
        /// <summary>
        /// The setter keeps the cached object and the underlying reference in step by converting
        /// the assigned object back to its reference.
        /// </summary>
        public VirtualMachineSnapshot snapshot { get { return snapshotEx; } set { snapshotEx = value; _wrapped.snapshot = (ManagedObjectReference) (ManagedObject) value; } }
        public VirtualMachinePowerState state { get { return _wrapped.state; } set { _wrapped.state = value; } }
        /// <summary>
        /// Like snapshot, both the cached machine and the wrapped reference are replaced together
        /// so unwrapping sends the new reference.
        /// </summary>
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = (ManagedObjectReference) (ManagedObject) value; } }
		#endregion
	}
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VirtualMachineSummaryEx
    {
		#region Wrap or unwrap
		private VirtualMachineSummary _wrapped;
		private VirtualMachine vmEx;
		public static implicit operator VirtualMachineSummary(VirtualMachineSummaryEx instance) {
			return ((instance != null) ? instance._wrapped : null);
		}
		public VirtualMachineSummaryEx(VirtualMachineSummary wrapped, VimServiceEx service)
        {
			// A null summary is rejected since all redirected properties read through it.
			if (wrapped == null) {
				throw new ArgumentNullException("wrapped"); 
			}
		    this._wrapped = wrapped;
			// The machine reference is wrapped once at construction and cached for the vm
			// property.
			this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
		#endregion
		#region Properties redirect
        public DynamicProperty[] dynamicProperty { get { return _wrapped.dynamicProperty; } set { _wrapped.dynamicProperty = value; } }
        public string dynamicType { get { return _wrapped.dynamicType; } set { _wrapped.dynamicType = value; } }
        public VirtualMachineConfigSummary config { get { return _wrapped.config; } set { _wrapped.config = value; } }
        public CustomFieldValue[] customValue { get { return _wrapped.customValue; } set { _wrapped.customValue = value; } }
        public VirtualMachineGuestSummary guest { get { return _wrapped.guest; } set { _wrapped.guest = value; } }
        public ManagedEntityStatus overallStatus { get { return _wrapped.overallStatus; } set { _wrapped.overallStatus = value; } }
        public VirtualMachineQuickStats quickStats { get { return _wrapped.quickStats; } set { _wrapped.quickStats = value; } }
        public VirtualMachineRuntimeInfo runtime { get { return _wrapped.runtime; } set { _wrapped.runtime = value; } }
        /// <summary>
        /// Assigning vm updates both the cached object and the reference inside the wrapped
        /// summary.
        /// </summary>
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = (ManagedObjectReference) (ManagedObject) value; } }
		#endregion
	}
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VmEventArgumentEx
    {
		#region Wrap or unwrap
		private VmEventArgument _wrapped;
		private VirtualMachine vmEx;
		public static implicit operator VmEventArgument(VmEventArgumentEx instance) {
			return ((instance != null) ? instance._wrapped : null);
		}
		public VmEventArgumentEx(VmEventArgument wrapped, VimServiceEx service)
        {
			// A null argument is rejected because name and vm read through the wrapped object.
			if (wrapped == null) {
				throw new ArgumentNullException("wrapped"); 
			}
		    this._wrapped = wrapped;
			// Wrapped once here; later direct changes to the wrapped vm reference are not seen
			// through this property.
			this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
		#endregion
		#region Properties redirect
        public DynamicProperty[] dynamicProperty { get { return _wrapped.dynamicProperty; } set { _wrapped.dynamicProperty = value; } }
        public string dynamicType { get { return _wrapped.dynamicType; } set { _wrapped.dynamicType = value; } }
        public string name { get { return _wrapped.name; } set { _wrapped.name = value; } }
        /// <summary>
        /// Keeps the cached machine and the wrapped reference in step.
        /// </summary>
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = (ManagedObjectReference) (ManagedObject) value; } }
		#endregion
	}
	/// <summary>
	/// Service proxy that builds the root reference, fetches the service content on connect and
	/// wraps returned data objects so their references become richer objects.
	/// </summary>
	public class VimServiceEx : VimService
    {
		private ManagedObjectReference _siMoRef;
		private PropertyCollector _pCollector;
		/// <summary>
		/// Used by GetProperty for every lookup; filled in by Connect when left null.
		/// </summary>
		public PropertyCollector PropertyCollector { get { return _pCollector; } set { _pCollector = value; } }
		public VimServiceEx()
		{
			// The root reference is fixed to type and value "ServiceInstance"; every connection
			// starts from it.
			_siMoRef = new ManagedObjectReference();
            _siMoRef.type = "ServiceInstance";
            _siMoRef.Value = "ServiceInstance";
		}
		public ServiceContentEx Connect()
		{
			// The service content is wrapped before anything else so its references, including the
			// property collector, are available as richer objects.
			ServiceContentEx sc = Wrap(RetrieveServiceContent(_siMoRef));
			// An already assigned collector is kept, so a caller can set one before connecting and
			// it survives a reconnect.
			if (this.PropertyCollector == null)
			{
				this.PropertyCollector = sc.propertyCollector;
			}
			return sc;
		}
		public ServiceContentEx Connect(string url)
		{
			// The URL must be set before Connect runs, since Connect issues the first request to
			// the service.
			this.Url = url;
			return Connect();
		}
		public ServiceContentEx Connect(string url, CookieContainer cCont)
		{
			// Assigning the cookie container before connecting lets the session cookie from this
			// and later calls be shared through it.
			this.CookieContainer = cCont;
			this.Url = url;
			return Connect();
		}
		/// <summary>
		/// Reads one property, named by path, of the object referenced by moRef; moRef must not be
		/// null since its type is read.
		/// </summary>
		public object GetProperty(string path, ManagedObjectReference moRef)
        {
            ObjectSpec os = new ObjectSpec();
            os.obj = moRef;
            // skip is false so the object named in obj is itself included in the result, not just
            // objects reached from it.
            os.skip = false;

            PropertySpec ps = new PropertySpec();
            // With all set to false only the properties named in pathSet are returned, so exactly
            // one property is requested.
            ps.all = false;
            ps.pathSet = new String[] { path };
            // The property type must match the type of the referenced object, so it is taken from
            // the reference itself.
            ps.type = moRef.type;

            PropertyFilterSpec pfs = new PropertyFilterSpec();
            pfs.objectSet = new ObjectSpec[] { os };
            pfs.propSet = new PropertySpec[] { ps };

            // The collector is cast through ManagedObject to reach a ManagedObjectReference; if
            // Connect has not run and PropertyCollector was never set, there is no collector to
            // query.
            ObjectContent[] oc = RetrieveProperties((ManagedObjectReference) (ManagedObject) this.PropertyCollector,
                new PropertyFilterSpec[] { pfs });

            // Only the first object and its first property are read, which matches the single
            // ObjectSpec and single path built above; a call with a path that yields nothing
            // returns null rather than throwing.
            if (oc == null)
                return null;
            // An empty ObjectContent array is not checked here, so oc[0] throws
            // IndexOutOfRangeException when the service returns zero objects instead of null.
            DynamicProperty[] dps = oc[0].propSet;
            if (dps == null)
                return null;
            else
                return dps[0].val;
        }
		// Follows AUTOGENERATED portion
		#region Wrapping of type DatacenterMismatch
		public DatacenterMismatchEx Wrap(DatacenterMismatch wrapped)
		{
			return new DatacenterMismatchEx(wrapped, this);
		}
		/// <summary>
		/// A null array gives null; an empty array gives an empty array. Each element is wrapped in
		/// order, so index i of the result wraps index i of the input.
		/// </summary>
		public DatacenterMismatchEx[] Wrap(DatacenterMismatch[] wrapped)
		{
			if (wrapped == null) return null;
			DatacenterMismatchEx[] result = new DatacenterMismatchEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				// A null element makes the element wrapper's constructor run with null, which
				// throws in the wrappers that check for it.
				result[i] = new DatacenterMismatchEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type DatastoreNotWritableOnHost
		public DatastoreNotWritableOnHostEx Wrap(DatastoreNotWritableOnHost wrapped)
		{
			return new DatastoreNotWritableOnHostEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DuplicateName
		public DuplicateNameEx Wrap(DuplicateName wrapped)
		{
			return new DuplicateNameEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type InvalidDatastore
		public InvalidDatastoreEx Wrap(InvalidDatastore wrapped)
		{
			return new InvalidDatastoreEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type InvalidFolder
		public InvalidFolderEx Wrap(InvalidFolder wrapped)
		{
			return new InvalidFolderEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type InvalidName
		public InvalidNameEx Wrap(InvalidName wrapped)
		{
			return new InvalidNameEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ManagedObjectNotFound
		public ManagedObjectNotFoundEx Wrap(ManagedObjectNotFound wrapped)
		{
			return new ManagedObjectNotFoundEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type MethodNotFound
		public MethodNotFoundEx Wrap(MethodNotFound wrapped)
		{
			return new MethodNotFoundEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type MountError
		public MountErrorEx Wrap(MountError wrapped)
		{
			return new MountErrorEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type NoActiveHostInCluster
		public NoActiveHostInClusterEx Wrap(NoActiveHostInCluster wrapped)
		{
			return new NoActiveHostInClusterEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type NoPermission
		public NoPermissionEx Wrap(NoPermission wrapped)
		{
			return new NoPermissionEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type TaskInProgress
		public TaskInProgressEx Wrap(TaskInProgress wrapped)
		{
			return new TaskInProgressEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type UnsupportedDatastore
		public UnsupportedDatastoreEx Wrap(UnsupportedDatastore wrapped)
		{
			return new UnsupportedDatastoreEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type AlarmEventArgument
		public AlarmEventArgumentEx Wrap(AlarmEventArgument wrapped)
		{
			return new AlarmEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type AlarmInfo
		public AlarmInfoEx Wrap(AlarmInfo wrapped)
		{
			return new AlarmInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type AlarmState
		public AlarmStateEx Wrap(AlarmState wrapped)
		{
			return new AlarmStateEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type AutoStartPowerInfo
		public AutoStartPowerInfoEx Wrap(AutoStartPowerInfo wrapped)
		{
			return new AutoStartPowerInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ClusterAffinityRuleSpec
		public ClusterAffinityRuleSpecEx Wrap(ClusterAffinityRuleSpec wrapped)
		{
			return new ClusterAffinityRuleSpecEx(wrapped, this);
		}
		public ClusterAffinityRuleSpecEx[] Wrap(ClusterAffinityRuleSpec[] wrapped)
		{
			if (wrapped == null) return null;
			ClusterAffinityRuleSpecEx[] result = new ClusterAffinityRuleSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new ClusterAffinityRuleSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type ClusterAntiAffinityRuleSpec
		public ClusterAntiAffinityRuleSpecEx Wrap(ClusterAntiAffinityRuleSpec wrapped)
		{
			return new ClusterAntiAffinityRuleSpecEx(wrapped, this);
		}
		public ClusterAntiAffinityRuleSpecEx[] Wrap(ClusterAntiAffinityRuleSpec[] wrapped)
		{
			if (wrapped == null) return null;
			ClusterAntiAffinityRuleSpecEx[] result = new ClusterAntiAffinityRuleSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new ClusterAntiAffinityRuleSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type ClusterDasVmConfigInfo
		public ClusterDasVmConfigInfoEx Wrap(ClusterDasVmConfigInfo wrapped)
		{
			return new ClusterDasVmConfigInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ClusterDrsMigration
		public ClusterDrsMigrationEx Wrap(ClusterDrsMigration wrapped)
		{
			return new ClusterDrsMigrationEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ClusterDrsVmConfigInfo
		public ClusterDrsVmConfigInfoEx Wrap(ClusterDrsVmConfigInfo wrapped)
		{
			return new ClusterDrsVmConfigInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ClusterHostRecommendation
		public ClusterHostRecommendationEx Wrap(ClusterHostRecommendation wrapped)
		{
			return new ClusterHostRecommendationEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ComputeResourceEventArgument
		public ComputeResourceEventArgumentEx Wrap(ComputeResourceEventArgument wrapped)
		{
			return new ComputeResourceEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DatacenterEventArgument
		public DatacenterEventArgumentEx Wrap(DatacenterEventArgument wrapped)
		{
			return new DatacenterEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DatacenterMismatchArgument
		public DatacenterMismatchArgumentEx Wrap(DatacenterMismatchArgument wrapped)
		{
			return new DatacenterMismatchArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DatastoreEventArgument
		public DatastoreEventArgumentEx Wrap(DatastoreEventArgument wrapped)
		{
			return new DatastoreEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DatastoreHostMount
		public DatastoreHostMountEx Wrap(DatastoreHostMount wrapped)
		{
			return new DatastoreHostMountEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DatastoreSummary
		public DatastoreSummaryEx Wrap(DatastoreSummary wrapped)
		{
			return new DatastoreSummaryEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type DiagnosticManagerBundleInfo
		public DiagnosticManagerBundleInfoEx Wrap(DiagnosticManagerBundleInfo wrapped)
		{
			return new DiagnosticManagerBundleInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type EventFilterSpec
		public EventFilterSpecEx Wrap(EventFilterSpec wrapped)
		{
			return new EventFilterSpecEx(wrapped, this);
		}
		public EventFilterSpecEx[] Wrap(EventFilterSpec[] wrapped)
		{
			if (wrapped == null) return null;
			EventFilterSpecEx[] result = new EventFilterSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new EventFilterSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type EventFilterSpecByEntity
		public EventFilterSpecByEntityEx Wrap(EventFilterSpecByEntity wrapped)
		{
			return new EventFilterSpecByEntityEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type FolderEventArgument
		public FolderEventArgumentEx Wrap(FolderEventArgument wrapped)
		{
			return new FolderEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type HostConfigInfo
		public HostConfigInfoEx Wrap(HostConfigInfo wrapped)
		{
			return new HostConfigInfoEx(wrapped, this);
		}
		public HostConfigInfoEx[] Wrap(HostConfigInfo[] wrapped)
		{
			if (wrapped == null) return null;
			HostConfigInfoEx[] result = new HostConfigInfoEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new HostConfigInfoEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type HostConfigManager
		public HostConfigManagerEx Wrap(HostConfigManager wrapped)
		{
			return new HostConfigManagerEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type HostConnectSpec
		public HostConnectSpecEx Wrap(HostConnectSpec wrapped)
		{
			return new HostConnectSpecEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type HostDatastoreBrowserSearchResults
		public HostDatastoreBrowserSearchResultsEx Wrap(HostDatastoreBrowserSearchResults wrapped)
		{
			return new HostDatastoreBrowserSearchResultsEx(wrapped, this);
		}
		public HostDatastoreBrowserSearchResultsEx[] Wrap(HostDatastoreBrowserSearchResults[] wrapped)
		{
			if (wrapped == null) return null;
			HostDatastoreBrowserSearchResultsEx[] result = new HostDatastoreBrowserSearchResultsEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new HostDatastoreBrowserSearchResultsEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type HostDiskManagerLeaseInfo
		public HostDiskManagerLeaseInfoEx Wrap(HostDiskManagerLeaseInfo wrapped)
		{
			return new HostDiskManagerLeaseInfoEx(wrapped, this);
		}
		public HostDiskManagerLeaseInfoEx[] Wrap(HostDiskManagerLeaseInfo[] wrapped)
		{
			if (wrapped == null) return null;
			HostDiskManagerLeaseInfoEx[] result = new HostDiskManagerLeaseInfoEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new HostDiskManagerLeaseInfoEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type HostEventArgument
		public HostEventArgumentEx Wrap(HostEventArgument wrapped)
		{
			return new HostEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type HostListSummary
		public HostListSummaryEx Wrap(HostListSummary wrapped)
		{
			return new HostListSummaryEx(wrapped, this);
		}
		public HostListSummaryEx[] Wrap(HostListSummary[] wrapped)
		{
			if (wrapped == null) return null;
			HostListSummaryEx[] result = new HostListSummaryEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new HostListSummaryEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type HostVMotionCompatibility
		public HostVMotionCompatibilityEx Wrap(HostVMotionCompatibility wrapped)
		{
			return new HostVMotionCompatibilityEx(wrapped, this);
		}
		public HostVMotionCompatibilityEx[] Wrap(HostVMotionCompatibility[] wrapped)
		{
			if (wrapped == null) return null;
			HostVMotionCompatibilityEx[] result = new HostVMotionCompatibilityEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new HostVMotionCompatibilityEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type HostVMotionManagerDestinationState
		public HostVMotionManagerDestinationStateEx Wrap(HostVMotionManagerDestinationState wrapped)
		{
			return new HostVMotionManagerDestinationStateEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ManagedEntityEventArgument
		public ManagedEntityEventArgumentEx Wrap(ManagedEntityEventArgument wrapped)
		{
			return new ManagedEntityEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type MissingObject
		public MissingObjectEx Wrap(MissingObject wrapped)
		{
			return new MissingObjectEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type NetworkSummary
		public NetworkSummaryEx Wrap(NetworkSummary wrapped)
		{
			return new NetworkSummaryEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ObjectContent
		public ObjectContentEx Wrap(ObjectContent wrapped)
		{
			return new ObjectContentEx(wrapped, this);
		}
		public ObjectContentEx[] Wrap(ObjectContent[] wrapped)
		{
			if (wrapped == null) return null;
			ObjectContentEx[] result = new ObjectContentEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new ObjectContentEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type ObjectSpec
		public ObjectSpecEx Wrap(ObjectSpec wrapped)
		{
			return new ObjectSpecEx(wrapped, this);
		}
		public ObjectSpecEx[] Wrap(ObjectSpec[] wrapped)
		{
			if (wrapped == null) return null;
			ObjectSpecEx[] result = new ObjectSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new ObjectSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type ObjectUpdate
		public ObjectUpdateEx Wrap(ObjectUpdate wrapped)
		{
			return new ObjectUpdateEx(wrapped, this);
		}
		public ObjectUpdateEx[] Wrap(ObjectUpdate[] wrapped)
		{
			if (wrapped == null) return null;
			ObjectUpdateEx[] result = new ObjectUpdateEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new ObjectUpdateEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type PerfEntityMetricBase
		public PerfEntityMetricBaseEx Wrap(PerfEntityMetricBase wrapped)
		{
			return new PerfEntityMetricBaseEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type PerfProviderSummary
		public PerfProviderSummaryEx Wrap(PerfProviderSummary wrapped)
		{
			return new PerfProviderSummaryEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type PerfQuerySpec
		public PerfQuerySpecEx Wrap(PerfQuerySpec wrapped)
		{
			return new PerfQuerySpecEx(wrapped, this);
		}
		public PerfQuerySpecEx[] Wrap(PerfQuerySpec[] wrapped)
		{
			if (wrapped == null) return null;
			PerfQuerySpecEx[] result = new PerfQuerySpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new PerfQuerySpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type Permission
		public PermissionEx Wrap(Permission wrapped)
		{
			return new PermissionEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type PropertyFilterUpdate
		public PropertyFilterUpdateEx Wrap(PropertyFilterUpdate wrapped)
		{
			return new PropertyFilterUpdateEx(wrapped, this);
		}
		public PropertyFilterUpdateEx[] Wrap(PropertyFilterUpdate[] wrapped)
		{
			if (wrapped == null) return null;
			PropertyFilterUpdateEx[] result = new PropertyFilterUpdateEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new PropertyFilterUpdateEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type ResourceConfigSpec
		public ResourceConfigSpecEx Wrap(ResourceConfigSpec wrapped)
		{
			return new ResourceConfigSpecEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ResourcePoolEventArgument
		public ResourcePoolEventArgumentEx Wrap(ResourcePoolEventArgument wrapped)
		{
			return new ResourcePoolEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ScheduledTaskEventArgument
		public ScheduledTaskEventArgumentEx Wrap(ScheduledTaskEventArgument wrapped)
		{
			return new ScheduledTaskEventArgumentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ScheduledTaskInfo
		public ScheduledTaskInfoEx Wrap(ScheduledTaskInfo wrapped)
		{
			return new ScheduledTaskInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type ServiceContent
		/// <summary>
		/// Used by Connect to wrap the service content right after it is retrieved.
		/// </summary>
		public ServiceContentEx Wrap(ServiceContent wrapped)
		{
			return new ServiceContentEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type TaskFilterSpec
		public TaskFilterSpecEx Wrap(TaskFilterSpec wrapped)
		{
			return new TaskFilterSpecEx(wrapped, this);
		}
		public TaskFilterSpecEx[] Wrap(TaskFilterSpec[] wrapped)
		{
			if (wrapped == null) return null;
			TaskFilterSpecEx[] result = new TaskFilterSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new TaskFilterSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type TaskFilterSpecByEntity
		public TaskFilterSpecByEntityEx Wrap(TaskFilterSpecByEntity wrapped)
		{
			return new TaskFilterSpecByEntityEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type TaskInfo
		public TaskInfoEx Wrap(TaskInfo wrapped)
		{
			return new TaskInfoEx(wrapped, this);
		}
		public TaskInfoEx[] Wrap(TaskInfo[] wrapped)
		{
			if (wrapped == null) return null;
			TaskInfoEx[] result = new TaskInfoEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new TaskInfoEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type TaskReasonAlarm
		public TaskReasonAlarmEx Wrap(TaskReasonAlarm wrapped)
		{
			return new TaskReasonAlarmEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type TaskReasonSchedule
		public TaskReasonScheduleEx Wrap(TaskReasonSchedule wrapped)
		{
			return new TaskReasonScheduleEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type VirtualDeviceFileBackingInfo
		public VirtualDeviceFileBackingInfoEx Wrap(VirtualDeviceFileBackingInfo wrapped)
		{
			return new VirtualDeviceFileBackingInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type VirtualEthernetCardNetworkBackingInfo
		public VirtualEthernetCardNetworkBackingInfoEx Wrap(VirtualEthernetCardNetworkBackingInfo wrapped)
		{
			return new VirtualEthernetCardNetworkBackingInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type VirtualMachineConfigOptionDescriptor
		public VirtualMachineConfigOptionDescriptorEx Wrap(VirtualMachineConfigOptionDescriptor wrapped)
		{
			return new VirtualMachineConfigOptionDescriptorEx(wrapped, this);
		}
		public VirtualMachineConfigOptionDescriptorEx[] Wrap(VirtualMachineConfigOptionDescriptor[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineConfigOptionDescriptorEx[] result = new VirtualMachineConfigOptionDescriptorEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineConfigOptionDescriptorEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineDiskDeviceInfo
		public VirtualMachineDiskDeviceInfoEx Wrap(VirtualMachineDiskDeviceInfo wrapped)
		{
			return new VirtualMachineDiskDeviceInfoEx(wrapped, this);
		}
		public VirtualMachineDiskDeviceInfoEx[] Wrap(VirtualMachineDiskDeviceInfo[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineDiskDeviceInfoEx[] result = new VirtualMachineDiskDeviceInfoEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineDiskDeviceInfoEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineFileLayoutSnapshotLayout
		public VirtualMachineFileLayoutSnapshotLayoutEx Wrap(VirtualMachineFileLayoutSnapshotLayout wrapped)
		{
			return new VirtualMachineFileLayoutSnapshotLayoutEx(wrapped, this);
		}
		public VirtualMachineFileLayoutSnapshotLayoutEx[] Wrap(VirtualMachineFileLayoutSnapshotLayout[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineFileLayoutSnapshotLayoutEx[] result = new VirtualMachineFileLayoutSnapshotLayoutEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineFileLayoutSnapshotLayoutEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineRelocateSpec
		public VirtualMachineRelocateSpecEx Wrap(VirtualMachineRelocateSpec wrapped)
		{
			return new VirtualMachineRelocateSpecEx(wrapped, this);
		}
		public VirtualMachineRelocateSpecEx[] Wrap(VirtualMachineRelocateSpec[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineRelocateSpecEx[] result = new VirtualMachineRelocateSpecEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineRelocateSpecEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineRelocateSpecDiskLocator
		public VirtualMachineRelocateSpecDiskLocatorEx Wrap(VirtualMachineRelocateSpecDiskLocator wrapped)
		{
			return new VirtualMachineRelocateSpecDiskLocatorEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type VirtualMachineRuntimeInfo
		public VirtualMachineRuntimeInfoEx Wrap(VirtualMachineRuntimeInfo wrapped)
		{
			return new VirtualMachineRuntimeInfoEx(wrapped, this);
		}
		#endregion
		#region Wrapping of type VirtualMachineSnapshotInfo
		public VirtualMachineSnapshotInfoEx Wrap(VirtualMachineSnapshotInfo wrapped)
		{
			return new VirtualMachineSnapshotInfoEx(wrapped, this);
		}
		public VirtualMachineSnapshotInfoEx[] Wrap(VirtualMachineSnapshotInfo[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineSnapshotInfoEx[] result = new VirtualMachineSnapshotInfoEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineSnapshotInfoEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineSnapshotTree
		public VirtualMachineSnapshotTreeEx Wrap(VirtualMachineSnapshotTree wrapped)
		{
			return new VirtualMachineSnapshotTreeEx(wrapped, this);
		}
		/// <summary>
		/// Each tree node is wrapped, including its snapshot and machine references; children stay
		/// in their unwrapped form.
		/// </summary>
		public VirtualMachineSnapshotTreeEx[] Wrap(VirtualMachineSnapshotTree[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineSnapshotTreeEx[] result = new VirtualMachineSnapshotTreeEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineSnapshotTreeEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VirtualMachineSummary
		public VirtualMachineSummaryEx Wrap(VirtualMachineSummary wrapped)
		{
			return new VirtualMachineSummaryEx(wrapped, this);
		}
		public VirtualMachineSummaryEx[] Wrap(VirtualMachineSummary[] wrapped)
		{
			if (wrapped == null) return null;
			VirtualMachineSummaryEx[] result = new VirtualMachineSummaryEx[wrapped.Length];
			for(int i=0; i<wrapped.Length; i++) {
				result[i] = new VirtualMachineSummaryEx(wrapped[i], this);
			}
			return result;
		}
		#endregion
		#region Wrapping of type VmEventArgument
		public VmEventArgumentEx Wrap(VmEventArgument wrapped)
		{
			return new VmEventArgumentEx(wrapped, this);
		}
		#endregion
	}
}
