/*
 * Wraps a VirtualMachineSnapshotTree so that its snapshot and vm references come out as
 * VirtualMachineSnapshot and VirtualMachine objects. These are built once through the service when
 * the wrapper is constructed. Every other property reads and writes straight through to the
 * wrapped tree, and an implicit conversion hands that tree back.
 */
using System;
namespace VimWrap
{
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VirtualMachineSnapshotTreeEx
    {
		#region Wrap or unwrap
		private VirtualMachineSnapshotTree _wrapped;
		private VirtualMachineSnapshot snapshotEx;
		private VirtualMachine vmEx;
		public static implicit operator VirtualMachineSnapshotTree(VirtualMachineSnapshotTreeEx instance) {
			// A null wrapper converts to null instead of throwing.
			return ((instance != null) ? instance._wrapped : null);
		}
		public VirtualMachineSnapshotTreeEx(VirtualMachineSnapshotTree wrapped, VimServiceEx service)
        {
			if (wrapped == null) {
				throw new ArgumentNullException("wrapped"); 
			}
		    this._wrapped = wrapped;
			// These are built only here, so a change made later directly to the wrapped tree's
			// snapshot or vm is not seen through the snapshot and vm properties below.
			this.snapshotEx = VirtualMachineSnapshot.Create(wrapped.snapshot, service);
			this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
		#endregion
		#region Properties redirect
        public DynamicProperty[] dynamicProperty { get { return _wrapped.dynamicProperty; } set { _wrapped.dynamicProperty = value; } }
        public string dynamicType { get { return _wrapped.dynamicType; } set { _wrapped.dynamicType = value; } }
        /// <summary>
        /// Children come back as plain trees, not wrappers, so their references stay unwrapped.
        /// </summary>
        public VirtualMachineSnapshotTree[] childSnapshotList { get { return _wrapped.childSnapshotList; } set { _wrapped.childSnapshotList = value; } }
        public System.DateTime createTime { get { return _wrapped.createTime; } set { _wrapped.createTime = value; } }
        public string description { get { return _wrapped.description; } set { _wrapped.description = value; } }
        public string name { get { return _wrapped.name; } set { _wrapped.name = value; } }
        public bool quiesced { get { return _wrapped.quiesced; } set { _wrapped.quiesced = value; } }
        /// <summary>
        /// Setting the value writes both the cached object and the wrapped tree, so a later
        /// conversion back carries the new reference.
        /// </summary>
        public VirtualMachineSnapshot snapshot { get { return snapshotEx; } set { snapshotEx = value; _wrapped.snapshot = value; } }
        public VirtualMachinePowerState state { get { return _wrapped.state; } set { _wrapped.state = value; } }
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = value; } }
		#endregion
	}
}
