/*
 * Wraps a VirtualMachineRelocateSpecDiskLocator, caching its datastore reference as a Datastore
 * wrapper made once from the raw field and the given service. The disk id passes straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineRelocateSpecDiskLocatorEx
	{
		#region Private variables

		private VirtualMachineRelocateSpecDiskLocator _wrapped;
		private Datastore datastoreEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineRelocateSpecDiskLocator(VirtualMachineRelocateSpecDiskLocatorEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineRelocateSpecDiskLocatorEx(VirtualMachineRelocateSpecDiskLocator wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// The given service is used only here and is not stored.
			datastoreEx = Datastore.Create(wrapped.datastore, service);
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

		/// <summary>
		/// Setting stores the wrapper first, then writes its converted reference into the raw
		/// object.
		/// </summary>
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
		/// A pass-through int with no range check.
		/// </summary>
		public int diskId
		{
			get
			{
				return _wrapped.diskId;
			}
			set
			{
				_wrapped.diskId = value;
			}
		}

		#endregion
	}
}
