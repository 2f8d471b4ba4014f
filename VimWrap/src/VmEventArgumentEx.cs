/*
 * Wraps a VmEventArgument so its vm reference is read as a VirtualMachine created through the
 * service in the constructor. The name and the dynamic properties pass through to the wrapped
 * argument, which the implicit conversion gives back.
 */
using System;
namespace VimWrap
{
	// ManagedObjectReferences and arrays thereof are unwrapped, so the referenced ManagedObject can be replaced with something
	// with additional features for developers to use.
    public class VmEventArgumentEx
    {
		#region Wrap or unwrap
		private VmEventArgument _wrapped;
		private VirtualMachine vmEx;
		public static implicit operator VmEventArgument(VmEventArgumentEx instance) {
			return ((instance != null) ? instance._wrapped : null);
		}
		public VmEventArgumentEx(VmEventArgument wrapped, VimServiceEx service)
        {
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
        public string name { get { return _wrapped.name; } set { _wrapped.name = value; } }
        /// <summary>
        /// Assigning vm updates the cached object and the wrapped argument together.
        /// </summary>
        public VirtualMachine vm { get { return vmEx; } set { vmEx = value; _wrapped.vm = value; } }
		#endregion
	}
}
