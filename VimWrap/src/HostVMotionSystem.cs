/*
 * Wraps one server-side object through _moRef so that its three operations and two properties can
 * be used via the shared Service. Each operation forwards to the same-named Service method with
 * _moRef first, in blocking, Begin/End and Async forms, and none of them returns a value. Both
 * properties read from the server on every access, with no caching.
 */
namespace VimWrap
{
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Reflection;

    /// <summary>
    /// Derives from ManagedObject rather than ManagedEntity as HostSystem does, so it inherits only
    /// what ManagedObject provides.
    /// </summary>
    public class HostVMotionSystem : ManagedObject
    {
        public HostVMotionSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static HostVMotionSystem Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // The as cast yields null when the created object is not a HostVMotionSystem.
            return ManagedObject.Create(moRef, service) as HostVMotionSystem;
        }

        public static HostVMotionSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            return ManagedObject.Create(moRefs, service) as HostVMotionSystem[];
        }

        // deselectVnic
        public void DeselectVnic()
        {
            // Returns nothing, so the caller learns only that the blocking call completed.
            Service.DeselectVnic(_moRef);
        }

        public System.IAsyncResult BeginDeselectVnic(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginDeselectVnic(
                    _moRef, callback, asyncState
            );
        }

        public void EndDeselectVnic(System.IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginDeselectVnic to finish that call, even
            // though nothing is returned.
            Service.EndDeselectVnic(asyncResult);
        }

        public void DeselectVnicAsync()
        {
            Service.DeselectVnicAsync(_moRef);
        }

        public void DeselectVnicAsync(object userState)
        {
            Service.DeselectVnicAsync(
                    _moRef, userState
            );
        }

        // selectVnic
        public void SelectVnic(/* primitive */ string device)
        {
            // device is forwarded as given, with no null or empty check in this wrapper.
            Service.SelectVnic(_moRef, device);
        }

        public System.IAsyncResult BeginSelectVnic(/* primitive */ string device, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginSelectVnic(
                    _moRef, device, callback, asyncState
            );
        }

        public void EndSelectVnic(System.IAsyncResult asyncResult)
        {
            Service.EndSelectVnic(asyncResult);
        }

        public void SelectVnicAsync(/* primitive */ string device)
        {
            Service.SelectVnicAsync(_moRef, device);
        }

        public void SelectVnicAsync(/* primitive */ string device, object userState)
        {
            Service.SelectVnicAsync(
                    _moRef, device, userState
            );
        }

        // updateIpConfig
        public void UpdateIpConfig(HostIpConfig ipConfig)
        {
            // This takes the same HostIpConfig type that the ipConfig property returns, so
            // reading, changing and writing back are separate calls.
            Service.UpdateIpConfig(_moRef, ipConfig);
        }

        public System.IAsyncResult BeginUpdateIpConfig(HostIpConfig ipConfig, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateIpConfig(
                    _moRef, ipConfig, callback, asyncState
            );
        }

        public void EndUpdateIpConfig(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateIpConfig(asyncResult);
        }

        public void UpdateIpConfigAsync(HostIpConfig ipConfig)
        {
            Service.UpdateIpConfigAsync(_moRef, ipConfig);
        }

        public void UpdateIpConfigAsync(HostIpConfig ipConfig, object userState)
        {
            Service.UpdateIpConfigAsync(
                    _moRef, ipConfig, userState
            );
        }

        public HostIpConfig ipConfig {
            get {
                // Each read is a new GetProperty call. The cast throws InvalidCastException on any
                // other type and passes null through.
                object ret = Service.GetProperty("ipConfig", _moRef);
                return (HostIpConfig)ret;
            }
        }

        public HostVMotionNetConfig netConfig {
            get {
                // Read fresh on every access, like ipConfig, so the two properties can come from
                // different moments.
                object ret = Service.GetProperty("netConfig", _moRef);
                return (HostVMotionNetConfig)ret;
            }
        }
    }
}
