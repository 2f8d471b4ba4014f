/*
 * Wraps a VirtualMachineSnapshotInfo, caching its current snapshot reference as a
 * VirtualMachineSnapshot wrapper built once from the raw field and the given service. The root
 * snapshot list passes straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineSnapshotInfoEx
	{
		#region Private variables

		private VirtualMachineSnapshotInfo _wrapped;
		private VirtualMachineSnapshot currentSnapshotEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineSnapshotInfo(VirtualMachineSnapshotInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineSnapshotInfoEx(VirtualMachineSnapshotInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// The service is used only here and is not kept.
			currentSnapshotEx = VirtualMachineSnapshot.Create(wrapped.currentSnapshot, service);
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

		public VirtualMachineSnapshot currentSnapshot
		{
			get
			{
				return currentSnapshotEx;
			}
			set
			{
				currentSnapshotEx = value;
				_wrapped.currentSnapshot = value;
			}
		}

		/// <summary>
		/// Returned raw; its trees are not wrapped, so only currentSnapshot has a cached
		/// counterpart.
		/// </summary>
		public VirtualMachineSnapshotTree[] rootSnapshotList
		{
			get
			{
				return _wrapped.rootSnapshotList;
			}
			set
			{
				_wrapped.rootSnapshotList = value;
			}
		}

		#endregion
	}
}
