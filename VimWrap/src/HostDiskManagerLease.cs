/*
 * Wraps one host disk manager lease object and forwards its two operations, release and renew, to
 * the shared service with this object's MoRef. Each operation has a blocking call, a Begin/End
 * pair joined by the IAsyncResult, and Async overloads that return nothing here. The wrapper keeps
 * no lease state, so it does not track whether a lease has been released.
 */
namespace VimWrap {
    using System;
    

    /// <remarks/>
    public class HostDiskManagerLease : ManagedObject {
        
        public HostDiskManagerLease(ManagedObjectReference moRef, VimServiceEx service) : 
                base(moRef, service) {
        }

        public new static HostDiskManagerLease Create(ManagedObjectReference moRef, VimServiceEx service) {
            // An object of another type comes back as null rather than raising an exception.
            return ManagedObject.Create(moRef, service) as HostDiskManagerLease;
        }

        public new static HostDiskManagerLease[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            return ManagedObject.Create(moRefs, service) as HostDiskManagerLease[];
        }

        /// <remarks/>
        public void ReleaseLease() {
            this.Service.ReleaseLease(MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseLease(System.AsyncCallback callback, object asyncState) {
            // The returned handle is the only link to this call and must be passed to
            // EndReleaseLease.
            return this.Service.BeginReleaseLease(MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReleaseLease(System.IAsyncResult asyncResult) {
            this.Service.EndReleaseLease(asyncResult);
        }
        
        /// <remarks/>
        public void ReleaseLeaseAsync() {
            this.Service.ReleaseLeaseAsync(MoRef);
        }
        
        /// <remarks/>
        public void ReleaseLeaseAsync(object userState) {
            this.Service.ReleaseLeaseAsync(MoRef, userState);
        }
        
        /// <remarks/>
        public void RenewLease() {
            // Like ReleaseLease, this sends no argument beyond the reference, so no renewal period
            // is chosen here.
            this.Service.RenewLease(MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRenewLease(System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginRenewLease(MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRenewLease(System.IAsyncResult asyncResult) {
            this.Service.EndRenewLease(asyncResult);
        }
        
        /// <remarks/>
        public void RenewLeaseAsync() {
            this.Service.RenewLeaseAsync(MoRef);
        }
        
        /// <remarks/>
        public void RenewLeaseAsync(object userState) {
            this.Service.RenewLeaseAsync(MoRef, userState);
        }
    }
}
