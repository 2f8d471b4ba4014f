/*
 * Wraps a VirtualMachineDiskDeviceInfo, caching its vm array as VirtualMachine wrappers made once
 * from the raw array and the given service. The tags, name and capacity pass straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineDiskDeviceInfoEx
	{
		#region Private variables

		private VirtualMachineDiskDeviceInfo _wrapped;
		private VirtualMachine[] vmEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineDiskDeviceInfo(VirtualMachineDiskDeviceInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineDiskDeviceInfoEx(VirtualMachineDiskDeviceInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			vmEx = VirtualMachine.Create(wrapped.vm, service);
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

		public string[] configurationTag
		{
			get
			{
				return _wrapped.configurationTag;
			}
			set
			{
				_wrapped.configurationTag = value;
			}
		}

		public string name
		{
			get
			{
				return _wrapped.name;
			}
			set
			{
				_wrapped.name = value;
			}
		}

		/// <summary>
		/// A long pass-through; no range is checked here.
		/// </summary>
		public long capacity
		{
			get
			{
				return _wrapped.capacity;
			}
			set
			{
				_wrapped.capacity = value;
			}
		}

		/// <summary>
		/// Returns the cached array itself, so element edits do not reach the raw vm field; only
		/// the setter writes both sides.
		/// </summary>
		public VirtualMachine[] vm
		{
			get
			{
				return vmEx;
			}
			set
			{
				vmEx = value;
				// The wrappers are converted back through ManagedObject before they are stored.
				_wrapped.vm = ManagedObject.ConvertToManagedObjectReferenceArray(value);
			}
		}

		#endregion
	}
}
