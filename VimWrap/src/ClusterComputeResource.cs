using System;
using System.Web.Services.Protocols;

namespace VimWrap
{
    /// <summary>
   /// This is the managed object corresponding to a VMware Distributed Resource Scheduler (DRS)
	/// or VMware High Availability (HA) cluster. It is a specialization of the <code>ComputeResource</code> type.
	/// </summary>
	public class ClusterComputeResource : ComputeResource {
		public ClusterComputeResource( ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		public static new ClusterComputeResource Create( ManagedObjectReference moRef, VimServiceEx service)
		{
			// Hides the base factory. It returns null when the reference resolves to a wrapper
			// that is not a ClusterComputeResource, such as a plain ComputeResource.
			Object o = (Object) ManagedObject.Create(moRef, service);
			if (o is ClusterComputeResource)
				return (ClusterComputeResource) o;
			else
				return null;
		} 
		public static new ClusterComputeResource[] Create( ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			Object [] oArray = (Object []) ManagedObject.Create(moRefs, service);
			// Array form. The null result depends on the runtime type of the whole array, not on
			// each element.
			if (oArray is ClusterComputeResource[])
				return (ClusterComputeResource[]) oArray;
			else
				return null;
		} 
		/// <summary>
		/// Adds a new host to a cluster. After the host is successfully added, a
		/// <code>HostConnectedEvent</code> is posted. If this operation fails, a
		/// <code>HostConnectionFailedEvent</code> is posted.
		/// </summary>
		/// <param name="spec">Parameters for creating a new host.</param>
		/// <param name="asConnected">Flag to specify whether or not the host should be connected after it is added.
		/// If not set, the default is <code>true</code>.
		/// If <code>true</code>, host is connected after its configuration is
		/// updated. If <code>false</code>, host is added to the VirtualCenter Server inventory
		/// and kept in the disconnected state.</param>
		/// <param name="resourcePool">The pool into which the host's existing virtual machines should be placed.
		/// If <code>null</code>, uses the default resource pool.</param>
		/// <returns><code>ManagedObjectReference</code> to a <code>Task</code></returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.HostConnectFault" />
		/// <exception cref="VimWrap.AlreadyBeingManaged" />
		/// <exception cref="VimWrap.NoPermission" />
		/// <exception cref="VimWrap.VmotionInterfaceNotEnabled" />
		/// <exception cref="VimWrap.VimFault" />
		/// <exception cref="VimWrap.ManagedObjectNotFound" />
		/// <exception cref="VimWrap.DuplicateName" />
        public Task AddHost_Task(HostConnectSpec spec, bool asConnected, ResourcePool resourcePool)  
		{ 
			// asConnected is a plain bool here, so a value is always supplied. The default
			// described for an unset flag never applies through this signature.
			Object e = Service.AddHost_Task((ManagedObjectReference)this, spec, asConnected, (ManagedObjectReference)resourcePool); 
			// The host is added by the returned Task. The connected or connection-failed event is
			// posted when that Task finishes, not when this method returns.
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>addHost_Task</code> method.
        public System.IAsyncResult BeginAddHost_Task(HostConnectSpec spec, bool asConnected, ResourcePool resourcePool, System.AsyncCallback callback, object asyncState) { 
			// Same arguments as AddHost_Task. The End call yields the Task wrapper, and any fault
			// is raised from End.
			return Service.BeginAddHost_Task((ManagedObjectReference)this, spec, asConnected, (ManagedObjectReference)resourcePool, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginAddHost_Task.</param>
        public Task EndAddHost_Task(System.IAsyncResult asyncResult) { 
			// Only the Task reference is produced here. Adding the host still runs on the server
			// after End returns.
			Object e = Service.EndAddHost_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>addHost_Task</code> method.
        public void AddHost_TaskAsync(HostConnectSpec spec, bool asConnected, ResourcePool resourcePool) { 
			Service.AddHost_TaskAsync((ManagedObjectReference)this, spec, asConnected, (ManagedObjectReference)resourcePool);
		} 
        /// The asynchronous version of the <code>addHost_Task</code> method.
        public void AddHost_TaskAsync(HostConnectSpec spec, bool asConnected, ResourcePool resourcePool, object userState) { 
			Service.AddHost_TaskAsync((ManagedObjectReference)this, spec, asConnected, (ManagedObjectReference)resourcePool, userState);
		} 
		/// <summary>
		/// Applies a recommendation.
		/// </summary>
		/// <param name="key">Recommendation key.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.NotFound" />
		/// <exception cref="VimWrap.DrsDisabled" />
        public void ApplyRecommendation(String key)  
		{ 
			// The key has to name a recommendation the cluster currently offers, as listed in
			// drsRecommendation. An unknown key gives NotFound, and a cluster without DRS enabled
			// gives DrsDisabled.
			Service.ApplyRecommendation((ManagedObjectReference)this, key); 
		} 
        /// The asynchronous version of the <code>applyRecommendation</code> method.
        public System.IAsyncResult BeginApplyRecommendation(String key, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginApplyRecommendation((ManagedObjectReference)this, key, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginApplyRecommendation.</param>
        public void EndApplyRecommendation(System.IAsyncResult asyncResult)  { 
			Service.EndApplyRecommendation(asyncResult);
		} 
        /// The asynchronous version of the <code>applyRecommendation</code> method.
        public void ApplyRecommendationAsync(String key) { 
			Service.ApplyRecommendationAsync((ManagedObjectReference)this, key);
		} 
        /// The asynchronous version of the <code>applyRecommendation</code> method.
        public void ApplyRecommendationAsync(String key, object userState) { 
			Service.ApplyRecommendationAsync((ManagedObjectReference)this, key, userState);
		} 
		/// <summary>
		/// Moves a host into the cluster. The client must supply the host being moved to the cluster
		/// to be added as a managed object reference, as well as the <code>ResourcePool</code>
		///  into which the virtual machines 
		/// running on the host should be placed. If the Movement succeeds,
		/// a <code>HostReconnectedEvent</code> is posted; otherwise a <code>HostConnectionFailedEvent</code> for 
		/// failures during connection or a <code>MigrationFailedEvent</code> for failures during migration of virtual machines 
		/// are posted.
		/// </summary>
		/// <param name="host">The <code>ManagedObjectReference</code> to the HostSystem to be moved.</param>
		/// <param name="resourcePool">The pool into which the host's existing virtual machines should be placed.
		/// If <code>null</code>, uses the default resource pool.</param>
		/// <returns><code>ManagedObjectReference</code> to a <code>Task</code></returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.AlreadyConnected" />
		/// <exception cref="VimWrap.ManagedObjectNotFound" />
		/// <exception cref="VimWrap.HostConnectFault" />
        public Task MoveHostInto_Task(HostSystem host, ResourcePool resourcePool)  
		{ 
			// Moves a single host by reference. Unlike MoveInto_Task, a failure is reported as a
			// fault or event instead of being skipped.
			Object e = Service.MoveHostInto_Task((ManagedObjectReference)this, (ManagedObjectReference)host, (ManagedObjectReference)resourcePool); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>moveHostInto_Task</code> method.
        public System.IAsyncResult BeginMoveHostInto_Task(HostSystem host, ResourcePool resourcePool, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginMoveHostInto_Task((ManagedObjectReference)this, (ManagedObjectReference)host, (ManagedObjectReference)resourcePool, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginMoveHostInto_Task.</param>
        public Task EndMoveHostInto_Task(System.IAsyncResult asyncResult) { 
			Object e = Service.EndMoveHostInto_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>moveHostInto_Task</code> method.
        public void MoveHostInto_TaskAsync(HostSystem host, ResourcePool resourcePool) { 
			Service.MoveHostInto_TaskAsync((ManagedObjectReference)this, (ManagedObjectReference)host, (ManagedObjectReference)resourcePool);
		} 
        /// The asynchronous version of the <code>moveHostInto_Task</code> method.
        public void MoveHostInto_TaskAsync(HostSystem host, ResourcePool resourcePool, object userState) { 
			Service.MoveHostInto_TaskAsync((ManagedObjectReference)this, (ManagedObjectReference)host, (ManagedObjectReference)resourcePool, userState);
		} 
		/// <summary>
		/// Selectively moves existing hosts into this cluster. This method silently ignores the hosts
		/// that are not moved successfully into this cluster as well as hosts that are already present in
		/// this cluster.  In cases where the movement of a host causes its running virtual machines to be
		/// migrated, the client will be notified of such migrations via a <code>VmMigratedEvent</code>.
		/// </summary>
		/// <param name="host">An array containing references to the hosts to move into this cluster.</param>
		/// <returns><code>ManagedObjectReference</code> to a <code>Task</code></returns>
		/// <exception cref="VimWrap.ManagedObjectNotFound" />
		/// <exception cref="VimWrap.RuntimeFault" />
        public Task MoveInto_Task(HostSystem[] host)  
		{ 
			// The host wrappers are converted to a reference array before sending. Hosts that fail
			// to move, or that are already members, are skipped without error, so read the
			// cluster's host list afterwards to see which hosts actually joined.
			Object e = Service.MoveInto_Task((ManagedObjectReference)this, ManagedObject.ConvertToManagedObjectReferenceArray(host)); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>moveInto_Task</code> method.
        public System.IAsyncResult BeginMoveInto_Task(HostSystem[] host, System.AsyncCallback callback, object asyncState) { 
			// Same conversion as MoveInto_Task. The skip-on-failure rule applies the same way
			// here.
			return Service.BeginMoveInto_Task((ManagedObjectReference)this, ManagedObject.ConvertToManagedObjectReferenceArray(host), callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginMoveInto_Task.</param>
        public Task EndMoveInto_Task(System.IAsyncResult asyncResult) { 
			Object e = Service.EndMoveInto_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>moveInto_Task</code> method.
        public void MoveInto_TaskAsync(HostSystem[] host) { 
			Service.MoveInto_TaskAsync((ManagedObjectReference)this, ManagedObject.ConvertToManagedObjectReferenceArray(host));
		} 
        /// The asynchronous version of the <code>moveInto_Task</code> method.
        public void MoveInto_TaskAsync(HostSystem[] host, object userState) { 
			Service.MoveInto_TaskAsync((ManagedObjectReference)this, ManagedObject.ConvertToManagedObjectReferenceArray(host), userState);
		} 
		/// <summary>
		/// Recommends a list of hosts on which a virtual machine can run.
		/// </summary>
		/// <param name="vm">Virtual machine to recommend running hosts for.</param>
		/// <param name="pool">ResourcePool to recommend placement in. If not specified, uses the pool of the
		/// virtual machine.</param>
		/// <returns>Array of <code>ClusterHostRecommendation</code> data objects.</returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.ManagedObjectNotFound" />
		/// <exception cref="VimWrap.InvalidState" />
        public ClusterHostRecommendation[] RecommendHostsForVm(VirtualMachine vm, ResourcePool pool)  
		{ 
			// A query only: it returns recommendations and does not move the virtual machine. When
			// pool is not given, the server uses the virtual machine's own pool.
			Object e = Service.RecommendHostsForVm((ManagedObjectReference)this, (ManagedObjectReference)vm, (ManagedObjectReference)pool); 
			return (ClusterHostRecommendation[]) e;
		} 
        /// The asynchronous version of the <code>recommendHostsForVm</code> method.
        public System.IAsyncResult BeginRecommendHostsForVm(VirtualMachine vm, ResourcePool pool, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRecommendHostsForVm((ManagedObjectReference)this, (ManagedObjectReference)vm, (ManagedObjectReference)pool, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRecommendHostsForVm.</param>
        public ClusterHostRecommendation[] EndRecommendHostsForVm(System.IAsyncResult asyncResult) { 
			Object e = Service.EndRecommendHostsForVm(asyncResult); 
			return (ClusterHostRecommendation[]) e;
		} 
        /// The asynchronous version of the <code>recommendHostsForVm</code> method.
        public void RecommendHostsForVmAsync(VirtualMachine vm, ResourcePool pool) { 
			Service.RecommendHostsForVmAsync((ManagedObjectReference)this, (ManagedObjectReference)vm, (ManagedObjectReference)pool);
		} 
        /// The asynchronous version of the <code>recommendHostsForVm</code> method.
        public void RecommendHostsForVmAsync(VirtualMachine vm, ResourcePool pool, object userState) { 
			Service.RecommendHostsForVmAsync((ManagedObjectReference)this, (ManagedObjectReference)vm, (ManagedObjectReference)pool, userState);
		} 
		/// <summary>
		/// Re-configures a cluster with the given specification.
		/// If <code>modify</code> is <code>true</code>, then the configuration in the <code>spec</code> is applied to the current 
		/// configuration. If the modify parameter is <code>false</code>, the current configuration is replaced with the configuration
		/// in <code>spec</code>.
		/// The items that can get modified are the HA and DRS configuration settings.
		/// </summary>
		/// <param name="spec">Cluster configuration specification.</param>
		/// <param name="modify">Flag to specify whether the specification should be applied to the existing
		/// configuration or replace it.</param>
		/// <returns><code>ManagedObjectReference</code> to a <code>Task</code></returns>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.VimFault" />
		/// <exception cref="VimWrap.InvalidArgument" />
		/// <exception cref="VimWrap.DefaultListConfigSpec" />
		/// <exception cref="VimWrap.DuplicateName" />
        public Task ReconfigureCluster_Task(ClusterConfigSpec spec, bool modify)  
		{ 
			// With modify set to true, spec is applied on top of the current settings. With false,
			// spec replaces them, so settings left out of spec do not survive.
			Object e = Service.ReconfigureCluster_Task((ManagedObjectReference)this, spec, modify); 
			// Reconfiguration runs in the returned Task. The configuration property can show the
			// old settings until that Task completes.
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>reconfigureCluster_Task</code> method.
        public System.IAsyncResult BeginReconfigureCluster_Task(ClusterConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginReconfigureCluster_Task((ManagedObjectReference)this, spec, modify, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginReconfigureCluster_Task.</param>
        public Task EndReconfigureCluster_Task(System.IAsyncResult asyncResult) { 
			Object e = Service.EndReconfigureCluster_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>reconfigureCluster_Task</code> method.
        public void ReconfigureCluster_TaskAsync(ClusterConfigSpec spec, bool modify) { 
			Service.ReconfigureCluster_TaskAsync((ManagedObjectReference)this, spec, modify);
		} 
        /// The asynchronous version of the <code>reconfigureCluster_Task</code> method.
        public void ReconfigureCluster_TaskAsync(ClusterConfigSpec spec, bool modify, object userState) { 
			Service.ReconfigureCluster_TaskAsync((ManagedObjectReference)this, spec, modify, userState);
		} 
		public ClusterConfigInfo configuration
		{
			get { 
				Object ret = Service.GetProperty("configuration", (ManagedObjectReference)this);
				// Fetched again on every read, so it shows the result of a completed
				// ReconfigureCluster_Task only once that Task has finished.
				return (ClusterConfigInfo) ret;
			}
		}
		public ClusterDrsRecommendation[] drsRecommendation
		{
			get { 
				Object ret = Service.GetProperty("drsRecommendation", (ManagedObjectReference)this);
				// ApplyRecommendation takes its keys from these entries. Read this close to
				// applying, because each read is a fresh fetch and an older key may no longer be
				// offered.
				return (ClusterDrsRecommendation[]) ret;
			}
		}
		public ClusterDrsMigration[] migrationHistory
		{
			get { 
				Object ret = Service.GetProperty("migrationHistory", (ManagedObjectReference)this);
				return (ClusterDrsMigration[]) ret;
			}
		}
	}
}
