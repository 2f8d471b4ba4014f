using System.Web.Services.Protocols;
using System;

namespace VimWrap
{
    // The EnvironmentBrowser provides information about the capabilities of
    // a computing resource or hypervisor for provisioning of virtual machines.
    public class EnvironmentBrowser : ManagedObject
    {        
        // constructor
        // required for inheritance
        public EnvironmentBrowser(ManagedObjectReference moRef, VimServiceEx service)
               : base(moRef, service)
        {
        }

        // static method to create ManagedEntity object
        // required for inheritance
        public static new EnvironmentBrowser Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // as gives null rather than an exception when the base factory returns another wrapper
            // type.
            return ManagedObject.Create(moRef, service) as EnvironmentBrowser;
        }
        
        // static method to create EnvironmentBrowser object array
        public static new EnvironmentBrowser[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // The returned array must itself be typed EnvironmentBrowser[] or a subtype for the as
            // cast to succeed; otherwise the result is null.
            return ManagedObject.Create(moRefs, service) as EnvironmentBrowser[];
        }


        // methods
        // Obtain the configuration options for the named configuration key,
        // for some host.
        public VirtualMachineConfigOption QueryConfigOption(System.String key, HostSystem host)
        {
              // The key is sent as given, and the host is sent as a reference, not as the wrapper.
              object ret = Service.QueryConfigOption((ManagedObjectReference)this, key, (ManagedObjectReference)host);
              return (VirtualMachineConfigOption) ret;
        }

        public IAsyncResult BeginQueryConfigOption(System.String key, HostSystem host, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginQueryConfigOption((ManagedObjectReference)this, key, (ManagedObjectReference)host, callback, asyncState);
        }

        /// <summary>
        /// Expects the IAsyncResult from BeginQueryConfigOption. The result is cast the same way as
        /// in the synchronous form.
        /// </summary>
        public VirtualMachineConfigOption EndQueryConfigOption(IAsyncResult asyncResult)
        {
              object retObj = Service.EndQueryConfigOption(asyncResult);
              return (VirtualMachineConfigOption) retObj;
        }
        
        // Obtain the configuration options for the named configuration key,
        // for some host.
        public void QueryConfigOptionAsync(System.String key, HostSystem host)
        {
              // Returns nothing. The option set comes back through the service's completion event.
              Service.QueryConfigOptionAsync((ManagedObjectReference)this, key, (ManagedObjectReference)host);
        }

        /// <summary>
        /// userState rides back with the completion, matching each result to its call.
        /// </summary>
        public void QueryConfigOptionAsync(System.String key, HostSystem host, object userState)
        {
              Service.QueryConfigOptionAsync((ManagedObjectReference)this, key, (ManagedObjectReference)host, userState);
        }

        // Obtain VirtualMachineConfigOptionDescriptor which identifies
        // configurations that the server is capable of supporting.
        // 
        // For example, use this to obtain the list of VM versions that the server
        // can support.
        public VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor()
        {
              // No arguments besides this object's reference. The array is returned by direct
              // cast, so null stays null.
              object ret = Service.QueryConfigOptionDescriptor((ManagedObjectReference)this);
              return (VirtualMachineConfigOptionDescriptor[]) ret;
        }

        public IAsyncResult BeginQueryConfigOptionDescriptor(System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginQueryConfigOptionDescriptor((ManagedObjectReference)this, callback, asyncState);
        }

        public VirtualMachineConfigOptionDescriptor[] EndQueryConfigOptionDescriptor(IAsyncResult asyncResult)
        {
              object retObj = Service.EndQueryConfigOptionDescriptor(asyncResult);
              return (VirtualMachineConfigOptionDescriptor[]) retObj;
        }
        
        // Obtain VirtualMachineConfigOptionDescriptor which identifies
        // configurations that the server is capable of supporting.
        // 
        // For example, use this to obtain the list of VM versions that the server
        // can support.
        public void QueryConfigOptionDescriptorAsync()
        {
              // No completion data comes back here, only through the service's event.
              Service.QueryConfigOptionDescriptorAsync((ManagedObjectReference)this);
        }

        public void QueryConfigOptionDescriptorAsync(object userState)
        {
              Service.QueryConfigOptionDescriptorAsync((ManagedObjectReference)this, userState);
        }

        // Obtain information about what configuration options can be made
        // available in principle by the virtual machine provider system, e.g.
        // by a host or multiple hosts if called at a cluster or datacenter.
        public ConfigTarget QueryConfigTarget(HostSystem host)
        {
              // The host is converted to a reference before sending. The result is cast directly,
              // so a result of another type throws InvalidCastException.
              object ret = Service.QueryConfigTarget((ManagedObjectReference)this, (ManagedObjectReference)host);
              return (ConfigTarget) ret;
        }

        public IAsyncResult BeginQueryConfigTarget(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
              return Service.BeginQueryConfigTarget((ManagedObjectReference)this, (ManagedObjectReference)host, callback, asyncState);
        }

        public ConfigTarget EndQueryConfigTarget(IAsyncResult asyncResult)
        {
              object retObj = Service.EndQueryConfigTarget(asyncResult);
              return (ConfigTarget) retObj;
        }
        
        // Obtain information about what configuration options can be made
        // available in principle by the virtual machine provider system, e.g.
        // by a host or multiple hosts if called at a cluster or datacenter.
        public void QueryConfigTargetAsync(HostSystem host)
        {
              Service.QueryConfigTargetAsync((ManagedObjectReference)this, (ManagedObjectReference)host);
        }

        public void QueryConfigTargetAsync(HostSystem host, object userState)
        {
              Service.QueryConfigTargetAsync((ManagedObjectReference)this, (ManagedObjectReference)host, userState);
        }


        // properties (from data object)
        public VimWrap.HostDatastoreBrowser datastoreBrowser {
            get {
                // Each read calls GetProperty again, and the reference is then wrapped as a
                // HostDatastoreBrowser on this object's Service.
                object ret = Service.GetProperty("datastoreBrowser", (ManagedObjectReference)this);
                return VimWrap.HostDatastoreBrowser.Create(((VimWrap.ManagedObjectReference)(ret)), this.Service);
            }
        }
    }
}
