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
	/// Wraps one history-collector reference. Every member forwards to Service with MoRef as the
	/// target, and the class adds no fields of its own.
	/// </summary>
	public class HistoryCollector : ManagedObject
	{
      public HistoryCollector( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      /// <summary>
      /// This hides the base factory rather than overriding it, so which Create runs depends on the
      /// static type named at the call site. "as" returns null instead of throwing when the base
      /// factory builds some other type for this reference, so check the result.
      /// </summary>
      public static new HistoryCollector Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as HistoryCollector ); }
      /// <summary>
      /// The "as" on an array yields null unless the array built by the base factory is itself of
      /// this element type or a derived one. An array typed as ManagedObject[] that holds only
      /// HistoryCollector items still gives null here, because the check is on the array's runtime
      /// type, not on its elements.
      /// </summary>
      public static new HistoryCollector[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as HistoryCollector[] ); }

		/// <summary>
		/// Each operation comes in five forms, and all of them pass this.MoRef as the target:
		/// blocking, Begin/End, and two fire-and-forget overloads. One of those overloads also
		/// passes a caller-chosen userState through to the service.
		/// </summary>
		public void DestroyCollector()
		{
			Service.DestroyCollector( this.MoRef );
		}

		public IAsyncResult BeginDestroyCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginDestroyCollector( this.MoRef, callback, asyncState );
		}

		/// <summary>
		/// Pass the IAsyncResult returned by the matching Begin call on the same service. Under the
		/// Begin/End pattern, End waits for the call to finish and rethrows any fault it raised.
		/// </summary>
		public void EndDestroyCollector( IAsyncResult asyncResult )
		{
			Service.EndDestroyCollector( asyncResult );
		}

		/// <summary>
		/// Returns nothing and surfaces no error here. Any outcome reaches callers only through the
		/// service's own completion handling.
		/// </summary>
		public void DestroyCollectorAsync()
		{
			Service.DestroyCollectorAsync( this.MoRef );
		}

		public void DestroyCollectorAsync( object userState )
		{
			Service.DestroyCollectorAsync( this.MoRef, userState );
		}

		public void ResetCollector()
		{
			Service.ResetCollector( this.MoRef );
		}

		public IAsyncResult BeginResetCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginResetCollector( this.MoRef, callback, asyncState );
		}

		public void EndResetCollector( IAsyncResult asyncResult )
		{
			Service.EndResetCollector( asyncResult );
		}

		public void ResetCollectorAsync()
		{
			Service.ResetCollectorAsync( this.MoRef );
		}

		public void ResetCollectorAsync( object userState )
		{
			Service.ResetCollectorAsync( this.MoRef, userState );
		}

		public void RewindCollector()
		{
			Service.RewindCollector( this.MoRef );
		}

		public IAsyncResult BeginRewindCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginRewindCollector( this.MoRef, callback, asyncState );
		}

		public void EndRewindCollector( IAsyncResult asyncResult )
		{
			Service.EndRewindCollector( asyncResult );
		}

		public void RewindCollectorAsync()
		{
			Service.RewindCollectorAsync( this.MoRef );
		}

		public void RewindCollectorAsync( object userState )
		{
			Service.RewindCollectorAsync( this.MoRef, userState );
		}

		/// <summary>
		/// maxCount is passed to the service unchecked. Zero or negative values are not rejected on
		/// this side.
		/// </summary>
		public void SetCollectorPageSize(int maxCount)
		{
			Service.SetCollectorPageSize( this.MoRef , maxCount );
		}

		public IAsyncResult BeginSetCollectorPageSize(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginSetCollectorPageSize( this.MoRef, maxCount ,callback, asyncState );
		}

		public void EndSetCollectorPageSize(IAsyncResult asyncResult)
		{
			Service.EndSetCollectorPageSize( asyncResult );
		}

		public void SetCollectorPageSizeAsync(int maxCount)
		{
			Service.SetCollectorPageSizeAsync( this.MoRef , maxCount );
		}
		public void SetCollectorPageSizeAsync(int maxCount, object userState)
		{
			Service.SetCollectorPageSizeAsync( this.MoRef , maxCount, userState  );
		}

		/// <summary>
		/// Every property read in these classes calls Service.GetProperty again and keeps nothing
		/// between reads. Read the value once into a local when it is needed more than once.
		/// </summary>
		public object filter
		{
			get 
			{
				// The value is returned uncast, so callers get whatever GetProperty yields and
				// must cast it themselves.
				object obj = Service.GetProperty( "filter", this.MoRef );
				return (obj);
			}
		}
	}
	/// <summary>
	/// Adds paged event reads to HistoryCollector. maxCount is forwarded unchecked in both
	/// directions, so any limit on it is the service's.
	/// </summary>
	public class EventHistoryCollector : HistoryCollector
	{
      public EventHistoryCollector( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      public static new EventHistoryCollector Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as EventHistoryCollector ); }
      public static new EventHistoryCollector[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as EventHistoryCollector[] ); }

		/// <summary>
		/// The cast lets a null reply through unchanged, so callers should handle null as well as a
		/// zero-length array.
		/// </summary>
		public Event [] ReadNextEvents(int maxCount)
		{
			object obj = Service.ReadNextEvents( this.MoRef , maxCount );
			return (Event [])(obj);
		}

		public IAsyncResult BeginReadNextEvents(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginReadNextEvents( this.MoRef, maxCount ,callback, asyncState );
		}

		/// <summary>
		/// Gives back the same Event[] shape as the blocking form. Pass only the IAsyncResult from
		/// BeginReadNextEvents.
		/// </summary>
		public Event [] EndReadNextEvents(IAsyncResult asyncResult)
		{
			object obj = Service.EndReadNextEvents( asyncResult );
			return (Event [])(obj);
		}

		public void ReadNextEventsAsync(int maxCount)
		{
			Service.ReadNextEventsAsync( this.MoRef , maxCount );
		}
		public void ReadNextEventsAsync(int maxCount, object userState)
		{
			Service.ReadNextEventsAsync( this.MoRef , maxCount, userState  );
		}

		public Event [] ReadPreviousEvents(int maxCount)
		{
			object obj = Service.ReadPreviousEvents( this.MoRef , maxCount );
			return (Event [])(obj);
		}

		public IAsyncResult BeginReadPreviousEvents(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginReadPreviousEvents( this.MoRef, maxCount ,callback, asyncState );
		}

		/// <summary>
		/// Gives back the same Event[] shape as the blocking form. Pass only the IAsyncResult from
		/// BeginReadPreviousEvents.
		/// </summary>
		public Event [] EndReadPreviousEvents(IAsyncResult asyncResult)
		{
			object obj = Service.EndReadPreviousEvents( asyncResult );
			return (Event [])(obj);
		}

		public void ReadPreviousEventsAsync(int maxCount)
		{
			Service.ReadPreviousEventsAsync( this.MoRef , maxCount );
		}
		public void ReadPreviousEventsAsync(int maxCount, object userState)
		{
			Service.ReadPreviousEventsAsync( this.MoRef , maxCount, userState  );
		}

		/// <summary>
		/// A direct cast, so a reply of any other type throws InvalidCastException, while null
		/// passes through as null.
		/// </summary>
		public Event [] latestPage
		{
			get 
			{
				object obj = Service.GetProperty( "latestPage", this.MoRef );
				return ((Event [])obj);
			}
		}
	}

	/// <summary>
	/// Wraps a folder reference. Its create methods return new wrappers built through each target
	/// type's Create factory.
	/// </summary>
	public class Folder : ManagedEntity
	{
      public Folder( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      public static new Folder Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as Folder ); }
      public static new Folder[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as Folder[] ); }

		/// <summary>
		/// Returns a Task wrapper built from the reference the service hands back, not the host
		/// itself. If the reply is not a ManagedObjectReference, the cast throws
		/// InvalidCastException.
		/// </summary>
		public Task AddStandaloneHost_Task( HostConnectSpec spec, bool addConnected )
		{
			object obj = Service.AddStandaloneHost_Task( this.MoRef, spec, addConnected );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginAddStandaloneHost_Task( HostConnectSpec spec, bool addConnected, AsyncCallback callback, object asyncState )
		{
         return Service.BeginAddStandaloneHost_Task( this.MoRef, spec, addConnected, callback, asyncState );
		}

		public Task EndAddStandaloneHost_Task( IAsyncResult asyncResult )
		{
			object obj = Service.EndAddStandaloneHost_Task( asyncResult );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		/// <summary>
		/// Unlike the blocking and End forms, nothing here wraps the reply in a Task. Whoever
		/// handles the service's completion gets the raw reference.
		/// </summary>
		public void AddStandaloneHost_TaskAsync( HostConnectSpec spec, bool addConnected )
		{
			Service.AddStandaloneHost_TaskAsync( this.MoRef, spec, addConnected );
		}

		public void AddStandaloneHost_TaskAsync( HostConnectSpec spec, bool addConnected, object userState )
		{
			Service.AddStandaloneHost_TaskAsync( this.MoRef, spec, addConnected, userState );
		}

		/// <summary>
		/// Unlike the _Task methods, this returns the new entity's wrapper directly. That wrapper
		/// is null if the factory builds a type other than ClusterComputeResource.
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
		/// Also returns a Task wrapper rather than the virtual machine. pool and host are sent as
		/// their references through explicit conversions, in the same way in all five forms.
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
		/// Every entity in the list is converted to its reference before the call, and the whole
		/// list goes out in a single request.
		/// </summary>
		public Task MoveIntoFolder_Task( ManagedEntity [] list )
		{
			object obj = Service.MoveIntoFolder_Task( this.MoRef, ManagedObject.ConvertToManagedObjectReferenceArray( list ) );
			return Task.Create( (ManagedObjectReference) obj, Service );
		}

		public IAsyncResult BeginMoveIntoFolder_Task( ManagedEntity [] list, AsyncCallback callback, object asyncState )
		{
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
		/// Acts on this folder's own reference, not on its children, and returns a Task wrapper for
		/// the reply.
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
		/// The child references are turned into wrappers by the ManagedEntity factory on every
		/// read, so the element types are whatever that factory builds.
		/// </summary>
		public ManagedEntity [] childEntity
		{
			get 
			{
				object obj = Service.GetProperty( "childEntity", this.MoRef );
				return ManagedEntity.Create( (ManagedObjectReference []) obj, Service );
			}
		}

		public string [] childType
		{
			get 
			{
				object obj = Service.GetProperty( "childType", this.MoRef );
				return ((string [])obj);
			}
		}
	}

	/// <summary>
	/// Wraps a host's autostart settings. Power-on, power-off and reconfigure all forward with
	/// MoRef as the target, and none of them checks spec on this side.
	/// </summary>
	public class HostAutoStartManager : ManagedObject
	{
      public HostAutoStartManager( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      public static new HostAutoStartManager Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as HostAutoStartManager ); }
      public static new HostAutoStartManager[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as HostAutoStartManager[] ); }

		public void AutoStartPowerOff()
		{
			Service.AutoStartPowerOff( this.MoRef );
		}

		public IAsyncResult BeginAutoStartPowerOff( AsyncCallback callback, object asyncState )
		{
         return Service.BeginAutoStartPowerOff( this.MoRef, callback, asyncState );
		}

		public void EndAutoStartPowerOff( IAsyncResult asyncResult )
		{
			Service.EndAutoStartPowerOff( asyncResult );
		}

		public void AutoStartPowerOffAsync()
		{
			Service.AutoStartPowerOffAsync( this.MoRef );
		}

		public void AutoStartPowerOffAsync( object userState )
		{
			Service.AutoStartPowerOffAsync( this.MoRef, userState );
		}

		public void AutoStartPowerOn()
		{
			Service.AutoStartPowerOn( this.MoRef );
		}

		public IAsyncResult BeginAutoStartPowerOn( AsyncCallback callback, object asyncState )
		{
         return Service.BeginAutoStartPowerOn( this.MoRef, callback, asyncState );
		}

		public void EndAutoStartPowerOn( IAsyncResult asyncResult )
		{
			Service.EndAutoStartPowerOn( asyncResult );
		}

		public void AutoStartPowerOnAsync()
		{
			Service.AutoStartPowerOnAsync( this.MoRef );
		}

		public void AutoStartPowerOnAsync( object userState )
		{
			Service.AutoStartPowerOnAsync( this.MoRef, userState );
		}

		public void ReconfigureAutostart( HostAutoStartManagerConfig spec )
		{
			Service.ReconfigureAutostart( this.MoRef, spec );
		}

		public IAsyncResult BeginReconfigureAutostart( HostAutoStartManagerConfig spec, AsyncCallback callback, object asyncState )
		{
         return Service.BeginReconfigureAutostart( this.MoRef, spec, callback, asyncState );
		}

		public void EndReconfigureAutostart( IAsyncResult asyncResult )
		{
			Service.EndReconfigureAutostart( asyncResult );
		}

		public void ReconfigureAutostartAsync( HostAutoStartManagerConfig spec )
		{
			Service.ReconfigureAutostartAsync( this.MoRef, spec );
		}

		public void ReconfigureAutostartAsync( HostAutoStartManagerConfig spec, object userState )
		{
			Service.ReconfigureAutostartAsync( this.MoRef, spec, userState );
		}

		/// <summary>
		/// The cast throws InvalidCastException if GetProperty returns any other type. A null reply
		/// is returned as null.
		/// </summary>
		public HostAutoStartManagerConfig config
		{
			get 
			{
				object obj = Service.GetProperty( "config", this.MoRef );
				return ((HostAutoStartManagerConfig)obj);
			}
		}
	}


   /// <summary>
   /// Wraps the event manager. Its methods use MoRef without "this.", which targets the same
   /// reference as in the other classes.
   /// </summary>
   public class EventManager : ManagedObject
   {

      // constructors
      public EventManager( ManagedObjectReference moRef, VimServiceEx service ) : base( moRef, service ) { }
      new public static EventManager Create( ManagedObjectReference moRef, VimServiceEx service )
      {
         return ManagedObject.Create( moRef, service ) as EventManager;
      }
      new public static EventManager[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      {
         return ManagedObject.Create( moRefs, service ) as EventManager[];
      }

      // methods
      public EventHistoryCollector CreateCollectorForEvents( EventFilterSpec filter )
      {
         object x = Service.CreateCollectorForEvents( MoRef, filter );
         return EventHistoryCollector.Create( (ManagedObjectReference)x, Service );
      }
      public IAsyncResult BeginCreateCollectorForEvents( EventFilterSpec filter, AsyncCallback callback, object asyncState )
      {
         return Service.BeginCreateCollectorForEvents( MoRef, filter, callback, asyncState );
      }
      public EventHistoryCollector EndCreateCollectorForEvents( IAsyncResult asyncResult )
      {
         object x = Service.EndCreateCollectorForEvents( asyncResult );
         return EventHistoryCollector.Create( (ManagedObjectReference)x, Service );
      }
      public void CreateCollectorForEventsAsync( EventFilterSpec filter )
      {
         Service.CreateCollectorForEventsAsync( MoRef, filter );
      }
      public void CreateCollectorForEventsAsync( EventFilterSpec filter, object userState )
      {
         Service.CreateCollectorForEventsAsync( MoRef, filter, userState );
      }
      /// <summary>
      /// entity is sent as its reference through an explicit conversion, and msg is passed exactly
      /// as given.
      /// </summary>
      public void LogUserEvent( ManagedEntity entity, string msg )
      {
         Service.LogUserEvent( MoRef, (ManagedObjectReference)entity, msg );
      }
      public IAsyncResult BeginLogUserEvent( ManagedEntity entity, string msg, AsyncCallback callback, object asyncState )
      {
         return Service.BeginLogUserEvent( MoRef, (ManagedObjectReference)entity, msg, callback, asyncState );
      }
      public void EndLogUserEvent( IAsyncResult asyncResult )
      {
         Service.EndLogUserEvent( asyncResult );
      }
      public void LogUserEventAsync( ManagedEntity entity, string msg )
      {
         Service.LogUserEventAsync( MoRef, (ManagedObjectReference)entity, msg );
      }
      public void LogUserEventAsync( ManagedEntity entity, string msg, object userState )
      {
         Service.LogUserEventAsync( MoRef, (ManagedObjectReference)entity, msg, userState );
      }
      /// <summary>
      /// Returns the matching events in one reply, with no collector and no paging. A null reply
      /// stays null.
      /// </summary>
      public Event[] QueryEvents( EventFilterSpec filter )
      {
         object x = Service.QueryEvents( MoRef, filter );
         return (Event[])x;
      }
      public IAsyncResult BeginQueryEvents( EventFilterSpec filter, AsyncCallback callback, object asyncState )
      {
         return Service.BeginQueryEvents( MoRef, filter, callback, asyncState );
      }
      public Event[] EndQueryEvents( IAsyncResult asyncResult )
      {
         object x = Service.EndQueryEvents( asyncResult );
         return (Event[])x;
      }
      public void QueryEventsAsync( EventFilterSpec filter )
      {
         Service.QueryEventsAsync( MoRef, filter );
      }
      public void QueryEventsAsync( EventFilterSpec filter, object userState )
      {
         Service.QueryEventsAsync( MoRef, filter, userState );
      }

      // properties
      public EventDescription description
      {
         get
         {
            object obj = Service.GetProperty( "description", MoRef );
            return (EventDescription)obj;
         }
      }
      /// <summary>
      /// Each read asks the service again, so two reads can return different events.
      /// </summary>
      public Event latestEvent
      {
         get
         {
            object obj = Service.GetProperty( "latestEvent", MoRef );
            return (Event)obj;
         }
      }
      public int maxCollector
      {
         get
         {
            object obj = Service.GetProperty( "maxCollector", MoRef );
            // Unboxing with (int) throws NullReferenceException when the property comes back null.
            // It throws InvalidCastException when the value is boxed as any numeric type other
            // than int, even one that would fit.
            return (int)obj;
         }
      }
   }


   /// <summary>
   /// Wraps a host CPU scheduler. The enable and disable calls carry no arguments beyond MoRef, and
   /// their results come back only as faults.
   /// </summary>
   public class HostCpuSchedulerSystem : ManagedObject
   {

      // constructors
      public HostCpuSchedulerSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
      new public static HostCpuSchedulerSystem Create(ManagedObjectReference moRef, VimServiceEx service)
      {
         return ManagedObject.Create(moRef, service) as HostCpuSchedulerSystem;
      }
      new public static HostCpuSchedulerSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
      {
         return ManagedObject.Create(moRefs, service) as HostCpuSchedulerSystem[];
      }

      // methods
      public void DisableHyperThreading()
      {
         Service.DisableHyperThreading(MoRef);
      }
      public IAsyncResult BeginDisableHyperThreading(AsyncCallback callback, object asyncState)
      {
         return Service.BeginDisableHyperThreading(MoRef, callback, asyncState);
      }
      public void EndDisableHyperThreading(IAsyncResult asyncResult)
      {
         Service.EndDisableHyperThreading(asyncResult);
      }
      public void DisableHyperThreadingAsync()
      {
         Service.DisableHyperThreadingAsync(MoRef);
      }
      public void DisableHyperThreadingAsync(object userState)
      {
         Service.DisableHyperThreadingAsync(MoRef, userState);
      }
      public void EnableHyperThreading()
      {
         Service.EnableHyperThreading(MoRef);
      }
      public IAsyncResult BeginEnableHyperThreading(AsyncCallback callback, object asyncState)
      {
         return Service.BeginEnableHyperThreading(MoRef, callback, asyncState);
      }
      public void EndEnableHyperThreading(IAsyncResult asyncResult)
      {
         Service.EndEnableHyperThreading(asyncResult);
      }
      public void EnableHyperThreadingAsync()
      {
         Service.EnableHyperThreadingAsync(MoRef);
      }
      public void EnableHyperThreadingAsync(object userState)
      {
         Service.EnableHyperThreadingAsync(MoRef, userState);
      }

      // properties
      public HostHyperThreadScheduleInfo hyperthreadInfo
      {
         get
         {
            object obj = Service.GetProperty("hyperthreadInfo", MoRef);
            return (HostHyperThreadScheduleInfo)obj;
         }
      }
   }

}
