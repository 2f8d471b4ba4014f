/*
 * Wraps one host diagnostic system object, turning calls on it into service calls that carry its
 * MoRef. Queries return the service's arrays or description objects unchanged, while the create
 * and select calls return nothing. The wrapper keeps no state between calls, so nothing here
 * enforces an order among them. Each operation has a blocking form, a Begin/End pair and Async
 * overloads. The activePartition property is fetched from the server on every read.
 */
namespace VimWrap {
    using System;
    

    /// <remarks/>
    public class HostDiagnosticSystem : ManagedObject {
        
        public HostDiagnosticSystem(ManagedObjectReference moRef, VimServiceEx service) : 
                base(moRef, service) {
        }

        public new static HostDiagnosticSystem Create(ManagedObjectReference moRef, VimServiceEx service) {
            // A result of any other managed object type becomes null through the as cast rather
            // than raising an exception.
            return ManagedObject.Create(moRef, service) as HostDiagnosticSystem;
        }

        public new static HostDiagnosticSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) {
            // The result is null unless the base factory's array was itself created with element
            // type HostDiagnosticSystem or a subtype; the element values alone don't decide it.
            return ManagedObject.Create(moRefs, service) as HostDiagnosticSystem[];
        }

        /// <remarks/>
        public void CreateDiagnosticPartition(HostDiagnosticPartitionCreateSpec spec) {
            // The spec is sent as given and nothing is returned, so the created partition is not
            // handed back here.
            this.Service.CreateDiagnosticPartition(MoRef, spec);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateDiagnosticPartition(HostDiagnosticPartitionCreateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginCreateDiagnosticPartition(MoRef, spec, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndCreateDiagnosticPartition(System.IAsyncResult asyncResult) {
            this.Service.EndCreateDiagnosticPartition(asyncResult);
        }
        
        /// <remarks/>
        public void CreateDiagnosticPartitionAsync(HostDiagnosticPartitionCreateSpec spec) {
            this.Service.CreateDiagnosticPartitionAsync(MoRef, spec);
        }
        
        /// <remarks/>
        public void CreateDiagnosticPartitionAsync(HostDiagnosticPartitionCreateSpec spec, object userState) {
            this.Service.CreateDiagnosticPartitionAsync(MoRef, spec, userState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartition[] QueryAvailablePartition() {
            // Takes no argument beyond this object's reference.
            return this.Service.QueryAvailablePartition(MoRef);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryAvailablePartition(System.AsyncCallback callback, object asyncState) {
            // Only this object's reference and the callback pair are sent. The returned handle
            // must go to EndQueryAvailablePartition to get the array.
            return this.Service.BeginQueryAvailablePartition(MoRef, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartition[] EndQueryAvailablePartition(System.IAsyncResult asyncResult) {
            return this.Service.EndQueryAvailablePartition(asyncResult);
        }
        
        /// <remarks/>
        public void QueryAvailablePartitionAsync() {
            // Returns nothing here, so there is no handle for EndQueryAvailablePartition. The
            // userState overload below only adds a value that is passed through to the service.
            this.Service.QueryAvailablePartitionAsync(MoRef);
        }
        
        /// <remarks/>
        public void QueryAvailablePartitionAsync(object userState) {
            this.Service.QueryAvailablePartitionAsync(MoRef, userState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartitionCreateDescription QueryPartitionCreateDesc(string diskUuid, string diagnosticType) {
            // Both strings pass through as given, and the description object from the service is
            // returned without wrapping.
            return this.Service.QueryPartitionCreateDesc(MoRef, diskUuid, diagnosticType);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPartitionCreateDesc(string diskUuid, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginQueryPartitionCreateDesc(MoRef, diskUuid, diagnosticType, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartitionCreateDescription EndQueryPartitionCreateDesc(System.IAsyncResult asyncResult) {
            // The handle must be the one that BeginQueryPartitionCreateDesc returned.
            return this.Service.EndQueryPartitionCreateDesc(asyncResult);
        }
        
        /// <remarks/>
        public void QueryPartitionCreateDescAsync(string diskUuid, string diagnosticType) {
            this.Service.QueryPartitionCreateDescAsync(MoRef, diskUuid, diagnosticType);
        }
        
        /// <remarks/>
        public void QueryPartitionCreateDescAsync(string diskUuid, string diagnosticType, object userState) {
            this.Service.QueryPartitionCreateDescAsync(MoRef, diskUuid, diagnosticType, userState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartitionCreateOption[] QueryPartitionCreateOptions(string storageType, string diagnosticType) {
            // storageType and diagnosticType are forwarded unchecked.
            return this.Service.QueryPartitionCreateOptions(MoRef, storageType, diagnosticType);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPartitionCreateOptions(string storageType, string diagnosticType, System.AsyncCallback callback, object asyncState) {
            return this.Service.BeginQueryPartitionCreateOptions(MoRef, storageType, diagnosticType, callback, asyncState);
        }
        
        /// <remarks/>
        public HostDiagnosticPartitionCreateOption[] EndQueryPartitionCreateOptions(System.IAsyncResult asyncResult) {
            // Completes a call started by BeginQueryPartitionCreateOptions and returns its option
            // array unchanged.
            return this.Service.EndQueryPartitionCreateOptions(asyncResult);
        }
        
        /// <remarks/>
        public void QueryPartitionCreateOptionsAsync(string storageType, string diagnosticType) {
            this.Service.QueryPartitionCreateOptionsAsync(MoRef, storageType, diagnosticType);
        }
        
        /// <remarks/>
        public void QueryPartitionCreateOptionsAsync(string storageType, string diagnosticType, object userState) {
            this.Service.QueryPartitionCreateOptionsAsync(MoRef, storageType, diagnosticType, userState);
        }
        
        /// <remarks/>
        public void SelectActivePartition(HostScsiDiskPartition partition) {
            // partition is not a wrapper, so it goes to the service directly with no MoRef
            // unwrapped; a null is forwarded rather than failing here.
            this.Service.SelectActivePartition(MoRef, partition);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSelectActivePartition(HostScsiDiskPartition partition, System.AsyncCallback callback, object asyncState) {
            // Starts the selection; finish it with EndSelectActivePartition, using the handle
            // returned here.
            return this.Service.BeginSelectActivePartition(MoRef, partition, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSelectActivePartition(System.IAsyncResult asyncResult) {
            this.Service.EndSelectActivePartition(asyncResult);
        }
        
        /// <remarks/>
        public void SelectActivePartitionAsync(HostScsiDiskPartition partition) {
            this.Service.SelectActivePartitionAsync(MoRef, partition);
        }
        
        /// <remarks/>
        public void SelectActivePartitionAsync(HostScsiDiskPartition partition, object userState) {
            this.Service.SelectActivePartitionAsync(MoRef, partition, userState);
        }

        public HostDiagnosticPartition activePartition {
            get {
                object ret = Service.GetProperty("activePartition", MoRef);
                // A direct cast of the server value, so null stays null. The value is fetched
                // again on every read, so two reads can differ after SelectActivePartition runs.
                return ((HostDiagnosticPartition)ret);
            }
        }
    }
}
