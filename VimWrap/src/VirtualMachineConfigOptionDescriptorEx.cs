/*
 * Wraps a VirtualMachineConfigOptionDescriptor, caching its host array as HostSystem wrappers
 * built in one Create call from the raw array and the given service. The description and key pass
 * straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineConfigOptionDescriptorEx
	{
		#region Private variables

		private VirtualMachineConfigOptionDescriptor _wrapped;
		private HostSystem[] hostEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineConfigOptionDescriptor(VirtualMachineConfigOptionDescriptorEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineConfigOptionDescriptorEx(VirtualMachineConfigOptionDescriptor wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			hostEx = HostSystem.Create(wrapped.host, service);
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

		public string description
		{
			get
			{
				return _wrapped.description;
			}
			set
			{
				_wrapped.description = value;
			}
		}

		/// <summary>
		/// The getter returns the cached array itself. Editing its elements leaves the raw host
		/// array unchanged, so assign a whole new array to update both.
		/// </summary>
		public HostSystem[] host
		{
			get
			{
				return hostEx;
			}
			set
			{
				hostEx = value;
				// The wrapper array is turned back into raw references through ManagedObject
				// before it is stored in the raw object.
				_wrapped.host = ManagedObject.ConvertToManagedObjectReferenceArray(value);
			}
		}

		public string key
		{
			get
			{
				return _wrapped.key;
			}
			set
			{
				_wrapped.key = value;
			}
		}

		#endregion
	}
}
