/*
 * Gives one virtual machine object a set of instance methods and properties that forward to a
 * VimServiceEx, passing the wrapper itself as the target of each call. Most operations come in
 * four shapes: a blocking call, a Begin/End pair built on IAsyncResult, and two fire-and-forget
 * ...Async overloads, one of which also carries a caller state object. When the service's result
 * is a managed object reference, the Task-returning methods re-wrap it with Task.Create on the
 * same service. Properties hold no state of their own: each read asks the service for a named
 * property, then casts the value or wraps returned references as typed objects.
 */
using System;
using System.IO;
using System.Web;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace VimWrap
{
    /// <summary>
    /// Gets its Service, the VimServiceEx every member here forwards to, from the base classes.
    /// This class declares no fields of its own, so everything it does depends on the base state
    /// and on the service.
    /// </summary>
    public class VirtualMachine : ManagedEntity
	{
        /// <summary>
        /// Hands the reference and service straight to the base constructor; nothing in this
        /// constructor checks either argument.
        /// </summary>
        public VirtualMachine(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
        /// <summary>
        /// Builds the wrapper through the shared ManagedObject.Create factory rather than the
        /// constructor. Because the result is converted with as, a factory product of any other
        /// type yields null here instead of throwing InvalidCastException, so callers need a null
        /// check.
        /// </summary>
        public static VirtualMachine Create(ManagedObjectReference moRef, VimServiceEx service)
        {
            return ManagedObject.Create(moRef, service) as VirtualMachine;
        }
        /// <summary>
        /// Array form of the factory. The as conversion succeeds only when the returned array is a
        /// VirtualMachine[] at runtime, or null. An array created with a base element type gives
        /// null even if every element is a VirtualMachine, because array covariance converts only
        /// from derived to base.
        /// </summary>
        public static VirtualMachine[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
        {
            return ManagedObject.Create(moRefs, service) as VirtualMachine[];
        }

        public VirtualMachineMksTicket AcquireMksTicket()
        {
            // Blocking form. The service returns object, and the cast below turns it into a
            // ticket. A null result passes through as null, while a value of any other type throws
            // InvalidCastException at the cast, not inside the service call.
            object o = this.Service.AcquireMksTicket(this);
            return (VirtualMachineMksTicket)o;
        }

        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult is the caller's only
        /// handle to the call, and it must later be passed to EndAcquireMksTicket, either from the
        /// callback or after waiting on the handle.
        /// </summary>
        public System.IAsyncResult BeginAcquireMksTicket(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginAcquireMksTicket(this, callback, asyncState);
        }
    
        /// <summary>
        /// End methods do not pass this to the service, so which request is completed is decided
        /// solely by asyncResult and not by the wrapper it is called on. The same cast rules as the
        /// blocking form apply to the result.
        /// </summary>
        public VirtualMachineMksTicket EndAcquireMksTicket(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndAcquireMksTicket(asyncResult);
            return (VirtualMachineMksTicket)o;
        }

        /// <summary>
        /// Event-style start with no return value. This class declares no completion event or
        /// result accessor, so the ticket is not reachable through this object after the call.
        /// </summary>
        public void AcquireMksTicketAsync()
        {
            this.Service.AcquireMksTicketAsync(this);
        }
    
        /// <summary>
        /// Same start, with userState forwarded unchanged as the last argument; this class never
        /// reads it.
        /// </summary>
        public void AcquireMksTicketAsync(object userState)
        {
            this.Service.AcquireMksTicketAsync(this, userState);
        }

        /// <summary>
        /// Forwards questionId and answerChoice exactly as given. This method does not check for
        /// null or empty strings.
        /// </summary>
        public void AnswerVM(string questionId, string answerChoice)
        {
            this.Service.AnswerVM(this, questionId, answerChoice);
        }

        public System.IAsyncResult BeginAnswerVM(string questionId, string answerChoice, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginAnswerVM(this, questionId, answerChoice, callback, asyncState);
        }
    
        /// <summary>
        /// This End returns void but still has to be called with the handle from BeginAnswerVM.
        /// Under the IAsyncResult pattern, End is where the outcome of the request, including a
        /// failure, comes back to the caller.
        /// </summary>
        public void EndAnswerVM(System.IAsyncResult asyncResult)
        {
            this.Service.EndAnswerVM(asyncResult);
        }

        public void AnswerVMAsync(string questionId, string answerChoice)
        {
            this.Service.AnswerVMAsync(this, questionId, answerChoice);
        }
    
        public void AnswerVMAsync(string questionId, string answerChoice, object userState)
        {
            this.Service.AnswerVMAsync(this, questionId, answerChoice, userState);
        }

        /// <summary>
        /// Blocking void call whose only output is normal return or an exception from the service.
        /// spec is passed through without inspection here.
        /// </summary>
        public void CheckCustomizationSpec(CustomizationSpec spec)
        {
            this.Service.CheckCustomizationSpec(this, spec);
        }

        public System.IAsyncResult BeginCheckCustomizationSpec(CustomizationSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginCheckCustomizationSpec(this, spec, callback, asyncState);
        }
    
        public void EndCheckCustomizationSpec(System.IAsyncResult asyncResult)
        {
            this.Service.EndCheckCustomizationSpec(asyncResult);
        }

        public void CheckCustomizationSpecAsync(CustomizationSpec spec)
        {
            this.Service.CheckCustomizationSpecAsync(this, spec);
        }
    
        public void CheckCustomizationSpecAsync(CustomizationSpec spec, object userState)
        {
            this.Service.CheckCustomizationSpecAsync(this, spec, userState);
        }

        /// <summary>
        /// Task-returning operation. The service answers with an object that is cast to
        /// ManagedObjectReference and wrapped by Task.Create together with this same VimServiceEx
        /// instance, so the Task makes its own calls through the service this VM uses.
        /// </summary>
        public Task CloneVM_Task(Folder folder, string name, VirtualMachineCloneSpec spec)
        {
            object o = this.Service.CloneVM_Task(this, folder, name, spec);
            // A result that is not a reference throws InvalidCastException at this cast before
            // Task.Create runs. Task here is the type with a Create(ManagedObjectReference,
            // VimServiceEx) factory, not System.Threading.Tasks.Task, which this file does not
            // import.
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginCloneVM_Task(Folder folder, string name, VirtualMachineCloneSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginCloneVM_Task(this, folder, name, spec, callback, asyncState);
        }
    
        /// <summary>
        /// The Task wrapper is built only when End is called, so holding the IAsyncResult alone
        /// never gives a Task object.
        /// </summary>
        public Task EndCloneVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndCloneVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        /// <summary>
        /// The event-style start returns void, so unlike the two forms above it produces no Task
        /// wrapper, and this class offers no way to fetch the reference afterwards.
        /// </summary>
        public void CloneVM_TaskAsync(Folder folder, string name, VirtualMachineCloneSpec spec)
        {
            this.Service.CloneVM_TaskAsync(this, folder, name, spec);
        }
    
        public void CloneVM_TaskAsync(Folder folder, string name, VirtualMachineCloneSpec spec, object userState)
        {
            this.Service.CloneVM_TaskAsync(this, folder, name, spec, userState);
        }

        /// <summary>
        /// name, description, memory and quiesce go to the service in this order. Swapping the two
        /// flags still compiles because both are bool, so named arguments at call sites guard
        /// against mixing them up.
        /// </summary>
        public Task CreateSnapshot_Task(string name, string description, bool memory, bool quiesce)
        {
            object o = this.Service.CreateSnapshot_Task(this, name, description, memory, quiesce);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginCreateSnapshot_Task(string name, string description, bool memory, bool quiesce, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginCreateSnapshot_Task(this, name, description, memory, quiesce, callback, asyncState);
        }
    
        public Task EndCreateSnapshot_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndCreateSnapshot_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void CreateSnapshot_TaskAsync(string name, string description, bool memory, bool quiesce)
        {
            this.Service.CreateSnapshot_TaskAsync(this, name, description, memory, quiesce);
        }
    
        public void CreateSnapshot_TaskAsync(string name, string description, bool memory, bool quiesce, object userState)
        {
            this.Service.CreateSnapshot_TaskAsync(this, name, description, memory, quiesce, userState);
        }

        /// <summary>
        /// Same wrap-on-return shape as the other _Task methods. spec has the same
        /// CustomizationSpec type that CheckCustomizationSpec takes, so one object can be passed to
        /// both.
        /// </summary>
        public Task CustomizeVM_Task(CustomizationSpec spec)
        {
            object o = this.Service.CustomizeVM_Task(this, spec);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginCustomizeVM_Task(CustomizationSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginCustomizeVM_Task(this, spec, callback, asyncState);
        }
    
        public Task EndCustomizeVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndCustomizeVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void CustomizeVM_TaskAsync(CustomizationSpec spec)
        {
            this.Service.CustomizeVM_TaskAsync(this, spec);
        }
    
        public void CustomizeVM_TaskAsync(CustomizationSpec spec, object userState)
        {
            this.Service.CustomizeVM_TaskAsync(this, spec, userState);
        }

        /// <summary>
        /// Void operation with the usual four forms. Because it returns nothing, success shows only
        /// as the absence of an exception in the blocking and End forms.
        /// </summary>
        public void MarkAsTemplate()
        {
            this.Service.MarkAsTemplate(this);
        }

        public System.IAsyncResult BeginMarkAsTemplate(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginMarkAsTemplate(this, callback, asyncState);
        }
    
        public void EndMarkAsTemplate(System.IAsyncResult asyncResult)
        {
            this.Service.EndMarkAsTemplate(asyncResult);
        }

        public void MarkAsTemplateAsync()
        {
            this.Service.MarkAsTemplateAsync(this);
        }
    
        public void MarkAsTemplateAsync(object userState)
        {
            this.Service.MarkAsTemplateAsync(this, userState);
        }

        /// <summary>
        /// pool and host are forwarded as given; nothing here checks either for null.
        /// </summary>
        public void MarkAsVirtualMachine(ResourcePool pool, HostSystem host)
        {
            this.Service.MarkAsVirtualMachine(this, pool, host);
        }

        public System.IAsyncResult BeginMarkAsVirtualMachine(ResourcePool pool, HostSystem host, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginMarkAsVirtualMachine(this, pool, host, callback, asyncState);
        }
    
        public void EndMarkAsVirtualMachine(System.IAsyncResult asyncResult)
        {
            this.Service.EndMarkAsVirtualMachine(asyncResult);
        }

        public void MarkAsVirtualMachineAsync(ResourcePool pool, HostSystem host)
        {
            this.Service.MarkAsVirtualMachineAsync(this, pool, host);
        }
    
        public void MarkAsVirtualMachineAsync(ResourcePool pool, HostSystem host, object userState)
        {
            this.Service.MarkAsVirtualMachineAsync(this, pool, host, userState);
        }

        /// <summary>
        /// stateSpecified travels alongside state, following the XmlSerializer convention in which
        /// a ...Specified flag marks whether an optional value-type member counts as present.
        /// Passing false with a meaningful state value leaves that value flagged as not present.
        /// </summary>
        public Task MigrateVM_Task(ResourcePool pool, HostSystem host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified)
        {
            object o = this.Service.MigrateVM_Task(this, pool, host, priority, state, stateSpecified);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginMigrateVM_Task(ResourcePool pool, HostSystem host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginMigrateVM_Task(this, pool, host, priority, state, stateSpecified, callback, asyncState);
        }
    
        public Task EndMigrateVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndMigrateVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        /// <summary>
        /// The event-style forms keep the same positional order, with stateSpecified just before
        /// the optional userState.
        /// </summary>
        public void MigrateVM_TaskAsync(ResourcePool pool, HostSystem host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified)
        {
            this.Service.MigrateVM_TaskAsync(this, pool, host, priority, state, stateSpecified);
        }
    
        public void MigrateVM_TaskAsync(ResourcePool pool, HostSystem host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, object userState)
        {
            this.Service.MigrateVM_TaskAsync(this, pool, host, priority, state, stateSpecified, userState);
        }

        /// <summary>
        /// Takes no arguments beyond this wrapper. Like the other void operations, it gives no
        /// object to follow afterwards.
        /// </summary>
        public void MountToolsInstaller()
        {
            this.Service.MountToolsInstaller(this);
        }

        public System.IAsyncResult BeginMountToolsInstaller(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginMountToolsInstaller(this, callback, asyncState);
        }
    
        public void EndMountToolsInstaller(System.IAsyncResult asyncResult)
        {
            this.Service.EndMountToolsInstaller(asyncResult);
        }

        public void MountToolsInstallerAsync()
        {
            this.Service.MountToolsInstallerAsync(this);
        }
    
        public void MountToolsInstallerAsync(object userState)
        {
            this.Service.MountToolsInstallerAsync(this, userState);
        }

        /// <summary>
        /// No-argument Task method: the only input the service gets is this wrapper, and the reply
        /// is wrapped exactly as in CloneVM_Task.
        /// </summary>
        public Task PowerOffVM_Task()
        {
            object o = this.Service.PowerOffVM_Task(this);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginPowerOffVM_Task(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginPowerOffVM_Task(this, callback, asyncState);
        }
    
        public Task EndPowerOffVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndPowerOffVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void PowerOffVM_TaskAsync()
        {
            this.Service.PowerOffVM_TaskAsync(this);
        }
    
        public void PowerOffVM_TaskAsync(object userState)
        {
            this.Service.PowerOffVM_TaskAsync(this, userState);
        }

        /// <summary>
        /// host is the only argument besides this; the returned reference becomes a Task as in the
        /// other _Task methods.
        /// </summary>
        public Task PowerOnVM_Task(HostSystem host)
        {
            object o = this.Service.PowerOnVM_Task(this, host);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginPowerOnVM_Task(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginPowerOnVM_Task(this, host, callback, asyncState);
        }
    
        public Task EndPowerOnVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndPowerOnVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void PowerOnVM_TaskAsync(HostSystem host)
        {
            this.Service.PowerOnVM_TaskAsync(this, host);
        }
    
        public void PowerOnVM_TaskAsync(HostSystem host, object userState)
        {
            this.Service.PowerOnVM_TaskAsync(this, host, userState);
        }

        /// <summary>
        /// RebootGuest, ShutdownGuest and StandbyGuest return void rather than a Task, so unlike
        /// PowerOffVM_Task, ResetVM_Task or SuspendVM_Task there is no Task object to follow for
        /// them.
        /// </summary>
        public void RebootGuest()
        {
            this.Service.RebootGuest(this);
        }

        public System.IAsyncResult BeginRebootGuest(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginRebootGuest(this, callback, asyncState);
        }
    
        public void EndRebootGuest(System.IAsyncResult asyncResult)
        {
            this.Service.EndRebootGuest(asyncResult);
        }

        public void RebootGuestAsync()
        {
            this.Service.RebootGuestAsync(this);
        }
    
        public void RebootGuestAsync(object userState)
        {
            this.Service.RebootGuestAsync(this, userState);
        }

        /// <summary>
        /// Sends the spec object the caller supplied. Reading config afterwards makes a fresh
        /// GetProperty request, so that value comes from the service at that moment, not from this
        /// spec.
        /// </summary>
        public Task ReconfigVM_Task(VirtualMachineConfigSpec spec)
        {
            object o = this.Service.ReconfigVM_Task(this, spec);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginReconfigVM_Task(VirtualMachineConfigSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginReconfigVM_Task(this, spec, callback, asyncState);
        }
    
        public Task EndReconfigVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndReconfigVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void ReconfigVM_TaskAsync(VirtualMachineConfigSpec spec)
        {
            this.Service.ReconfigVM_TaskAsync(this, spec);
        }
    
        public void ReconfigVM_TaskAsync(VirtualMachineConfigSpec spec, object userState)
        {
            this.Service.ReconfigVM_TaskAsync(this, spec, userState);
        }

        /// <summary>
        /// Same shape as ReconfigVM_Task, but takes a VirtualMachineRelocateSpec and wraps the
        /// reply as a Task.
        /// </summary>
        public Task RelocateVM_Task(VirtualMachineRelocateSpec spec)
        {
            object o = this.Service.RelocateVM_Task(this, spec);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginRelocateVM_Task(VirtualMachineRelocateSpec spec, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginRelocateVM_Task(this, spec, callback, asyncState);
        }
    
        public Task EndRelocateVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndRelocateVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void RelocateVM_TaskAsync(VirtualMachineRelocateSpec spec)
        {
            this.Service.RelocateVM_TaskAsync(this, spec);
        }
    
        public void RelocateVM_TaskAsync(VirtualMachineRelocateSpec spec, object userState)
        {
            this.Service.RelocateVM_TaskAsync(this, spec, userState);
        }

        /// <summary>
        /// No arguments besides this, so which snapshots are affected is not chosen by this
        /// wrapper.
        /// </summary>
        public Task RemoveAllSnapshots_Task()
        {
            object o = this.Service.RemoveAllSnapshots_Task(this);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginRemoveAllSnapshots_Task(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginRemoveAllSnapshots_Task(this, callback, asyncState);
        }
    
        public Task EndRemoveAllSnapshots_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndRemoveAllSnapshots_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void RemoveAllSnapshots_TaskAsync()
        {
            this.Service.RemoveAllSnapshots_TaskAsync(this);
        }
    
        public void RemoveAllSnapshots_TaskAsync(object userState)
        {
            this.Service.RemoveAllSnapshots_TaskAsync(this, userState);
        }

        /// <summary>
        /// Void operation without arguments; the four forms differ only in how the call is started
        /// and finished.
        /// </summary>
        public void ResetGuestInformation()
        {
            this.Service.ResetGuestInformation(this);
        }

        public System.IAsyncResult BeginResetGuestInformation(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginResetGuestInformation(this, callback, asyncState);
        }
    
        public void EndResetGuestInformation(System.IAsyncResult asyncResult)
        {
            this.Service.EndResetGuestInformation(asyncResult);
        }

        public void ResetGuestInformationAsync()
        {
            this.Service.ResetGuestInformationAsync(this);
        }
    
        public void ResetGuestInformationAsync(object userState)
        {
            this.Service.ResetGuestInformationAsync(this, userState);
        }

        public Task ResetVM_Task()
        {
            object o = this.Service.ResetVM_Task(this);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginResetVM_Task(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginResetVM_Task(this, callback, asyncState);
        }
    
        public Task EndResetVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndResetVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void ResetVM_TaskAsync()
        {
            this.Service.ResetVM_TaskAsync(this);
        }
    
        public void ResetVM_TaskAsync(object userState)
        {
            this.Service.ResetVM_TaskAsync(this, userState);
        }

        /// <summary>
        /// host is forwarded together with this. No snapshot is named here, so the call takes no
        /// snapshot argument.
        /// </summary>
        public Task RevertToCurrentSnapshot_Task(HostSystem host)
        {
            object o = this.Service.RevertToCurrentSnapshot_Task(this, host);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginRevertToCurrentSnapshot_Task(HostSystem host, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginRevertToCurrentSnapshot_Task(this, host, callback, asyncState);
        }
    
        public Task EndRevertToCurrentSnapshot_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndRevertToCurrentSnapshot_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void RevertToCurrentSnapshot_TaskAsync(HostSystem host)
        {
            this.Service.RevertToCurrentSnapshot_TaskAsync(this, host);
        }
    
        public void RevertToCurrentSnapshot_TaskAsync(HostSystem host, object userState)
        {
            this.Service.RevertToCurrentSnapshot_TaskAsync(this, host, userState);
        }

        /// <summary>
        /// width and height are plain ints with no range check here, so zero, negative or very
        /// large values reach the service unchanged.
        /// </summary>
        public void SetScreenResolution(int width, int height)
        {
            this.Service.SetScreenResolution(this, width, height);
        }

        public System.IAsyncResult BeginSetScreenResolution(int width, int height, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginSetScreenResolution(this, width, height, callback, asyncState);
        }
    
        public void EndSetScreenResolution(System.IAsyncResult asyncResult)
        {
            this.Service.EndSetScreenResolution(asyncResult);
        }

        public void SetScreenResolutionAsync(int width, int height)
        {
            this.Service.SetScreenResolutionAsync(this, width, height);
        }
    
        public void SetScreenResolutionAsync(int width, int height, object userState)
        {
            this.Service.SetScreenResolutionAsync(this, width, height, userState);
        }

        public void ShutdownGuest()
        {
            this.Service.ShutdownGuest(this);
        }

        public System.IAsyncResult BeginShutdownGuest(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginShutdownGuest(this, callback, asyncState);
        }
    
        public void EndShutdownGuest(System.IAsyncResult asyncResult)
        {
            this.Service.EndShutdownGuest(asyncResult);
        }

        public void ShutdownGuestAsync()
        {
            this.Service.ShutdownGuestAsync(this);
        }
    
        public void ShutdownGuestAsync(object userState)
        {
            this.Service.ShutdownGuestAsync(this, userState);
        }

        public void StandbyGuest()
        {
            this.Service.StandbyGuest(this);
        }

        public System.IAsyncResult BeginStandbyGuest(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginStandbyGuest(this, callback, asyncState);
        }
    
        public void EndStandbyGuest(System.IAsyncResult asyncResult)
        {
            this.Service.EndStandbyGuest(asyncResult);
        }

        public void StandbyGuestAsync()
        {
            this.Service.StandbyGuestAsync(this);
        }
    
        public void StandbyGuestAsync(object userState)
        {
            this.Service.StandbyGuestAsync(this, userState);
        }

        public Task SuspendVM_Task()
        {
            object o = this.Service.SuspendVM_Task(this);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginSuspendVM_Task(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginSuspendVM_Task(this, callback, asyncState);
        }
    
        public Task EndSuspendVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndSuspendVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void SuspendVM_TaskAsync()
        {
            this.Service.SuspendVM_TaskAsync(this);
        }
    
        public void SuspendVM_TaskAsync(object userState)
        {
            this.Service.SuspendVM_TaskAsync(this, userState);
        }

        /// <summary>
        /// Same four void forms as MountToolsInstaller, with no arguments beyond this and the
        /// optional userState.
        /// </summary>
        public void UnmountToolsInstaller()
        {
            this.Service.UnmountToolsInstaller(this);
        }

        public System.IAsyncResult BeginUnmountToolsInstaller(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginUnmountToolsInstaller(this, callback, asyncState);
        }
    
        public void EndUnmountToolsInstaller(System.IAsyncResult asyncResult)
        {
            this.Service.EndUnmountToolsInstaller(asyncResult);
        }

        public void UnmountToolsInstallerAsync()
        {
            this.Service.UnmountToolsInstallerAsync(this);
        }
    
        public void UnmountToolsInstallerAsync(object userState)
        {
            this.Service.UnmountToolsInstallerAsync(this, userState);
        }

        /// <summary>
        /// After this call the wrapper object still exists and still holds its reference. Nothing
        /// in this class marks it as unusable, so later calls on it are still forwarded to the
        /// service.
        /// </summary>
        public void UnregisterVM()
        {
            this.Service.UnregisterVM(this);
        }

        public System.IAsyncResult BeginUnregisterVM(System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginUnregisterVM(this, callback, asyncState);
        }
    
        public void EndUnregisterVM(System.IAsyncResult asyncResult)
        {
            this.Service.EndUnregisterVM(asyncResult);
        }

        public void UnregisterVMAsync()
        {
            this.Service.UnregisterVMAsync(this);
        }
    
        public void UnregisterVMAsync(object userState)
        {
            this.Service.UnregisterVMAsync(this, userState);
        }

        /// <summary>
        /// installerOptions is forwarded as an opaque string; null and empty are not told apart
        /// here.
        /// </summary>
        public Task UpgradeTools_Task(string installerOptions)
        {
            object o = this.Service.UpgradeTools_Task(this, installerOptions);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginUpgradeTools_Task(string installerOptions, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginUpgradeTools_Task(this, installerOptions, callback, asyncState);
        }
    
        public Task EndUpgradeTools_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndUpgradeTools_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void UpgradeTools_TaskAsync(string installerOptions)
        {
            this.Service.UpgradeTools_TaskAsync(this, installerOptions);
        }
    
        public void UpgradeTools_TaskAsync(string installerOptions, object userState)
        {
            this.Service.UpgradeTools_TaskAsync(this, installerOptions, userState);
        }

        /// <summary>
        /// version is passed through unchanged; this class does not check the string's format.
        /// </summary>
        public Task UpgradeVM_Task(string version)
        {
            object o = this.Service.UpgradeVM_Task(this, version);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public System.IAsyncResult BeginUpgradeVM_Task(string version, System.AsyncCallback callback, object asyncState)
        {
            return this.Service.BeginUpgradeVM_Task(this, version, callback, asyncState);
        }
    
        public Task EndUpgradeVM_Task(System.IAsyncResult asyncResult)
        {
            object o = this.Service.EndUpgradeVM_Task(asyncResult);
            return Task.Create((ManagedObjectReference)o, this.Service);
        }

        public void UpgradeVM_TaskAsync(string version)
        {
            this.Service.UpgradeVM_TaskAsync(this, version);
        }
    
        public void UpgradeVM_TaskAsync(string version, object userState)
        {
            this.Service.UpgradeVM_TaskAsync(this, version, userState);
        }

        /// <summary>
        /// Every property below is read-only and uncached. Each get makes its own GetProperty call
        /// with a fixed name string and this wrapper, so reading a property twice means two
        /// GetProperty calls, and the two reads may return different values.
        /// </summary>
        public VirtualMachineCapability capability
        {
            get
            {
                // GetProperty receives the string literal, not the C# property name. Renaming the
                // property leaves the lookup unchanged, while editing the literal changes which
                // property is requested.
                object o = this.Service.GetProperty("capability", this);
                return (VirtualMachineCapability)o;
            }
        }
    
        public VirtualMachineConfigInfo config
        {
            get
            {
                object o = this.Service.GetProperty("config", this);
                return (VirtualMachineConfigInfo)o;
            }
        }
    
        /// <summary>
        /// Reference-valued properties are wrapped rather than returned raw: the array of
        /// references goes through Datastore.Create with the same service, so each element can make
        /// its own calls.
        /// </summary>
        public Datastore[] datastore
        {
            get
            {
                object o = this.Service.GetProperty("datastore", this);
                // The array cast throws InvalidCastException if the service returns anything other
                // than a ManagedObjectReference[]; a null value passes the cast and goes to
                // Datastore.Create as null.
                return Datastore.Create((ManagedObjectReference[])o, this.Service);
            }
        }
    
        /// <summary>
        /// Single-reference counterpart of datastore: the value is cast to one reference, then
        /// wrapped by EnvironmentBrowser.Create on the same service.
        /// </summary>
        public EnvironmentBrowser environmentBrowser
        {
            get
            {
                object o = this.Service.GetProperty("environmentBrowser", this);
                return EnvironmentBrowser.Create((ManagedObjectReference)o, this.Service);
            }
        }
    
        public GuestInfo guest
        {
            get
            {
                object o = this.Service.GetProperty("guest", this);
                return (GuestInfo)o;
            }
        }
    
        /// <summary>
        /// The value comes back as object and is unboxed to an enum, unlike the class-typed
        /// properties.
        /// </summary>
        public ManagedEntityStatus guestHeartbeatStatus
        {
            get
            {
                object o = this.Service.GetProperty("guestHeartbeatStatus", this);
                // Unboxing means a null property value throws NullReferenceException here instead
                // of giving a default status, and a boxed value of another type throws
                // InvalidCastException.
                return (ManagedEntityStatus)o;
            }
        }
    
        public VirtualMachineFileLayout layout
        {
            get
            {
                object o = this.Service.GetProperty("layout", this);
                return (VirtualMachineFileLayout)o;
            }
        }
    
        /// <summary>
        /// Same wrapping as datastore, but uses Network.Create for each reference.
        /// </summary>
        public Network[] network
        {
            get
            {
                object o = this.Service.GetProperty("network", this);
                return Network.Create((ManagedObjectReference[])o, this.Service);
            }
        }
    
        public ResourceConfigSpec resourceConfig
        {
            get
            {
                object o = this.Service.GetProperty("resourceConfig", this);
                return (ResourceConfigSpec)o;
            }
        }
    
        /// <summary>
        /// Same single-reference wrapping as environmentBrowser, but uses ResourcePool.Create.
        /// </summary>
        public ResourcePool resourcePool
        {
            get
            {
                object o = this.Service.GetProperty("resourcePool", this);
                return ResourcePool.Create((ManagedObjectReference)o, this.Service);
            }
        }
    
        /// <summary>
        /// Data-valued properties such as runtime are cast straight to their type, so a null value
        /// comes back as null while a mismatched type throws.
        /// </summary>
        public VirtualMachineRuntimeInfo runtime
        {
            get
            {
                object o = this.Service.GetProperty("runtime", this);
                return (VirtualMachineRuntimeInfo)o;
            }
        }
    
        public VirtualMachineSnapshotInfo snapshot
        {
            get
            {
                object o = this.Service.GetProperty("snapshot", this);
                return (VirtualMachineSnapshotInfo)o;
            }
        }
    
        /// <summary>
        /// None of these properties has a setter, so in this class changes happen only through its
        /// methods, such as ReconfigVM_Task.
        /// </summary>
        public VirtualMachineSummary summary
        {
            get
            {
                object o = this.Service.GetProperty("summary", this);
                return (VirtualMachineSummary)o;
            }
        }
    }
}
