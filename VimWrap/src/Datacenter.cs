using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    // A datacenter is a container of the virtual, compute and storage objects.
    // It holds the datastores and networks and the folders for hosts and
    // virtual machines.
    public class Datacenter : ManagedEntity
    {        
        // constructor
        // required for inheritance
        public Datacenter(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new Datacenter Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // Datacenter derives from ManagedEntity, yet creation still goes through
            // ManagedObject.Create. as returns null if that yields another type.
            return ManagedObject.Create(moRef, service) as Datacenter;
        }
        
        // static method to create Datacenter object array
        public static new Datacenter[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            return ManagedObject.Create(moRefs, service) as Datacenter[];
        }


        // methods
        // Tests the connection to a host using the specified parameters.
        public HostConnectInfo QueryConnectionInfo(System.String hostname, System.Int32 port, System.String username, System.String password)
        {
              // All four values are passed through unchecked, and nothing is validated in this
              // wrapper.
              object ret = Service.QueryConnectionInfo((ManagedObjectReference)this, hostname, port, username, password);
              return (HostConnectInfo) ret;
        }

        public IAsyncResult BeginQueryConnectionInfo(System.String hostname, System.Int32 port, System.String username, System.String password, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginQueryConnectionInfo((ManagedObjectReference)this, hostname, port, username, password, callback, asyncState);
        }

        /// <summary>
        /// Expects the IAsyncResult from BeginQueryConnectionInfo. The result is cast directly, so
        /// null stays null.
        /// </summary>
        public HostConnectInfo EndQueryConnectionInfo(IAsyncResult asyncResult)
        {
              object retObj = Service.EndQueryConnectionInfo(asyncResult);
              return (HostConnectInfo) retObj;
        }
        
        // Tests the connection to a host using the specified parameters.
        public void QueryConnectionInfoAsync(System.String hostname, System.Int32 port, System.String username, System.String password)
        {
              Service.QueryConnectionInfoAsync((ManagedObjectReference)this, hostname, port, username, password);
        }

        public void QueryConnectionInfoAsync(System.String hostname, System.Int32 port, System.String username, System.String password, object userState)
        {
              Service.QueryConnectionInfoAsync((ManagedObjectReference)this, hostname, port, username, password, userState);
        }


        // properties (from data object)
        public VimWrap.Datastore[] datastore {
            get {
                object ret = Service.GetProperty("datastore", (ManagedObjectReference)this);
                // The reference array is turned into Datastore wrappers bound to the same Service.
                // A non-array result throws InvalidCastException.
                return VimWrap.Datastore.Create(((VimWrap.ManagedObjectReference[])(ret)), this.Service);
            }
        }

        // properties (from data object)
        public VimWrap.Folder hostFolder {
            get {
                object ret = Service.GetProperty("hostFolder", (ManagedObjectReference)this);
                // A single reference, not an array, is wrapped as a Folder using this object's
                // Service.
                return VimWrap.Folder.Create(((VimWrap.ManagedObjectReference)(ret)), this.Service);
            }
        }

        // properties (from data object)
        public VimWrap.Network[] network {
            get {
                object ret = Service.GetProperty("network", (ManagedObjectReference)this);
                // Same wrapping as datastore: the references become Network wrappers on the same
                // Service.
                return VimWrap.Network.Create(((VimWrap.ManagedObjectReference[])(ret)), this.Service);
            }
        }

        // properties (from data object)
        public VimWrap.Folder vmFolder {
            get {
                object ret = Service.GetProperty("vmFolder", (ManagedObjectReference)this);
                // Same as hostFolder, but for the virtual machine folder property.
                return VimWrap.Folder.Create(((VimWrap.ManagedObjectReference)(ret)), this.Service);
            }
        }
    }
}
