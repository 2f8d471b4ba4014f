/*
 * Wraps a VirtualMachineSummary and exposes its vm reference as a VirtualMachine created through
 * the service at construction. Config, guest, runtime and the other properties pass straight to
 * the wrapped summary. The implicit conversion returns the inner summary, or null for a null
 * wrapper.
 */
using System;
namespace VimWrap
{
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VirtualMachineSummaryEx
    {
		#region Wrap or unwrap
		private VirtualMachineSummary _wrapped;
		private VirtualMachine vmEx;
		public static implicit operator VirtualMachineSummary(VirtualMachineSummaryEx instance) {
			return ((instance != null) ? instance._wrapped : null);
		}
		public VirtualMachineSummaryEx(VirtualMachineSummary wrapped, VimServiceEx service)
        {
			// A null summary is refused at once, because every property below dereferences
			// _wrapped.
			if (wrapped == null) {
				throw new ArgumentNullException("wrapped"); 
			}
		    this._wrapped = wrapped;
			this.vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
		#endregion
		#region Properties redirect
        public DynamicProperty[] dynamicProperty { get { return _wrapped.dynamicProperty; } set { _wrapped.dynamicProperty = value; } }
        public string dynamicType { get { return _wrapped.dynamicType; } set { _wrapped.dynamicType = value; } }
        public VirtualMachineConfigSummary config { get { return _wrapped.config; } set { _wrapped.config = value; } }
        public CustomFieldValue[] customValue { get { return _wrapped.customValue; } set { _wrapped.customValue = value; } }
        public VirtualMachineGuestSummary guest { get { return _wrapped.guest; } set { _wrapped.guest = value; } }
        public ManagedEntityStatus overallStatus { get { return _wrapped.overallStatus; } set { _wrapped.overallStatus = value; } }
        public VirtualMachineQuickStats quickStats { get { return _wrapped.quickStats; } set { _wrapped.quickStats = value; } }
        public VirtualMachineRuntimeInfo runtime { get { return _wrapped.runtime; } set { _wrapped.runtime = value; } }
        /// <summary>
        /// Setting vm updates the cached object and the wrapped summary together, keeping the two
        /// in step.
        /// </summary>
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = value; } }
		#endregion
	}
}
