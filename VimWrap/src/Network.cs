/*
 * Wraps one server-side network object through _moRef. It offers a destroy operation in blocking,
 * Begin/End and Async forms, and four properties read from the server on each access.
 * HostSystem.network calls the array Create overload here, and the host property wraps references
 * through HostSystem.Create, so each class can reach the other.
 */
namespace VimWrap
{
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Reflection;

    public class Network : ManagedObject
    {
        public Network(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static Network Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            return ManagedObject.Create(moRef, service) as Network;
        }

        public static Network[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // The as cast yields null unless the returned array is typed Network[], and
            // HostSystem.network hands that result straight back to its caller.
            return ManagedObject.Create(moRefs, service) as Network[];
        }

        // destroyNetwork
        public void DestroyNetwork()
        {
            // Returns nothing; the blocking call finishing is the only result.
            Service.DestroyNetwork(_moRef);
        }

        public System.IAsyncResult BeginDestroyNetwork(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginDestroyNetwork(
                    _moRef, callback, asyncState
            );
        }

        public void EndDestroyNetwork(System.IAsyncResult asyncResult)
        {
            Service.EndDestroyNetwork(asyncResult);
        }

        public void DestroyNetworkAsync()
        {
            Service.DestroyNetworkAsync(_moRef);
        }

        public void DestroyNetworkAsync(object userState)
        {
            Service.DestroyNetworkAsync(
                    _moRef, userState
            );
        }

        public HostSystem[] host {
            get {
                object ret = Service.GetProperty("host", _moRef);
                // The host references are wrapped by HostSystem.Create, so the result can be null
                // under that method's array cast rule.
                return HostSystem.Create( (ManagedObjectReference[])ret, Service);
            }
        }

        public /* primitive */ string name {
            get {
                object ret = Service.GetProperty("name", _moRef);
                // name is cast from object, so a null value passes through as null.
                return (/* primitive */ string)ret;
            }
        }

        public NetworkSummary summary {
            get {
                object ret = Service.GetProperty("summary", _moRef);
                return (NetworkSummary)ret;
            }
        }

        public VirtualMachine[] vm {
            get {
                object ret = Service.GetProperty("vm", _moRef);
                // The same VirtualMachine.Create wrapping that HostSystem.vm uses, here bound to
                // this network's Service.
                return VirtualMachine.Create( (ManagedObjectReference[])ret, Service);
            }
        }
    }
}
