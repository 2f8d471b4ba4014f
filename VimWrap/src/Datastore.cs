/*
 * Wraps one datastore on the server so callers can destroy, refresh or rename it, and read its
 * browser, capability, host mounts, info, summary and virtual machines. Each operation converts
 * this wrapper to a ManagedObjectReference and forwards it to the VimServiceEx in Service, in
 * blocking, Begin/End and Async forms. Properties that hold plain data are cast straight from
 * Service.GetProperty. The browser and vm properties come back as references and are wrapped again
 * through the matching Create methods with the same Service.
 */
using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    // A Datastore managed object represents a specific datastore.
    public class Datastore : ManagedObject
    {        
        // constructor
        // required for inheritance
        public Datastore(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new Datastore Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as operator returns null when the object built by ManagedObject.Create is not a
            // Datastore.
            return ManagedObject.Create(moRef, service) as Datastore;
        }
        
        // static method to create Datastore object array
        public static new Datastore[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // Returns null unless the array's runtime type is Datastore[] or an array of a derived
            // type.
            return ManagedObject.Create(moRefs, service) as Datastore[];
        }


        // methods
        // Removes the datastore.
        public void DestroyDatastore()
        {
              // Sends only this datastore's own reference. Afterwards the wrapper still holds that
              // reference; nothing here marks it as destroyed.
              Service.DestroyDatastore((ManagedObjectReference)this);
        }

        /// <summary>
        /// Begin half of the destroy; the caller completes it by passing the returned IAsyncResult
        /// to EndDestroyDatastore.
        /// </summary>
        public IAsyncResult BeginDestroyDatastore(System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginDestroyDatastore((ManagedObjectReference)this, callback, asyncState);
        }

        public void EndDestroyDatastore(IAsyncResult asyncResult)
        {
              Service.EndDestroyDatastore(asyncResult);
        }
        
        // Removes the datastore.
        public void DestroyDatastoreAsync()
        {
              // Returns immediately with no result, so this method gives no confirmation that the
              // datastore was removed.
              Service.DestroyDatastoreAsync((ManagedObjectReference)this);
        }

        public void DestroyDatastoreAsync(object userState)
        {
              Service.DestroyDatastoreAsync((ManagedObjectReference)this, userState);
        }

        // Refreshes the datastore information.
        public void RefreshDatastore()
        {
              // Returns nothing, so refreshed values must be read afterwards through the
              // properties below.
              Service.RefreshDatastore((ManagedObjectReference)this);
        }

        public IAsyncResult BeginRefreshDatastore(System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginRefreshDatastore((ManagedObjectReference)this, callback, asyncState);
        }

        public void EndRefreshDatastore(IAsyncResult asyncResult)
        {
              Service.EndRefreshDatastore(asyncResult);
        }
        
        // Refreshes the datastore information.
        public void RefreshDatastoreAsync()
        {
              Service.RefreshDatastoreAsync((ManagedObjectReference)this);
        }

        public void RefreshDatastoreAsync(object userState)
        {
              Service.RefreshDatastoreAsync((ManagedObjectReference)this, userState);
        }

        // Rename the datastore.
        public void RenameDatastore(System.String newName)
        {
              // newName is passed as given; the name this wrapper reports comes only from later
              // property reads.
              Service.RenameDatastore((ManagedObjectReference)this, newName);
        }

        public IAsyncResult BeginRenameDatastore(System.String newName, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginRenameDatastore((ManagedObjectReference)this, newName, callback, asyncState);
        }

        public void EndRenameDatastore(IAsyncResult asyncResult)
        {
              Service.EndRenameDatastore(asyncResult);
        }
        
        // Rename the datastore.
        public void RenameDatastoreAsync(System.String newName)
        {
              Service.RenameDatastoreAsync((ManagedObjectReference)this, newName);
        }

        public void RenameDatastoreAsync(System.String newName, object userState)
        {
              Service.RenameDatastoreAsync((ManagedObjectReference)this, newName, userState);
        }


        // properties (from data object)
        public VimWrap.HostDatastoreBrowser browser {
            get {
                object ret = Service.GetProperty("browser", (ManagedObjectReference)this);
                // The single reply is wrapped by HostDatastoreBrowser.Create with this wrapper's
                // Service, so the browser shares the same service object.
                return VimWrap.HostDatastoreBrowser.Create(((VimWrap.ManagedObjectReference)(ret)), this.Service);
            }
        }

        // properties (from data object)
        public VimWrap.DatastoreCapability capability {
            get {
                object ret = Service.GetProperty("capability", (ManagedObjectReference)this);
                // Plain data reply; the cast yields null for null and throws for any other type.
                return ((VimWrap.DatastoreCapability)(ret));
            }
        }

        // properties (from data object)
        public VimWrap.DatastoreHostMount[] host {
            get {
                object ret = Service.GetProperty("host", (ManagedObjectReference)this);
                // Returned as plain mount data, not as wrapped objects, unlike vm below.
                return ((VimWrap.DatastoreHostMount[])(ret));
            }
        }

        // properties (from data object)
        public VimWrap.DatastoreInfo info {
            get {
                object ret = Service.GetProperty("info", (ManagedObjectReference)this);
                return ((VimWrap.DatastoreInfo)(ret));
            }
        }

        // properties (from data object)
        public VimWrap.DatastoreSummary summary {
            get {
                object ret = Service.GetProperty("summary", (ManagedObjectReference)this);
                return ((VimWrap.DatastoreSummary)(ret));
            }
        }

        // properties (from data object)
        public VimWrap.VirtualMachine[] vm {
            get {
                object ret = Service.GetProperty("vm", (ManagedObjectReference)this);
                // The reply is a reference array, turned into VirtualMachine wrappers that share
                // this Service.
                return VimWrap.VirtualMachine.Create(((VimWrap.ManagedObjectReference[])(ret)), this.Service);
            }
        }
    }
}
