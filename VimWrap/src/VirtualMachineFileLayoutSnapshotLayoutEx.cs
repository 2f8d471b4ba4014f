/*
 * Wraps a VirtualMachineFileLayoutSnapshotLayout, caching its key reference as a
 * VirtualMachineSnapshot wrapper built once from the raw field and the given service. The snapshot
 * file list passes straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineFileLayoutSnapshotLayoutEx
	{
		#region Private variables

		private VirtualMachineFileLayoutSnapshotLayout _wrapped;
		private VirtualMachineSnapshot keyEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineFileLayoutSnapshotLayout(VirtualMachineFileLayoutSnapshotLayoutEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineFileLayoutSnapshotLayoutEx(VirtualMachineFileLayoutSnapshotLayout wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			keyEx = VirtualMachineSnapshot.Create(wrapped.key, service);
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
		/// Unlike the string keys on other wrappers here, this key is a snapshot wrapper, and its
		/// setter writes the converted reference back to the raw key field.
		/// </summary>
		public VirtualMachineSnapshot key
		{
			get
			{
				return keyEx;
			}
			set
			{
				keyEx = value;
				_wrapped.key = value;
			}
		}

		/// <summary>
		/// Pass-through with no cache.
		/// </summary>
		public string[] snapshotFile
		{
			get
			{
				return _wrapped.snapshotFile;
			}
			set
			{
				_wrapped.snapshotFile = value;
			}
		}

		#endregion
	}
}
