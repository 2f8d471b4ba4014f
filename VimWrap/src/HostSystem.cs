/*
 * Wraps one server-side host object, identified by _moRef, so callers can run its operations and
 * read its properties through the shared VimServiceEx held as Service. Each operation comes in
 * three forms, and each form forwards to the same-named Service method with _moRef placed first.
 * The blocking form returns the result. In the Begin/End pair, End must receive the IAsyncResult
 * that its Begin returned. The Async overloads return nothing. Operations whose names end in _Task
 * get a reference back, and Task.Create wraps it with the same Service. Properties keep no local
 * state, so every read is a new GetProperty call.
 */
namespace VimWrap
{
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Reflection;

    /// <summary>
    /// Every member relies on _moRef and Service inherited from ManagedEntity; this class declares
    /// no fields of its own.
    /// </summary>
    public class HostSystem : ManagedEntity
    {
        /// <summary>
        /// Passes both arguments straight to the base constructor and does nothing else, so any
        /// check of a null moRef or service is not made here.
        /// </summary>
        public HostSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}

        public static HostSystem Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // Delegates to the shared ManagedObject.Create factory. The as cast returns null
            // instead of throwing when the object it builds is not a HostSystem, so callers must
            // check for null.
            return ManagedObject.Create(moRef, service) as HostSystem;
        }

        public static HostSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // The as cast succeeds only when the array object returned is itself typed
            // HostSystem[] or a derived array type. An array declared with a base element type
            // yields null even if every element is a HostSystem.
            return ManagedObject.Create(moRefs, service) as HostSystem[];
        }

        // disconnectHost_Task
        public Task DisconnectHost_Task()
        {
            // The server returns only a reference to the started operation, not a finished result.
            ManagedObjectReference ret = Service.DisconnectHost_Task(_moRef);
            // Task.Create wraps that reference with this host's Service, so the returned wrapper
            // works over the same connection.
            return Task.Create(ret, Service);
        }

        /// <summary>
        /// Starts the call without blocking and passes callback and asyncState through untouched.
        /// The IAsyncResult returned must later go to EndDisconnectHost_Task to obtain the Task.
        /// </summary>
        public System.IAsyncResult BeginDisconnectHost_Task(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginDisconnectHost_Task(
                    _moRef, callback, asyncState
            );
        }

        public Task EndDisconnectHost_Task(System.IAsyncResult asyncResult)
        {
            // Waits for the call started by the matching Begin and then wraps the reference as the
            // synchronous form does. Under the Begin/End pattern, an IAsyncResult from a different
            // Begin method is not valid here.
            ManagedObjectReference ret = Service.EndDisconnectHost_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        /// <summary>
        /// No Task wrapper is built on this path, so the result is not available from this method.
        /// </summary>
        public void DisconnectHost_TaskAsync()
        {
            Service.DisconnectHost_TaskAsync(_moRef);
        }

        public void DisconnectHost_TaskAsync(object userState)
        {
            // userState is handed to Service unchanged and is not inspected here.
            Service.DisconnectHost_TaskAsync(
                    _moRef, userState
            );
        }

        // enterMaintenanceMode_Task
        public Task EnterMaintenanceMode_Task(/* primitive */ int timeout)
        {
            // timeout is forwarded as given, with no local range check. Any validation or
            // interpretation of its value happens beyond this wrapper.
            ManagedObjectReference ret = Service.EnterMaintenanceMode_Task(_moRef, timeout);
            return Task.Create(ret, Service);
        }

        /// <summary>
        /// Same pass-through as the blocking form; timeout is bound when Begin runs, not when End
        /// is called.
        /// </summary>
        public System.IAsyncResult BeginEnterMaintenanceMode_Task(/* primitive */ int timeout, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginEnterMaintenanceMode_Task(
                    _moRef, timeout, callback, asyncState
            );
        }

        public Task EndEnterMaintenanceMode_Task(System.IAsyncResult asyncResult)
        {
            // Completes the call begun by BeginEnterMaintenanceMode_Task and wraps the reference
            // with Task.Create.
            ManagedObjectReference ret = Service.EndEnterMaintenanceMode_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void EnterMaintenanceMode_TaskAsync(/* primitive */ int timeout)
        {
            Service.EnterMaintenanceMode_TaskAsync(_moRef, timeout);
        }

        public void EnterMaintenanceMode_TaskAsync(/* primitive */ int timeout, object userState)
        {
            Service.EnterMaintenanceMode_TaskAsync(
                    _moRef, timeout, userState
            );
        }

        // exitMaintenanceMode_Task
        public Task ExitMaintenanceMode_Task(/* primitive */ int timeout)
        {
            // Same shape as EnterMaintenanceMode_Task: timeout passes through unchecked and
            // Task.Create wraps the returned reference.
            ManagedObjectReference ret = Service.ExitMaintenanceMode_Task(_moRef, timeout);
            return Task.Create(ret, Service);
        }

        public System.IAsyncResult BeginExitMaintenanceMode_Task(/* primitive */ int timeout, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginExitMaintenanceMode_Task(
                    _moRef, timeout, callback, asyncState
            );
        }

        public Task EndExitMaintenanceMode_Task(System.IAsyncResult asyncResult)
        {
            // Needs the IAsyncResult from BeginExitMaintenanceMode_Task, not from the enter
            // operation, even though both take the same arguments.
            ManagedObjectReference ret = Service.EndExitMaintenanceMode_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void ExitMaintenanceMode_TaskAsync(/* primitive */ int timeout)
        {
            Service.ExitMaintenanceMode_TaskAsync(_moRef, timeout);
        }

        public void ExitMaintenanceMode_TaskAsync(/* primitive */ int timeout, object userState)
        {
            Service.ExitMaintenanceMode_TaskAsync(
                    _moRef, timeout, userState
            );
        }

        // queryHostConnectionInfo
        public HostConnectInfo QueryHostConnectionInfo()
        {
            // Service hands back a plain object, so the type is settled only by the cast below.
            object ret = Service.QueryHostConnectionInfo(_moRef);
            // The explicit cast throws InvalidCastException if the object is anything but a
            // HostConnectInfo, while a null result passes through as null.
            return (HostConnectInfo)ret;
        }

        public System.IAsyncResult BeginQueryHostConnectionInfo(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryHostConnectionInfo(
                    _moRef, callback, asyncState
            );
        }

        public HostConnectInfo EndQueryHostConnectionInfo(System.IAsyncResult asyncResult)
        {
            // Same cast rule as the blocking query: null passes, and a wrong type throws.
            object ret = Service.EndQueryHostConnectionInfo(asyncResult);
            return (HostConnectInfo)ret;
        }

        public void QueryHostConnectionInfoAsync()
        {
            Service.QueryHostConnectionInfoAsync(_moRef);
        }

        public void QueryHostConnectionInfoAsync(object userState)
        {
            Service.QueryHostConnectionInfoAsync(
                    _moRef, userState
            );
        }

        // queryMemoryOverhead
        public /* primitive */ long QueryMemoryOverhead(/* primitive */ long memorySize, /* primitive */ int videoRamSize, /* primitive */ bool videoRamSizeSpecified, /* primitive */ int numVcpus)
        {
            // All four arguments, including the separate videoRamSizeSpecified flag, are forwarded
            // unchanged. videoRamSize is sent even when the flag is false.
            object ret = Service.QueryMemoryOverhead(_moRef, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus);
            // Unboxing requires exactly a boxed long. A null result throws NullReferenceException,
            // and a boxed int throws InvalidCastException even though an int would widen to a
            // long.
            return (/* primitive */ long)ret;
        }

        public System.IAsyncResult BeginQueryMemoryOverhead(/* primitive */ long memorySize, /* primitive */ int videoRamSize, /* primitive */ bool videoRamSizeSpecified, /* primitive */ int numVcpus, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryMemoryOverhead(
                    _moRef, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus, callback, asyncState
            );
        }

        public /* primitive */ long EndQueryMemoryOverhead(System.IAsyncResult asyncResult)
        {
            object ret = Service.EndQueryMemoryOverhead(asyncResult);
            // Same unboxing rule as QueryMemoryOverhead, applied once the asynchronous call
            // completes.
            return (/* primitive */ long)ret;
        }

        public void QueryMemoryOverheadAsync(/* primitive */ long memorySize, /* primitive */ int videoRamSize, /* primitive */ bool videoRamSizeSpecified, /* primitive */ int numVcpus)
        {
            Service.QueryMemoryOverheadAsync(_moRef, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus);
        }

        public void QueryMemoryOverheadAsync(/* primitive */ long memorySize, /* primitive */ int videoRamSize, /* primitive */ bool videoRamSizeSpecified, /* primitive */ int numVcpus, object userState)
        {
            Service.QueryMemoryOverheadAsync(
                    _moRef, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus, userState
            );
        }

        // rebootHost_Task
        public Task RebootHost_Task(/* primitive */ bool force)
        {
            // force is forwarded as given. This wrapper applies no default and no confirmation
            // before the reboot request is sent.
            ManagedObjectReference ret = Service.RebootHost_Task(_moRef, force);
            return Task.Create(ret, Service);
        }

        public System.IAsyncResult BeginRebootHost_Task(/* primitive */ bool force, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRebootHost_Task(
                    _moRef, force, callback, asyncState
            );
        }

        /// <summary>
        /// Completes BeginRebootHost_Task and wraps the returned reference exactly as the blocking
        /// form does.
        /// </summary>
        public Task EndRebootHost_Task(System.IAsyncResult asyncResult)
        {
            ManagedObjectReference ret = Service.EndRebootHost_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void RebootHost_TaskAsync(/* primitive */ bool force)
        {
            Service.RebootHost_TaskAsync(_moRef, force);
        }

        public void RebootHost_TaskAsync(/* primitive */ bool force, object userState)
        {
            Service.RebootHost_TaskAsync(
                    _moRef, force, userState
            );
        }

        // reconfigureHostForDAS_Task
        public Task ReconfigureHostForDAS_Task()
        {
            // Takes no arguments beyond _moRef. The reference the server returns is wrapped by
            // Task.Create like those of the other _Task operations.
            ManagedObjectReference ret = Service.ReconfigureHostForDAS_Task(_moRef);
            return Task.Create(ret, Service);
        }

        public System.IAsyncResult BeginReconfigureHostForDAS_Task(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginReconfigureHostForDAS_Task(
                    _moRef, callback, asyncState
            );
        }

        public Task EndReconfigureHostForDAS_Task(System.IAsyncResult asyncResult)
        {
            ManagedObjectReference ret = Service.EndReconfigureHostForDAS_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void ReconfigureHostForDAS_TaskAsync()
        {
            Service.ReconfigureHostForDAS_TaskAsync(_moRef);
        }

        public void ReconfigureHostForDAS_TaskAsync(object userState)
        {
            Service.ReconfigureHostForDAS_TaskAsync(
                    _moRef, userState
            );
        }

        // reconnectHost_Task
        public Task ReconnectHost_Task(HostConnectSpec cnxSpec)
        {
            // cnxSpec is forwarded without a null check, so whether a null spec is accepted is
            // decided beyond this wrapper.
            ManagedObjectReference ret = Service.ReconnectHost_Task(_moRef, cnxSpec);
            return Task.Create(ret, Service);
        }

        public System.IAsyncResult BeginReconnectHost_Task(HostConnectSpec cnxSpec, System.AsyncCallback callback, object asyncState)
        {
            // The same cnxSpec object is bound at Begin time; End takes only the IAsyncResult.
            return Service.BeginReconnectHost_Task(
                    _moRef, cnxSpec, callback, asyncState
            );
        }

        public Task EndReconnectHost_Task(System.IAsyncResult asyncResult)
        {
            ManagedObjectReference ret = Service.EndReconnectHost_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void ReconnectHost_TaskAsync(HostConnectSpec cnxSpec)
        {
            Service.ReconnectHost_TaskAsync(_moRef, cnxSpec);
        }

        public void ReconnectHost_TaskAsync(HostConnectSpec cnxSpec, object userState)
        {
            Service.ReconnectHost_TaskAsync(
                    _moRef, cnxSpec, userState
            );
        }

        // shutdownHost_Task
        public Task ShutdownHost_Task(/* primitive */ bool force)
        {
            // Mirrors RebootHost_Task: force goes through unchanged and the returned reference is
            // wrapped as a Task.
            ManagedObjectReference ret = Service.ShutdownHost_Task(_moRef, force);
            return Task.Create(ret, Service);
        }

        public System.IAsyncResult BeginShutdownHost_Task(/* primitive */ bool force, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginShutdownHost_Task(
                    _moRef, force, callback, asyncState
            );
        }

        public Task EndShutdownHost_Task(System.IAsyncResult asyncResult)
        {
            ManagedObjectReference ret = Service.EndShutdownHost_Task(asyncResult);
            return Task.Create(ret, Service);
        }

        public void ShutdownHost_TaskAsync(/* primitive */ bool force)
        {
            Service.ShutdownHost_TaskAsync(_moRef, force);
        }

        public void ShutdownHost_TaskAsync(/* primitive */ bool force, object userState)
        {
            Service.ShutdownHost_TaskAsync(
                    _moRef, force, userState
            );
        }

        // updateSystemResources
        public void UpdateSystemResources(HostSystemResourceInfo resourceInfo)
        {
            // Returns nothing, so the end of the blocking call is the only result and there is no
            // Task to follow.
            Service.UpdateSystemResources(_moRef, resourceInfo);
        }

        public System.IAsyncResult BeginUpdateSystemResources(HostSystemResourceInfo resourceInfo, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateSystemResources(
                    _moRef, resourceInfo, callback, asyncState
            );
        }

        public void EndUpdateSystemResources(System.IAsyncResult asyncResult)
        {
            // End still has to be called with the IAsyncResult from BeginUpdateSystemResources to
            // complete that call, even though it yields no value.
            Service.EndUpdateSystemResources(asyncResult);
        }

        public void UpdateSystemResourcesAsync(HostSystemResourceInfo resourceInfo)
        {
            Service.UpdateSystemResourcesAsync(_moRef, resourceInfo);
        }

        public void UpdateSystemResourcesAsync(HostSystemResourceInfo resourceInfo, object userState)
        {
            Service.UpdateSystemResourcesAsync(
                    _moRef, resourceInfo, userState
            );
        }

        public HostCapability capability {
            get {
                // Each read makes a fresh GetProperty call with the literal name "capability", and
                // nothing is cached. Two reads can return different values. The string must match
                // the server's property name, whatever the C# property is called.
                object ret = Service.GetProperty("capability", _moRef);
                return (HostCapability)ret;
            }
        }

        public HostConfigInfo config {
            get {
                // The explicit cast throws InvalidCastException on any other type and passes null
                // through.
                object ret = Service.GetProperty("config", _moRef);
                return (HostConfigInfo)ret;
            }
        }

        public HostConfigManager configManager {
            get {
                // configManager is returned as the plain object the server sends and is not
                // wrapped through a Create factory.
                object ret = Service.GetProperty("configManager", _moRef);
                return (HostConfigManager)ret;
            }
        }

        public Datastore[] datastore {
            get {
                object ret = Service.GetProperty("datastore", _moRef);
                // The value arrives as an array of references, and the direct array cast throws if
                // it is any other type. Datastore.Create then wraps the references with this
                // host's Service.
                return Datastore.Create( (ManagedObjectReference[])ret, Service);
            }
        }

        public HostDatastoreBrowser datastoreBrowser {
            get {
                object ret = Service.GetProperty("datastoreBrowser", _moRef);
                // A single reference, unlike the array properties, is wrapped through
                // HostDatastoreBrowser.Create with the same Service.
                return HostDatastoreBrowser.Create((ManagedObjectReference)ret, Service );
            }
        }

        public HostHardwareInfo hardware {
            get {
                object ret = Service.GetProperty("hardware", _moRef);
                return (HostHardwareInfo)ret;
            }
        }

        public Network[] network {
            get {
                object ret = Service.GetProperty("network", _moRef);
                // Network.Create, in Network.cs, uses the same array as cast as HostSystem.Create,
                // so this property can return null.
                return Network.Create( (ManagedObjectReference[])ret, Service);
            }
        }

        public HostRuntimeInfo runtime {
            get {
                object ret = Service.GetProperty("runtime", _moRef);
                // runtime is fetched anew on each access. Keep the result in a local variable when
                // several of its fields must come from one reading.
                return (HostRuntimeInfo)ret;
            }
        }

        public HostListSummary summary {
            get {
                object ret = Service.GetProperty("summary", _moRef);
                // summary follows the same fresh-read and cast rules as the other plain-typed
                // properties.
                return (HostListSummary)ret;
            }
        }

        public HostSystemResourceInfo systemResources {
            get {
                object ret = Service.GetProperty("systemResources", _moRef);
                // This returns the same type that UpdateSystemResources accepts. Reading it,
                // changing it and passing it back takes two separate calls, with nothing here
                // locking between them.
                return (HostSystemResourceInfo)ret;
            }
        }

        public VirtualMachine[] vm {
            get {
                object ret = Service.GetProperty("vm", _moRef);
                // VirtualMachine.Create wraps each reference with this host's Service.
                return VirtualMachine.Create( (ManagedObjectReference[])ret, Service);
            }
        }
    }
}
