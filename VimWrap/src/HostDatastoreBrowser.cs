/*
 * Gives a typed handle to one server-side datastore browser object. It holds the object reference
 * and the service connection through its base class, and every operation forwards to that service
 * with the reference added as the first argument. Each remote operation comes in three forms: a
 * blocking call, a Begin/End pair in which End must receive the IAsyncResult that its Begin
 * returned, and Async overloads that return nothing here. Search calls get back references, which
 * are rewrapped as Task objects bound to the same service. Both properties fetch their values from
 * the server on every read.
 */
namespace VimWrap {
    using System;
    

    /// <remarks/>
    public class HostDatastoreBrowser : ManagedObject {
        
        public HostDatastoreBrowser(ManagedObjectReference moRef, VimServiceEx service) : 
                base(moRef, service) {
        }

        /// <summary>
        /// The base factory's result is cast with as, so an object of another managed type comes
        /// back as null rather than throwing. The new modifier hides the base method, so callers
        /// using this type get the typed result.
        /// </summary>
        public new static HostDatastoreBrowser Create(ManagedObjectReference moRef, VimServiceEx service) {
            return ManagedObject.Create(moRef, service) as HostDatastoreBrowser;
        }

        /// <summary>
        /// The as cast tests the array object's own runtime type, not its elements. If the base
        /// factory builds the array as ManagedObject[], the result is null even when every element
        /// is a browser. It succeeds only for an array created as HostDatastoreBrowser[] or as an
        /// array of a subtype.
        /// </summary>
        public new static HostDatastoreBrowser[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            return ManagedObject.Create(moRefs, service) as HostDatastoreBrowser[];
        }

        /// <remarks/>
        public void DeleteFile(string datastorePath) {
            this.Service.DeleteFile(MoRef, datastorePath);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFile(string datastorePath, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginDeleteFile(MoRef, datastorePath, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteFile(System.IAsyncResult asyncResult) {
            this.Service.EndDeleteFile(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(string datastorePath) {
            this.Service.DeleteFileAsync(MoRef, datastorePath);
        }
        
        /// <remarks/>
        public void DeleteFileAsync(string datastorePath, object userState) {
            this.Service.DeleteFileAsync(MoRef, datastorePath, userState);
        }
        
        /// <remarks/>
        public Task SearchDatastore_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
            ManagedObjectReference ret = this.Service.SearchDatastore_Task(MoRef, datastorePath, searchSpec);
            // The returned reference is wrapped with this browser's Service, so the Task uses the
            // same connection as the browser.
            return Task.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchDatastore_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginSearchDatastore_Task(MoRef, datastorePath, searchSpec, callback, asyncState);
        }
        
        /// <remarks/>
        public Task EndSearchDatastore_Task(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginSearchDatastore_Task. No MoRef is passed here
            // because the pending call already carries it.
            ManagedObjectReference ret = this.Service.EndSearchDatastore_Task(asyncResult);
            return Task.Create(ret, Service);
        }
        
        /// <remarks/>
        public void SearchDatastore_TaskAsync(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
            this.Service.SearchDatastore_TaskAsync(MoRef, datastorePath, searchSpec);
        }
        
        /// <remarks/>
        public void SearchDatastore_TaskAsync(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) {
            this.Service.SearchDatastore_TaskAsync(MoRef, datastorePath, searchSpec, userState);
        }
        
        /// <remarks/>
        public Task[] SearchDatastoreSubFolders_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
            ManagedObjectReference[] ret =  this.Service.SearchDatastoreSubFolders_Task(MoRef, datastorePath, searchSpec);
            // The whole returned reference array goes to the array overload of Task.Create, bound
            // to this Service.
            return Task.Create(ret, Service);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchDatastoreSubFolders_Task(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginSearchDatastoreSubFolders_Task(MoRef, datastorePath, searchSpec, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndSearchDatastoreSubFolders_Task(System.IAsyncResult asyncResult) {
            ManagedObjectReference[] ret =  this.Service.EndSearchDatastoreSubFolders_Task(asyncResult);
            return Task.Create(ret, Service);
        }
        
        /// <remarks/>
        public void SearchDatastoreSubFolders_TaskAsync(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
            this.Service.SearchDatastoreSubFolders_TaskAsync(MoRef, datastorePath, searchSpec);
        }
        
        /// <remarks/>
        public void SearchDatastoreSubFolders_TaskAsync(string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) {
            this.Service.SearchDatastoreSubFolders_TaskAsync(MoRef, datastorePath, searchSpec, userState);
        }

        public Datastore[] datastore {
            get {
                // The value is fetched from the server on each read, and nothing is cached here.
                // The cast to a reference array throws InvalidCastException if the server value
                // has another type; the array is then wrapped by Datastore.Create with the same
                // Service.
                object ret = Service.GetProperty("datastore", MoRef);
                return Datastore.Create((ManagedObjectReference[])ret, Service);
            }
        }

        public FileQuery[] supportedType {
            get {
                object ret = Service.GetProperty("supportedType", MoRef);
                // This is a direct cast: a null property value stays null, and any value that is
                // not a FileQuery[] throws InvalidCastException.
                return ((FileQuery[])ret);
            }
        }
    }
}
