/*
 * Wraps a VirtualMachineRelocateSpec so its datastore, host and pool references are cached
 * wrappers built once from the raw fields and the given service. The disk locators and transform
 * pass straight through. Each wrapped setter updates the cache and the raw field together.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineRelocateSpecEx
	{
		#region Private variables

		private VirtualMachineRelocateSpec _wrapped;
		private Datastore datastoreEx;
		private HostSystem hostEx;
		private ResourcePool poolEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineRelocateSpec(VirtualMachineRelocateSpecEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineRelocateSpecEx(VirtualMachineRelocateSpec wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// Each of the three Create calls reads its own raw field, and none of those fields is
			// checked for null here.
			datastoreEx = Datastore.Create(wrapped.datastore, service);
			hostEx = HostSystem.Create(wrapped.host, service);
			poolEx = ResourcePool.Create(wrapped.pool, service);
		}

		#region PublicProperties


		public DynamicProperty[] dynamicProperty
		{
			get
			{
				return _wrapped.dynamicProperty;
			}
			set
			{
				_wrapped.dynamicProperty = value;
			}
		}

		public string dynamicType
		{
			get
			{
				return _wrapped.dynamicType;
			}
			set
			{
				_wrapped.dynamicType = value;
			}
		}

		public Datastore datastore
		{
			get
			{
				return datastoreEx;
			}
			set
			{
				datastoreEx = value;
				_wrapped.datastore = value;
			}
		}

		/// <summary>
		/// Returned raw. Wrap an element in VirtualMachineRelocateSpecDiskLocatorEx with a service
		/// to get its datastore as a cached wrapper.
		/// </summary>
		public VirtualMachineRelocateSpecDiskLocator[] disk
		{
			get
			{
				return _wrapped.disk;
			}
			set
			{
				_wrapped.disk = value;
			}
		}

		public HostSystem host
		{
			get
			{
				return hostEx;
			}
			set
			{
				hostEx = value;
				_wrapped.host = value;
			}
		}

		public ResourcePool pool
		{
			get
			{
				return poolEx;
			}
			set
			{
				poolEx = value;
				_wrapped.pool = value;
			}
		}

		/// <summary>
		/// Pass-through with no cache.
		/// </summary>
		public VirtualMachineRelocateTransformation transform
		{
			get
			{
				return _wrapped.transform;
			}
			set
			{
				_wrapped.transform = value;
			}
		}

		#endregion
	}
}
