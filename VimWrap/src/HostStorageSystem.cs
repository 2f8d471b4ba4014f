/*
 * Exposes one server-side storage-system object as a typed wrapper whose operations all forward to
 * the Service exposed by the ManagedObject base. Each method turns this wrapper into its
 * ManagedObjectReference and passes that reference, with the caller's arguments unchanged, to the
 * service method of the same name. Every operation appears as five methods: a blocking call, a
 * Begin/End pair, and two Async overloads that return nothing, one of them carrying a userState.
 * Results arrive from the service as object and are cast to the expected type. The two properties
 * read a named server property each time they are accessed.
 */
using System;

namespace VimWrap
{
    /// <summary>
    /// Declares no fields of its own; the reference and service it works through are whatever was
    /// passed to the base constructor, so a wrapper is only as usable as the reference it was built
    /// with.
    /// </summary>
    public class HostStorageSystem : ManagedObject
    {
        /// <summary>
        /// Hands both arguments straight to the base; this constructor checks neither of them and
        /// leaves any validation to the base.
        /// </summary>
        public HostStorageSystem(ManagedObjectReference moRef, VimServiceEx service)
          : base(moRef, service) { }

        /// <summary>
        /// Goes through the base factory instead of new, so the object returned is whatever that
        /// factory builds for the reference; the as cast gives null, not an exception, when that
        /// object is not a HostStorageSystem or the factory returns null.
        /// </summary>
        public static HostStorageSystem Create(ManagedObjectReference moRef, VimServiceEx service)
        {
           return ManagedObject.Create(moRef, service) as HostStorageSystem;
        }
        /// <summary>
        /// The as cast applies to the array as a whole: it is non-null only when the factory's
        /// array is itself of type HostStorageSystem[] or an array of a subclass. An array typed
        /// ManagedObject[] yields null even if every element is a HostStorageSystem, and a null
        /// from the factory also gives null.
        /// </summary>
        public static HostStorageSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
           return ManagedObject.Create(moRefs, service) as HostStorageSystem[];
        }

        /// <summary>
        /// Blocking form: it returns once the service call returns, and any exception that call
        /// throws propagates unchanged. This method passes the targets array on as given, with no
        /// copy, null check or de-duplication.
        /// </summary>
        public void AddInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
        {
            // Assigning this to a ManagedObjectReference local produces the reference that
            // identifies this object to the service. Every forwarding method below that takes a
            // reference starts the same way.
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiSendTargets(moRef, iScsiHbaDevice, targets);
        }
        
        /// <summary>
        /// Starts the call and returns at once with the IAsyncResult the service hands back.
        /// callback and asyncState go to the service unchanged, so the callback sees this
        /// asyncState. The returned object must later be passed to EndAddInternetScsiSendTargets.
        /// </summary>
        public IAsyncResult BeginAddInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginAddInternetScsiSendTargets(moRef, iScsiHbaDevice, targets, callback, asyncState);
        }
        
        /// <summary>
        /// Needs no reference of its own because the IAsyncResult identifies the call already
        /// started. Pass the object returned by BeginAddInternetScsiSendTargets on this same
        /// service; under the Begin/End pattern, errors from the remote call surface here rather
        /// than at Begin.
        /// </summary>
        public void EndAddInternetScsiSendTargets(IAsyncResult asyncResult)
        {
            Service.EndAddInternetScsiSendTargets(asyncResult);
        }
        
        /// <summary>
        /// Returns void without waiting. Completion and any error are not reported through this
        /// method, so a caller has to observe them through the service.
        /// </summary>
        public void AddInternetScsiSendTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiSendTargetsAsync(moRef, iScsiHbaDevice, targets);
        }
        
        /// <summary>
        /// Same as the overload above, but userState is sent with the call, so a caller can tell
        /// several outstanding calls apart when their completions are reported.
        /// </summary>
        public void AddInternetScsiSendTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiSendTargetsAsync(moRef, iScsiHbaDevice, targets, userState);
        }

        /// <summary>
        /// Mirrors the send-target group with the static-target element type. The two groups differ
        /// only in the array type and in the service method that is called.
        /// </summary>
        public void AddInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiStaticTargets(moRef, iScsiHbaDevice, targets);
        }
        
        public IAsyncResult BeginAddInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginAddInternetScsiStaticTargets(moRef, iScsiHbaDevice, targets, callback, asyncState);
        }
        
        public void EndAddInternetScsiStaticTargets(IAsyncResult asyncResult)
        {
            Service.EndAddInternetScsiStaticTargets(asyncResult);
        }
        
        public void AddInternetScsiStaticTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiStaticTargetsAsync(moRef, iScsiHbaDevice, targets);
        }
        
        public void AddInternetScsiStaticTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.AddInternetScsiStaticTargetsAsync(moRef, iScsiHbaDevice, targets, userState);
        }
        
        /// <summary>
        /// Both values go through unchanged. This wrapper validates neither the path nor the
        /// partition object and leaves that to the service.
        /// </summary>
        public void AttachVmfsExtent(string vmfsPath, HostScsiDiskPartition extent)
        {
            ManagedObjectReference moRef = this;
            Service.AttachVmfsExtent(moRef, vmfsPath, extent);
        }
        
        public IAsyncResult BeginAttachVmfsExtent(string vmfsPath, HostScsiDiskPartition extent, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginAttachVmfsExtent(moRef, vmfsPath, extent, callback, asyncState);
        }
        
        public void EndAttachVmfsExtent(IAsyncResult asyncResult)
        {
            Service.EndAttachVmfsExtent(asyncResult);
        }
        
        public void AttachVmfsExtentAsync(string vmfsPath, HostScsiDiskPartition extent)
        {
            ManagedObjectReference moRef = this;
            Service.AttachVmfsExtentAsync(moRef, vmfsPath, extent);
        }
        
        public void AttachVmfsExtentAsync(string vmfsPath, HostScsiDiskPartition extent, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.AttachVmfsExtentAsync(moRef, vmfsPath, extent, userState);
        }

        /// <summary>
        /// The service's result is held as object and cast back to HostDiskPartitionInfo. A null
        /// result stays null.
        /// </summary>
        public HostDiskPartitionInfo ComputeDiskPartitionInfo(string devicePath, HostDiskPartitionLayout layout)
        {
            // devicePath and layout go to the service unchanged; the wrapper computes nothing
            // itself and only converts the reply.
            ManagedObjectReference moRef = this;
            object retVal = Service.ComputeDiskPartitionInfo(moRef, devicePath, layout);
            // A non-null result of any type other than HostDiskPartitionInfo makes this cast throw
            // InvalidCastException instead of returning null.
            return ((HostDiskPartitionInfo)(retVal));
        }
        
        /// <summary>
        /// Begin form of the same request: no partition info is available here, only the
        /// IAsyncResult to hand to EndComputeDiskPartitionInfo.
        /// </summary>
        public IAsyncResult BeginComputeDiskPartitionInfo(string devicePath, HostDiskPartitionLayout layout, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginComputeDiskPartitionInfo(moRef, devicePath, layout, callback, asyncState);
        }
        
        /// <summary>
        /// The value comes from the service's EndComputeDiskPartitionInfo and is cast exactly as in
        /// the blocking form, so null passes through and a value of another type throws.
        /// </summary>
        public HostDiskPartitionInfo EndComputeDiskPartitionInfo(IAsyncResult asyncResult)
        {
            object retVal = Service.EndComputeDiskPartitionInfo(asyncResult);
            return ((HostDiskPartitionInfo)(retVal));
        }
        
        /// <summary>
        /// This form never returns the computed info to its caller; it has to be taken from the
        /// service's completion reporting.
        /// </summary>
        public void ComputeDiskPartitionInfoAsync(string devicePath, HostDiskPartitionLayout layout)
        {
            ManagedObjectReference moRef = this;
            Service.ComputeDiskPartitionInfoAsync(moRef, devicePath, layout);
        }
        
        public void ComputeDiskPartitionInfoAsync(string devicePath, HostDiskPartitionLayout layout, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.ComputeDiskPartitionInfoAsync(moRef, devicePath, layout, userState);
        }
        
        /// <summary>
        /// pathName is passed as given, and this method adds no check of its own that such a path
        /// exists.
        /// </summary>
        public void DisableMultipathPath(string pathName)
        {
            ManagedObjectReference moRef = this;
            Service.DisableMultipathPath(moRef, pathName);
        }
        
        public IAsyncResult BeginDisableMultipathPath(string pathName, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginDisableMultipathPath(moRef, pathName, callback, asyncState);
        }

        public void EndDisableMultipathPath(IAsyncResult asyncResult)
        {
            Service.EndDisableMultipathPath(asyncResult);
        }
        
        public void DisableMultipathPathAsync(string pathName)
        {
            ManagedObjectReference moRef = this;
            Service.DisableMultipathPathAsync(moRef, pathName);
        }
        
        public void DisableMultipathPathAsync(string pathName, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.DisableMultipathPathAsync(moRef, pathName, userState);
    }

        /// <summary>
        /// Counterpart of DisableMultipathPath with the same single-string shape. Its five forms
        /// map one-to-one onto the service's EnableMultipathPath methods.
        /// </summary>
        public void EnableMultipathPath(string pathName)
        {
            ManagedObjectReference moRef = this;
            Service.EnableMultipathPath(moRef, pathName);
        }
        
        public IAsyncResult BeginEnableMultipathPath(string pathName, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginEnableMultipathPath(moRef, pathName, callback, asyncState);
        }
        
        public void EndEnableMultipathPath(IAsyncResult asyncResult)
        {
            Service.EndEnableMultipathPath(asyncResult);
        }
        
        public void EnableMultipathPathAsync(string pathName)
        {
            ManagedObjectReference moRef = this;
            Service.EnableMultipathPathAsync(moRef, pathName);
        }
        
        public void EnableMultipathPathAsync(string pathName, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.EnableMultipathPathAsync(moRef, pathName, userState);
        }

        /// <summary>
        /// Sends createSpec and casts the service's object result to HostVmfsVolume. A null result
        /// passes through, and any other type throws InvalidCastException.
        /// </summary>
        public HostVmfsVolume FormatVmfs(HostVmfsSpec createSpec)
        {
            ManagedObjectReference moRef = this;
            object retVal = Service.FormatVmfs(moRef, createSpec);
            return ((HostVmfsVolume)(retVal));
        }
        
        public IAsyncResult BeginFormatVmfs(HostVmfsSpec createSpec, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginFormatVmfs(moRef, createSpec, callback, asyncState);
        }
        
        /// <summary>
        /// For the Begin/End route, the HostVmfsVolume only becomes available here, after
        /// BeginFormatVmfs. The Async forms below return void and never hand the volume back
        /// through their return value.
        /// </summary>
        public HostVmfsVolume EndFormatVmfs(IAsyncResult asyncResult)
        {
            object retVal = Service.EndFormatVmfs(asyncResult);
            return ((HostVmfsVolume)(retVal));
        }
        
        public void FormatVmfsAsync(HostVmfsSpec createSpec)
        {
            ManagedObjectReference moRef = this;
            Service.FormatVmfsAsync(moRef, createSpec);
        }

        public void FormatVmfsAsync(HostVmfsSpec createSpec, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.FormatVmfsAsync(moRef, createSpec, userState);
        }

        /// <summary>
        /// Takes no argument besides this object's reference, so the whole request is identified by
        /// the wrapper it is called on.
        /// </summary>
        public void RefreshStorageSystem()
        {
            ManagedObjectReference moRef = this;
            Service.RefreshStorageSystem(moRef);
        }
        
        public IAsyncResult BeginRefreshStorageSystem(AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRefreshStorageSystem(moRef, callback, asyncState);
        }
        
        public void EndRefreshStorageSystem(IAsyncResult asyncResult)
        {
            Service.EndRefreshStorageSystem(asyncResult);
        }
        
        public void RefreshStorageSystemAsync()
        {
            ManagedObjectReference moRef = this;
            Service.RefreshStorageSystemAsync(moRef);
        }
        
        public void RefreshStorageSystemAsync(object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RefreshStorageSystemAsync(moRef, userState);
        }

        /// <summary>
        /// Removal counterpart of AddInternetScsiSendTargets with identical parameters, so an array
        /// of the same element type built for an add can be passed here.
        /// </summary>
        public void RemoveInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiSendTargets(moRef, iScsiHbaDevice, targets);
        }
        
        public IAsyncResult BeginRemoveInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRemoveInternetScsiSendTargets(moRef, iScsiHbaDevice, targets, callback, asyncState);
        }
        
        public void EndRemoveInternetScsiSendTargets(IAsyncResult asyncResult)
        {
            Service.EndRemoveInternetScsiSendTargets(asyncResult);
        }
        
        public void RemoveInternetScsiSendTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiSendTargetsAsync(moRef, iScsiHbaDevice, targets);
        }
        
        public void RemoveInternetScsiSendTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiSendTargetsAsync(moRef, iScsiHbaDevice, targets, userState);
        }

        /// <summary>
        /// Removal counterpart of AddInternetScsiStaticTargets. Like every method here, it forwards
        /// without checking that targets is non-null or non-empty.
        /// </summary>
        public void RemoveInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiStaticTargets(moRef, iScsiHbaDevice, targets);
        }
        
        public IAsyncResult BeginRemoveInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRemoveInternetScsiStaticTargets(moRef, iScsiHbaDevice, targets, callback, asyncState);
        }
        /// <summary>
        /// Pairs only with BeginRemoveInternetScsiStaticTargets; an IAsyncResult from a different
        /// Begin method belongs to another operation.
        /// </summary>
        public void EndRemoveInternetScsiStaticTargets(IAsyncResult asyncResult)
        {
            Service.EndRemoveInternetScsiStaticTargets(asyncResult);
        }

        public void RemoveInternetScsiStaticTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiStaticTargetsAsync(moRef, iScsiHbaDevice, targets);
        }
        
        public void RemoveInternetScsiStaticTargetsAsync(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RemoveInternetScsiStaticTargetsAsync(moRef, iScsiHbaDevice, targets, userState);
        }

        /// <summary>
        /// Takes no device argument, unlike RescanHba, which names a single device string.
        /// </summary>
        public void RescanAllHba()
        {
            ManagedObjectReference moRef = this;
            Service.RescanAllHba(moRef);
        }
        
        public IAsyncResult BeginRescanAllHba(AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRescanAllHba(moRef, callback, asyncState);
        }
        
        public void EndRescanAllHba(IAsyncResult asyncResult)
        {
            Service.EndRescanAllHba(asyncResult);
        }
        
        public void RescanAllHbaAsync()
        {
            ManagedObjectReference moRef = this;
            Service.RescanAllHbaAsync(moRef);
        }
        
        public void RescanAllHbaAsync(object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RescanAllHbaAsync(moRef, userState);
        }

        /// <summary>
        /// The device string is forwarded as given, with no check made in this method.
        /// </summary>
        public void RescanHba(string hbaDevice)
        {
            ManagedObjectReference moRef = this;
            Service.RescanHba(moRef, hbaDevice);
        }
        
        public IAsyncResult BeginRescanHba(string hbaDevice, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRescanHba(moRef, hbaDevice, callback, asyncState);
        }
        
        public void EndRescanHba(IAsyncResult asyncResult)
        {
            Service.EndRescanHba(asyncResult);
        }
        
        public void RescanHbaAsync(string hbaDevice)
        {
            ManagedObjectReference moRef = this;
            Service.RescanHbaAsync(moRef, hbaDevice);
        }
        
        public void RescanHbaAsync(string hbaDevice, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RescanHbaAsync(moRef, hbaDevice, userState);
        }

        /// <summary>
        /// Argument-free like RescanAllHba; the blocking form returns only once the service call
        /// has returned.
        /// </summary>
        public void RescanVmfs()
        {
            ManagedObjectReference moRef = this;
            Service.RescanVmfs(moRef);
        }
        
        public IAsyncResult BeginRescanVmfs(AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRescanVmfs(moRef, callback, asyncState);
        }
        
        public void EndRescanVmfs(IAsyncResult asyncResult)
        {
            Service.EndRescanVmfs(asyncResult);
        }
        
        public void RescanVmfsAsync()
        {
            ManagedObjectReference moRef = this;
            Service.RescanVmfsAsync(moRef);
        }

        public void RescanVmfsAsync(object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RescanVmfsAsync(moRef, userState);
        }

        /// <summary>
        /// devicePath is an array, so one call covers several device paths, and the reply is cast
        /// to HostDiskPartitionInfo[] as a whole.
        /// </summary>
        public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(string[] devicePath)
        {
            ManagedObjectReference moRef = this;
            object retVal = Service.RetrieveDiskPartitionInfo(moRef, devicePath);
            // The array cast needs the service's result to be a HostDiskPartitionInfo[] at run
            // time, or an array of a subclass type. Null passes through, while an object[] holding
            // the same items throws InvalidCastException.
            return ((HostDiskPartitionInfo[])(retVal));
        }
        
        public IAsyncResult BeginRetrieveDiskPartitionInfo(string[] devicePath, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginRetrieveDiskPartitionInfo(moRef, devicePath, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the End result the same way as the blocking form, so the same run-time type rule
        /// applies.
        /// </summary>
        public HostDiskPartitionInfo[] EndRetrieveDiskPartitionInfo(IAsyncResult asyncResult)
        {
            object retVal = Service.EndRetrieveDiskPartitionInfo(asyncResult);
            return ((HostDiskPartitionInfo[])(retVal));
        }
        
        public void RetrieveDiskPartitionInfoAsync(string[] devicePath)
        {
            ManagedObjectReference moRef = this;
            Service.RetrieveDiskPartitionInfoAsync(moRef, devicePath);
        }
        
        public void RetrieveDiskPartitionInfoAsync(string[] devicePath, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.RetrieveDiskPartitionInfoAsync(moRef, devicePath, userState);
        }

        /// <summary>
        /// lunId and policy are forwarded together; the wrapper neither pairs them up nor checks
        /// them.
        /// </summary>
        public void SetMultipathLunPolicy(string lunId, HostMultipathInfoLogicalUnitPolicy policy)
        {
            ManagedObjectReference moRef = this;
            Service.SetMultipathLunPolicy(moRef, lunId, policy);
        }
        
        public IAsyncResult BeginSetMultipathLunPolicy(string lunId, HostMultipathInfoLogicalUnitPolicy policy, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginSetMultipathLunPolicy(moRef, lunId, policy, callback, asyncState);
        }
        
        public void EndSetMultipathLunPolicy(IAsyncResult asyncResult)
        {
            Service.EndSetMultipathLunPolicy(asyncResult);
        }
        
        public void SetMultipathLunPolicyAsync(string lunId, HostMultipathInfoLogicalUnitPolicy policy)
        {
            ManagedObjectReference moRef = this;
            Service.SetMultipathLunPolicyAsync(moRef, lunId, policy);
        }
        
        public void SetMultipathLunPolicyAsync(string lunId, HostMultipathInfoLogicalUnitPolicy policy, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.SetMultipathLunPolicyAsync(moRef, lunId, policy, userState);
        }

        /// <summary>
        /// Sends devicePath and spec as given. The wrapper does not read or compare the device's
        /// current partitions before sending.
        /// </summary>
        public void UpdateDiskPartitions(string devicePath, HostDiskPartitionSpec spec)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateDiskPartitions(moRef, devicePath, spec);
        }
        
        public IAsyncResult BeginUpdateDiskPartitions(string devicePath, HostDiskPartitionSpec spec, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateDiskPartitions(moRef, devicePath, spec, callback, asyncState);
        }
        
        public void EndUpdateDiskPartitions(IAsyncResult asyncResult)
        {
            Service.EndUpdateDiskPartitions(asyncResult);
        }
        
        public void UpdateDiskPartitionsAsync(string devicePath, HostDiskPartitionSpec spec)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateDiskPartitionsAsync(moRef, devicePath, spec);
        }
        
        public void UpdateDiskPartitionsAsync(string devicePath, HostDiskPartitionSpec spec, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateDiskPartitionsAsync(moRef, devicePath, spec, userState);
        }

        /// <summary>
        /// Both parameters are strings, so iScsiHbaDevice and iScsiAlias are easy to swap by
        /// mistake; the order here matches the service call exactly.
        /// </summary>
        public void UpdateInternetScsiAlias(string iScsiHbaDevice, string iScsiAlias)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAlias(moRef, iScsiHbaDevice, iScsiAlias);
        }
        
        public IAsyncResult BeginUpdateInternetScsiAlias(string iScsiHbaDevice, string iScsiAlias, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateInternetScsiAlias(moRef, iScsiHbaDevice, iScsiAlias, callback, asyncState);
        }
        
        public void EndUpdateInternetScsiAlias(IAsyncResult asyncResult)
        {
            Service.EndUpdateInternetScsiAlias(asyncResult);
        }
        
        public void UpdateInternetScsiAliasAsync(string iScsiHbaDevice, string iScsiAlias)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAliasAsync(moRef, iScsiHbaDevice, iScsiAlias);
        }
        
        public void UpdateInternetScsiAliasAsync(string iScsiHbaDevice, string iScsiAlias, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAliasAsync(moRef, iScsiHbaDevice, iScsiAlias, userState);
        }

        /// <summary>
        /// Forwards authenticationProperties as the same object the caller passed; this method
        /// makes no copy of it.
        /// </summary>
        public void UpdateInternetScsiAuthenticationProperties(string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAuthenticationProperties(moRef, iScsiHbaDevice, authenticationProperties);
        }
        
        public IAsyncResult BeginUpdateInternetScsiAuthenticationProperties(string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateInternetScsiAuthenticationProperties(moRef, iScsiHbaDevice, authenticationProperties, callback, asyncState);
        }
        
        public void EndUpdateInternetScsiAuthenticationProperties(IAsyncResult asyncResult)
        {
            Service.EndUpdateInternetScsiAuthenticationProperties(asyncResult);
        }
        
        public void UpdateInternetScsiAuthenticationPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAuthenticationPropertiesAsync(moRef, iScsiHbaDevice, authenticationProperties);
        }
        
        public void UpdateInternetScsiAuthenticationPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiAuthenticationPropertiesAsync(moRef, iScsiHbaDevice, authenticationProperties, userState);
        }

        /// <summary>
        /// Same forwarding shape as the other single-device update methods: the device string
        /// first, then the properties object.
        /// </summary>
        public void UpdateInternetScsiDiscoveryProperties(string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiDiscoveryProperties(moRef, iScsiHbaDevice, discoveryProperties);
        }

        public IAsyncResult BeginUpdateInternetScsiDiscoveryProperties(string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateInternetScsiDiscoveryProperties(moRef, iScsiHbaDevice, discoveryProperties, callback, asyncState);
        }
        
        public void EndUpdateInternetScsiDiscoveryProperties(IAsyncResult asyncResult)
        {
            Service.EndUpdateInternetScsiDiscoveryProperties(asyncResult);
        }
        
        public void UpdateInternetScsiDiscoveryPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiDiscoveryPropertiesAsync(moRef, iScsiHbaDevice, discoveryProperties);
        }
        
        public void UpdateInternetScsiDiscoveryPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiDiscoveryPropertiesAsync(moRef, iScsiHbaDevice, discoveryProperties, userState);
        }

        /// <summary>
        /// The IP properties object is sent as given. Nothing is read back or returned, so this
        /// call does not confirm the resulting settings.
        /// </summary>
        public void UpdateInternetScsiIPProperties(string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiIPProperties(moRef, iScsiHbaDevice, ipProperties);
        }
        
        public IAsyncResult BeginUpdateInternetScsiIPProperties(string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateInternetScsiIPProperties(moRef, iScsiHbaDevice, ipProperties, callback, asyncState);
        }
        
        public void EndUpdateInternetScsiIPProperties(IAsyncResult asyncResult)
        {
            Service.EndUpdateInternetScsiIPProperties(asyncResult);
        }
        
        public void UpdateInternetScsiIPPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiIPPropertiesAsync(moRef, iScsiHbaDevice, ipProperties);
        }
        
        public void UpdateInternetScsiIPPropertiesAsync(string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiIPPropertiesAsync(moRef, iScsiHbaDevice, ipProperties, userState);
        }

        /// <summary>
        /// Like UpdateInternetScsiAlias, both parameters are strings; keep the device first and the
        /// new name second.
        /// </summary>
        public void UpdateInternetScsiName(string iScsiHbaDevice, string iScsiName)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiName(moRef, iScsiHbaDevice, iScsiName);
        }
        
        public IAsyncResult BeginUpdateInternetScsiName(string iScsiHbaDevice, string iScsiName, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateInternetScsiName(moRef, iScsiHbaDevice, iScsiName, callback, asyncState);
        }
        
        public void EndUpdateInternetScsiName(IAsyncResult asyncResult)
        {
            Service.EndUpdateInternetScsiName(asyncResult);
        }
        
        public void UpdateInternetScsiNameAsync(string iScsiHbaDevice, string iScsiName)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiNameAsync(moRef, iScsiHbaDevice, iScsiName);
        }
        
        public void UpdateInternetScsiNameAsync(string iScsiHbaDevice, string iScsiName, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateInternetScsiNameAsync(moRef, iScsiHbaDevice, iScsiName, userState);
        }

        /// <summary>
        /// The only operation here with a bool parameter. Both true and false are forwarded the
        /// same way, so one method serves either setting.
        /// </summary>
        public void UpdateSoftwareInternetScsiEnabled(bool enabled)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateSoftwareInternetScsiEnabled(moRef, enabled);
        }
        
        public IAsyncResult BeginUpdateSoftwareInternetScsiEnabled(bool enabled, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpdateSoftwareInternetScsiEnabled(moRef, enabled, callback, asyncState);
        }
        
        public void EndUpdateSoftwareInternetScsiEnabled(IAsyncResult asyncResult)
        {
            Service.EndUpdateSoftwareInternetScsiEnabled(asyncResult);
        }
        
        public void UpdateSoftwareInternetScsiEnabledAsync(bool enabled)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateSoftwareInternetScsiEnabledAsync(moRef, enabled);
        }
        
        public void UpdateSoftwareInternetScsiEnabledAsync(bool enabled, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpdateSoftwareInternetScsiEnabledAsync(moRef, enabled, userState);
        }

        /// <summary>
        /// vmfsPath is the only argument and goes through unchanged.
        /// </summary>
        public void UpgradeVmfs(string vmfsPath)
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmfs(moRef, vmfsPath);
        }
        
        public IAsyncResult BeginUpgradeVmfs(string vmfsPath, AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpgradeVmfs(moRef, vmfsPath, callback, asyncState);
        }
        
        public void EndUpgradeVmfs(IAsyncResult asyncResult)
        {
            Service.EndUpgradeVmfs(asyncResult);
        }
        
        public void UpgradeVmfsAsync(string vmfsPath)
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmfsAsync(moRef, vmfsPath);
        }
        
        public void UpgradeVmfsAsync(string vmfsPath, object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmfsAsync(moRef, vmfsPath, userState);
        }

        /// <summary>
        /// Takes no arguments; like the rescan calls, it is identified only by this object's
        /// reference.
        /// </summary>
        public void UpgradeVmLayout()
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmLayout(moRef);
        }
        
        public IAsyncResult BeginUpgradeVmLayout(AsyncCallback callback, object asyncState)
        {
            ManagedObjectReference moRef = this;
            return Service.BeginUpgradeVmLayout(moRef, callback, asyncState);
        }
        
        public void EndUpgradeVmLayout(IAsyncResult asyncResult)
        {
            Service.EndUpgradeVmLayout(asyncResult);
        }
        
        public void UpgradeVmLayoutAsync()
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmLayoutAsync(moRef);
        }

        public void UpgradeVmLayoutAsync(object userState)
        {
            ManagedObjectReference moRef = this;
            Service.UpgradeVmLayoutAsync(moRef, userState);
        }

        /// <summary>
        /// This class caches nothing, so each read calls Service.GetProperty again and two reads
        /// can give different values. Keep the result in a local when several of its fields are
        /// needed together.
        /// </summary>
        public HostFileSystemVolumeInfo fileSystemVolumeInfo
        {
            get
            {
                        ManagedObjectReference moRef = this;
                        // The property name string must match the server-side name exactly. The
                        // cast passes null through and throws when the value is of another type.
                        object retVal = Service.GetProperty("fileSystemVolumeInfo", moRef);
                        return ((HostFileSystemVolumeInfo)(retVal));
            }
        }

        /// <summary>
        /// Read the same way as fileSystemVolumeInfo, with a fresh GetProperty call on every
        /// access.
        /// </summary>
        public HostStorageDeviceInfo storageDeviceInfo
        {
            get
            {
                        ManagedObjectReference moRef = this;
                        object retVal = Service.GetProperty("storageDeviceInfo", moRef);
                        return ((HostStorageDeviceInfo)(retVal));
            }
        }
    }
}
