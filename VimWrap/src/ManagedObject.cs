/*
 * Turns server object references into typed wrapper objects and turns wrappers back into
 * references. Each wrapper holds a ManagedObjectReference and the VimServiceEx it was created
 * with. Create reads the reference's type string and builds the matching subclass. The array
 * overload builds every element from the first element's type string.
 * ConvertToManagedObjectReferenceArray and the implicit conversion unwrap the references again, so
 * wrappers can be passed wherever a plain reference is expected.
 */
namespace VimWrap
{
	/// <summary>
	/// Base of every wrapper that the factory methods can return; the array overload of Create
	/// returns subclass arrays as ManagedObject[], which compiles only because each of those
	/// classes derives from this one.
	/// </summary>
	public class ManagedObject
	{
		//----- Members -------------------------------------------------------------
		protected ManagedObjectReference _moRef;
		/// <summary>
		/// The service this wrapper was created with; it can be swapped later through the Service
		/// property.
		/// </summary>
		private VimServiceEx _service;

		//----- Reader Property -----------------------------------------------------

		public ManagedObjectReference MoRef
		{
			// Read-only view of the wrapped reference; it returns null for an instance built with
			// the parameterless constructor.
			get { return _moRef; }
		}

		//----- Casting -------------------------------------------------------------

		public static implicit operator ManagedObjectReference(ManagedObject instance)
		{
			// The null check lets a null wrapper convert to a null reference instead of throwing,
			// so (ManagedObjectReference)someNullWrapper simply yields null;
			// ConvertToManagedObjectReferenceArray relies on this for null array entries.
			return instance != null ? instance._moRef : null;
		}

		/// <summary>
		/// Writable, unlike MoRef, so an instance built without arguments can be bound to a service
		/// after construction.
		/// </summary>
		public VimServiceEx Service
		{
			get { return _service; }
			set { _service = value; }
		}

		//----- Constructors --------------------------------------------------------

		public ManagedObject(ManagedObjectReference moRef, VimServiceEx service)
			: base()
		{
			// Both arguments are stored exactly as given, with no null checks, so a wrapper may
			// hold a null reference or a null service.
			this._moRef = moRef;
			this._service = service;
		}

		/// <summary>
		/// Leaves both the reference and the service null; until Service is set and the derived
		/// class assigns _moRef, MoRef and the implicit conversion both yield null.
		/// </summary>
		public ManagedObject()
			: base()
		{
		}

		//----- ManagedObject Factory Methods ---------------------------------

		public static ManagedObject Create(
			ManagedObjectReference moRef,
			VimServiceEx service)
		{
			// A null reference gives a null result rather than an exception, so callers can pass
			// through optional references unchanged.
			if (moRef == null)
				return null;

			// C# string switches compare ordinally and case-sensitively, so only the exact type
			// name matches: a reference whose type is "VirtualMachine" yields a VirtualMachine,
			// while "virtualmachine" or a name not listed falls to the default branch.
			switch (moRef.type)
			{
				// Cases follow alphabetical order by type name; C# rejects duplicate case labels
				// at compile time, so each type name can map to only one wrapper class.
				case "Alarm":
					return new Alarm(moRef, service);

				case "AlarmManager":
					return new AlarmManager(moRef, service);

				case "AuthorizationManager":
					return new AuthorizationManager(moRef, service);

				case "ClusterComputeResource":
					return new ClusterComputeResource(moRef, service);

				case "ComputeResource":
					return new ComputeResource(moRef, service);

				case "CustomFieldsManager":
					return new CustomFieldsManager(moRef, service);

				case "CustomizationSpecManager":
					return new CustomizationSpecManager(moRef, service);

				case "Datacenter":
					return new Datacenter(moRef, service);

				case "Datastore":
					return new Datastore(moRef, service);

				case "DiagnosticManager":
					return new DiagnosticManager(moRef, service);

				case "EnvironmentBrowser":
					return new EnvironmentBrowser(moRef, service);

				case "EventHistoryCollector":
					return new EventHistoryCollector(moRef, service);

				case "EventManager":
					return new EventManager(moRef, service);

				case "Folder":
					return new Folder(moRef, service);

				case "HistoryCollector":
					return new HistoryCollector(moRef, service);

				case "HostAutoStartManager":
					return new HostAutoStartManager(moRef, service);

				case "HostCpuSchedulerSystem":
					return new HostCpuSchedulerSystem(moRef, service);

				case "HostDatastoreBrowser":
					return new HostDatastoreBrowser(moRef, service);

				case "HostDatastoreSystem":
					return new HostDatastoreSystem(moRef, service);

				case "HostDiagnosticSystem":
					return new HostDiagnosticSystem(moRef, service);

				case "HostDiskManagerLease":
					return new HostDiskManagerLease(moRef, service);

				case "HostFirewallSystem":
					return new HostFirewallSystem(moRef, service);

				case "HostLocalAccountManager":
					return new HostLocalAccountManager(moRef, service);

				case "HostMemorySystem":
					return new HostMemorySystem(moRef, service);

				case "HostNetworkSystem":
					return new HostNetworkSystem(moRef, service);

				case "HostServiceSystem":
					return new HostServiceSystem(moRef, service);

				case "HostSnmpSystem":
					return new HostSnmpSystem(moRef, service);

				case "HostStorageSystem":
					return new HostStorageSystem(moRef, service);

				case "HostSystem":
					return new HostSystem(moRef, service);

				case "HostVMotionSystem":
					return new HostVMotionSystem(moRef, service);

				case "LicenseManager":
					return new LicenseManager(moRef, service);

				// This case matches only references whose type string is exactly "ManagedEntity".
				// References to more specific entity types match their own cases above or below,
				// not this one.
				case "ManagedEntity":
					return new ManagedEntity(moRef, service);

				case "Network":
					return new Network(moRef, service);

				case "OptionManager":
					return new OptionManager(moRef, service);

				case "PerformanceManager":
					return new PerformanceManager(moRef, service);

				case "PropertyCollector":
					return new PropertyCollector(moRef, service);

				case "PropertyFilter":
					return new PropertyFilter(moRef, service);

				case "ResourcePool":
					return new ResourcePool(moRef, service);

				case "ScheduledTask":
					return new ScheduledTask(moRef, service);

				case "ScheduledTaskManager":
					return new ScheduledTaskManager(moRef, service);

				case "SearchIndex":
					return new SearchIndex(moRef, service);

				// Each branch passes the same reference and service straight to the subclass
				// constructor, so the new wrapper shares both with the caller rather than copying
				// them.
				case "ServiceInstance":
					return new ServiceInstance(moRef, service);

				case "SessionManager":
					return new SessionManager(moRef, service);

				case "Task":
					return new Task(moRef, service);

				case "TaskHistoryCollector":
					return new TaskHistoryCollector(moRef, service);

				case "TaskManager":
					return new TaskManager(moRef, service);

				case "UserDirectory":
					return new UserDirectory(moRef, service);

				case "VirtualMachine":
					return new VirtualMachine(moRef, service);

				case "VirtualMachineSnapshot":
					return new VirtualMachineSnapshot(moRef, service);
				// Unknown type names give null, the same result as a null input, so a caller
				// cannot tell "no reference" apart from "unsupported type" from the return value
				// alone.
				default:
					return null;
			}
		}

		/// <summary>
		/// Array overload: wraps a batch of references in one call. The result is a subclass array
		/// seen through array covariance, so a caller may cast it back, for example to
		/// VirtualMachine[].
		/// </summary>
		public static ManagedObject[] Create(
			ManagedObjectReference[] moRefs,
			VimServiceEx service)
		{
			// Both a null array and an empty array give null, not an empty array, so callers must
			// null-check before reading Length.
			if (moRefs == null || moRefs.Length == 0)
				return null;

			// Only element zero is inspected, so every element is wrapped as the class named by
			// the first reference's type. For input types ["HostSystem", "HostSystem"] the result
			// is a HostSystem[2]. If moRefs[0] itself is null, reading its type throws a
			// NullReferenceException before any branch is taken.
			switch (moRefs[0].type)
			{
				case "Alarm":
					{
						// The array is created with the concrete element type, so storing a
						// different ManagedObject subclass into the returned ManagedObject[] later
						// throws ArrayTypeMismatchException at run time.
						Alarm[] retObjs = new Alarm[moRefs.Length];
						// Elements after the first are passed on without a null check or type
						// check, each getting the same shared service instance.
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Alarm(moRefs[idx], service);
						return retObjs;
					}
				case "AlarmManager":
					{
						AlarmManager[] retObjs = new AlarmManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new AlarmManager(moRefs[idx], service);
						return retObjs;
					}
				case "AuthorizationManager":
					{
						AuthorizationManager[] retObjs = new AuthorizationManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new AuthorizationManager(moRefs[idx], service);
						return retObjs;
					}
				case "ClusterComputeResource":
					{
						ClusterComputeResource[] retObjs = new ClusterComputeResource[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ClusterComputeResource(moRefs[idx], service);
						return retObjs;
					}
				case "ComputeResource":
					{
						ComputeResource[] retObjs = new ComputeResource[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ComputeResource(moRefs[idx], service);
						return retObjs;
					}
				case "CustomFieldsManager":
					{
						CustomFieldsManager[] retObjs = new CustomFieldsManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new CustomFieldsManager(moRefs[idx], service);
						return retObjs;
					}
				case "CustomizationSpecManager":
					{
						CustomizationSpecManager[] retObjs = new CustomizationSpecManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new CustomizationSpecManager(moRefs[idx], service);
						return retObjs;
					}
				case "Datacenter":
					{
						Datacenter[] retObjs = new Datacenter[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Datacenter(moRefs[idx], service);
						return retObjs;
					}
				case "Datastore":
					{
						Datastore[] retObjs = new Datastore[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Datastore(moRefs[idx], service);
						return retObjs;
					}
				case "DiagnosticManager":
					{
						DiagnosticManager[] retObjs = new DiagnosticManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new DiagnosticManager(moRefs[idx], service);
						return retObjs;
					}
				case "EnvironmentBrowser":
					{
						EnvironmentBrowser[] retObjs = new EnvironmentBrowser[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new EnvironmentBrowser(moRefs[idx], service);
						return retObjs;
					}
				case "EventHistoryCollector":
					{
						EventHistoryCollector[] retObjs = new EventHistoryCollector[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new EventHistoryCollector(moRefs[idx], service);
						return retObjs;
					}
				case "EventManager":
					{
						EventManager[] retObjs = new EventManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new EventManager(moRefs[idx], service);
						return retObjs;
					}
				case "Folder":
					{
						Folder[] retObjs = new Folder[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Folder(moRefs[idx], service);
						return retObjs;
					}
				case "HistoryCollector":
					{
						HistoryCollector[] retObjs = new HistoryCollector[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HistoryCollector(moRefs[idx], service);
						return retObjs;
					}
				case "HostAutoStartManager":
					{
						HostAutoStartManager[] retObjs = new HostAutoStartManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostAutoStartManager(moRefs[idx], service);
						return retObjs;
					}
				case "HostCpuSchedulerSystem":
					{
						HostCpuSchedulerSystem[] retObjs = new HostCpuSchedulerSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostCpuSchedulerSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostDatastoreBrowser":
					{
						HostDatastoreBrowser[] retObjs = new HostDatastoreBrowser[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostDatastoreBrowser(moRefs[idx], service);
						return retObjs;
					}
				case "HostDatastoreSystem":
					{
						HostDatastoreSystem[] retObjs = new HostDatastoreSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostDatastoreSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostDiagnosticSystem":
					{
						HostDiagnosticSystem[] retObjs = new HostDiagnosticSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostDiagnosticSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostDiskManagerLease":
					{
						HostDiskManagerLease[] retObjs = new HostDiskManagerLease[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostDiskManagerLease(moRefs[idx], service);
						return retObjs;
					}
				case "HostFirewallSystem":
					{
						HostFirewallSystem[] retObjs = new HostFirewallSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostFirewallSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostLocalAccountManager":
					{
						HostLocalAccountManager[] retObjs = new HostLocalAccountManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostLocalAccountManager(moRefs[idx], service);
						return retObjs;
					}
				case "HostMemorySystem":
					{
						HostMemorySystem[] retObjs = new HostMemorySystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostMemorySystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostNetworkSystem":
					{
						HostNetworkSystem[] retObjs = new HostNetworkSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostNetworkSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostServiceSystem":
					{
						HostServiceSystem[] retObjs = new HostServiceSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostServiceSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostSnmpSystem":
					{
						HostSnmpSystem[] retObjs = new HostSnmpSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostSnmpSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostStorageSystem":
					{
						HostStorageSystem[] retObjs = new HostStorageSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostStorageSystem(moRefs[idx], service);
						return retObjs;
					}
				// Same pattern as every other branch: allocate an array of the concrete type sized
				// to the input, fill it index by index, and return it, so output index i always
				// wraps input index i.
				case "HostSystem":
					{
						HostSystem[] retObjs = new HostSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostSystem(moRefs[idx], service);
						return retObjs;
					}
				case "HostVMotionSystem":
					{
						HostVMotionSystem[] retObjs = new HostVMotionSystem[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new HostVMotionSystem(moRefs[idx], service);
						return retObjs;
					}
				case "LicenseManager":
					{
						LicenseManager[] retObjs = new LicenseManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new LicenseManager(moRefs[idx], service);
						return retObjs;
					}
				case "ManagedEntity":
					{
						ManagedEntity[] retObjs = new ManagedEntity[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ManagedEntity(moRefs[idx], service);
						return retObjs;
					}
				case "Network":
					{
						Network[] retObjs = new Network[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Network(moRefs[idx], service);
						return retObjs;
					}
				case "OptionManager":
					{
						OptionManager[] retObjs = new OptionManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new OptionManager(moRefs[idx], service);
						return retObjs;
					}
				case "PerformanceManager":
					{
						PerformanceManager[] retObjs = new PerformanceManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new PerformanceManager(moRefs[idx], service);
						return retObjs;
					}
				case "PropertyCollector":
					{
						PropertyCollector[] retObjs = new PropertyCollector[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new PropertyCollector(moRefs[idx], service);
						return retObjs;
					}
				case "PropertyFilter":
					{
						PropertyFilter[] retObjs = new PropertyFilter[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new PropertyFilter(moRefs[idx], service);
						return retObjs;
					}
				case "ResourcePool":
					{
						ResourcePool[] retObjs = new ResourcePool[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ResourcePool(moRefs[idx], service);
						return retObjs;
					}
				case "ScheduledTask":
					{
						ScheduledTask[] retObjs = new ScheduledTask[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ScheduledTask(moRefs[idx], service);
						return retObjs;
					}
				case "ScheduledTaskManager":
					{
						ScheduledTaskManager[] retObjs = new ScheduledTaskManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ScheduledTaskManager(moRefs[idx], service);
						return retObjs;
					}
				case "SearchIndex":
					{
						SearchIndex[] retObjs = new SearchIndex[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new SearchIndex(moRefs[idx], service);
						return retObjs;
					}
				case "ServiceInstance":
					{
						ServiceInstance[] retObjs = new ServiceInstance[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new ServiceInstance(moRefs[idx], service);
						return retObjs;
					}
				case "SessionManager":
					{
						SessionManager[] retObjs = new SessionManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new SessionManager(moRefs[idx], service);
						return retObjs;
					}
				case "Task":
					{
						Task[] retObjs = new Task[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new Task(moRefs[idx], service);
						return retObjs;
					}
				case "TaskHistoryCollector":
					{
						TaskHistoryCollector[] retObjs = new TaskHistoryCollector[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new TaskHistoryCollector(moRefs[idx], service);
						return retObjs;
					}
				case "TaskManager":
					{
						TaskManager[] retObjs = new TaskManager[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new TaskManager(moRefs[idx], service);
						return retObjs;
					}
				case "UserDirectory":
					{
						UserDirectory[] retObjs = new UserDirectory[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new UserDirectory(moRefs[idx], service);
						return retObjs;
					}
				// With three VirtualMachine references as input, the loop runs for idx 0, 1 and 2
				// and returns a VirtualMachine[3] in the same order as the input.
				case "VirtualMachine":
					{
						VirtualMachine[] retObjs = new VirtualMachine[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new VirtualMachine(moRefs[idx], service);
						return retObjs;
					}
				case "VirtualMachineSnapshot":
					{
						VirtualMachineSnapshot[] retObjs = new VirtualMachineSnapshot[moRefs.Length];
						for (int idx = 0; idx < moRefs.Length; idx++)
							retObjs[idx] = new VirtualMachineSnapshot(moRefs[idx], service);
						return retObjs;
					}
				// A first element whose type is not listed gives null for the whole batch, even
				// when later elements have types that are listed.
				default:
					return null;
			}
		}

		/// <summary>
		/// Inverse of the array overload of Create. It accepts any ManagedObject[], including a
		/// covariant subclass array returned by Create, and produces a plain reference array suited
		/// to calls that expect ManagedObjectReference[].
		/// </summary>
		public static ManagedObjectReference[] ConvertToManagedObjectReferenceArray(
			ManagedObject[] mObjs)
		{
			// A null input gives null. An empty input gives an empty array of length zero, unlike
			// Create, which maps an empty array to null.
			if (mObjs != null)
			{
				// The output is always a fresh array of the same length, so filling it does not
				// affect the caller's wrapper array.
				ManagedObjectReference[] retMoRefs = new ManagedObjectReference[mObjs.Length];
				for (int i = 0; i < mObjs.Length; i++)
					retMoRefs[i] = (ManagedObjectReference)mObjs[i];
				return retMoRefs;
			}
			else
				return null;
		}
	}
}
