/*
 * Exposes a remote folder object as a typed wrapper by forwarding each folder operation to the
 * VimServiceEx service. Every call passes this object's MoRef as the target. Any reference that
 * comes back is wrapped again as a Task, Folder, Datacenter or ClusterComputeResource bound to the
 * same service, so callers can chain further calls. Most operations come in five forms: a blocking
 * call, a Begin/End pair, and two Async overloads that return nothing. The two properties fetch
 * their values from the service on every read.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace VimWrap
{
	/// <summary>
	/// Instances hold a reference plus the service it belongs to, and every member below depends on
	/// both being set by the constructor.
	/// </summary>
	public class Folder : ManagedEntity
	{
      public Folder( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      /// <summary>
      /// The `as` cast yields null rather than throwing when the shared factory produces something
      /// that is not a Folder, so callers must check for null.
      /// </summary>
      public static new Folder Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as Folder ); }
      /// <summary>
      /// The `as Folder[]` cast yields null if the array the factory returns is not a Folder[] at
      /// runtime, even when every element is a Folder.
      /// </summary>
      public static new Folder[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as Folder[] ); }

		/// <summary>
		/// Blocks until the service replies, then wraps the returned reference as a Task object
		/// bound to the same service.
		/// </summary>
		public Task AddStandaloneHost_Task( HostConnectSpec spec, bool addConnected )
		{
			object obj = Service.AddStandaloneHost_Task( this.MoRef, spec, addConnected );
			// A null reply casts to null, and a non-null reply of another type throws
			// InvalidCastException before Task.Create runs.
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		/// <summary>
		/// Returns the service's IAsyncResult unwrapped, so the typed Task only appears once
		/// EndAddStandaloneHost_Task is called.
		/// </summary>
		public IAsyncResult BeginAddStandaloneHost_Task( HostConnectSpec spec, bool addConnected, AsyncCallback callback, object asyncState )
		{
         return Service.BeginAddStandaloneHost_Task( this.MoRef, spec, addConnected, callback, asyncState );
		}

		/// <summary>
		/// Expects the IAsyncResult from the matching Begin call, and converts its result exactly
		/// as the blocking form does.
		/// </summary>
		public Task EndAddStandaloneHost_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndAddStandaloneHost_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		/// <summary>
		/// Returns nothing, so whatever the service produces is not wrapped or seen by this object.
		/// </summary>
		public void AddStandaloneHost_TaskAsync( HostConnectSpec spec, bool addConnected )
		{
			Service.AddStandaloneHost_TaskAsync( this.MoRef, spec, addConnected );
		}

		/// <summary>
		/// Passes userState through unchanged, which lets concurrent calls be told apart when their
		/// results arrive at the service.
		/// </summary>
		public void AddStandaloneHost_TaskAsync( HostConnectSpec spec, bool addConnected, object userState )
		{
			Service.AddStandaloneHost_TaskAsync( this.MoRef, spec, addConnected, userState );
		}

		/// <summary>
		/// Takes the same blocking, Begin/End and Async shape as the host call above, but wraps the
		/// reply as a ClusterComputeResource.
		/// </summary>
		public ClusterComputeResource CreateCluster( string name, ClusterConfigSpec spec )
		{
			object obj = Service.CreateCluster( this.MoRef, name, spec );
			return ClusterComputeResource.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginCreateCluster( string name, ClusterConfigSpec spec, AsyncCallback callback, object asyncState )
		{
         return Service.BeginCreateCluster( this.MoRef, name, spec, callback, asyncState );
		}

		public ClusterComputeResource EndCreateCluster( IAsyncResult asyncResult )
		{
			object obj = Service.EndCreateCluster( asyncResult );
			return ClusterComputeResource.Create( (ManagedObjectReference) obj, Service );
		}

		public void CreateClusterAsync( string name, ClusterConfigSpec spec )
		{
			Service.CreateClusterAsync( this.MoRef, name, spec );
		}

		public void CreateClusterAsync( string name, ClusterConfigSpec spec, object userState )
		{
			Service.CreateClusterAsync( this.MoRef, name, spec, userState );
		}

		/// <summary>
		/// Wraps the created reference as a Datacenter, and the Begin, End and Async forms that
		/// follow repeat this pattern.
		/// </summary>
		public Datacenter CreateDatacenter( string name )
		{
			object obj = Service.CreateDatacenter( this.MoRef, name );
			return Datacenter.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginCreateDatacenter( string name, AsyncCallback callback, object asyncState )
		{
         return Service.BeginCreateDatacenter( this.MoRef, name, callback, asyncState );
		}

		public Datacenter EndCreateDatacenter( IAsyncResult asyncResult )
		{
			object obj = Service.EndCreateDatacenter( asyncResult );
			return Datacenter.Create( (ManagedObjectReference) obj, Service );
		}

		public void CreateDatacenterAsync( string name )
		{
			Service.CreateDatacenterAsync( this.MoRef, name );
		}

		public void CreateDatacenterAsync( string name, object userState )
		{
			Service.CreateDatacenterAsync( this.MoRef, name, userState );
		}

		/// <summary>
		/// Wraps the new child through Folder.Create, so the result is null when the factory does
		/// not yield a Folder.
		/// </summary>
		public Folder CreateFolder( string name )
		{
			object obj = Service.CreateFolder( this.MoRef, name );
			return Folder.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginCreateFolder( string name, AsyncCallback callback, object asyncState )
		{
         return Service.BeginCreateFolder( this.MoRef, name, callback, asyncState );
		}

		public Folder EndCreateFolder( IAsyncResult asyncResult )
		{
			object obj = Service.EndCreateFolder( asyncResult );
			return Folder.Create( (ManagedObjectReference) obj, Service );
		}

		public void CreateFolderAsync( string name )
		{
			Service.CreateFolderAsync( this.MoRef, name );
		}

		public void CreateFolderAsync( string name, object userState )
		{
			Service.CreateFolderAsync( this.MoRef, name, userState );
		}

		/// <summary>
		/// Pool and host are converted to ManagedObjectReference with explicit casts before being
		/// sent, and the reply is wrapped as a Task.
		/// </summary>
		public Task CreateVM_Task( VirtualMachineConfigSpec config, ResourcePool pool, HostSystem host )
		{
			object obj = Service.CreateVM_Task( this.MoRef, config, (ManagedObjectReference) pool, (ManagedObjectReference) host );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginCreateVM_Task( VirtualMachineConfigSpec config, ResourcePool pool, HostSystem host, AsyncCallback callback, object asyncState )
		{
         return Service.BeginCreateVM_Task( this.MoRef, config, (ManagedObjectReference) pool, (ManagedObjectReference) host, callback, asyncState );
		}

		public Task EndCreateVM_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndCreateVM_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public void CreateVM_TaskAsync( VirtualMachineConfigSpec config, ResourcePool pool, HostSystem host )
		{
			Service.CreateVM_TaskAsync( this.MoRef, config, (ManagedObjectReference) pool, (ManagedObjectReference) host );
		}

		public void CreateVM_TaskAsync( VirtualMachineConfigSpec config, ResourcePool pool, HostSystem host, object userState )
		{
			Service.CreateVM_TaskAsync( this.MoRef, config, (ManagedObjectReference) pool, (ManagedObjectReference) host, userState );
		}

		/// <summary>
		/// Turns the entity array into a reference array with ConvertToManagedObjectReferenceArray,
		/// then moves those entities under this folder and wraps the returned reference as a Task.
		/// </summary>
		public Task MoveIntoFolder_Task( ManagedEntity [] list )
		{
			object obj = Service.MoveIntoFolder_Task( this.MoRef, ManagedObject.ConvertToManagedObjectReferenceArray( list ) );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginMoveIntoFolder_Task( ManagedEntity [] list, AsyncCallback callback, object asyncState )
		{
         // Performs the conversion when the call begins, so changes made to the list afterwards do
         // not reach the request.
         return Service.BeginMoveIntoFolder_Task( this.MoRef, ManagedObject.ConvertToManagedObjectReferenceArray( list ), callback, asyncState );
		}

		public Task EndMoveIntoFolder_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndMoveIntoFolder_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public void MoveIntoFolder_TaskAsync( ManagedEntity [] list )
		{
			Service.MoveIntoFolder_TaskAsync( this.MoRef, ManagedObject.ConvertToManagedObjectReferenceArray( list ) );
		}

		public void MoveIntoFolder_TaskAsync( ManagedEntity [] list, object userState )
		{
			Service.MoveIntoFolder_TaskAsync( this.MoRef, ManagedObject.ConvertToManagedObjectReferenceArray( list ), userState );
		}

		/// <summary>
		/// Sends path, name, the template flag, pool and host to the service in that order, and
		/// returns the reply wrapped as a Task.
		/// </summary>
		public Task RegisterVM_Task( string path, string name, bool asTemplate, ResourcePool pool, HostSystem host )
		{
			object obj = Service.RegisterVM_Task( this.MoRef, path, name, asTemplate, (ManagedObjectReference) pool, (ManagedObjectReference) host );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginRegisterVM_Task( string path, string name, bool asTemplate, ResourcePool pool, HostSystem host, AsyncCallback callback, object asyncState )
		{
         return Service.BeginRegisterVM_Task( this.MoRef, path, name, asTemplate, (ManagedObjectReference) pool, (ManagedObjectReference) host, callback, asyncState );
		}

		public Task EndRegisterVM_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndRegisterVM_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public void RegisterVM_TaskAsync( string path, string name, bool asTemplate, ResourcePool pool, HostSystem host )
		{
			Service.RegisterVM_TaskAsync( this.MoRef, path, name, asTemplate, (ManagedObjectReference) pool, (ManagedObjectReference) host );
		}

		public void RegisterVM_TaskAsync( string path, string name, bool asTemplate, ResourcePool pool, HostSystem host, object userState )
		{
			Service.RegisterVM_TaskAsync( this.MoRef, path, name, asTemplate, (ManagedObjectReference) pool, (ManagedObjectReference) host, userState );
		}

		/// <summary>
		/// Needs no arguments besides this folder's own reference, and wraps the reply as a Task
		/// like the other task calls.
		/// </summary>
		public Task UnregisterAndDestroy_Task()
		{
			object obj = Service.UnregisterAndDestroy_Task( this.MoRef );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginUnregisterAndDestroy_Task( AsyncCallback callback, object asyncState )
		{
         return Service.BeginUnregisterAndDestroy_Task( this.MoRef, callback, asyncState );
		}

		public Task EndUnregisterAndDestroy_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndUnregisterAndDestroy_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public void UnregisterAndDestroy_TaskAsync()
		{
			Service.UnregisterAndDestroy_TaskAsync( this.MoRef );
		}

		public void UnregisterAndDestroy_TaskAsync( object userState )
		{
			Service.UnregisterAndDestroy_TaskAsync( this.MoRef, userState );
		}

		/// <summary>
		/// Each read makes a fresh service call, so two reads can differ and looping over this
		/// property repeats the round trip.
		/// </summary>
		public ManagedEntity [] childEntity
		{
			get 
			{
				object obj = Service.GetProperty( "childEntity", this.MoRef );
				// The reply is cast to a reference array and wrapped element-wise by
				// ManagedEntity.Create, and a reply of any other type throws InvalidCastException.
				return ManagedEntity.Create( (ManagedObjectReference []) obj, Service );
			}
		}

		/// <summary>
		/// Each read also queries the service, with no caching.
		/// </summary>
		public string [] childType
		{
			get 
			{
				object obj = Service.GetProperty( "childType", this.MoRef );
				// Returns the service's array cast straight to string[], so a null reply gives
				// null.
				return ((string [])obj);
			}
		}
	}
}
