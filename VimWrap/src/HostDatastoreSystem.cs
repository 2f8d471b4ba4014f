/*
 * Wraps one host datastore system object so callers can create, extend, inspect and remove
 * datastores by passing typed objects instead of raw references. Every method forwards to the
 * shared VimServiceEx with this object's MoRef first. Where a Datastore is an argument, its own
 * MoRef is unwrapped and sent. Where the service returns a datastore reference, it is wrapped
 * again with Datastore.Create on the same service. Operations come as a blocking call, a Begin/End
 * pair tied together by the IAsyncResult, and Async overloads that return nothing here. Query
 * methods return the service's arrays unchanged, and the datastore property is fetched from the
 * server on each read.
 */
namespace VimWrap {
    using System;
    

    /// <remarks/>
    public class HostDatastoreSystem : ManagedObject {
        
        public HostDatastoreSystem(ManagedObjectReference moRef, VimServiceEx service) : 
                base(moRef, service) {
        }

        public new static HostDatastoreSystem Create(ManagedObjectReference moRef, VimServiceEx service) {
            // Returns null instead of throwing when the base factory builds a managed object of
            // some other type.
            return ManagedObject.Create(moRef, service) as HostDatastoreSystem;
        }

        public new static HostDatastoreSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            // The as cast checks the array object's runtime type, so an array created as
            // ManagedObject[] gives null even if it holds only datastore systems.
            return ManagedObject.Create(moRefs, service) as HostDatastoreSystem[];
        }

        /// <remarks/>
        public void ConfigureDatastorePrincipal(string userName, string password) {
            // userName and password are forwarded exactly as given; this wrapper does not check,
            // store or clear them.
            this.Service.ConfigureDatastorePrincipal(MoRef, userName, password);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigureDatastorePrincipal(string userName, string password, System.AsyncCallback callback, object asyncState) {
            // Returns the handle that must later be passed to EndConfigureDatastorePrincipal to
            // complete the call.
            return this.Service.BeginConfigureDatastorePrincipal(MoRef, userName, password, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfigureDatastorePrincipal(System.IAsyncResult asyncResult) {
            this.Service.EndConfigureDatastorePrincipal(asyncResult);
        }
        
        /// <remarks/>
        public void ConfigureDatastorePrincipalAsync(string userName, string password) {
            // Starts the call and returns nothing here, so there is no handle to pass to an End
            // method. The overload below only adds a userState object, which is passed through to
            // the service.
            this.Service.ConfigureDatastorePrincipalAsync(MoRef, userName, password);
        }
        
        /// <remarks/>
        public void ConfigureDatastorePrincipalAsync(string userName, string password, object userState) {
            this.Service.ConfigureDatastorePrincipalAsync(MoRef, userName, password, userState);
        }

        /// <remarks/>
        public Datastore CreateLocalDatastore(string name, string path) {
            // The service returns only the new datastore's reference. It is wrapped with this
            // object's Service so the result can be used on the same connection.
            ManagedObjectReference ret =  this.Service.CreateLocalDatastore(MoRef, name, path);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateLocalDatastore(string name, string path, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginCreateLocalDatastore(MoRef, name, path, callback, asyncState);
        }
        
        /// <remarks/>
        public Datastore EndCreateLocalDatastore(System.IAsyncResult asyncResult) {
            // Accepts only the IAsyncResult from BeginCreateLocalDatastore. The reference it
            // yields is wrapped the same way as in the blocking call.
            ManagedObjectReference ret =  this.Service.EndCreateLocalDatastore(asyncResult);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public void CreateLocalDatastoreAsync(string name, string path) {
            this.Service.CreateLocalDatastoreAsync(MoRef, name, path);
        }
        
        /// <remarks/>
        public void CreateLocalDatastoreAsync(string name, string path, object userState) {
            this.Service.CreateLocalDatastoreAsync(MoRef, name, path, userState);
        }
        
        /// <remarks/>
        public Datastore CreateNasDatastore(HostNasVolumeSpec spec) {
            // Follows the same flow as the local case: spec goes out unchanged, and the returned
            // reference becomes a Datastore bound to this Service.
            ManagedObjectReference ret =  this.Service.CreateNasDatastore(MoRef, spec);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNasDatastore(HostNasVolumeSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginCreateNasDatastore(MoRef, spec, callback, asyncState);
        }
        
        /// <remarks/>
        public Datastore EndCreateNasDatastore(System.IAsyncResult asyncResult) {
            ManagedObjectReference ret =  this.Service.EndCreateNasDatastore(asyncResult);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public void CreateNasDatastoreAsync(HostNasVolumeSpec spec) {
            this.Service.CreateNasDatastoreAsync(MoRef, spec);
        }
        
        /// <remarks/>
        public void CreateNasDatastoreAsync(HostNasVolumeSpec spec, object userState) {
            this.Service.CreateNasDatastoreAsync(MoRef, spec, userState);
        }
        
        /// <remarks/>
        public Datastore CreateVmfsDatastore(VmfsDatastoreCreateSpec spec) {
            // spec is forwarded unchanged, and the returned reference is wrapped as a new
            // Datastore, so the caller gets a fresh wrapper object.
            ManagedObjectReference ret =  this.Service.CreateVmfsDatastore(MoRef, spec);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateVmfsDatastore(VmfsDatastoreCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginCreateVmfsDatastore(MoRef, spec, callback, asyncState);
        }
        
        /// <remarks/>
        public Datastore EndCreateVmfsDatastore(System.IAsyncResult asyncResult) {
            ManagedObjectReference ret =  this.Service.EndCreateVmfsDatastore(asyncResult);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public void CreateVmfsDatastoreAsync(VmfsDatastoreCreateSpec spec) {
            this.Service.CreateVmfsDatastoreAsync(MoRef, spec);
        }
        
        /// <remarks/>
        public void CreateVmfsDatastoreAsync(VmfsDatastoreCreateSpec spec, object userState) {
            this.Service.CreateVmfsDatastoreAsync(MoRef, spec, userState);
        }
        
        /// <remarks/>
        public Datastore ExtendVmfsDatastore(Datastore datastore, VmfsDatastoreExtendSpec spec) {
            // datastore.MoRef is read before the call, so a null datastore throws
            // NullReferenceException here without contacting the service. The result is a new
            // wrapper built from the reference the service returns, not the datastore object
            // passed in.
            ManagedObjectReference ret =  this.Service.ExtendVmfsDatastore(MoRef, datastore.MoRef, spec);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExtendVmfsDatastore(Datastore datastore, VmfsDatastoreExtendSpec spec, System.AsyncCallback callback, object asyncState) {
            // datastore is dereferenced when the call starts, so it must be non-null here.
            // EndExtendVmfsDatastore then needs only the returned handle.
            return this.Service.BeginExtendVmfsDatastore(MoRef, datastore.MoRef, spec, callback, asyncState);
        }
        
        /// <remarks/>
        public Datastore EndExtendVmfsDatastore(System.IAsyncResult asyncResult) {
            ManagedObjectReference ret =  this.Service.EndExtendVmfsDatastore(asyncResult);
            return Datastore.Create(ret, Service);
        }
        
        /// <remarks/>
        public void ExtendVmfsDatastoreAsync(Datastore datastore, VmfsDatastoreExtendSpec spec) {
            this.Service.ExtendVmfsDatastoreAsync(MoRef, datastore.MoRef, spec);
        }
        
        /// <remarks/>
        public void ExtendVmfsDatastoreAsync(Datastore datastore, VmfsDatastoreExtendSpec spec, object userState) {
            this.Service.ExtendVmfsDatastoreAsync(MoRef, datastore.MoRef, spec, userState);
        }
        
        /// <remarks/>
        public HostScsiDisk[] QueryAvailableDisksForVmfs(Datastore datastore) {
            // Sends the datastore's reference and returns the service's HostScsiDisk array as it
            // is, with no wrapping step.
            return this.Service.QueryAvailableDisksForVmfs(MoRef, datastore.MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAvailableDisksForVmfs(Datastore datastore, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginQueryAvailableDisksForVmfs(MoRef, datastore.MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public HostScsiDisk[] EndQueryAvailableDisksForVmfs(System.IAsyncResult asyncResult) {
            return this.Service.EndQueryAvailableDisksForVmfs(asyncResult);
        }
        
        /// <remarks/>
        public void QueryAvailableDisksForVmfsAsync(Datastore datastore) {
            this.Service.QueryAvailableDisksForVmfsAsync(MoRef, datastore.MoRef);
        }
        
        /// <remarks/>
        public void QueryAvailableDisksForVmfsAsync(Datastore datastore, object userState) {
            this.Service.QueryAvailableDisksForVmfsAsync(MoRef, datastore.MoRef, userState);
        }
        
        /// <remarks/>
        public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(string devicePath) {
            // Takes a device path string rather than a Datastore, so nothing is dereferenced here.
            // The option array comes back from the service unchanged.
            return this.Service.QueryVmfsDatastoreCreateOptions(MoRef, devicePath);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVmfsDatastoreCreateOptions(string devicePath, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginQueryVmfsDatastoreCreateOptions(MoRef, devicePath, callback, asyncState);
        }
        
        /// <remarks/>
        public VmfsDatastoreOption[] EndQueryVmfsDatastoreCreateOptions(System.IAsyncResult asyncResult) {
            return this.Service.EndQueryVmfsDatastoreCreateOptions(asyncResult);
        }
        
        /// <remarks/>
        public void QueryVmfsDatastoreCreateOptionsAsync(string devicePath) {
            this.Service.QueryVmfsDatastoreCreateOptionsAsync(MoRef, devicePath);
        }
        
        /// <remarks/>
        public void QueryVmfsDatastoreCreateOptionsAsync(string devicePath, object userState) {
            this.Service.QueryVmfsDatastoreCreateOptionsAsync(MoRef, devicePath, userState);
        }
        
        /// <remarks/>
        public VmfsDatastoreOption[] QueryVmfsDatastoreExtendOptions(Datastore datastore, string devicePath) {
            // Needs both the existing datastore, sent as its reference, and a device path. A null
            // datastore fails here before any remote call is made.
            return this.Service.QueryVmfsDatastoreExtendOptions(MoRef, datastore.MoRef, devicePath);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryVmfsDatastoreExtendOptions(Datastore datastore, string devicePath, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginQueryVmfsDatastoreExtendOptions(MoRef, datastore.MoRef, devicePath, callback, asyncState);
        }
        
        /// <remarks/>
        public VmfsDatastoreOption[] EndQueryVmfsDatastoreExtendOptions(System.IAsyncResult asyncResult) {
            return this.Service.EndQueryVmfsDatastoreExtendOptions(asyncResult);
        }
        
        /// <remarks/>
        public void QueryVmfsDatastoreExtendOptionsAsync(Datastore datastore, string devicePath) {
            this.Service.QueryVmfsDatastoreExtendOptionsAsync(MoRef, datastore.MoRef, devicePath);
        }
        
        /// <remarks/>
        public void QueryVmfsDatastoreExtendOptionsAsync(Datastore datastore, string devicePath, object userState) {
            this.Service.QueryVmfsDatastoreExtendOptionsAsync(MoRef, datastore.MoRef, devicePath, userState);
        }
        
        /// <remarks/>
        public void RemoveDatastore(Datastore datastore) {
            // Only the reference of the given Datastore is sent, and this wrapper does not change
            // the passed Datastore object.
            this.Service.RemoveDatastore(MoRef, datastore.MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveDatastore(Datastore datastore, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginRemoveDatastore(MoRef, datastore.MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveDatastore(System.IAsyncResult asyncResult) {
            this.Service.EndRemoveDatastore(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveDatastoreAsync(Datastore datastore) {
            this.Service.RemoveDatastoreAsync(MoRef, datastore.MoRef);
        }
        
        /// <remarks/>
        public void RemoveDatastoreAsync(Datastore datastore, object userState) {
            this.Service.RemoveDatastoreAsync(MoRef, datastore.MoRef, userState);
        }
        
        public Datastore[] datastore {
            get {
                object ret = Service.GetProperty("datastore", MoRef);
                // The value is read from the server on each access under the property name
                // datastore. A value that is not a reference array throws InvalidCastException at
                // the cast.
                return Datastore.Create((ManagedObjectReference[])ret, Service);
            }
        }
    }
}
