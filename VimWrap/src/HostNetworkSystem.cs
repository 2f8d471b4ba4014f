namespace VimWrap
{
    /// <summary>
    /// Wraps the host network system. Changes go through the methods, each sent against the MoRef
    /// fixed at construction. The properties at the end read state with one GetProperty request per
    /// access.
    /// </summary>
    public class HostNetworkSystem : ManagedObject
    {
        /// <summary>
        /// Hands moRef and service to the base. The class keeps no copy of either.
        /// </summary>
        public HostNetworkSystem(ManagedObjectReference    moRef, VimServiceEx service)  : base (moRef, service) 
        {
        }
        
        public static HostNetworkSystem Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            // A mismatch in type gives null here, not an exception, because of the 'as' cast. Test
            // the result before calling methods on it.
            return ManagedObject.Create(moRef, service) as HostNetworkSystem;
        }

        public static HostNetworkSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            // The 'as' cast needs the returned array to have been created with this class, or a
            // subclass of it, as its element type. An array typed ManagedObject[] yields null even
            // if every element is a HostNetworkSystem, so check for null before indexing.
            return ManagedObject.Create(moRefs, service) as HostNetworkSystem[];
        }
        
        
        public void AddPortGroup(HostPortGroupSpec portgrp)
        {
            Service.AddPortGroup(this.MoRef, portgrp);
        }
        /// <summary>
        /// Begins an asynchronous request to the AddPortGroup method
        /// <para>See AddPortGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginAddPortGroup(HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginAddPortGroup(this.MoRef, portgrp, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the AddPortGroup method.
        /// <para>
        /// See AddPortGroup for details
        /// </para>
        /// </summary>
        public void EndAddPortGroup(System.IAsyncResult asyncResult)
        {
            Service.EndAddPortGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the AddPortGroup method asynchronously. An event handler for the corresponding
        /// AddPortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See AddPortGroup for details</para>
        /// </summary>
        public void AddPortGroupAsync(HostPortGroupSpec portgrp)
        {
            Service.AddPortGroupAsync(this.MoRef, portgrp);
        } 
        /// <summary>
        /// Invokes the AddPortGroup method asynchronously. An event handler for the corresponding
        /// AddPortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See AddPortGroup for details</para>
        /// </summary>
        public void AddPortGroupAsync(HostPortGroupSpec portgrp, object userState)
        {
            Service.AddPortGroupAsync(this.MoRef, portgrp, userState);
        } 
         
        /// <summary>
        /// The service result arrives as object and is cast to string. A null result stays null,
        /// and any other type throws InvalidCastException.
        /// </summary>
        public System.String AddServiceConsoleVirtualNic(System.String portgroup, HostVirtualNicSpec nic)
        {
            object result = Service.AddServiceConsoleVirtualNic(this.MoRef, portgroup, nic);
            return (System.String) result;
        }
        /// <summary>
        /// Begins an asynchronous request to the AddServiceConsoleVirtualNic method
        /// <para>See AddServiceConsoleVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginAddServiceConsoleVirtualNic(System.String portgroup, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginAddServiceConsoleVirtualNic(this.MoRef, portgroup, nic, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the AddServiceConsoleVirtualNic method.
        /// <para>
        /// See AddServiceConsoleVirtualNic for details
        /// </para>
        /// </summary>
        public System.String EndAddServiceConsoleVirtualNic(System.IAsyncResult asyncResult)
        {
            // Same cast as the blocking call. A null result comes back as null, another type
            // throws, and any error from the request also surfaces here.
            object result = Service.EndAddServiceConsoleVirtualNic(asyncResult);
            return (System.String) result;
        }
        /// <summary>
        /// Invokes the AddServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// AddServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See AddServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void AddServiceConsoleVirtualNicAsync(System.String portgroup, HostVirtualNicSpec nic)
        {
            // The string result is delivered in the completed event's arguments. This method
            // returns nothing.
            Service.AddServiceConsoleVirtualNicAsync(this.MoRef, portgroup, nic);
        } 
        /// <summary>
        /// Invokes the AddServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// AddServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See AddServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void AddServiceConsoleVirtualNicAsync(System.String portgroup, HostVirtualNicSpec nic, object userState)
        {
            Service.AddServiceConsoleVirtualNicAsync(this.MoRef, portgroup, nic, userState);
        } 
         
        /// <summary>
        /// Takes the same pair of arguments as AddServiceConsoleVirtualNic. Only the method chosen
        /// decides which kind of NIC is added, and the compiler cannot catch a mix-up.
        /// </summary>
        public System.String AddVirtualNic(System.String portgroup, HostVirtualNicSpec nic)
        {
            // Cast to string as in AddServiceConsoleVirtualNic. A null result passes through, and
            // another type throws InvalidCastException.
            object result = Service.AddVirtualNic(this.MoRef, portgroup, nic);
            return (System.String) result;
        }
        /// <summary>
        /// Begins an asynchronous request to the AddVirtualNic method
        /// <para>See AddVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginAddVirtualNic(System.String portgroup, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginAddVirtualNic(this.MoRef, portgroup, nic, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the AddVirtualNic method.
        /// <para>
        /// See AddVirtualNic for details
        /// </para>
        /// </summary>
        public System.String EndAddVirtualNic(System.IAsyncResult asyncResult)
        {
            // The string result is recovered here. A null result stays null, and a result of
            // another type throws.
            object result = Service.EndAddVirtualNic(asyncResult);
            return (System.String) result;
        }
        /// <summary>
        /// Invokes the AddVirtualNic method asynchronously. An event handler for the corresponding
        /// AddVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See AddVirtualNic for details</para>
        /// </summary>
        public void AddVirtualNicAsync(System.String portgroup, HostVirtualNicSpec nic)
        {
            // The string result arrives through the AddVirtualNicCompleted event, not as a return
            // value.
            Service.AddVirtualNicAsync(this.MoRef, portgroup, nic);
        } 
        /// <summary>
        /// Invokes the AddVirtualNic method asynchronously. An event handler for the corresponding
        /// AddVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See AddVirtualNic for details</para>
        /// </summary>
        public void AddVirtualNicAsync(System.String portgroup, HostVirtualNicSpec nic, object userState)
        {
            Service.AddVirtualNicAsync(this.MoRef, portgroup, nic, userState);
        } 
         
        public void AddVirtualSwitch(System.String vswitchName, HostVirtualSwitchSpec spec)
        {
            // The switch name is its own argument beside spec. This wrapper does not compare the
            // two.
            Service.AddVirtualSwitch(this.MoRef, vswitchName, spec);
        }
        /// <summary>
        /// Begins an asynchronous request to the AddVirtualSwitch method
        /// <para>See AddVirtualSwitch for details</para>
        /// </summary>
        public System.IAsyncResult BeginAddVirtualSwitch(System.String vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginAddVirtualSwitch(this.MoRef, vswitchName, spec, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the AddVirtualSwitch method.
        /// <para>
        /// See AddVirtualSwitch for details
        /// </para>
        /// </summary>
        public void EndAddVirtualSwitch(System.IAsyncResult asyncResult)
        {
            Service.EndAddVirtualSwitch(asyncResult);
        }
        /// <summary>
        /// Invokes the AddVirtualSwitch method asynchronously. An event handler for the corresponding
        /// AddVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See AddVirtualSwitch for details</para>
        /// </summary>
        public void AddVirtualSwitchAsync(System.String vswitchName, HostVirtualSwitchSpec spec)
        {
            Service.AddVirtualSwitchAsync(this.MoRef, vswitchName, spec);
        } 
        /// <summary>
        /// Invokes the AddVirtualSwitch method asynchronously. An event handler for the corresponding
        /// AddVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See AddVirtualSwitch for details</para>
        /// </summary>
        public void AddVirtualSwitchAsync(System.String vswitchName, HostVirtualSwitchSpec spec, object userState)
        {
            Service.AddVirtualSwitchAsync(this.MoRef, vswitchName, spec, userState);
        } 
         
        public PhysicalNicHintInfo[] QueryNetworkHint(System.String[] device)
        {
            // The device array is forwarded as given, null or empty included. The cast needs the
            // result's runtime type to be PhysicalNicHintInfo[] or an array of a subclass. A null
            // result returns null, and an array typed object[] throws even if its elements fit.
            object result = Service.QueryNetworkHint(this.MoRef, device);
            return (PhysicalNicHintInfo[])result;
        }
        /// <summary>
        /// Begins an asynchronous request to the QueryNetworkHint method
        /// <para>See QueryNetworkHint for details</para>
        /// </summary>
        public System.IAsyncResult BeginQueryNetworkHint(System.String[] device, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginQueryNetworkHint(this.MoRef, device, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the QueryNetworkHint method.
        /// <para>
        /// See QueryNetworkHint for details
        /// </para>
        /// </summary>
        public PhysicalNicHintInfo[] EndQueryNetworkHint(System.IAsyncResult asyncResult)
        {
            // Same array cast as QueryNetworkHint. The result's own array type must match, not
            // just its elements.
            object result = Service.EndQueryNetworkHint(asyncResult);
            return (PhysicalNicHintInfo[])result;
        }
        /// <summary>
        /// Invokes the QueryNetworkHint method asynchronously. An event handler for the corresponding
        /// QueryNetworkHintCompleted event needs to be registered to know when the method completes
        /// <para>See QueryNetworkHint for details</para>
        /// </summary>
        public void QueryNetworkHintAsync(System.String[] device)
        {
            // The PhysicalNicHintInfo[] result is delivered with the completed event. Nothing is
            // returned here.
            Service.QueryNetworkHintAsync(this.MoRef, device);
        } 
        /// <summary>
        /// Invokes the QueryNetworkHint method asynchronously. An event handler for the corresponding
        /// QueryNetworkHintCompleted event needs to be registered to know when the method completes
        /// <para>See QueryNetworkHint for details</para>
        /// </summary>
        public void QueryNetworkHintAsync(System.String[] device, object userState)
        {
            Service.QueryNetworkHintAsync(this.MoRef, device, userState);
        } 
         
        public void RefreshNetworkSystem()
        {
            // The only call in this class that sends nothing but MoRef.
            Service.RefreshNetworkSystem(this.MoRef);
        }
        /// <summary>
        /// Begins an asynchronous request to the RefreshNetworkSystem method
        /// <para>See RefreshNetworkSystem for details</para>
        /// </summary>
        public System.IAsyncResult BeginRefreshNetworkSystem(System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRefreshNetworkSystem(this.MoRef, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RefreshNetworkSystem method.
        /// <para>
        /// See RefreshNetworkSystem for details
        /// </para>
        /// </summary>
        public void EndRefreshNetworkSystem(System.IAsyncResult asyncResult)
        {
            Service.EndRefreshNetworkSystem(asyncResult);
        }
        /// <summary>
        /// Invokes the RefreshNetworkSystem method asynchronously. An event handler for the corresponding
        /// RefreshNetworkSystemCompleted event needs to be registered to know when the method completes
        /// <para>See RefreshNetworkSystem for details</para>
        /// </summary>
        public void RefreshNetworkSystemAsync()
        {
            Service.RefreshNetworkSystemAsync(this.MoRef);
        } 
        /// <summary>
        /// Invokes the RefreshNetworkSystem method asynchronously. An event handler for the corresponding
        /// RefreshNetworkSystemCompleted event needs to be registered to know when the method completes
        /// <para>See RefreshNetworkSystem for details</para>
        /// </summary>
        public void RefreshNetworkSystemAsync(object userState)
        {
            Service.RefreshNetworkSystemAsync(this.MoRef, userState);
        } 
         
        public void RemovePortGroup(System.String pgName)
        {
            // A port group is named by pgName here and in UpdatePortGroup, while AddPortGroup
            // takes only the spec.
            Service.RemovePortGroup(this.MoRef, pgName);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemovePortGroup method
        /// <para>See RemovePortGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemovePortGroup(System.String pgName, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemovePortGroup(this.MoRef, pgName, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemovePortGroup method.
        /// <para>
        /// See RemovePortGroup for details
        /// </para>
        /// </summary>
        public void EndRemovePortGroup(System.IAsyncResult asyncResult)
        {
            Service.EndRemovePortGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the RemovePortGroup method asynchronously. An event handler for the corresponding
        /// RemovePortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See RemovePortGroup for details</para>
        /// </summary>
        public void RemovePortGroupAsync(System.String pgName)
        {
            Service.RemovePortGroupAsync(this.MoRef, pgName);
        } 
        /// <summary>
        /// Invokes the RemovePortGroup method asynchronously. An event handler for the corresponding
        /// RemovePortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See RemovePortGroup for details</para>
        /// </summary>
        public void RemovePortGroupAsync(System.String pgName, object userState)
        {
            Service.RemovePortGroupAsync(this.MoRef, pgName, userState);
        } 
         
        public void RemoveServiceConsoleVirtualNic(System.String device)
        {
            // device is forwarded unchanged. This goes to RemoveServiceConsoleVirtualNic on
            // Service, a different call from RemoveVirtualNic, so the right one must be picked for
            // the NIC at hand.
            Service.RemoveServiceConsoleVirtualNic(this.MoRef, device);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemoveServiceConsoleVirtualNic method
        /// <para>See RemoveServiceConsoleVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemoveServiceConsoleVirtualNic(System.String device, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemoveServiceConsoleVirtualNic(this.MoRef, device, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemoveServiceConsoleVirtualNic method.
        /// <para>
        /// See RemoveServiceConsoleVirtualNic for details
        /// </para>
        /// </summary>
        public void EndRemoveServiceConsoleVirtualNic(System.IAsyncResult asyncResult)
        {
            Service.EndRemoveServiceConsoleVirtualNic(asyncResult);
        }
        /// <summary>
        /// Invokes the RemoveServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// RemoveServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void RemoveServiceConsoleVirtualNicAsync(System.String device)
        {
            Service.RemoveServiceConsoleVirtualNicAsync(this.MoRef, device);
        } 
        /// <summary>
        /// Invokes the RemoveServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// RemoveServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void RemoveServiceConsoleVirtualNicAsync(System.String device, object userState)
        {
            Service.RemoveServiceConsoleVirtualNicAsync(this.MoRef, device, userState);
        } 
         
        public void RemoveVirtualNic(System.String device)
        {
            // Calls RemoveVirtualNic, separate from RemoveServiceConsoleVirtualNic. Both take a
            // bare device string, so the compiler cannot catch the wrong choice.
            Service.RemoveVirtualNic(this.MoRef, device);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemoveVirtualNic method
        /// <para>See RemoveVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemoveVirtualNic(System.String device, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemoveVirtualNic(this.MoRef, device, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemoveVirtualNic method.
        /// <para>
        /// See RemoveVirtualNic for details
        /// </para>
        /// </summary>
        public void EndRemoveVirtualNic(System.IAsyncResult asyncResult)
        {
            Service.EndRemoveVirtualNic(asyncResult);
        }
        /// <summary>
        /// Invokes the RemoveVirtualNic method asynchronously. An event handler for the corresponding
        /// RemoveVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveVirtualNic for details</para>
        /// </summary>
        public void RemoveVirtualNicAsync(System.String device)
        {
            Service.RemoveVirtualNicAsync(this.MoRef, device);
        } 
        /// <summary>
        /// Invokes the RemoveVirtualNic method asynchronously. An event handler for the corresponding
        /// RemoveVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveVirtualNic for details</para>
        /// </summary>
        public void RemoveVirtualNicAsync(System.String device, object userState)
        {
            Service.RemoveVirtualNicAsync(this.MoRef, device, userState);
        } 
         
        public void RemoveVirtualSwitch(System.String vswitchName)
        {
            Service.RemoveVirtualSwitch(this.MoRef, vswitchName);
        }
        /// <summary>
        /// Begins an asynchronous request to the RemoveVirtualSwitch method
        /// <para>See RemoveVirtualSwitch for details</para>
        /// </summary>
        public System.IAsyncResult BeginRemoveVirtualSwitch(System.String vswitchName, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRemoveVirtualSwitch(this.MoRef, vswitchName, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RemoveVirtualSwitch method.
        /// <para>
        /// See RemoveVirtualSwitch for details
        /// </para>
        /// </summary>
        public void EndRemoveVirtualSwitch(System.IAsyncResult asyncResult)
        {
            Service.EndRemoveVirtualSwitch(asyncResult);
        }
        /// <summary>
        /// Invokes the RemoveVirtualSwitch method asynchronously. An event handler for the corresponding
        /// RemoveVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveVirtualSwitch for details</para>
        /// </summary>
        public void RemoveVirtualSwitchAsync(System.String vswitchName)
        {
            Service.RemoveVirtualSwitchAsync(this.MoRef, vswitchName);
        } 
        /// <summary>
        /// Invokes the RemoveVirtualSwitch method asynchronously. An event handler for the corresponding
        /// RemoveVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See RemoveVirtualSwitch for details</para>
        /// </summary>
        public void RemoveVirtualSwitchAsync(System.String vswitchName, object userState)
        {
            Service.RemoveVirtualSwitchAsync(this.MoRef, vswitchName, userState);
        } 
         
        public void RestartServiceConsoleVirtualNic(System.String device)
        {
            // Targets the service-console form only. There is no matching restart call for plain
            // virtual NICs in this class.
            Service.RestartServiceConsoleVirtualNic(this.MoRef, device);
        }
        /// <summary>
        /// Begins an asynchronous request to the RestartServiceConsoleVirtualNic method
        /// <para>See RestartServiceConsoleVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginRestartServiceConsoleVirtualNic(System.String device, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginRestartServiceConsoleVirtualNic(this.MoRef, device, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the RestartServiceConsoleVirtualNic method.
        /// <para>
        /// See RestartServiceConsoleVirtualNic for details
        /// </para>
        /// </summary>
        public void EndRestartServiceConsoleVirtualNic(System.IAsyncResult asyncResult)
        {
            Service.EndRestartServiceConsoleVirtualNic(asyncResult);
        }
        /// <summary>
        /// Invokes the RestartServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// RestartServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RestartServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void RestartServiceConsoleVirtualNicAsync(System.String device)
        {
            Service.RestartServiceConsoleVirtualNicAsync(this.MoRef, device);
        } 
        /// <summary>
        /// Invokes the RestartServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// RestartServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See RestartServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void RestartServiceConsoleVirtualNicAsync(System.String device, object userState)
        {
            Service.RestartServiceConsoleVirtualNicAsync(this.MoRef, device, userState);
        } 
         
        public void UpdateConsoleIpRouteConfig(HostIpRouteConfig config)
        {
            // Sends through UpdateConsoleIpRouteConfig, not UpdateIpRouteConfig. Both take
            // HostIpRouteConfig, so a call to the wrong one compiles.
            Service.UpdateConsoleIpRouteConfig(this.MoRef, config);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateConsoleIpRouteConfig method
        /// <para>See UpdateConsoleIpRouteConfig for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateConsoleIpRouteConfig(HostIpRouteConfig config, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateConsoleIpRouteConfig(this.MoRef, config, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateConsoleIpRouteConfig method.
        /// <para>
        /// See UpdateConsoleIpRouteConfig for details
        /// </para>
        /// </summary>
        public void EndUpdateConsoleIpRouteConfig(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateConsoleIpRouteConfig(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateConsoleIpRouteConfig method asynchronously. An event handler for the corresponding
        /// UpdateConsoleIpRouteConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateConsoleIpRouteConfig for details</para>
        /// </summary>
        public void UpdateConsoleIpRouteConfigAsync(HostIpRouteConfig config)
        {
            Service.UpdateConsoleIpRouteConfigAsync(this.MoRef, config);
        } 
        /// <summary>
        /// Invokes the UpdateConsoleIpRouteConfig method asynchronously. An event handler for the corresponding
        /// UpdateConsoleIpRouteConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateConsoleIpRouteConfig for details</para>
        /// </summary>
        public void UpdateConsoleIpRouteConfigAsync(HostIpRouteConfig config, object userState)
        {
            Service.UpdateConsoleIpRouteConfigAsync(this.MoRef, config, userState);
        } 
         
        public void UpdateDnsConfig(HostDnsConfig config)
        {
            // The argument type matches the dnsConfig property. A value read there can be changed
            // and sent back here.
            Service.UpdateDnsConfig(this.MoRef, config);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateDnsConfig method
        /// <para>See UpdateDnsConfig for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateDnsConfig(HostDnsConfig config, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateDnsConfig(this.MoRef, config, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateDnsConfig method.
        /// <para>
        /// See UpdateDnsConfig for details
        /// </para>
        /// </summary>
        public void EndUpdateDnsConfig(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateDnsConfig(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateDnsConfig method asynchronously. An event handler for the corresponding
        /// UpdateDnsConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateDnsConfig for details</para>
        /// </summary>
        public void UpdateDnsConfigAsync(HostDnsConfig config)
        {
            Service.UpdateDnsConfigAsync(this.MoRef, config);
        } 
        /// <summary>
        /// Invokes the UpdateDnsConfig method asynchronously. An event handler for the corresponding
        /// UpdateDnsConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateDnsConfig for details</para>
        /// </summary>
        public void UpdateDnsConfigAsync(HostDnsConfig config, object userState)
        {
            Service.UpdateDnsConfigAsync(this.MoRef, config, userState);
        } 
         
        public void UpdateIpRouteConfig(HostIpRouteConfig config)
        {
            // Takes the same HostIpRouteConfig type as UpdateConsoleIpRouteConfig. The method name
            // alone picks which routes change.
            Service.UpdateIpRouteConfig(this.MoRef, config);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateIpRouteConfig method
        /// <para>See UpdateIpRouteConfig for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateIpRouteConfig(HostIpRouteConfig config, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateIpRouteConfig(this.MoRef, config, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateIpRouteConfig method.
        /// <para>
        /// See UpdateIpRouteConfig for details
        /// </para>
        /// </summary>
        public void EndUpdateIpRouteConfig(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateIpRouteConfig(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateIpRouteConfig method asynchronously. An event handler for the corresponding
        /// UpdateIpRouteConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateIpRouteConfig for details</para>
        /// </summary>
        public void UpdateIpRouteConfigAsync(HostIpRouteConfig config)
        {
            Service.UpdateIpRouteConfigAsync(this.MoRef, config);
        } 
        /// <summary>
        /// Invokes the UpdateIpRouteConfig method asynchronously. An event handler for the corresponding
        /// UpdateIpRouteConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateIpRouteConfig for details</para>
        /// </summary>
        public void UpdateIpRouteConfigAsync(HostIpRouteConfig config, object userState)
        {
            Service.UpdateIpRouteConfigAsync(this.MoRef, config, userState);
        } 
         
        public HostNetworkConfigResult UpdateNetworkConfig(HostNetworkConfig config, System.String changeMode)
        {
            // changeMode is sent as a plain string without checks. The cast makes a result of
            // another type throw InvalidCastException, and a null result comes back as null.
            object result = Service.UpdateNetworkConfig(this.MoRef, config, changeMode);
            return (HostNetworkConfigResult) result;
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateNetworkConfig method
        /// <para>See UpdateNetworkConfig for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateNetworkConfig(HostNetworkConfig config, System.String changeMode, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateNetworkConfig(this.MoRef, config, changeMode, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateNetworkConfig method.
        /// <para>
        /// See UpdateNetworkConfig for details
        /// </para>
        /// </summary>
        public HostNetworkConfigResult EndUpdateNetworkConfig(System.IAsyncResult asyncResult)
        {
            // Same cast as UpdateNetworkConfig. Failures of the request also surface here.
            object result = Service.EndUpdateNetworkConfig(asyncResult);
            return (HostNetworkConfigResult) result;
        }
        /// <summary>
        /// Invokes the UpdateNetworkConfig method asynchronously. An event handler for the corresponding
        /// UpdateNetworkConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateNetworkConfig for details</para>
        /// </summary>
        public void UpdateNetworkConfigAsync(HostNetworkConfig config, System.String changeMode)
        {
            // The HostNetworkConfigResult is handed to the completed event rather than returned.
            Service.UpdateNetworkConfigAsync(this.MoRef, config, changeMode);
        } 
        /// <summary>
        /// Invokes the UpdateNetworkConfig method asynchronously. An event handler for the corresponding
        /// UpdateNetworkConfigCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateNetworkConfig for details</para>
        /// </summary>
        public void UpdateNetworkConfigAsync(HostNetworkConfig config, System.String changeMode, object userState)
        {
            Service.UpdateNetworkConfigAsync(this.MoRef, config, changeMode, userState);
        } 
         
        public void UpdatePhysicalNicLinkSpeed(System.String device, PhysicalNicLinkInfo linkSpeed)
        {
            // device and linkSpeed are forwarded unchanged. The wrapper checks neither.
            Service.UpdatePhysicalNicLinkSpeed(this.MoRef, device, linkSpeed);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdatePhysicalNicLinkSpeed method
        /// <para>See UpdatePhysicalNicLinkSpeed for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdatePhysicalNicLinkSpeed(System.String device, PhysicalNicLinkInfo linkSpeed, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdatePhysicalNicLinkSpeed(this.MoRef, device, linkSpeed, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdatePhysicalNicLinkSpeed method.
        /// <para>
        /// See UpdatePhysicalNicLinkSpeed for details
        /// </para>
        /// </summary>
        public void EndUpdatePhysicalNicLinkSpeed(System.IAsyncResult asyncResult)
        {
            Service.EndUpdatePhysicalNicLinkSpeed(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdatePhysicalNicLinkSpeed method asynchronously. An event handler for the corresponding
        /// UpdatePhysicalNicLinkSpeedCompleted event needs to be registered to know when the method completes
        /// <para>See UpdatePhysicalNicLinkSpeed for details</para>
        /// </summary>
        public void UpdatePhysicalNicLinkSpeedAsync(System.String device, PhysicalNicLinkInfo linkSpeed)
        {
            Service.UpdatePhysicalNicLinkSpeedAsync(this.MoRef, device, linkSpeed);
        } 
        /// <summary>
        /// Invokes the UpdatePhysicalNicLinkSpeed method asynchronously. An event handler for the corresponding
        /// UpdatePhysicalNicLinkSpeedCompleted event needs to be registered to know when the method completes
        /// <para>See UpdatePhysicalNicLinkSpeed for details</para>
        /// </summary>
        public void UpdatePhysicalNicLinkSpeedAsync(System.String device, PhysicalNicLinkInfo linkSpeed, object userState)
        {
            Service.UpdatePhysicalNicLinkSpeedAsync(this.MoRef, device, linkSpeed, userState);
        } 
         
        public void UpdatePortGroup(System.String pgName, HostPortGroupSpec portgrp)
        {
            // pgName and portgrp are separate arguments, so the name sent need not match anything
            // inside portgrp. This wrapper does not compare them.
            Service.UpdatePortGroup(this.MoRef, pgName, portgrp);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdatePortGroup method
        /// <para>See UpdatePortGroup for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdatePortGroup(System.String pgName, HostPortGroupSpec portgrp, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdatePortGroup(this.MoRef, pgName, portgrp, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdatePortGroup method.
        /// <para>
        /// See UpdatePortGroup for details
        /// </para>
        /// </summary>
        public void EndUpdatePortGroup(System.IAsyncResult asyncResult)
        {
            Service.EndUpdatePortGroup(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdatePortGroup method asynchronously. An event handler for the corresponding
        /// UpdatePortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See UpdatePortGroup for details</para>
        /// </summary>
        public void UpdatePortGroupAsync(System.String pgName, HostPortGroupSpec portgrp)
        {
            Service.UpdatePortGroupAsync(this.MoRef, pgName, portgrp);
        } 
        /// <summary>
        /// Invokes the UpdatePortGroup method asynchronously. An event handler for the corresponding
        /// UpdatePortGroupCompleted event needs to be registered to know when the method completes
        /// <para>See UpdatePortGroup for details</para>
        /// </summary>
        public void UpdatePortGroupAsync(System.String pgName, HostPortGroupSpec portgrp, object userState)
        {
            Service.UpdatePortGroupAsync(this.MoRef, pgName, portgrp, userState);
        } 
         
        public void UpdateServiceConsoleVirtualNic(System.String device, HostVirtualNicSpec nic)
        {
            // device picks the service-console NIC, and nic carries the settings. They go to
            // UpdateServiceConsoleVirtualNic, not UpdateVirtualNic.
            Service.UpdateServiceConsoleVirtualNic(this.MoRef, device, nic);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateServiceConsoleVirtualNic method
        /// <para>See UpdateServiceConsoleVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateServiceConsoleVirtualNic(System.String device, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateServiceConsoleVirtualNic(this.MoRef, device, nic, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateServiceConsoleVirtualNic method.
        /// <para>
        /// See UpdateServiceConsoleVirtualNic for details
        /// </para>
        /// </summary>
        public void EndUpdateServiceConsoleVirtualNic(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateServiceConsoleVirtualNic(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// UpdateServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void UpdateServiceConsoleVirtualNicAsync(System.String device, HostVirtualNicSpec nic)
        {
            Service.UpdateServiceConsoleVirtualNicAsync(this.MoRef, device, nic);
        } 
        /// <summary>
        /// Invokes the UpdateServiceConsoleVirtualNic method asynchronously. An event handler for the corresponding
        /// UpdateServiceConsoleVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateServiceConsoleVirtualNic for details</para>
        /// </summary>
        public void UpdateServiceConsoleVirtualNicAsync(System.String device, HostVirtualNicSpec nic, object userState)
        {
            Service.UpdateServiceConsoleVirtualNicAsync(this.MoRef, device, nic, userState);
        } 
         
        public void UpdateVirtualNic(System.String device, HostVirtualNicSpec nic)
        {
            // Same arguments as UpdateServiceConsoleVirtualNic. Only the method chosen decides
            // which kind of NIC is changed.
            Service.UpdateVirtualNic(this.MoRef, device, nic);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateVirtualNic method
        /// <para>See UpdateVirtualNic for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateVirtualNic(System.String device, HostVirtualNicSpec nic, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateVirtualNic(this.MoRef, device, nic, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateVirtualNic method.
        /// <para>
        /// See UpdateVirtualNic for details
        /// </para>
        /// </summary>
        public void EndUpdateVirtualNic(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateVirtualNic(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateVirtualNic method asynchronously. An event handler for the corresponding
        /// UpdateVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateVirtualNic for details</para>
        /// </summary>
        public void UpdateVirtualNicAsync(System.String device, HostVirtualNicSpec nic)
        {
            Service.UpdateVirtualNicAsync(this.MoRef, device, nic);
        } 
        /// <summary>
        /// Invokes the UpdateVirtualNic method asynchronously. An event handler for the corresponding
        /// UpdateVirtualNicCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateVirtualNic for details</para>
        /// </summary>
        public void UpdateVirtualNicAsync(System.String device, HostVirtualNicSpec nic, object userState)
        {
            Service.UpdateVirtualNicAsync(this.MoRef, device, nic, userState);
        } 
         
        public void UpdateVirtualSwitch(System.String vswitchName, HostVirtualSwitchSpec spec)
        {
            // vswitchName and spec are separate, as in AddVirtualSwitch. Nothing here checks that
            // they agree.
            Service.UpdateVirtualSwitch(this.MoRef, vswitchName, spec);
        }
        /// <summary>
        /// Begins an asynchronous request to the UpdateVirtualSwitch method
        /// <para>See UpdateVirtualSwitch for details</para>
        /// </summary>
        public System.IAsyncResult BeginUpdateVirtualSwitch(System.String vswitchName, HostVirtualSwitchSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return Service.BeginUpdateVirtualSwitch(this.MoRef, vswitchName, spec, callback, asyncState);
        }
        /// <summary>
        /// Gets the result of an asychronous request (represented by the IAsyncResult) for
        /// the UpdateVirtualSwitch method.
        /// <para>
        /// See UpdateVirtualSwitch for details
        /// </para>
        /// </summary>
        public void EndUpdateVirtualSwitch(System.IAsyncResult asyncResult)
        {
            Service.EndUpdateVirtualSwitch(asyncResult);
        }
        /// <summary>
        /// Invokes the UpdateVirtualSwitch method asynchronously. An event handler for the corresponding
        /// UpdateVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateVirtualSwitch for details</para>
        /// </summary>
        public void UpdateVirtualSwitchAsync(System.String vswitchName, HostVirtualSwitchSpec spec)
        {
            Service.UpdateVirtualSwitchAsync(this.MoRef, vswitchName, spec);
        } 
        /// <summary>
        /// Invokes the UpdateVirtualSwitch method asynchronously. An event handler for the corresponding
        /// UpdateVirtualSwitchCompleted event needs to be registered to know when the method completes
        /// <para>See UpdateVirtualSwitch for details</para>
        /// </summary>
        public void UpdateVirtualSwitchAsync(System.String vswitchName, HostVirtualSwitchSpec spec, object userState)
        {
            Service.UpdateVirtualSwitchAsync(this.MoRef, vswitchName, spec, userState);
        } 
         
        //Host Network and Security Management
        
        public HostNetCapabilities capabilities
        {
            get
            {
                // Each access sends its own GetProperty request. The cast throws
                // InvalidCastException if the value is not a HostNetCapabilities.
                object result = Service.GetProperty("capabilities", this.MoRef);
                return (HostNetCapabilities) result;
            }
        }
        
        /// <summary>
        /// Each access issues its own GetProperty call. Reading consoleIpRouteConfig and
        /// ipRouteConfig one after the other makes two separate requests.
        /// </summary>
        public HostIpRouteConfig consoleIpRouteConfig
        {
            get
            {
                // Same type as ipRouteConfig but a different path string. Swapping the two
                // literals would compile and make each property return the other's routes.
                object result = Service.GetProperty("consoleIpRouteConfig", this.MoRef);
                return (HostIpRouteConfig) result;
            }
        }
        
        public HostDnsConfig dnsConfig
        {
            get
            {
                // The returned type is the same HostDnsConfig that UpdateDnsConfig takes. The path
                // string must stay "dnsConfig" exactly.
                object result = Service.GetProperty("dnsConfig", this.MoRef);
                return (HostDnsConfig) result;
            }
        }
        
        public HostIpRouteConfig ipRouteConfig
        {
            get
            {
                // Shares HostIpRouteConfig with consoleIpRouteConfig. Only this string tells the
                // two apart, so keep it distinct from "consoleIpRouteConfig".
                object result = Service.GetProperty("ipRouteConfig", this.MoRef);
                return (HostIpRouteConfig) result;
            }
        }
        
        public HostNetworkConfig networkConfig
        {
            get
            {
                // Returns the HostNetworkConfig type that UpdateNetworkConfig accepts. Reading it
                // makes one request each time.
                object result = Service.GetProperty("networkConfig", this.MoRef);
                return (HostNetworkConfig) result;
            }
        }
        
        public HostNetworkInfo networkInfo
        {
            get
            {
                // The literal is looked up as given by GetProperty. Renaming this member leaves it
                // unaffected, while editing the string changes what is read.
                object result = Service.GetProperty("networkInfo", this.MoRef);
                return (HostNetworkInfo) result;
            }
        }
        
        public HostNetOffloadCapabilities offloadCapabilities
        {
            get
            {
                // A direct cast. A value of another type throws InvalidCastException instead of
                // becoming null.
                object result = Service.GetProperty("offloadCapabilities", this.MoRef);
                return (HostNetOffloadCapabilities) result;
            }
        }
        
    }
}
