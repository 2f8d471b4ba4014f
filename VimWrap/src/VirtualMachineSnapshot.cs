/*
 * Wraps a snapshot managed object so callers can remove, rename or revert it and read its
 * configuration through the shared service. Each operation converts the wrapper back to its
 * managed object reference and passes it to the service, so the wrapper keeps no state beyond what
 * its base holds. Operations come as a blocking call, a Begin/End pair, or Async overloads that
 * return nothing. Calls that return a Task wrap the reference the service sends back, bound to the
 * same service.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace VimWrap
{
    public class VirtualMachineSnapshot : ManagedObject
    {
        public VirtualMachineSnapshot(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service)
        {
        }
    
        /// <summary>
        /// The base factory picks the concrete type, and the as-cast gives null instead of throwing
        /// when the result is not a snapshot.
        /// </summary>
        public static new VirtualMachineSnapshot Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            return ManagedObject.Create(moRef, service) as VirtualMachineSnapshot;
        }
    
        /// <summary>
        /// The as-cast succeeds only when the returned array's runtime type is a snapshot array. An
        /// array typed as a base managed object array gives null even if every element is a
        /// snapshot.
        /// </summary>
        public static new VirtualMachineSnapshot[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            return ManagedObject.Create(moRefs, service) as VirtualMachineSnapshot[];
        }
    
        public Task RemoveSnapshot_Task(bool removeChildren)
        {
            object retVal = Service.RemoveSnapshot_Task((ManagedObjectReference)this, removeChildren);
            // The service returns the created task's reference, which is wrapped as a Task here.
            return Task.Create((ManagedObjectReference)retVal, Service);
        }
    
        public IAsyncResult BeginRemoveSnapshot_Task(bool removeChildren, AsyncCallback callback, Object asyncState)
        {
            return Service.BeginRemoveSnapshot_Task((ManagedObjectReference)this, removeChildren, callback, asyncState);
        }
    
        /// <summary>
        /// Pass the IAsyncResult from the matching BeginRemoveSnapshot_Task. The reference it
        /// yields is wrapped the same way as in the blocking call.
        /// </summary>
        public Task EndRemoveSnapshot_Task(IAsyncResult asyncResult)
        {
            object retVal = Service.EndRemoveSnapshot_Task(asyncResult);
            return Task.Create((ManagedObjectReference)retVal, Service);
        }
    
        /// <summary>
        /// No Task wrapper is built here because the service call returns nothing to this method.
        /// </summary>
        public void RemoveSnapshot_TaskAsync(bool removeChildren)
        {
            Service.RemoveSnapshot_TaskAsync((ManagedObjectReference)this, removeChildren);
        }
    
        public void RemoveSnapshot_TaskAsync(bool removeChildren, object userState)
        {
            Service.RemoveSnapshot_TaskAsync((ManagedObjectReference)this, removeChildren, userState);
        }
    
        public void RenameSnapshot(string name, string description)
        {
            Service.RenameSnapshot((ManagedObjectReference)this, name, description);
        }
    
        public IAsyncResult BeginRenameSnapshot(string name, string description, AsyncCallback callback, Object asyncState)
        {
            return Service.BeginRenameSnapshot((ManagedObjectReference)this, name, description, callback, asyncState);
        }
    
        public void EndRenameSnapshot(IAsyncResult asyncResult)
        {
            Service.EndRenameSnapshot(asyncResult);
        }
    
        public void RenameSnapshotAsync(string name, string description)
        {
            Service.RenameSnapshotAsync((ManagedObjectReference)this, name, description);
        }
    
        public void RenameSnapshotAsync(string name, string description, object userState)
        {
            Service.RenameSnapshotAsync((ManagedObjectReference)this, name, description, userState);
        }
    
        /// <summary>
        /// The host is converted to its reference the same way as this snapshot and goes in as the
        /// second argument.
        /// </summary>
        public Task RevertToSnapshot_Task(HostSystem host)
        {
            object retVal = Service.RevertToSnapshot_Task((ManagedObjectReference)this, (ManagedObjectReference)host);
            return Task.Create((ManagedObjectReference)retVal, Service);
        }
    
        public IAsyncResult BeginRevertToSnapshot_Task(HostSystem host, AsyncCallback callback, Object asyncState)
        {
            return Service.BeginRevertToSnapshot_Task((ManagedObjectReference)this, (ManagedObjectReference)host, callback, asyncState);
        }
    
        public Task EndRevertToSnapshot_Task(IAsyncResult asyncResult)
        {
            object retVal = Service.EndRevertToSnapshot_Task(asyncResult);
            return Task.Create((ManagedObjectReference)retVal, Service);
        }
    
        public void RevertToSnapshot_TaskAsync(HostSystem host)
        {
            Service.RevertToSnapshot_TaskAsync((ManagedObjectReference)this, (ManagedObjectReference)host);
        }
    
        public void RevertToSnapshot_TaskAsync(HostSystem host, object userState)
        {
            Service.RevertToSnapshot_TaskAsync((ManagedObjectReference)this, (ManagedObjectReference)host, userState);
        }
    
        /// <summary>
        /// Each read makes a new service call with no caching. A result of another type makes the
        /// cast throw, while null comes back as null.
        /// </summary>
        public VirtualMachineConfigInfo config 
        { 
            get 
            {
                object retVal = Service.GetProperty("config", (ManagedObjectReference)this);
                return (VirtualMachineConfigInfo) retVal;
            }
        }
    }
}
