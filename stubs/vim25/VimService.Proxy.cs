// Stand-in for the vim25 SOAP client proxy (generated from the server WSDL in the original build, not part of
// this project): each operation that the wrappers call, in the forms they call, over SoapHttpClientProtocol.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap
{
    [WebServiceBinding(Name = "VimBinding", Namespace = "urn:vim25")]
    [SoapDocumentService(Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public class VimService : SoapHttpClientProtocol
    {
        void Call(string name, object[] args, object userState, System.Action<InvokeCompletedEventArgs> raise) { InvokeAsync(name, args, arg => raise((InvokeCompletedEventArgs)arg), userState); }
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public SessionManagerLocalTicket AcquireLocalTicket(ManagedObjectReference _this, string userName) { return (SessionManagerLocalTicket)Invoke("AcquireLocalTicket", new object[] { _this, userName })[0]; }
        public SessionManagerLocalTicket EndAcquireLocalTicket(IAsyncResult asyncResult) { return (SessionManagerLocalTicket)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAcquireLocalTicket(ManagedObjectReference _this, string userName, AsyncCallback callback, object asyncState) { return BeginInvoke("AcquireLocalTicket", new object[] { _this, userName }, callback, asyncState); }
        public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName) { AcquireLocalTicketAsync(_this, userName, null); }
        public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName, object userState) { Call("AcquireLocalTicket", new object[] { _this, userName }, userState, e => { if (AcquireLocalTicketCompleted != null) AcquireLocalTicketCompleted(this, new AcquireLocalTicketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AcquireLocalTicketCompletedEventHandler AcquireLocalTicketCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public VirtualMachineMksTicket AcquireMksTicket(ManagedObjectReference _this) { return (VirtualMachineMksTicket)Invoke("AcquireMksTicket", new object[] { _this })[0]; }
        public VirtualMachineMksTicket EndAcquireMksTicket(IAsyncResult asyncResult) { return (VirtualMachineMksTicket)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAcquireMksTicket(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("AcquireMksTicket", new object[] { _this }, callback, asyncState); }
        public void AcquireMksTicketAsync(ManagedObjectReference _this) { AcquireMksTicketAsync(_this, null); }
        public void AcquireMksTicketAsync(ManagedObjectReference _this, object userState) { Call("AcquireMksTicket", new object[] { _this }, userState, e => { if (AcquireMksTicketCompleted != null) AcquireMksTicketCompleted(this, new AcquireMksTicketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AcquireMksTicketCompletedEventHandler AcquireMksTicketCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public int AddAuthorizationRole(ManagedObjectReference _this, string name, [XmlElement] string[] privIds) { return (int)Invoke("AddAuthorizationRole", new object[] { _this, name, privIds })[0]; }
        public int EndAddAuthorizationRole(IAsyncResult asyncResult) { return (int)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddAuthorizationRole(ManagedObjectReference _this, string name, string[] privIds, AsyncCallback callback, object asyncState) { return BeginInvoke("AddAuthorizationRole", new object[] { _this, name, privIds }, callback, asyncState); }
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds) { AddAuthorizationRoleAsync(_this, name, privIds, null); }
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds, object userState) { Call("AddAuthorizationRole", new object[] { _this, name, privIds }, userState, e => { if (AddAuthorizationRoleCompleted != null) AddAuthorizationRoleCompleted(this, new AddAuthorizationRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddAuthorizationRoleCompletedEventHandler AddAuthorizationRoleCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public CustomFieldDef AddCustomFieldDef(ManagedObjectReference _this, string name) { return (CustomFieldDef)Invoke("AddCustomFieldDef", new object[] { _this, name })[0]; }
        public CustomFieldDef EndAddCustomFieldDef(IAsyncResult asyncResult) { return (CustomFieldDef)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddCustomFieldDef(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("AddCustomFieldDef", new object[] { _this, name }, callback, asyncState); }
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name) { AddCustomFieldDefAsync(_this, name, null); }
        public void AddCustomFieldDefAsync(ManagedObjectReference _this, string name, object userState) { Call("AddCustomFieldDef", new object[] { _this, name }, userState, e => { if (AddCustomFieldDefCompleted != null) AddCustomFieldDefCompleted(this, new AddCustomFieldDefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddCustomFieldDefCompletedEventHandler AddCustomFieldDefCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference AddHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool) { return (ManagedObjectReference)Invoke("AddHost_Task", new object[] { _this, spec, asConnected, resourcePool })[0]; }
        public ManagedObjectReference EndAddHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, AsyncCallback callback, object asyncState) { return BeginInvoke("AddHost_Task", new object[] { _this, spec, asConnected, resourcePool }, callback, asyncState); }
        public void AddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool) { AddHost_TaskAsync(_this, spec, asConnected, resourcePool, null); }
        public void AddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, object userState) { Call("AddHost_Task", new object[] { _this, spec, asConnected, resourcePool }, userState, e => { if (AddHost_TaskCompleted != null) AddHost_TaskCompleted(this, new AddHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddHost_TaskCompletedEventHandler AddHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AddInternetScsiSendTargets(ManagedObjectReference _this, string iScsiHbaDevice, [XmlElement] HostInternetScsiHbaSendTarget[] targets) { Invoke("AddInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }); }
        public void EndAddInternetScsiSendTargets(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAddInternetScsiSendTargets(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, AsyncCallback callback, object asyncState) { return BeginInvoke("AddInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }, callback, asyncState); }
        public void AddInternetScsiSendTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets) { AddInternetScsiSendTargetsAsync(_this, iScsiHbaDevice, targets, null); }
        public void AddInternetScsiSendTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, object userState) { Call("AddInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }, userState, e => { if (AddInternetScsiSendTargetsCompleted != null) AddInternetScsiSendTargetsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AddInternetScsiStaticTargets(ManagedObjectReference _this, string iScsiHbaDevice, [XmlElement] HostInternetScsiHbaStaticTarget[] targets) { Invoke("AddInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }); }
        public void EndAddInternetScsiStaticTargets(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAddInternetScsiStaticTargets(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, AsyncCallback callback, object asyncState) { return BeginInvoke("AddInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }, callback, asyncState); }
        public void AddInternetScsiStaticTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets) { AddInternetScsiStaticTargetsAsync(_this, iScsiHbaDevice, targets, null); }
        public void AddInternetScsiStaticTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, object userState) { Call("AddInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }, userState, e => { if (AddInternetScsiStaticTargetsCompleted != null) AddInternetScsiStaticTargetsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp) { Invoke("AddPortGroup", new object[] { _this, portgrp }); }
        public void EndAddPortGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp, AsyncCallback callback, object asyncState) { return BeginInvoke("AddPortGroup", new object[] { _this, portgrp }, callback, asyncState); }
        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp) { AddPortGroupAsync(_this, portgrp, null); }
        public void AddPortGroupAsync(ManagedObjectReference _this, HostPortGroupSpec portgrp, object userState) { Call("AddPortGroup", new object[] { _this, portgrp }, userState, e => { if (AddPortGroupCompleted != null) AddPortGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AddPortGroupCompletedEventHandler AddPortGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public string AddServiceConsoleVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) { return (string)Invoke("AddServiceConsoleVirtualNic", new object[] { _this, portgroup, nic })[0]; }
        public string EndAddServiceConsoleVirtualNic(IAsyncResult asyncResult) { return (string)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddServiceConsoleVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, AsyncCallback callback, object asyncState) { return BeginInvoke("AddServiceConsoleVirtualNic", new object[] { _this, portgroup, nic }, callback, asyncState); }
        public void AddServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) { AddServiceConsoleVirtualNicAsync(_this, portgroup, nic, null); }
        public void AddServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, object userState) { Call("AddServiceConsoleVirtualNic", new object[] { _this, portgroup, nic }, userState, e => { if (AddServiceConsoleVirtualNicCompleted != null) AddServiceConsoleVirtualNicCompleted(this, new AddServiceConsoleVirtualNicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddServiceConsoleVirtualNicCompletedEventHandler AddServiceConsoleVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference AddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool addConnected) { return (ManagedObjectReference)Invoke("AddStandaloneHost_Task", new object[] { _this, spec, addConnected })[0]; }
        public ManagedObjectReference EndAddStandaloneHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddStandaloneHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool addConnected, AsyncCallback callback, object asyncState) { return BeginInvoke("AddStandaloneHost_Task", new object[] { _this, spec, addConnected }, callback, asyncState); }
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool addConnected) { AddStandaloneHost_TaskAsync(_this, spec, addConnected, null); }
        public void AddStandaloneHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool addConnected, object userState) { Call("AddStandaloneHost_Task", new object[] { _this, spec, addConnected }, userState, e => { if (AddStandaloneHost_TaskCompleted != null) AddStandaloneHost_TaskCompleted(this, new AddStandaloneHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddStandaloneHost_TaskCompletedEventHandler AddStandaloneHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public string AddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) { return (string)Invoke("AddVirtualNic", new object[] { _this, portgroup, nic })[0]; }
        public string EndAddVirtualNic(IAsyncResult asyncResult) { return (string)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginAddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, AsyncCallback callback, object asyncState) { return BeginInvoke("AddVirtualNic", new object[] { _this, portgroup, nic }, callback, asyncState); }
        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) { AddVirtualNicAsync(_this, portgroup, nic, null); }
        public void AddVirtualNicAsync(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic, object userState) { Call("AddVirtualNic", new object[] { _this, portgroup, nic }, userState, e => { if (AddVirtualNicCompleted != null) AddVirtualNicCompleted(this, new AddVirtualNicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event AddVirtualNicCompletedEventHandler AddVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) { Invoke("AddVirtualSwitch", new object[] { _this, vswitchName, spec }); }
        public void EndAddVirtualSwitch(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("AddVirtualSwitch", new object[] { _this, vswitchName, spec }, callback, asyncState); }
        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) { AddVirtualSwitchAsync(_this, vswitchName, spec, null); }
        public void AddVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) { Call("AddVirtualSwitch", new object[] { _this, vswitchName, spec }, userState, e => { if (AddVirtualSwitchCompleted != null) AddVirtualSwitchCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AddVirtualSwitchCompletedEventHandler AddVirtualSwitchCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AnswerVM(ManagedObjectReference _this, string questionId, string answerChoice) { Invoke("AnswerVM", new object[] { _this, questionId, answerChoice }); }
        public void EndAnswerVM(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAnswerVM(ManagedObjectReference _this, string questionId, string answerChoice, AsyncCallback callback, object asyncState) { return BeginInvoke("AnswerVM", new object[] { _this, questionId, answerChoice }, callback, asyncState); }
        public void AnswerVMAsync(ManagedObjectReference _this, string questionId, string answerChoice) { AnswerVMAsync(_this, questionId, answerChoice, null); }
        public void AnswerVMAsync(ManagedObjectReference _this, string questionId, string answerChoice, object userState) { Call("AnswerVM", new object[] { _this, questionId, answerChoice }, userState, e => { if (AnswerVMCompleted != null) AnswerVMCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AnswerVMCompletedEventHandler AnswerVMCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ApplyRecommendation(ManagedObjectReference _this, string key) { Invoke("ApplyRecommendation", new object[] { _this, key }); }
        public void EndApplyRecommendation(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginApplyRecommendation(ManagedObjectReference _this, string key, AsyncCallback callback, object asyncState) { return BeginInvoke("ApplyRecommendation", new object[] { _this, key }, callback, asyncState); }
        public void ApplyRecommendationAsync(ManagedObjectReference _this, string key) { ApplyRecommendationAsync(_this, key, null); }
        public void ApplyRecommendationAsync(ManagedObjectReference _this, string key, object userState) { Call("ApplyRecommendation", new object[] { _this, key }, userState, e => { if (ApplyRecommendationCompleted != null) ApplyRecommendationCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ApplyRecommendationCompletedEventHandler ApplyRecommendationCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AssignUserToGroup(ManagedObjectReference _this, string user, string group) { Invoke("AssignUserToGroup", new object[] { _this, user, group }); }
        public void EndAssignUserToGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAssignUserToGroup(ManagedObjectReference _this, string user, string group, AsyncCallback callback, object asyncState) { return BeginInvoke("AssignUserToGroup", new object[] { _this, user, group }, callback, asyncState); }
        public void AssignUserToGroupAsync(ManagedObjectReference _this, string user, string group) { AssignUserToGroupAsync(_this, user, group, null); }
        public void AssignUserToGroupAsync(ManagedObjectReference _this, string user, string group, object userState) { Call("AssignUserToGroup", new object[] { _this, user, group }, userState, e => { if (AssignUserToGroupCompleted != null) AssignUserToGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) { Invoke("AttachVmfsExtent", new object[] { _this, vmfsPath, extent }); }
        public void EndAttachVmfsExtent(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, AsyncCallback callback, object asyncState) { return BeginInvoke("AttachVmfsExtent", new object[] { _this, vmfsPath, extent }, callback, asyncState); }
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) { AttachVmfsExtentAsync(_this, vmfsPath, extent, null); }
        public void AttachVmfsExtentAsync(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent, object userState) { Call("AttachVmfsExtent", new object[] { _this, vmfsPath, extent }, userState, e => { if (AttachVmfsExtentCompleted != null) AttachVmfsExtentCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AttachVmfsExtentCompletedEventHandler AttachVmfsExtentCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AutoStartPowerOff(ManagedObjectReference _this) { Invoke("AutoStartPowerOff", new object[] { _this }); }
        public void EndAutoStartPowerOff(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAutoStartPowerOff(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("AutoStartPowerOff", new object[] { _this }, callback, asyncState); }
        public void AutoStartPowerOffAsync(ManagedObjectReference _this) { AutoStartPowerOffAsync(_this, null); }
        public void AutoStartPowerOffAsync(ManagedObjectReference _this, object userState) { Call("AutoStartPowerOff", new object[] { _this }, userState, e => { if (AutoStartPowerOffCompleted != null) AutoStartPowerOffCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AutoStartPowerOffCompletedEventHandler AutoStartPowerOffCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void AutoStartPowerOn(ManagedObjectReference _this) { Invoke("AutoStartPowerOn", new object[] { _this }); }
        public void EndAutoStartPowerOn(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginAutoStartPowerOn(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("AutoStartPowerOn", new object[] { _this }, callback, asyncState); }
        public void AutoStartPowerOnAsync(ManagedObjectReference _this) { AutoStartPowerOnAsync(_this, null); }
        public void AutoStartPowerOnAsync(ManagedObjectReference _this, object userState) { Call("AutoStartPowerOn", new object[] { _this }, userState, e => { if (AutoStartPowerOnCompleted != null) AutoStartPowerOnCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event AutoStartPowerOnCompletedEventHandler AutoStartPowerOnCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, [XmlIgnore] bool startSpecified, int lines, [XmlIgnore] bool linesSpecified) { return (DiagnosticManagerLogHeader)Invoke("BrowseDiagnosticLog", new object[] { _this, host, key, start, startSpecified, lines, linesSpecified })[0]; }
        public DiagnosticManagerLogHeader EndBrowseDiagnosticLog(IAsyncResult asyncResult) { return (DiagnosticManagerLogHeader)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginBrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, AsyncCallback callback, object asyncState) { return BeginInvoke("BrowseDiagnosticLog", new object[] { _this, host, key, start, startSpecified, lines, linesSpecified }, callback, asyncState); }
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified) { BrowseDiagnosticLogAsync(_this, host, key, start, startSpecified, lines, linesSpecified, null); }
        public void BrowseDiagnosticLogAsync(ManagedObjectReference _this, ManagedObjectReference host, string key, int start, bool startSpecified, int lines, bool linesSpecified, object userState) { Call("BrowseDiagnosticLog", new object[] { _this, host, key, start, startSpecified, lines, linesSpecified }, userState, e => { if (BrowseDiagnosticLogCompleted != null) BrowseDiagnosticLogCompleted(this, new BrowseDiagnosticLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event BrowseDiagnosticLogCompletedEventHandler BrowseDiagnosticLogCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CancelTask(ManagedObjectReference _this) { Invoke("CancelTask", new object[] { _this }); }
        public void EndCancelTask(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCancelTask(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("CancelTask", new object[] { _this }, callback, asyncState); }
        public void CancelTaskAsync(ManagedObjectReference _this) { CancelTaskAsync(_this, null); }
        public void CancelTaskAsync(ManagedObjectReference _this, object userState) { Call("CancelTask", new object[] { _this }, userState, e => { if (CancelTaskCompleted != null) CancelTaskCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CancelTaskCompletedEventHandler CancelTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CancelWaitForUpdates(ManagedObjectReference _this) { Invoke("CancelWaitForUpdates", new object[] { _this }); }
        public void EndCancelWaitForUpdates(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCancelWaitForUpdates(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("CancelWaitForUpdates", new object[] { _this }, callback, asyncState); }
        public void CancelWaitForUpdatesAsync(ManagedObjectReference _this) { CancelWaitForUpdatesAsync(_this, null); }
        public void CancelWaitForUpdatesAsync(ManagedObjectReference _this, object userState) { Call("CancelWaitForUpdates", new object[] { _this }, userState, e => { if (CancelWaitForUpdatesCompleted != null) CancelWaitForUpdatesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CancelWaitForUpdatesCompletedEventHandler CancelWaitForUpdatesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CheckCustomizationResources(ManagedObjectReference _this, string guestOs) { Invoke("CheckCustomizationResources", new object[] { _this, guestOs }); }
        public void EndCheckCustomizationResources(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCheckCustomizationResources(ManagedObjectReference _this, string guestOs, AsyncCallback callback, object asyncState) { return BeginInvoke("CheckCustomizationResources", new object[] { _this, guestOs }, callback, asyncState); }
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs) { CheckCustomizationResourcesAsync(_this, guestOs, null); }
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs, object userState) { Call("CheckCustomizationResources", new object[] { _this, guestOs }, userState, e => { if (CheckCustomizationResourcesCompleted != null) CheckCustomizationResourcesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CheckCustomizationResourcesCompletedEventHandler CheckCustomizationResourcesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CheckCustomizationSpec(ManagedObjectReference _this, CustomizationSpec spec) { Invoke("CheckCustomizationSpec", new object[] { _this, spec }); }
        public void EndCheckCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCheckCustomizationSpec(ManagedObjectReference _this, CustomizationSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CheckCustomizationSpec", new object[] { _this, spec }, callback, asyncState); }
        public void CheckCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpec spec) { CheckCustomizationSpecAsync(_this, spec, null); }
        public void CheckCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpec spec, object userState) { Call("CheckCustomizationSpec", new object[] { _this, spec }, userState, e => { if (CheckCustomizationSpecCompleted != null) CheckCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CheckCustomizationSpecCompletedEventHandler CheckCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public UpdateSet CheckForUpdates(ManagedObjectReference _this, string version) { return (UpdateSet)Invoke("CheckForUpdates", new object[] { _this, version })[0]; }
        public UpdateSet EndCheckForUpdates(IAsyncResult asyncResult) { return (UpdateSet)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCheckForUpdates(ManagedObjectReference _this, string version, AsyncCallback callback, object asyncState) { return BeginInvoke("CheckForUpdates", new object[] { _this, version }, callback, asyncState); }
        public void CheckForUpdatesAsync(ManagedObjectReference _this, string version) { CheckForUpdatesAsync(_this, version, null); }
        public void CheckForUpdatesAsync(ManagedObjectReference _this, string version, object userState) { Call("CheckForUpdates", new object[] { _this, version }, userState, e => { if (CheckForUpdatesCompleted != null) CheckForUpdatesCompleted(this, new CheckForUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CheckForUpdatesCompletedEventHandler CheckForUpdatesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public bool CheckIfMasterSnmpAgentRunning(ManagedObjectReference _this) { return (bool)Invoke("CheckIfMasterSnmpAgentRunning", new object[] { _this })[0]; }
        public bool EndCheckIfMasterSnmpAgentRunning(IAsyncResult asyncResult) { return (bool)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCheckIfMasterSnmpAgentRunning(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("CheckIfMasterSnmpAgentRunning", new object[] { _this }, callback, asyncState); }
        public void CheckIfMasterSnmpAgentRunningAsync(ManagedObjectReference _this) { CheckIfMasterSnmpAgentRunningAsync(_this, null); }
        public void CheckIfMasterSnmpAgentRunningAsync(ManagedObjectReference _this, object userState) { Call("CheckIfMasterSnmpAgentRunning", new object[] { _this }, userState, e => { if (CheckIfMasterSnmpAgentRunningCompleted != null) CheckIfMasterSnmpAgentRunningCompleted(this, new CheckIfMasterSnmpAgentRunningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CheckIfMasterSnmpAgentRunningCompletedEventHandler CheckIfMasterSnmpAgentRunningCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public bool CheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { return (bool)Invoke("CheckLicenseFeature", new object[] { _this, host, featureKey })[0]; }
        public bool EndCheckLicenseFeature(IAsyncResult asyncResult) { return (bool)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCheckLicenseFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, AsyncCallback callback, object asyncState) { return BeginInvoke("CheckLicenseFeature", new object[] { _this, host, featureKey }, callback, asyncState); }
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { CheckLicenseFeatureAsync(_this, host, featureKey, null); }
        public void CheckLicenseFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) { Call("CheckLicenseFeature", new object[] { _this, host, featureKey }, userState, e => { if (CheckLicenseFeatureCompleted != null) CheckLicenseFeatureCompleted(this, new CheckLicenseFeatureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec) { return (ManagedObjectReference)Invoke("CloneVM_Task", new object[] { _this, folder, name, spec })[0]; }
        public ManagedObjectReference EndCloneVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CloneVM_Task", new object[] { _this, folder, name, spec }, callback, asyncState); }
        public void CloneVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec) { CloneVM_TaskAsync(_this, folder, name, spec, null); }
        public void CloneVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec, object userState) { Call("CloneVM_Task", new object[] { _this, folder, name, spec }, userState, e => { if (CloneVM_TaskCompleted != null) CloneVM_TaskCompleted(this, new CloneVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CloneVM_TaskCompletedEventHandler CloneVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostDiskPartitionInfo ComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout) { return (HostDiskPartitionInfo)Invoke("ComputeDiskPartitionInfo", new object[] { _this, devicePath, layout })[0]; }
        public HostDiskPartitionInfo EndComputeDiskPartitionInfo(IAsyncResult asyncResult) { return (HostDiskPartitionInfo)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, AsyncCallback callback, object asyncState) { return BeginInvoke("ComputeDiskPartitionInfo", new object[] { _this, devicePath, layout }, callback, asyncState); }
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout) { ComputeDiskPartitionInfoAsync(_this, devicePath, layout, null); }
        public void ComputeDiskPartitionInfoAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, object userState) { Call("ComputeDiskPartitionInfo", new object[] { _this, devicePath, layout }, userState, e => { if (ComputeDiskPartitionInfoCompleted != null) ComputeDiskPartitionInfoCompleted(this, new ComputeDiskPartitionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ComputeDiskPartitionInfoCompletedEventHandler ComputeDiskPartitionInfoCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password) { Invoke("ConfigureDatastorePrincipal", new object[] { _this, userName, password }); }
        public void EndConfigureDatastorePrincipal(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginConfigureDatastorePrincipal(ManagedObjectReference _this, string userName, string password, AsyncCallback callback, object asyncState) { return BeginInvoke("ConfigureDatastorePrincipal", new object[] { _this, userName, password }, callback, asyncState); }
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password) { ConfigureDatastorePrincipalAsync(_this, userName, password, null); }
        public void ConfigureDatastorePrincipalAsync(ManagedObjectReference _this, string userName, string password, object userState) { Call("ConfigureDatastorePrincipal", new object[] { _this, userName, password }, userState, e => { if (ConfigureDatastorePrincipalCompleted != null) ConfigureDatastorePrincipalCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ConfigureDatastorePrincipalCompletedEventHandler ConfigureDatastorePrincipalCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) { Invoke("ConfigureLicenseSource", new object[] { _this, host, licenseSource }); }
        public void EndConfigureLicenseSource(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginConfigureLicenseSource(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, AsyncCallback callback, object asyncState) { return BeginInvoke("ConfigureLicenseSource", new object[] { _this, host, licenseSource }, callback, asyncState); }
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource) { ConfigureLicenseSourceAsync(_this, host, licenseSource, null); }
        public void ConfigureLicenseSourceAsync(ManagedObjectReference _this, ManagedObjectReference host, LicenseSource licenseSource, object userState) { Call("ConfigureLicenseSource", new object[] { _this, host, licenseSource }, userState, e => { if (ConfigureLicenseSourceCompleted != null) ConfigureLicenseSourceCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec) { return (ManagedObjectReference)Invoke("CreateAlarm", new object[] { _this, entity, spec })[0]; }
        public ManagedObjectReference EndCreateAlarm(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateAlarm", new object[] { _this, entity, spec }, callback, asyncState); }
        public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec) { CreateAlarmAsync(_this, entity, spec, null); }
        public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, object userState) { Call("CreateAlarm", new object[] { _this, entity, spec }, userState, e => { if (CreateAlarmCompleted != null) CreateAlarmCompleted(this, new CreateAlarmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateAlarmCompletedEventHandler CreateAlarmCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec) { return (ManagedObjectReference)Invoke("CreateCluster", new object[] { _this, name, spec })[0]; }
        public ManagedObjectReference EndCreateCluster(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateCluster(ManagedObjectReference _this, string name, ClusterConfigSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateCluster", new object[] { _this, name, spec }, callback, asyncState); }
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec) { CreateClusterAsync(_this, name, spec, null); }
        public void CreateClusterAsync(ManagedObjectReference _this, string name, ClusterConfigSpec spec, object userState) { Call("CreateCluster", new object[] { _this, name, spec }, userState, e => { if (CreateClusterCompleted != null) CreateClusterCompleted(this, new CreateClusterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateClusterCompletedEventHandler CreateClusterCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter) { return (ManagedObjectReference)Invoke("CreateCollectorForEvents", new object[] { _this, filter })[0]; }
        public ManagedObjectReference EndCreateCollectorForEvents(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateCollectorForEvents", new object[] { _this, filter }, callback, asyncState); }
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) { CreateCollectorForEventsAsync(_this, filter, null); }
        public void CreateCollectorForEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) { Call("CreateCollectorForEvents", new object[] { _this, filter }, userState, e => { if (CreateCollectorForEventsCompleted != null) CreateCollectorForEventsCompleted(this, new CreateCollectorForEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateCollectorForEventsCompletedEventHandler CreateCollectorForEventsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter) { return (ManagedObjectReference)Invoke("CreateCollectorForTasks", new object[] { _this, filter })[0]; }
        public ManagedObjectReference EndCreateCollectorForTasks(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateCollectorForTasks", new object[] { _this, filter }, callback, asyncState); }
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter) { CreateCollectorForTasksAsync(_this, filter, null); }
        public void CreateCollectorForTasksAsync(ManagedObjectReference _this, TaskFilterSpec filter, object userState) { Call("CreateCollectorForTasks", new object[] { _this, filter }, userState, e => { if (CreateCollectorForTasksCompleted != null) CreateCollectorForTasksCompleted(this, new CreateCollectorForTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateCollectorForTasksCompletedEventHandler CreateCollectorForTasksCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) { Invoke("CreateCustomizationSpec", new object[] { _this, item }); }
        public void EndCreateCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCreateCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateCustomizationSpec", new object[] { _this, item }, callback, asyncState); }
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) { CreateCustomizationSpecAsync(_this, item, null); }
        public void CreateCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) { Call("CreateCustomizationSpec", new object[] { _this, item }, userState, e => { if (CreateCustomizationSpecCompleted != null) CreateCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateCustomizationSpecCompletedEventHandler CreateCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateDatacenter(ManagedObjectReference _this, string name) { return (ManagedObjectReference)Invoke("CreateDatacenter", new object[] { _this, name })[0]; }
        public ManagedObjectReference EndCreateDatacenter(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateDatacenter(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateDatacenter", new object[] { _this, name }, callback, asyncState); }
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name) { CreateDatacenterAsync(_this, name, null); }
        public void CreateDatacenterAsync(ManagedObjectReference _this, string name, object userState) { Call("CreateDatacenter", new object[] { _this, name }, userState, e => { if (CreateDatacenterCompleted != null) CreateDatacenterCompleted(this, new CreateDatacenterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateDatacenterCompletedEventHandler CreateDatacenterCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) { Invoke("CreateDiagnosticPartition", new object[] { _this, spec }); }
        public void EndCreateDiagnosticPartition(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCreateDiagnosticPartition(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateDiagnosticPartition", new object[] { _this, spec }, callback, asyncState); }
        public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec) { CreateDiagnosticPartitionAsync(_this, spec, null); }
        public void CreateDiagnosticPartitionAsync(ManagedObjectReference _this, HostDiagnosticPartitionCreateSpec spec, object userState) { Call("CreateDiagnosticPartition", new object[] { _this, spec }, userState, e => { if (CreateDiagnosticPartitionCompleted != null) CreateDiagnosticPartitionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateDiagnosticPartitionCompletedEventHandler CreateDiagnosticPartitionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) { return (ManagedObjectReference)Invoke("CreateFilter", new object[] { _this, spec, partialUpdates })[0]; }
        public ManagedObjectReference EndCreateFilter(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateFilter", new object[] { _this, spec, partialUpdates }, callback, asyncState); }
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates) { CreateFilterAsync(_this, spec, partialUpdates, null); }
        public void CreateFilterAsync(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates, object userState) { Call("CreateFilter", new object[] { _this, spec, partialUpdates }, userState, e => { if (CreateFilterCompleted != null) CreateFilterCompleted(this, new CreateFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateFilterCompletedEventHandler CreateFilterCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateFolder(ManagedObjectReference _this, string name) { return (ManagedObjectReference)Invoke("CreateFolder", new object[] { _this, name })[0]; }
        public ManagedObjectReference EndCreateFolder(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateFolder(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateFolder", new object[] { _this, name }, callback, asyncState); }
        public void CreateFolderAsync(ManagedObjectReference _this, string name) { CreateFolderAsync(_this, name, null); }
        public void CreateFolderAsync(ManagedObjectReference _this, string name, object userState) { Call("CreateFolder", new object[] { _this, name }, userState, e => { if (CreateFolderCompleted != null) CreateFolderCompleted(this, new CreateFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateFolderCompletedEventHandler CreateFolderCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CreateGroup(ManagedObjectReference _this, HostAccountSpec group) { Invoke("CreateGroup", new object[] { _this, group }); }
        public void EndCreateGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCreateGroup(ManagedObjectReference _this, HostAccountSpec group, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateGroup", new object[] { _this, group }, callback, asyncState); }
        public void CreateGroupAsync(ManagedObjectReference _this, HostAccountSpec group) { CreateGroupAsync(_this, group, null); }
        public void CreateGroupAsync(ManagedObjectReference _this, HostAccountSpec group, object userState) { Call("CreateGroup", new object[] { _this, group }, userState, e => { if (CreateGroupCompleted != null) CreateGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateGroupCompletedEventHandler CreateGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateLocalDatastore(ManagedObjectReference _this, string name, string path) { return (ManagedObjectReference)Invoke("CreateLocalDatastore", new object[] { _this, name, path })[0]; }
        public ManagedObjectReference EndCreateLocalDatastore(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateLocalDatastore(ManagedObjectReference _this, string name, string path, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateLocalDatastore", new object[] { _this, name, path }, callback, asyncState); }
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path) { CreateLocalDatastoreAsync(_this, name, path, null); }
        public void CreateLocalDatastoreAsync(ManagedObjectReference _this, string name, string path, object userState) { Call("CreateLocalDatastore", new object[] { _this, name, path }, userState, e => { if (CreateLocalDatastoreCompleted != null) CreateLocalDatastoreCompleted(this, new CreateLocalDatastoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateLocalDatastoreCompletedEventHandler CreateLocalDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec) { return (ManagedObjectReference)Invoke("CreateNasDatastore", new object[] { _this, spec })[0]; }
        public ManagedObjectReference EndCreateNasDatastore(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateNasDatastore", new object[] { _this, spec }, callback, asyncState); }
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec) { CreateNasDatastoreAsync(_this, spec, null); }
        public void CreateNasDatastoreAsync(ManagedObjectReference _this, HostNasVolumeSpec spec, object userState) { Call("CreateNasDatastore", new object[] { _this, spec }, userState, e => { if (CreateNasDatastoreCompleted != null) CreateNasDatastoreCompleted(this, new CreateNasDatastoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateNasDatastoreCompletedEventHandler CreateNasDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId) { Invoke("CreatePerfInterval", new object[] { _this, intervalId }); }
        public void EndCreatePerfInterval(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCreatePerfInterval(ManagedObjectReference _this, PerfInterval intervalId, AsyncCallback callback, object asyncState) { return BeginInvoke("CreatePerfInterval", new object[] { _this, intervalId }, callback, asyncState); }
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId) { CreatePerfIntervalAsync(_this, intervalId, null); }
        public void CreatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval intervalId, object userState) { Call("CreatePerfInterval", new object[] { _this, intervalId }, userState, e => { if (CreatePerfIntervalCompleted != null) CreatePerfIntervalCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CreatePerfIntervalCompletedEventHandler CreatePerfIntervalCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec) { return (ManagedObjectReference)Invoke("CreateResourcePool", new object[] { _this, name, spec })[0]; }
        public ManagedObjectReference EndCreateResourcePool(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateResourcePool", new object[] { _this, name, spec }, callback, asyncState); }
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec) { CreateResourcePoolAsync(_this, name, spec, null); }
        public void CreateResourcePoolAsync(ManagedObjectReference _this, string name, ResourceConfigSpec spec, object userState) { Call("CreateResourcePool", new object[] { _this, name, spec }, userState, e => { if (CreateResourcePoolCompleted != null) CreateResourcePoolCompleted(this, new CreateResourcePoolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateResourcePoolCompletedEventHandler CreateResourcePoolCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) { return (ManagedObjectReference)Invoke("CreateScheduledTask", new object[] { _this, entity, spec })[0]; }
        public ManagedObjectReference EndCreateScheduledTask(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateScheduledTask", new object[] { _this, entity, spec }, callback, asyncState); }
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec) { CreateScheduledTaskAsync(_this, entity, spec, null); }
        public void CreateScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec, object userState) { Call("CreateScheduledTask", new object[] { _this, entity, spec }, userState, e => { if (CreateScheduledTaskCompleted != null) CreateScheduledTaskCompleted(this, new CreateScheduledTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateScheduledTaskCompletedEventHandler CreateScheduledTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) { return (ManagedObjectReference)Invoke("CreateSnapshot_Task", new object[] { _this, name, description, memory, quiesce })[0]; }
        public ManagedObjectReference EndCreateSnapshot_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateSnapshot_Task", new object[] { _this, name, description, memory, quiesce }, callback, asyncState); }
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) { CreateSnapshot_TaskAsync(_this, name, description, memory, quiesce, null); }
        public void CreateSnapshot_TaskAsync(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce, object userState) { Call("CreateSnapshot_Task", new object[] { _this, name, description, memory, quiesce }, userState, e => { if (CreateSnapshot_TaskCompleted != null) CreateSnapshot_TaskCompleted(this, new CreateSnapshot_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateSnapshot_TaskCompletedEventHandler CreateSnapshot_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void CreateUser(ManagedObjectReference _this, HostAccountSpec user) { Invoke("CreateUser", new object[] { _this, user }); }
        public void EndCreateUser(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginCreateUser(ManagedObjectReference _this, HostAccountSpec user, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateUser", new object[] { _this, user }, callback, asyncState); }
        public void CreateUserAsync(ManagedObjectReference _this, HostAccountSpec user) { CreateUserAsync(_this, user, null); }
        public void CreateUserAsync(ManagedObjectReference _this, HostAccountSpec user, object userState) { Call("CreateUser", new object[] { _this, user }, userState, e => { if (CreateUserCompleted != null) CreateUserCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateUserCompletedEventHandler CreateUserCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) { return (ManagedObjectReference)Invoke("CreateVM_Task", new object[] { _this, config, pool, host })[0]; }
        public ManagedObjectReference EndCreateVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateVM_Task", new object[] { _this, config, pool, host }, callback, asyncState); }
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host) { CreateVM_TaskAsync(_this, config, pool, host, null); }
        public void CreateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host, object userState) { Call("CreateVM_Task", new object[] { _this, config, pool, host }, userState, e => { if (CreateVM_TaskCompleted != null) CreateVM_TaskCompleted(this, new CreateVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateVM_TaskCompletedEventHandler CreateVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CreateVmfsDatastore(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec) { return (ManagedObjectReference)Invoke("CreateVmfsDatastore", new object[] { _this, spec })[0]; }
        public ManagedObjectReference EndCreateVmfsDatastore(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCreateVmfsDatastore(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CreateVmfsDatastore", new object[] { _this, spec }, callback, asyncState); }
        public void CreateVmfsDatastoreAsync(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec) { CreateVmfsDatastoreAsync(_this, spec, null); }
        public void CreateVmfsDatastoreAsync(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec, object userState) { Call("CreateVmfsDatastore", new object[] { _this, spec }, userState, e => { if (CreateVmfsDatastoreCompleted != null) CreateVmfsDatastoreCompleted(this, new CreateVmfsDatastoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CreateVmfsDatastoreCompletedEventHandler CreateVmfsDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public System.DateTime CurrentTime(ManagedObjectReference _this) { return (System.DateTime)Invoke("CurrentTime", new object[] { _this })[0]; }
        public System.DateTime EndCurrentTime(IAsyncResult asyncResult) { return (System.DateTime)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCurrentTime(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("CurrentTime", new object[] { _this }, callback, asyncState); }
        public void CurrentTimeAsync(ManagedObjectReference _this) { CurrentTimeAsync(_this, null); }
        public void CurrentTimeAsync(ManagedObjectReference _this, object userState) { Call("CurrentTime", new object[] { _this }, userState, e => { if (CurrentTimeCompleted != null) CurrentTimeCompleted(this, new CurrentTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CurrentTimeCompletedEventHandler CurrentTimeCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public string CustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item) { return (string)Invoke("CustomizationSpecItemToXml", new object[] { _this, item })[0]; }
        public string EndCustomizationSpecItemToXml(IAsyncResult asyncResult) { return (string)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item, AsyncCallback callback, object asyncState) { return BeginInvoke("CustomizationSpecItemToXml", new object[] { _this, item }, callback, asyncState); }
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item) { CustomizationSpecItemToXmlAsync(_this, item, null); }
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) { Call("CustomizationSpecItemToXml", new object[] { _this, item }, userState, e => { if (CustomizationSpecItemToXmlCompleted != null) CustomizationSpecItemToXmlCompleted(this, new CustomizationSpecItemToXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CustomizationSpecItemToXmlCompletedEventHandler CustomizationSpecItemToXmlCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference CustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec) { return (ManagedObjectReference)Invoke("CustomizeVM_Task", new object[] { _this, spec })[0]; }
        public ManagedObjectReference EndCustomizeVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginCustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("CustomizeVM_Task", new object[] { _this, spec }, callback, asyncState); }
        public void CustomizeVM_TaskAsync(ManagedObjectReference _this, CustomizationSpec spec) { CustomizeVM_TaskAsync(_this, spec, null); }
        public void CustomizeVM_TaskAsync(ManagedObjectReference _this, CustomizationSpec spec, object userState) { Call("CustomizeVM_Task", new object[] { _this, spec }, userState, e => { if (CustomizeVM_TaskCompleted != null) CustomizeVM_TaskCompleted(this, new CustomizeVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event CustomizeVM_TaskCompletedEventHandler CustomizeVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DeleteCustomizationSpec(ManagedObjectReference _this, string name) { Invoke("DeleteCustomizationSpec", new object[] { _this, name }); }
        public void EndDeleteCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDeleteCustomizationSpec(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("DeleteCustomizationSpec", new object[] { _this, name }, callback, asyncState); }
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name) { DeleteCustomizationSpecAsync(_this, name, null); }
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) { Call("DeleteCustomizationSpec", new object[] { _this, name }, userState, e => { if (DeleteCustomizationSpecCompleted != null) DeleteCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DeleteCustomizationSpecCompletedEventHandler DeleteCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DeleteFile(ManagedObjectReference _this, string datastorePath) { Invoke("DeleteFile", new object[] { _this, datastorePath }); }
        public void EndDeleteFile(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDeleteFile(ManagedObjectReference _this, string datastorePath, AsyncCallback callback, object asyncState) { return BeginInvoke("DeleteFile", new object[] { _this, datastorePath }, callback, asyncState); }
        public void DeleteFileAsync(ManagedObjectReference _this, string datastorePath) { DeleteFileAsync(_this, datastorePath, null); }
        public void DeleteFileAsync(ManagedObjectReference _this, string datastorePath, object userState) { Call("DeleteFile", new object[] { _this, datastorePath }, userState, e => { if (DeleteFileCompleted != null) DeleteFileCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DeselectVnic(ManagedObjectReference _this) { Invoke("DeselectVnic", new object[] { _this }); }
        public void EndDeselectVnic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDeselectVnic(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DeselectVnic", new object[] { _this }, callback, asyncState); }
        public void DeselectVnicAsync(ManagedObjectReference _this) { DeselectVnicAsync(_this, null); }
        public void DeselectVnicAsync(ManagedObjectReference _this, object userState) { Call("DeselectVnic", new object[] { _this }, userState, e => { if (DeselectVnicCompleted != null) DeselectVnicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DeselectVnicCompletedEventHandler DeselectVnicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DestroyChildren(ManagedObjectReference _this) { Invoke("DestroyChildren", new object[] { _this }); }
        public void EndDestroyChildren(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDestroyChildren(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DestroyChildren", new object[] { _this }, callback, asyncState); }
        public void DestroyChildrenAsync(ManagedObjectReference _this) { DestroyChildrenAsync(_this, null); }
        public void DestroyChildrenAsync(ManagedObjectReference _this, object userState) { Call("DestroyChildren", new object[] { _this }, userState, e => { if (DestroyChildrenCompleted != null) DestroyChildrenCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DestroyChildrenCompletedEventHandler DestroyChildrenCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DestroyCollector(ManagedObjectReference _this) { Invoke("DestroyCollector", new object[] { _this }); }
        public void EndDestroyCollector(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDestroyCollector(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DestroyCollector", new object[] { _this }, callback, asyncState); }
        public void DestroyCollectorAsync(ManagedObjectReference _this) { DestroyCollectorAsync(_this, null); }
        public void DestroyCollectorAsync(ManagedObjectReference _this, object userState) { Call("DestroyCollector", new object[] { _this }, userState, e => { if (DestroyCollectorCompleted != null) DestroyCollectorCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DestroyCollectorCompletedEventHandler DestroyCollectorCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DestroyDatastore(ManagedObjectReference _this) { Invoke("DestroyDatastore", new object[] { _this }); }
        public void EndDestroyDatastore(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDestroyDatastore(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DestroyDatastore", new object[] { _this }, callback, asyncState); }
        public void DestroyDatastoreAsync(ManagedObjectReference _this) { DestroyDatastoreAsync(_this, null); }
        public void DestroyDatastoreAsync(ManagedObjectReference _this, object userState) { Call("DestroyDatastore", new object[] { _this }, userState, e => { if (DestroyDatastoreCompleted != null) DestroyDatastoreCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DestroyDatastoreCompletedEventHandler DestroyDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DestroyNetwork(ManagedObjectReference _this) { Invoke("DestroyNetwork", new object[] { _this }); }
        public void EndDestroyNetwork(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDestroyNetwork(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DestroyNetwork", new object[] { _this }, callback, asyncState); }
        public void DestroyNetworkAsync(ManagedObjectReference _this) { DestroyNetworkAsync(_this, null); }
        public void DestroyNetworkAsync(ManagedObjectReference _this, object userState) { Call("DestroyNetwork", new object[] { _this }, userState, e => { if (DestroyNetworkCompleted != null) DestroyNetworkCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DestroyNetworkCompletedEventHandler DestroyNetworkCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DestroyPropertyFilter(ManagedObjectReference _this) { Invoke("DestroyPropertyFilter", new object[] { _this }); }
        public void EndDestroyPropertyFilter(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDestroyPropertyFilter(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DestroyPropertyFilter", new object[] { _this }, callback, asyncState); }
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this) { DestroyPropertyFilterAsync(_this, null); }
        public void DestroyPropertyFilterAsync(ManagedObjectReference _this, object userState) { Call("DestroyPropertyFilter", new object[] { _this }, userState, e => { if (DestroyPropertyFilterCompleted != null) DestroyPropertyFilterCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DestroyPropertyFilterCompletedEventHandler DestroyPropertyFilterCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference Destroy_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("Destroy_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndDestroy_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginDestroy_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("Destroy_Task", new object[] { _this }, callback, asyncState); }
        public void Destroy_TaskAsync(ManagedObjectReference _this) { Destroy_TaskAsync(_this, null); }
        public void Destroy_TaskAsync(ManagedObjectReference _this, object userState) { Call("Destroy_Task", new object[] { _this }, userState, e => { if (Destroy_TaskCompleted != null) Destroy_TaskCompleted(this, new Destroy_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event Destroy_TaskCompletedEventHandler Destroy_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public bool DisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { return (bool)Invoke("DisableFeature", new object[] { _this, host, featureKey })[0]; }
        public bool EndDisableFeature(IAsyncResult asyncResult) { return (bool)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginDisableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, AsyncCallback callback, object asyncState) { return BeginInvoke("DisableFeature", new object[] { _this, host, featureKey }, callback, asyncState); }
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { DisableFeatureAsync(_this, host, featureKey, null); }
        public void DisableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) { Call("DisableFeature", new object[] { _this, host, featureKey }, userState, e => { if (DisableFeatureCompleted != null) DisableFeatureCompleted(this, new DisableFeatureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event DisableFeatureCompletedEventHandler DisableFeatureCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DisableHyperThreading(ManagedObjectReference _this) { Invoke("DisableHyperThreading", new object[] { _this }); }
        public void EndDisableHyperThreading(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDisableHyperThreading(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DisableHyperThreading", new object[] { _this }, callback, asyncState); }
        public void DisableHyperThreadingAsync(ManagedObjectReference _this) { DisableHyperThreadingAsync(_this, null); }
        public void DisableHyperThreadingAsync(ManagedObjectReference _this, object userState) { Call("DisableHyperThreading", new object[] { _this }, userState, e => { if (DisableHyperThreadingCompleted != null) DisableHyperThreadingCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DisableHyperThreadingCompletedEventHandler DisableHyperThreadingCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DisableMultipathPath(ManagedObjectReference _this, string pathName) { Invoke("DisableMultipathPath", new object[] { _this, pathName }); }
        public void EndDisableMultipathPath(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDisableMultipathPath(ManagedObjectReference _this, string pathName, AsyncCallback callback, object asyncState) { return BeginInvoke("DisableMultipathPath", new object[] { _this, pathName }, callback, asyncState); }
        public void DisableMultipathPathAsync(ManagedObjectReference _this, string pathName) { DisableMultipathPathAsync(_this, pathName, null); }
        public void DisableMultipathPathAsync(ManagedObjectReference _this, string pathName, object userState) { Call("DisableMultipathPath", new object[] { _this, pathName }, userState, e => { if (DisableMultipathPathCompleted != null) DisableMultipathPathCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DisableMultipathPathCompletedEventHandler DisableMultipathPathCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DisableRuleset(ManagedObjectReference _this, string id) { Invoke("DisableRuleset", new object[] { _this, id }); }
        public void EndDisableRuleset(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDisableRuleset(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("DisableRuleset", new object[] { _this, id }, callback, asyncState); }
        public void DisableRulesetAsync(ManagedObjectReference _this, string id) { DisableRulesetAsync(_this, id, null); }
        public void DisableRulesetAsync(ManagedObjectReference _this, string id, object userState) { Call("DisableRuleset", new object[] { _this, id }, userState, e => { if (DisableRulesetCompleted != null) DisableRulesetCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DisableRulesetCompletedEventHandler DisableRulesetCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference DisconnectHost_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("DisconnectHost_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndDisconnectHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginDisconnectHost_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("DisconnectHost_Task", new object[] { _this }, callback, asyncState); }
        public void DisconnectHost_TaskAsync(ManagedObjectReference _this) { DisconnectHost_TaskAsync(_this, null); }
        public void DisconnectHost_TaskAsync(ManagedObjectReference _this, object userState) { Call("DisconnectHost_Task", new object[] { _this }, userState, e => { if (DisconnectHost_TaskCompleted != null) DisconnectHost_TaskCompleted(this, new DisconnectHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event DisconnectHost_TaskCompletedEventHandler DisconnectHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public bool DoesCustomizationSpecExist(ManagedObjectReference _this, string name) { return (bool)Invoke("DoesCustomizationSpecExist", new object[] { _this, name })[0]; }
        public bool EndDoesCustomizationSpecExist(IAsyncResult asyncResult) { return (bool)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginDoesCustomizationSpecExist(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("DoesCustomizationSpecExist", new object[] { _this, name }, callback, asyncState); }
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name) { DoesCustomizationSpecExistAsync(_this, name, null); }
        public void DoesCustomizationSpecExistAsync(ManagedObjectReference _this, string name, object userState) { Call("DoesCustomizationSpecExist", new object[] { _this, name }, userState, e => { if (DoesCustomizationSpecExistCompleted != null) DoesCustomizationSpecExistCompleted(this, new DoesCustomizationSpecExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event DoesCustomizationSpecExistCompletedEventHandler DoesCustomizationSpecExistCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void DuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName) { Invoke("DuplicateCustomizationSpec", new object[] { _this, name, newName }); }
        public void EndDuplicateCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginDuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName, AsyncCallback callback, object asyncState) { return BeginInvoke("DuplicateCustomizationSpec", new object[] { _this, name, newName }, callback, asyncState); }
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) { DuplicateCustomizationSpecAsync(_this, name, newName, null); }
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) { Call("DuplicateCustomizationSpec", new object[] { _this, name, newName }, userState, e => { if (DuplicateCustomizationSpecCompleted != null) DuplicateCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event DuplicateCustomizationSpecCompletedEventHandler DuplicateCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public bool EnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { return (bool)Invoke("EnableFeature", new object[] { _this, host, featureKey })[0]; }
        public bool EndEnableFeature(IAsyncResult asyncResult) { return (bool)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginEnableFeature(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, AsyncCallback callback, object asyncState) { return BeginInvoke("EnableFeature", new object[] { _this, host, featureKey }, callback, asyncState); }
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { EnableFeatureAsync(_this, host, featureKey, null); }
        public void EnableFeatureAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) { Call("EnableFeature", new object[] { _this, host, featureKey }, userState, e => { if (EnableFeatureCompleted != null) EnableFeatureCompleted(this, new EnableFeatureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event EnableFeatureCompletedEventHandler EnableFeatureCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void EnableHyperThreading(ManagedObjectReference _this) { Invoke("EnableHyperThreading", new object[] { _this }); }
        public void EndEnableHyperThreading(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginEnableHyperThreading(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("EnableHyperThreading", new object[] { _this }, callback, asyncState); }
        public void EnableHyperThreadingAsync(ManagedObjectReference _this) { EnableHyperThreadingAsync(_this, null); }
        public void EnableHyperThreadingAsync(ManagedObjectReference _this, object userState) { Call("EnableHyperThreading", new object[] { _this }, userState, e => { if (EnableHyperThreadingCompleted != null) EnableHyperThreadingCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event EnableHyperThreadingCompletedEventHandler EnableHyperThreadingCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void EnableMultipathPath(ManagedObjectReference _this, string pathName) { Invoke("EnableMultipathPath", new object[] { _this, pathName }); }
        public void EndEnableMultipathPath(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginEnableMultipathPath(ManagedObjectReference _this, string pathName, AsyncCallback callback, object asyncState) { return BeginInvoke("EnableMultipathPath", new object[] { _this, pathName }, callback, asyncState); }
        public void EnableMultipathPathAsync(ManagedObjectReference _this, string pathName) { EnableMultipathPathAsync(_this, pathName, null); }
        public void EnableMultipathPathAsync(ManagedObjectReference _this, string pathName, object userState) { Call("EnableMultipathPath", new object[] { _this, pathName }, userState, e => { if (EnableMultipathPathCompleted != null) EnableMultipathPathCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event EnableMultipathPathCompletedEventHandler EnableMultipathPathCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void EnableRuleset(ManagedObjectReference _this, string id) { Invoke("EnableRuleset", new object[] { _this, id }); }
        public void EndEnableRuleset(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginEnableRuleset(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("EnableRuleset", new object[] { _this, id }, callback, asyncState); }
        public void EnableRulesetAsync(ManagedObjectReference _this, string id) { EnableRulesetAsync(_this, id, null); }
        public void EnableRulesetAsync(ManagedObjectReference _this, string id, object userState) { Call("EnableRuleset", new object[] { _this, id }, userState, e => { if (EnableRulesetCompleted != null) EnableRulesetCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event EnableRulesetCompletedEventHandler EnableRulesetCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference EnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout) { return (ManagedObjectReference)Invoke("EnterMaintenanceMode_Task", new object[] { _this, timeout })[0]; }
        public ManagedObjectReference EndEnterMaintenanceMode_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginEnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, AsyncCallback callback, object asyncState) { return BeginInvoke("EnterMaintenanceMode_Task", new object[] { _this, timeout }, callback, asyncState); }
        public void EnterMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout) { EnterMaintenanceMode_TaskAsync(_this, timeout, null); }
        public void EnterMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout, object userState) { Call("EnterMaintenanceMode_Task", new object[] { _this, timeout }, userState, e => { if (EnterMaintenanceMode_TaskCompleted != null) EnterMaintenanceMode_TaskCompleted(this, new EnterMaintenanceMode_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event EnterMaintenanceMode_TaskCompletedEventHandler EnterMaintenanceMode_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout) { return (ManagedObjectReference)Invoke("ExitMaintenanceMode_Task", new object[] { _this, timeout })[0]; }
        public ManagedObjectReference EndExitMaintenanceMode_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout, AsyncCallback callback, object asyncState) { return BeginInvoke("ExitMaintenanceMode_Task", new object[] { _this, timeout }, callback, asyncState); }
        public void ExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout) { ExitMaintenanceMode_TaskAsync(_this, timeout, null); }
        public void ExitMaintenanceMode_TaskAsync(ManagedObjectReference _this, int timeout, object userState) { Call("ExitMaintenanceMode_Task", new object[] { _this, timeout }, userState, e => { if (ExitMaintenanceMode_TaskCompleted != null) ExitMaintenanceMode_TaskCompleted(this, new ExitMaintenanceMode_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ExitMaintenanceMode_TaskCompletedEventHandler ExitMaintenanceMode_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) { return (ManagedObjectReference)Invoke("ExtendVmfsDatastore", new object[] { _this, datastore, spec })[0]; }
        public ManagedObjectReference EndExtendVmfsDatastore(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginExtendVmfsDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("ExtendVmfsDatastore", new object[] { _this, datastore, spec }, callback, asyncState); }
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec) { ExtendVmfsDatastoreAsync(_this, datastore, spec, null); }
        public void ExtendVmfsDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, VmfsDatastoreExtendSpec spec, object userState) { Call("ExtendVmfsDatastore", new object[] { _this, datastore, spec }, userState, e => { if (ExtendVmfsDatastoreCompleted != null) ExtendVmfsDatastoreCompleted(this, new ExtendVmfsDatastoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ExtendVmfsDatastoreCompletedEventHandler ExtendVmfsDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) { return (ManagedObjectReference)Invoke("FindByDatastorePath", new object[] { _this, datacenter, path })[0]; }
        public ManagedObjectReference EndFindByDatastorePath(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindByDatastorePath(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, AsyncCallback callback, object asyncState) { return BeginInvoke("FindByDatastorePath", new object[] { _this, datacenter, path }, callback, asyncState); }
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path) { FindByDatastorePathAsync(_this, datacenter, path, null); }
        public void FindByDatastorePathAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string path, object userState) { Call("FindByDatastorePath", new object[] { _this, datacenter, path }, userState, e => { if (FindByDatastorePathCompleted != null) FindByDatastorePathCompleted(this, new FindByDatastorePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindByDatastorePathCompletedEventHandler FindByDatastorePathCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) { return (ManagedObjectReference)Invoke("FindByDnsName", new object[] { _this, datacenter, dnsName, vmSearch })[0]; }
        public ManagedObjectReference EndFindByDnsName(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindByDnsName(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, AsyncCallback callback, object asyncState) { return BeginInvoke("FindByDnsName", new object[] { _this, datacenter, dnsName, vmSearch }, callback, asyncState); }
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch) { FindByDnsNameAsync(_this, datacenter, dnsName, vmSearch, null); }
        public void FindByDnsNameAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string dnsName, bool vmSearch, object userState) { Call("FindByDnsName", new object[] { _this, datacenter, dnsName, vmSearch }, userState, e => { if (FindByDnsNameCompleted != null) FindByDnsNameCompleted(this, new FindByDnsNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindByDnsNameCompletedEventHandler FindByDnsNameCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindByInventoryPath(ManagedObjectReference _this, string inventoryPath) { return (ManagedObjectReference)Invoke("FindByInventoryPath", new object[] { _this, inventoryPath })[0]; }
        public ManagedObjectReference EndFindByInventoryPath(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindByInventoryPath(ManagedObjectReference _this, string inventoryPath, AsyncCallback callback, object asyncState) { return BeginInvoke("FindByInventoryPath", new object[] { _this, inventoryPath }, callback, asyncState); }
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath) { FindByInventoryPathAsync(_this, inventoryPath, null); }
        public void FindByInventoryPathAsync(ManagedObjectReference _this, string inventoryPath, object userState) { Call("FindByInventoryPath", new object[] { _this, inventoryPath }, userState, e => { if (FindByInventoryPathCompleted != null) FindByInventoryPathCompleted(this, new FindByInventoryPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindByInventoryPathCompletedEventHandler FindByInventoryPathCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) { return (ManagedObjectReference)Invoke("FindByIp", new object[] { _this, datacenter, ip, vmSearch })[0]; }
        public ManagedObjectReference EndFindByIp(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindByIp(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, AsyncCallback callback, object asyncState) { return BeginInvoke("FindByIp", new object[] { _this, datacenter, ip, vmSearch }, callback, asyncState); }
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch) { FindByIpAsync(_this, datacenter, ip, vmSearch, null); }
        public void FindByIpAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string ip, bool vmSearch, object userState) { Call("FindByIp", new object[] { _this, datacenter, ip, vmSearch }, userState, e => { if (FindByIpCompleted != null) FindByIpCompleted(this, new FindByIpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindByIpCompletedEventHandler FindByIpCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch) { return (ManagedObjectReference)Invoke("FindByUuid", new object[] { _this, datacenter, uuid, vmSearch })[0]; }
        public ManagedObjectReference EndFindByUuid(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindByUuid(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, AsyncCallback callback, object asyncState) { return BeginInvoke("FindByUuid", new object[] { _this, datacenter, uuid, vmSearch }, callback, asyncState); }
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch) { FindByUuidAsync(_this, datacenter, uuid, vmSearch, null); }
        public void FindByUuidAsync(ManagedObjectReference _this, ManagedObjectReference datacenter, string uuid, bool vmSearch, object userState) { Call("FindByUuid", new object[] { _this, datacenter, uuid, vmSearch }, userState, e => { if (FindByUuidCompleted != null) FindByUuidCompleted(this, new FindByUuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindByUuidCompletedEventHandler FindByUuidCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference FindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name) { return (ManagedObjectReference)Invoke("FindChild", new object[] { _this, entity, name })[0]; }
        public ManagedObjectReference EndFindChild(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFindChild(ManagedObjectReference _this, ManagedObjectReference entity, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("FindChild", new object[] { _this, entity, name }, callback, asyncState); }
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name) { FindChildAsync(_this, entity, name, null); }
        public void FindChildAsync(ManagedObjectReference _this, ManagedObjectReference entity, string name, object userState) { Call("FindChild", new object[] { _this, entity, name }, userState, e => { if (FindChildCompleted != null) FindChildCompleted(this, new FindChildCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FindChildCompletedEventHandler FindChildCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostVmfsVolume FormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec) { return (HostVmfsVolume)Invoke("FormatVmfs", new object[] { _this, createSpec })[0]; }
        public HostVmfsVolume EndFormatVmfs(IAsyncResult asyncResult) { return (HostVmfsVolume)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginFormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec, AsyncCallback callback, object asyncState) { return BeginInvoke("FormatVmfs", new object[] { _this, createSpec }, callback, asyncState); }
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec) { FormatVmfsAsync(_this, createSpec, null); }
        public void FormatVmfsAsync(ManagedObjectReference _this, HostVmfsSpec createSpec, object userState) { Call("FormatVmfs", new object[] { _this, createSpec }, userState, e => { if (FormatVmfsCompleted != null) FormatVmfsCompleted(this, new FormatVmfsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event FormatVmfsCompletedEventHandler FormatVmfsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference[] GenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, [XmlElement] ManagedObjectReference[] host) { return (ManagedObjectReference[])Invoke("GenerateLogBundles_Task", new object[] { _this, includeDefault, host })[0]; }
        public ManagedObjectReference[] EndGenerateLogBundles_Task(IAsyncResult asyncResult) { return (ManagedObjectReference[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginGenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, AsyncCallback callback, object asyncState) { return BeginInvoke("GenerateLogBundles_Task", new object[] { _this, includeDefault, host }, callback, asyncState); }
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host) { GenerateLogBundles_TaskAsync(_this, includeDefault, host, null); }
        public void GenerateLogBundles_TaskAsync(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host, object userState) { Call("GenerateLogBundles_Task", new object[] { _this, includeDefault, host }, userState, e => { if (GenerateLogBundles_TaskCompleted != null) GenerateLogBundles_TaskCompleted(this, new GenerateLogBundles_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event GenerateLogBundles_TaskCompletedEventHandler GenerateLogBundles_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference[] GetAlarm(ManagedObjectReference _this, ManagedObjectReference entity) { return (ManagedObjectReference[])Invoke("GetAlarm", new object[] { _this, entity })[0]; }
        public ManagedObjectReference[] EndGetAlarm(IAsyncResult asyncResult) { return (ManagedObjectReference[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginGetAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AsyncCallback callback, object asyncState) { return BeginInvoke("GetAlarm", new object[] { _this, entity }, callback, asyncState); }
        public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity) { GetAlarmAsync(_this, entity, null); }
        public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) { Call("GetAlarm", new object[] { _this, entity }, userState, e => { if (GetAlarmCompleted != null) GetAlarmCompleted(this, new GetAlarmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event GetAlarmCompletedEventHandler GetAlarmCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public AlarmState[] GetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity) { return (AlarmState[])Invoke("GetAlarmState", new object[] { _this, entity })[0]; }
        public AlarmState[] EndGetAlarmState(IAsyncResult asyncResult) { return (AlarmState[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginGetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity, AsyncCallback callback, object asyncState) { return BeginInvoke("GetAlarmState", new object[] { _this, entity }, callback, asyncState); }
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity) { GetAlarmStateAsync(_this, entity, null); }
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) { Call("GetAlarmState", new object[] { _this, entity }, userState, e => { if (GetAlarmStateCompleted != null) GetAlarmStateCompleted(this, new GetAlarmStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event GetAlarmStateCompletedEventHandler GetAlarmStateCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public CustomizationSpecItem GetCustomizationSpec(ManagedObjectReference _this, string name) { return (CustomizationSpecItem)Invoke("GetCustomizationSpec", new object[] { _this, name })[0]; }
        public CustomizationSpecItem EndGetCustomizationSpec(IAsyncResult asyncResult) { return (CustomizationSpecItem)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginGetCustomizationSpec(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("GetCustomizationSpec", new object[] { _this, name }, callback, asyncState); }
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name) { GetCustomizationSpecAsync(_this, name, null); }
        public void GetCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) { Call("GetCustomizationSpec", new object[] { _this, name }, userState, e => { if (GetCustomizationSpecCompleted != null) GetCustomizationSpecCompleted(this, new GetCustomizationSpecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event GetCustomizationSpecCompletedEventHandler GetCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void LogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg) { Invoke("LogUserEvent", new object[] { _this, entity, msg }); }
        public void EndLogUserEvent(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginLogUserEvent(ManagedObjectReference _this, ManagedObjectReference entity, string msg, AsyncCallback callback, object asyncState) { return BeginInvoke("LogUserEvent", new object[] { _this, entity, msg }, callback, asyncState); }
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg) { LogUserEventAsync(_this, entity, msg, null); }
        public void LogUserEventAsync(ManagedObjectReference _this, ManagedObjectReference entity, string msg, object userState) { Call("LogUserEvent", new object[] { _this, entity, msg }, userState, e => { if (LogUserEventCompleted != null) LogUserEventCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event LogUserEventCompletedEventHandler LogUserEventCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public UserSession Login(ManagedObjectReference _this, string userName, string password, string locale) { return (UserSession)Invoke("Login", new object[] { _this, userName, password, locale })[0]; }
        public UserSession EndLogin(IAsyncResult asyncResult) { return (UserSession)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginLogin(ManagedObjectReference _this, string userName, string password, string locale, AsyncCallback callback, object asyncState) { return BeginInvoke("Login", new object[] { _this, userName, password, locale }, callback, asyncState); }
        public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale) { LoginAsync(_this, userName, password, locale, null); }
        public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale, object userState) { Call("Login", new object[] { _this, userName, password, locale }, userState, e => { if (LoginCompleted != null) LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event LoginCompletedEventHandler LoginCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void Logout(ManagedObjectReference _this) { Invoke("Logout", new object[] { _this }); }
        public void EndLogout(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginLogout(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("Logout", new object[] { _this }, callback, asyncState); }
        public void LogoutAsync(ManagedObjectReference _this) { LogoutAsync(_this, null); }
        public void LogoutAsync(ManagedObjectReference _this, object userState) { Call("Logout", new object[] { _this }, userState, e => { if (LogoutCompleted != null) LogoutCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event LogoutCompletedEventHandler LogoutCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void MarkAsTemplate(ManagedObjectReference _this) { Invoke("MarkAsTemplate", new object[] { _this }); }
        public void EndMarkAsTemplate(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginMarkAsTemplate(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("MarkAsTemplate", new object[] { _this }, callback, asyncState); }
        public void MarkAsTemplateAsync(ManagedObjectReference _this) { MarkAsTemplateAsync(_this, null); }
        public void MarkAsTemplateAsync(ManagedObjectReference _this, object userState) { Call("MarkAsTemplate", new object[] { _this }, userState, e => { if (MarkAsTemplateCompleted != null) MarkAsTemplateCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event MarkAsTemplateCompletedEventHandler MarkAsTemplateCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void MarkAsVirtualMachine(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host) { Invoke("MarkAsVirtualMachine", new object[] { _this, pool, host }); }
        public void EndMarkAsVirtualMachine(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginMarkAsVirtualMachine(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("MarkAsVirtualMachine", new object[] { _this, pool, host }, callback, asyncState); }
        public void MarkAsVirtualMachineAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host) { MarkAsVirtualMachineAsync(_this, pool, host, null); }
        public void MarkAsVirtualMachineAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, object userState) { Call("MarkAsVirtualMachine", new object[] { _this, pool, host }, userState, e => { if (MarkAsVirtualMachineCompleted != null) MarkAsVirtualMachineCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event MarkAsVirtualMachineCompletedEventHandler MarkAsVirtualMachineCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void MergePermissions(ManagedObjectReference _this, int srcRoleId, int dstRoleId) { Invoke("MergePermissions", new object[] { _this, srcRoleId, dstRoleId }); }
        public void EndMergePermissions(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginMergePermissions(ManagedObjectReference _this, int srcRoleId, int dstRoleId, AsyncCallback callback, object asyncState) { return BeginInvoke("MergePermissions", new object[] { _this, srcRoleId, dstRoleId }, callback, asyncState); }
        public void MergePermissionsAsync(ManagedObjectReference _this, int srcRoleId, int dstRoleId) { MergePermissionsAsync(_this, srcRoleId, dstRoleId, null); }
        public void MergePermissionsAsync(ManagedObjectReference _this, int srcRoleId, int dstRoleId, object userState) { Call("MergePermissions", new object[] { _this, srcRoleId, dstRoleId }, userState, e => { if (MergePermissionsCompleted != null) MergePermissionsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event MergePermissionsCompletedEventHandler MergePermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference MigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, [XmlIgnore] bool stateSpecified) { return (ManagedObjectReference)Invoke("MigrateVM_Task", new object[] { _this, pool, host, priority, state, stateSpecified })[0]; }
        public ManagedObjectReference EndMigrateVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginMigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, AsyncCallback callback, object asyncState) { return BeginInvoke("MigrateVM_Task", new object[] { _this, pool, host, priority, state, stateSpecified }, callback, asyncState); }
        public void MigrateVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified) { MigrateVM_TaskAsync(_this, pool, host, priority, state, stateSpecified, null); }
        public void MigrateVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState state, bool stateSpecified, object userState) { Call("MigrateVM_Task", new object[] { _this, pool, host, priority, state, stateSpecified }, userState, e => { if (MigrateVM_TaskCompleted != null) MigrateVM_TaskCompleted(this, new MigrateVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event MigrateVM_TaskCompletedEventHandler MigrateVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void MountToolsInstaller(ManagedObjectReference _this) { Invoke("MountToolsInstaller", new object[] { _this }); }
        public void EndMountToolsInstaller(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginMountToolsInstaller(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("MountToolsInstaller", new object[] { _this }, callback, asyncState); }
        public void MountToolsInstallerAsync(ManagedObjectReference _this) { MountToolsInstallerAsync(_this, null); }
        public void MountToolsInstallerAsync(ManagedObjectReference _this, object userState) { Call("MountToolsInstaller", new object[] { _this }, userState, e => { if (MountToolsInstallerCompleted != null) MountToolsInstallerCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event MountToolsInstallerCompletedEventHandler MountToolsInstallerCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference MoveHostInto_Task(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool) { return (ManagedObjectReference)Invoke("MoveHostInto_Task", new object[] { _this, host, resourcePool })[0]; }
        public ManagedObjectReference EndMoveHostInto_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginMoveHostInto_Task(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool, AsyncCallback callback, object asyncState) { return BeginInvoke("MoveHostInto_Task", new object[] { _this, host, resourcePool }, callback, asyncState); }
        public void MoveHostInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool) { MoveHostInto_TaskAsync(_this, host, resourcePool, null); }
        public void MoveHostInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool, object userState) { Call("MoveHostInto_Task", new object[] { _this, host, resourcePool }, userState, e => { if (MoveHostInto_TaskCompleted != null) MoveHostInto_TaskCompleted(this, new MoveHostInto_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event MoveHostInto_TaskCompletedEventHandler MoveHostInto_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference _this, [XmlElement] ManagedObjectReference[] list) { return (ManagedObjectReference)Invoke("MoveIntoFolder_Task", new object[] { _this, list })[0]; }
        public ManagedObjectReference EndMoveIntoFolder_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginMoveIntoFolder_Task(ManagedObjectReference _this, ManagedObjectReference[] list, AsyncCallback callback, object asyncState) { return BeginInvoke("MoveIntoFolder_Task", new object[] { _this, list }, callback, asyncState); }
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list) { MoveIntoFolder_TaskAsync(_this, list, null); }
        public void MoveIntoFolder_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) { Call("MoveIntoFolder_Task", new object[] { _this, list }, userState, e => { if (MoveIntoFolder_TaskCompleted != null) MoveIntoFolder_TaskCompleted(this, new MoveIntoFolder_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event MoveIntoFolder_TaskCompletedEventHandler MoveIntoFolder_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void MoveIntoResourcePool(ManagedObjectReference _this, [XmlElement] ManagedObjectReference[] list) { Invoke("MoveIntoResourcePool", new object[] { _this, list }); }
        public void EndMoveIntoResourcePool(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginMoveIntoResourcePool(ManagedObjectReference _this, ManagedObjectReference[] list, AsyncCallback callback, object asyncState) { return BeginInvoke("MoveIntoResourcePool", new object[] { _this, list }, callback, asyncState); }
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list) { MoveIntoResourcePoolAsync(_this, list, null); }
        public void MoveIntoResourcePoolAsync(ManagedObjectReference _this, ManagedObjectReference[] list, object userState) { Call("MoveIntoResourcePool", new object[] { _this, list }, userState, e => { if (MoveIntoResourcePoolCompleted != null) MoveIntoResourcePoolCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event MoveIntoResourcePoolCompletedEventHandler MoveIntoResourcePoolCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference MoveInto_Task(ManagedObjectReference _this, [XmlElement] ManagedObjectReference[] host) { return (ManagedObjectReference)Invoke("MoveInto_Task", new object[] { _this, host })[0]; }
        public ManagedObjectReference EndMoveInto_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginMoveInto_Task(ManagedObjectReference _this, ManagedObjectReference[] host, AsyncCallback callback, object asyncState) { return BeginInvoke("MoveInto_Task", new object[] { _this, host }, callback, asyncState); }
        public void MoveInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) { MoveInto_TaskAsync(_this, host, null); }
        public void MoveInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) { Call("MoveInto_Task", new object[] { _this, host }, userState, e => { if (MoveInto_TaskCompleted != null) MoveInto_TaskCompleted(this, new MoveInto_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event MoveInto_TaskCompletedEventHandler MoveInto_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void OverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item) { Invoke("OverwriteCustomizationSpec", new object[] { _this, item }); }
        public void EndOverwriteCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginOverwriteCustomizationSpec(ManagedObjectReference _this, CustomizationSpecItem item, AsyncCallback callback, object asyncState) { return BeginInvoke("OverwriteCustomizationSpec", new object[] { _this, item }, callback, asyncState); }
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item) { OverwriteCustomizationSpecAsync(_this, item, null); }
        public void OverwriteCustomizationSpecAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) { Call("OverwriteCustomizationSpec", new object[] { _this, item }, userState, e => { if (OverwriteCustomizationSpecCompleted != null) OverwriteCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event OverwriteCustomizationSpecCompletedEventHandler OverwriteCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("PowerOffVM_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndPowerOffVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginPowerOffVM_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("PowerOffVM_Task", new object[] { _this }, callback, asyncState); }
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this) { PowerOffVM_TaskAsync(_this, null); }
        public void PowerOffVM_TaskAsync(ManagedObjectReference _this, object userState) { Call("PowerOffVM_Task", new object[] { _this }, userState, e => { if (PowerOffVM_TaskCompleted != null) PowerOffVM_TaskCompleted(this, new PowerOffVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event PowerOffVM_TaskCompletedEventHandler PowerOffVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host) { return (ManagedObjectReference)Invoke("PowerOnVM_Task", new object[] { _this, host })[0]; }
        public ManagedObjectReference EndPowerOnVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginPowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("PowerOnVM_Task", new object[] { _this, host }, callback, asyncState); }
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) { PowerOnVM_TaskAsync(_this, host, null); }
        public void PowerOnVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("PowerOnVM_Task", new object[] { _this, host }, userState, e => { if (PowerOnVM_TaskCompleted != null) PowerOnVM_TaskCompleted(this, new PowerOnVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event PowerOnVM_TaskCompletedEventHandler PowerOnVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostScsiDisk[] QueryAvailableDisksForVmfs(ManagedObjectReference _this, ManagedObjectReference datastore) { return (HostScsiDisk[])Invoke("QueryAvailableDisksForVmfs", new object[] { _this, datastore })[0]; }
        public HostScsiDisk[] EndQueryAvailableDisksForVmfs(IAsyncResult asyncResult) { return (HostScsiDisk[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryAvailableDisksForVmfs(ManagedObjectReference _this, ManagedObjectReference datastore, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryAvailableDisksForVmfs", new object[] { _this, datastore }, callback, asyncState); }
        public void QueryAvailableDisksForVmfsAsync(ManagedObjectReference _this, ManagedObjectReference datastore) { QueryAvailableDisksForVmfsAsync(_this, datastore, null); }
        public void QueryAvailableDisksForVmfsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) { Call("QueryAvailableDisksForVmfs", new object[] { _this, datastore }, userState, e => { if (QueryAvailableDisksForVmfsCompleted != null) QueryAvailableDisksForVmfsCompleted(this, new QueryAvailableDisksForVmfsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryAvailableDisksForVmfsCompletedEventHandler QueryAvailableDisksForVmfsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostDiagnosticPartition[] QueryAvailablePartition(ManagedObjectReference _this) { return (HostDiagnosticPartition[])Invoke("QueryAvailablePartition", new object[] { _this })[0]; }
        public HostDiagnosticPartition[] EndQueryAvailablePartition(IAsyncResult asyncResult) { return (HostDiagnosticPartition[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryAvailablePartition(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryAvailablePartition", new object[] { _this }, callback, asyncState); }
        public void QueryAvailablePartitionAsync(ManagedObjectReference _this) { QueryAvailablePartitionAsync(_this, null); }
        public void QueryAvailablePartitionAsync(ManagedObjectReference _this, object userState) { Call("QueryAvailablePartition", new object[] { _this }, userState, e => { if (QueryAvailablePartitionCompleted != null) QueryAvailablePartitionCompleted(this, new QueryAvailablePartitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryAvailablePartitionCompletedEventHandler QueryAvailablePartitionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, [XmlIgnore] bool beginTimeSpecified, System.DateTime endTime, [XmlIgnore] bool endTimeSpecified, int intervalId, [XmlIgnore] bool intervalIdSpecified) { return (PerfMetricId[])Invoke("QueryAvailablePerfMetric", new object[] { _this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified })[0]; }
        public PerfMetricId[] EndQueryAvailablePerfMetric(IAsyncResult asyncResult) { return (PerfMetricId[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryAvailablePerfMetric", new object[] { _this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified }, callback, asyncState); }
        public void QueryAvailablePerfMetricAsync(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified) { QueryAvailablePerfMetricAsync(_this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified, null); }
        public void QueryAvailablePerfMetricAsync(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime beginTime, bool beginTimeSpecified, System.DateTime endTime, bool endTimeSpecified, int intervalId, bool intervalIdSpecified, object userState) { Call("QueryAvailablePerfMetric", new object[] { _this, entity, beginTime, beginTimeSpecified, endTime, endTimeSpecified, intervalId, intervalIdSpecified }, userState, e => { if (QueryAvailablePerfMetricCompleted != null) QueryAvailablePerfMetricCompleted(this, new QueryAvailablePerfMetricCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryAvailablePerfMetricCompletedEventHandler QueryAvailablePerfMetricCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public VirtualMachineConfigOption QueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host) { return (VirtualMachineConfigOption)Invoke("QueryConfigOption", new object[] { _this, key, host })[0]; }
        public VirtualMachineConfigOption EndQueryConfigOption(IAsyncResult asyncResult) { return (VirtualMachineConfigOption)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryConfigOption(ManagedObjectReference _this, string key, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryConfigOption", new object[] { _this, key, host }, callback, asyncState); }
        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host) { QueryConfigOptionAsync(_this, key, host, null); }
        public void QueryConfigOptionAsync(ManagedObjectReference _this, string key, ManagedObjectReference host, object userState) { Call("QueryConfigOption", new object[] { _this, key, host }, userState, e => { if (QueryConfigOptionCompleted != null) QueryConfigOptionCompleted(this, new QueryConfigOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryConfigOptionCompletedEventHandler QueryConfigOptionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference _this) { return (VirtualMachineConfigOptionDescriptor[])Invoke("QueryConfigOptionDescriptor", new object[] { _this })[0]; }
        public VirtualMachineConfigOptionDescriptor[] EndQueryConfigOptionDescriptor(IAsyncResult asyncResult) { return (VirtualMachineConfigOptionDescriptor[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryConfigOptionDescriptor(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryConfigOptionDescriptor", new object[] { _this }, callback, asyncState); }
        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this) { QueryConfigOptionDescriptorAsync(_this, null); }
        public void QueryConfigOptionDescriptorAsync(ManagedObjectReference _this, object userState) { Call("QueryConfigOptionDescriptor", new object[] { _this }, userState, e => { if (QueryConfigOptionDescriptorCompleted != null) QueryConfigOptionDescriptorCompleted(this, new QueryConfigOptionDescriptorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host) { return (ConfigTarget)Invoke("QueryConfigTarget", new object[] { _this, host })[0]; }
        public ConfigTarget EndQueryConfigTarget(IAsyncResult asyncResult) { return (ConfigTarget)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryConfigTarget", new object[] { _this, host }, callback, asyncState); }
        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host) { QueryConfigTargetAsync(_this, host, null); }
        public void QueryConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("QueryConfigTarget", new object[] { _this, host }, userState, e => { if (QueryConfigTargetCompleted != null) QueryConfigTargetCompleted(this, new QueryConfigTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryConfigTargetCompletedEventHandler QueryConfigTargetCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostConnectInfo QueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password) { return (HostConnectInfo)Invoke("QueryConnectionInfo", new object[] { _this, hostname, port, username, password })[0]; }
        public HostConnectInfo EndQueryConnectionInfo(IAsyncResult asyncResult) { return (HostConnectInfo)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryConnectionInfo", new object[] { _this, hostname, port, username, password }, callback, asyncState); }
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password) { QueryConnectionInfoAsync(_this, hostname, port, username, password, null); }
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password, object userState) { Call("QueryConnectionInfo", new object[] { _this, hostname, port, username, password }, userState, e => { if (QueryConnectionInfoCompleted != null) QueryConnectionInfoCompleted(this, new QueryConnectionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryConnectionInfoCompletedEventHandler QueryConnectionInfoCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host) { return (DiagnosticManagerLogDescriptor[])Invoke("QueryDescriptions", new object[] { _this, host })[0]; }
        public DiagnosticManagerLogDescriptor[] EndQueryDescriptions(IAsyncResult asyncResult) { return (DiagnosticManagerLogDescriptor[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryDescriptions", new object[] { _this, host }, callback, asyncState); }
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host) { QueryDescriptionsAsync(_this, host, null); }
        public void QueryDescriptionsAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("QueryDescriptions", new object[] { _this, host }, userState, e => { if (QueryDescriptionsCompleted != null) QueryDescriptionsCompleted(this, new QueryDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryDescriptionsCompletedEventHandler QueryDescriptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Event[] QueryEvents(ManagedObjectReference _this, EventFilterSpec filter) { return (Event[])Invoke("QueryEvents", new object[] { _this, filter })[0]; }
        public Event[] EndQueryEvents(IAsyncResult asyncResult) { return (Event[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryEvents(ManagedObjectReference _this, EventFilterSpec filter, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryEvents", new object[] { _this, filter }, callback, asyncState); }
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter) { QueryEventsAsync(_this, filter, null); }
        public void QueryEventsAsync(ManagedObjectReference _this, EventFilterSpec filter, object userState) { Call("QueryEvents", new object[] { _this, filter }, userState, e => { if (QueryEventsCompleted != null) QueryEventsCompleted(this, new QueryEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryEventsCompletedEventHandler QueryEventsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostConnectInfo QueryHostConnectionInfo(ManagedObjectReference _this) { return (HostConnectInfo)Invoke("QueryHostConnectionInfo", new object[] { _this })[0]; }
        public HostConnectInfo EndQueryHostConnectionInfo(IAsyncResult asyncResult) { return (HostConnectInfo)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryHostConnectionInfo(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryHostConnectionInfo", new object[] { _this }, callback, asyncState); }
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this) { QueryHostConnectionInfoAsync(_this, null); }
        public void QueryHostConnectionInfoAsync(ManagedObjectReference _this, object userState) { Call("QueryHostConnectionInfo", new object[] { _this }, userState, e => { if (QueryHostConnectionInfoCompleted != null) QueryHostConnectionInfoCompleted(this, new QueryHostConnectionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryHostConnectionInfoCompletedEventHandler QueryHostConnectionInfoCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public LicenseAvailabilityInfo[] QueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host) { return (LicenseAvailabilityInfo[])Invoke("QueryLicenseSourceAvailability", new object[] { _this, host })[0]; }
        public LicenseAvailabilityInfo[] EndQueryLicenseSourceAvailability(IAsyncResult asyncResult) { return (LicenseAvailabilityInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryLicenseSourceAvailability(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryLicenseSourceAvailability", new object[] { _this, host }, callback, asyncState); }
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host) { QueryLicenseSourceAvailabilityAsync(_this, host, null); }
        public void QueryLicenseSourceAvailabilityAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("QueryLicenseSourceAvailability", new object[] { _this, host }, userState, e => { if (QueryLicenseSourceAvailabilityCompleted != null) QueryLicenseSourceAvailabilityCompleted(this, new QueryLicenseSourceAvailabilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public LicenseUsageInfo QueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host) { return (LicenseUsageInfo)Invoke("QueryLicenseUsage", new object[] { _this, host })[0]; }
        public LicenseUsageInfo EndQueryLicenseUsage(IAsyncResult asyncResult) { return (LicenseUsageInfo)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryLicenseUsage(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryLicenseUsage", new object[] { _this, host }, callback, asyncState); }
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host) { QueryLicenseUsageAsync(_this, host, null); }
        public void QueryLicenseUsageAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("QueryLicenseUsage", new object[] { _this, host }, userState, e => { if (QueryLicenseUsageCompleted != null) QueryLicenseUsageCompleted(this, new QueryLicenseUsageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public long QueryMemoryOverhead(ManagedObjectReference _this, long memorySize, int videoRamSize, [XmlIgnore] bool videoRamSizeSpecified, int numVcpus) { return (long)Invoke("QueryMemoryOverhead", new object[] { _this, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus })[0]; }
        public long EndQueryMemoryOverhead(IAsyncResult asyncResult) { return (long)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryMemoryOverhead(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryMemoryOverhead", new object[] { _this, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus }, callback, asyncState); }
        public void QueryMemoryOverheadAsync(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus) { QueryMemoryOverheadAsync(_this, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus, null); }
        public void QueryMemoryOverheadAsync(ManagedObjectReference _this, long memorySize, int videoRamSize, bool videoRamSizeSpecified, int numVcpus, object userState) { Call("QueryMemoryOverhead", new object[] { _this, memorySize, videoRamSize, videoRamSizeSpecified, numVcpus }, userState, e => { if (QueryMemoryOverheadCompleted != null) QueryMemoryOverheadCompleted(this, new QueryMemoryOverheadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryMemoryOverheadCompletedEventHandler QueryMemoryOverheadCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PhysicalNicHintInfo[] QueryNetworkHint(ManagedObjectReference _this, [XmlElement] string[] device) { return (PhysicalNicHintInfo[])Invoke("QueryNetworkHint", new object[] { _this, device })[0]; }
        public PhysicalNicHintInfo[] EndQueryNetworkHint(IAsyncResult asyncResult) { return (PhysicalNicHintInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryNetworkHint(ManagedObjectReference _this, string[] device, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryNetworkHint", new object[] { _this, device }, callback, asyncState); }
        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device) { QueryNetworkHintAsync(_this, device, null); }
        public void QueryNetworkHintAsync(ManagedObjectReference _this, string[] device, object userState) { Call("QueryNetworkHint", new object[] { _this, device }, userState, e => { if (QueryNetworkHintCompleted != null) QueryNetworkHintCompleted(this, new QueryNetworkHintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryNetworkHintCompletedEventHandler QueryNetworkHintCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public OptionValue[] QueryOptions(ManagedObjectReference _this, string name) { return (OptionValue[])Invoke("QueryOptions", new object[] { _this, name })[0]; }
        public OptionValue[] EndQueryOptions(IAsyncResult asyncResult) { return (OptionValue[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryOptions(ManagedObjectReference _this, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryOptions", new object[] { _this, name }, callback, asyncState); }
        public void QueryOptionsAsync(ManagedObjectReference _this, string name) { QueryOptionsAsync(_this, name, null); }
        public void QueryOptionsAsync(ManagedObjectReference _this, string name, object userState) { Call("QueryOptions", new object[] { _this, name }, userState, e => { if (QueryOptionsCompleted != null) QueryOptionsCompleted(this, new QueryOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryOptionsCompletedEventHandler QueryOptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostDiagnosticPartitionCreateDescription QueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType) { return (HostDiagnosticPartitionCreateDescription)Invoke("QueryPartitionCreateDesc", new object[] { _this, diskUuid, diagnosticType })[0]; }
        public HostDiagnosticPartitionCreateDescription EndQueryPartitionCreateDesc(IAsyncResult asyncResult) { return (HostDiagnosticPartitionCreateDescription)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPartitionCreateDesc(ManagedObjectReference _this, string diskUuid, string diagnosticType, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPartitionCreateDesc", new object[] { _this, diskUuid, diagnosticType }, callback, asyncState); }
        public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType) { QueryPartitionCreateDescAsync(_this, diskUuid, diagnosticType, null); }
        public void QueryPartitionCreateDescAsync(ManagedObjectReference _this, string diskUuid, string diagnosticType, object userState) { Call("QueryPartitionCreateDesc", new object[] { _this, diskUuid, diagnosticType }, userState, e => { if (QueryPartitionCreateDescCompleted != null) QueryPartitionCreateDescCompleted(this, new QueryPartitionCreateDescCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPartitionCreateDescCompletedEventHandler QueryPartitionCreateDescCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostDiagnosticPartitionCreateOption[] QueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType) { return (HostDiagnosticPartitionCreateOption[])Invoke("QueryPartitionCreateOptions", new object[] { _this, storageType, diagnosticType })[0]; }
        public HostDiagnosticPartitionCreateOption[] EndQueryPartitionCreateOptions(IAsyncResult asyncResult) { return (HostDiagnosticPartitionCreateOption[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPartitionCreateOptions(ManagedObjectReference _this, string storageType, string diagnosticType, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPartitionCreateOptions", new object[] { _this, storageType, diagnosticType }, callback, asyncState); }
        public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType) { QueryPartitionCreateOptionsAsync(_this, storageType, diagnosticType, null); }
        public void QueryPartitionCreateOptionsAsync(ManagedObjectReference _this, string storageType, string diagnosticType, object userState) { Call("QueryPartitionCreateOptions", new object[] { _this, storageType, diagnosticType }, userState, e => { if (QueryPartitionCreateOptionsCompleted != null) QueryPartitionCreateOptionsCompleted(this, new QueryPartitionCreateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPartitionCreateOptionsCompletedEventHandler QueryPartitionCreateOptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PerfEntityMetricBase[] QueryPerf(ManagedObjectReference _this, [XmlElement] PerfQuerySpec[] querySpec) { return (PerfEntityMetricBase[])Invoke("QueryPerf", new object[] { _this, querySpec })[0]; }
        public PerfEntityMetricBase[] EndQueryPerf(IAsyncResult asyncResult) { return (PerfEntityMetricBase[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPerf(ManagedObjectReference _this, PerfQuerySpec[] querySpec, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPerf", new object[] { _this, querySpec }, callback, asyncState); }
        public void QueryPerfAsync(ManagedObjectReference _this, PerfQuerySpec[] querySpec) { QueryPerfAsync(_this, querySpec, null); }
        public void QueryPerfAsync(ManagedObjectReference _this, PerfQuerySpec[] querySpec, object userState) { Call("QueryPerf", new object[] { _this, querySpec }, userState, e => { if (QueryPerfCompleted != null) QueryPerfCompleted(this, new QueryPerfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPerfCompletedEventHandler QueryPerfCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PerfCompositeMetric QueryPerfComposite(ManagedObjectReference _this, PerfQuerySpec querySpec) { return (PerfCompositeMetric)Invoke("QueryPerfComposite", new object[] { _this, querySpec })[0]; }
        public PerfCompositeMetric EndQueryPerfComposite(IAsyncResult asyncResult) { return (PerfCompositeMetric)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPerfComposite(ManagedObjectReference _this, PerfQuerySpec querySpec, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPerfComposite", new object[] { _this, querySpec }, callback, asyncState); }
        public void QueryPerfCompositeAsync(ManagedObjectReference _this, PerfQuerySpec querySpec) { QueryPerfCompositeAsync(_this, querySpec, null); }
        public void QueryPerfCompositeAsync(ManagedObjectReference _this, PerfQuerySpec querySpec, object userState) { Call("QueryPerfComposite", new object[] { _this, querySpec }, userState, e => { if (QueryPerfCompositeCompleted != null) QueryPerfCompositeCompleted(this, new QueryPerfCompositeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPerfCompositeCompletedEventHandler QueryPerfCompositeCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PerfCounterInfo[] QueryPerfCounter(ManagedObjectReference _this, [XmlElement] int[] counterId) { return (PerfCounterInfo[])Invoke("QueryPerfCounter", new object[] { _this, counterId })[0]; }
        public PerfCounterInfo[] EndQueryPerfCounter(IAsyncResult asyncResult) { return (PerfCounterInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPerfCounter(ManagedObjectReference _this, int[] counterId, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPerfCounter", new object[] { _this, counterId }, callback, asyncState); }
        public void QueryPerfCounterAsync(ManagedObjectReference _this, int[] counterId) { QueryPerfCounterAsync(_this, counterId, null); }
        public void QueryPerfCounterAsync(ManagedObjectReference _this, int[] counterId, object userState) { Call("QueryPerfCounter", new object[] { _this, counterId }, userState, e => { if (QueryPerfCounterCompleted != null) QueryPerfCounterCompleted(this, new QueryPerfCounterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPerfCounterCompletedEventHandler QueryPerfCounterCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public PerfProviderSummary QueryPerfProviderSummary(ManagedObjectReference _this, ManagedObjectReference entity) { return (PerfProviderSummary)Invoke("QueryPerfProviderSummary", new object[] { _this, entity })[0]; }
        public PerfProviderSummary EndQueryPerfProviderSummary(IAsyncResult asyncResult) { return (PerfProviderSummary)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryPerfProviderSummary(ManagedObjectReference _this, ManagedObjectReference entity, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryPerfProviderSummary", new object[] { _this, entity }, callback, asyncState); }
        public void QueryPerfProviderSummaryAsync(ManagedObjectReference _this, ManagedObjectReference entity) { QueryPerfProviderSummaryAsync(_this, entity, null); }
        public void QueryPerfProviderSummaryAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) { Call("QueryPerfProviderSummary", new object[] { _this, entity }, userState, e => { if (QueryPerfProviderSummaryCompleted != null) QueryPerfProviderSummaryCompleted(this, new QueryPerfProviderSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryPerfProviderSummaryCompletedEventHandler QueryPerfProviderSummaryCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostVMotionCompatibility[] QueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, [XmlElement] ManagedObjectReference[] host, [XmlElement] string[] compatibility) { return (HostVMotionCompatibility[])Invoke("QueryVMotionCompatibility", new object[] { _this, vm, host, compatibility })[0]; }
        public HostVMotionCompatibility[] EndQueryVMotionCompatibility(IAsyncResult asyncResult) { return (HostVMotionCompatibility[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryVMotionCompatibility(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryVMotionCompatibility", new object[] { _this, vm, host, compatibility }, callback, asyncState); }
        public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility) { QueryVMotionCompatibilityAsync(_this, vm, host, compatibility, null); }
        public void QueryVMotionCompatibilityAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference[] host, string[] compatibility, object userState) { Call("QueryVMotionCompatibility", new object[] { _this, vm, host, compatibility }, userState, e => { if (QueryVMotionCompatibilityCompleted != null) QueryVMotionCompatibilityCompleted(this, new QueryVMotionCompatibilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryVMotionCompatibilityCompletedEventHandler QueryVMotionCompatibilityCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(ManagedObjectReference _this, string devicePath) { return (VmfsDatastoreOption[])Invoke("QueryVmfsDatastoreCreateOptions", new object[] { _this, devicePath })[0]; }
        public VmfsDatastoreOption[] EndQueryVmfsDatastoreCreateOptions(IAsyncResult asyncResult) { return (VmfsDatastoreOption[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryVmfsDatastoreCreateOptions(ManagedObjectReference _this, string devicePath, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryVmfsDatastoreCreateOptions", new object[] { _this, devicePath }, callback, asyncState); }
        public void QueryVmfsDatastoreCreateOptionsAsync(ManagedObjectReference _this, string devicePath) { QueryVmfsDatastoreCreateOptionsAsync(_this, devicePath, null); }
        public void QueryVmfsDatastoreCreateOptionsAsync(ManagedObjectReference _this, string devicePath, object userState) { Call("QueryVmfsDatastoreCreateOptions", new object[] { _this, devicePath }, userState, e => { if (QueryVmfsDatastoreCreateOptionsCompleted != null) QueryVmfsDatastoreCreateOptionsCompleted(this, new QueryVmfsDatastoreCreateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryVmfsDatastoreCreateOptionsCompletedEventHandler QueryVmfsDatastoreCreateOptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public VmfsDatastoreOption[] QueryVmfsDatastoreExtendOptions(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath) { return (VmfsDatastoreOption[])Invoke("QueryVmfsDatastoreExtendOptions", new object[] { _this, datastore, devicePath })[0]; }
        public VmfsDatastoreOption[] EndQueryVmfsDatastoreExtendOptions(IAsyncResult asyncResult) { return (VmfsDatastoreOption[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginQueryVmfsDatastoreExtendOptions(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, AsyncCallback callback, object asyncState) { return BeginInvoke("QueryVmfsDatastoreExtendOptions", new object[] { _this, datastore, devicePath }, callback, asyncState); }
        public void QueryVmfsDatastoreExtendOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath) { QueryVmfsDatastoreExtendOptionsAsync(_this, datastore, devicePath, null); }
        public void QueryVmfsDatastoreExtendOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, object userState) { Call("QueryVmfsDatastoreExtendOptions", new object[] { _this, datastore, devicePath }, userState, e => { if (QueryVmfsDatastoreExtendOptionsCompleted != null) QueryVmfsDatastoreExtendOptionsCompleted(this, new QueryVmfsDatastoreExtendOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event QueryVmfsDatastoreExtendOptionsCompletedEventHandler QueryVmfsDatastoreExtendOptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Event[] ReadNextEvents(ManagedObjectReference _this, int maxCount) { return (Event[])Invoke("ReadNextEvents", new object[] { _this, maxCount })[0]; }
        public Event[] EndReadNextEvents(IAsyncResult asyncResult) { return (Event[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReadNextEvents(ManagedObjectReference _this, int maxCount, AsyncCallback callback, object asyncState) { return BeginInvoke("ReadNextEvents", new object[] { _this, maxCount }, callback, asyncState); }
        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount) { ReadNextEventsAsync(_this, maxCount, null); }
        public void ReadNextEventsAsync(ManagedObjectReference _this, int maxCount, object userState) { Call("ReadNextEvents", new object[] { _this, maxCount }, userState, e => { if (ReadNextEventsCompleted != null) ReadNextEventsCompleted(this, new ReadNextEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReadNextEventsCompletedEventHandler ReadNextEventsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public TaskInfo[] ReadNextTasks(ManagedObjectReference _this, int maxCount) { return (TaskInfo[])Invoke("ReadNextTasks", new object[] { _this, maxCount })[0]; }
        public TaskInfo[] EndReadNextTasks(IAsyncResult asyncResult) { return (TaskInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReadNextTasks(ManagedObjectReference _this, int maxCount, AsyncCallback callback, object asyncState) { return BeginInvoke("ReadNextTasks", new object[] { _this, maxCount }, callback, asyncState); }
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount) { ReadNextTasksAsync(_this, maxCount, null); }
        public void ReadNextTasksAsync(ManagedObjectReference _this, int maxCount, object userState) { Call("ReadNextTasks", new object[] { _this, maxCount }, userState, e => { if (ReadNextTasksCompleted != null) ReadNextTasksCompleted(this, new ReadNextTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReadNextTasksCompletedEventHandler ReadNextTasksCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Event[] ReadPreviousEvents(ManagedObjectReference _this, int maxCount) { return (Event[])Invoke("ReadPreviousEvents", new object[] { _this, maxCount })[0]; }
        public Event[] EndReadPreviousEvents(IAsyncResult asyncResult) { return (Event[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReadPreviousEvents(ManagedObjectReference _this, int maxCount, AsyncCallback callback, object asyncState) { return BeginInvoke("ReadPreviousEvents", new object[] { _this, maxCount }, callback, asyncState); }
        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount) { ReadPreviousEventsAsync(_this, maxCount, null); }
        public void ReadPreviousEventsAsync(ManagedObjectReference _this, int maxCount, object userState) { Call("ReadPreviousEvents", new object[] { _this, maxCount }, userState, e => { if (ReadPreviousEventsCompleted != null) ReadPreviousEventsCompleted(this, new ReadPreviousEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReadPreviousEventsCompletedEventHandler ReadPreviousEventsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public TaskInfo[] ReadPreviousTasks(ManagedObjectReference _this, int maxCount) { return (TaskInfo[])Invoke("ReadPreviousTasks", new object[] { _this, maxCount })[0]; }
        public TaskInfo[] EndReadPreviousTasks(IAsyncResult asyncResult) { return (TaskInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReadPreviousTasks(ManagedObjectReference _this, int maxCount, AsyncCallback callback, object asyncState) { return BeginInvoke("ReadPreviousTasks", new object[] { _this, maxCount }, callback, asyncState); }
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount) { ReadPreviousTasksAsync(_this, maxCount, null); }
        public void ReadPreviousTasksAsync(ManagedObjectReference _this, int maxCount, object userState) { Call("ReadPreviousTasks", new object[] { _this, maxCount }, userState, e => { if (ReadPreviousTasksCompleted != null) ReadPreviousTasksCompleted(this, new ReadPreviousTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReadPreviousTasksCompletedEventHandler ReadPreviousTasksCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RebootGuest(ManagedObjectReference _this) { Invoke("RebootGuest", new object[] { _this }); }
        public void EndRebootGuest(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRebootGuest(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RebootGuest", new object[] { _this }, callback, asyncState); }
        public void RebootGuestAsync(ManagedObjectReference _this) { RebootGuestAsync(_this, null); }
        public void RebootGuestAsync(ManagedObjectReference _this, object userState) { Call("RebootGuest", new object[] { _this }, userState, e => { if (RebootGuestCompleted != null) RebootGuestCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RebootGuestCompletedEventHandler RebootGuestCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RebootHost_Task(ManagedObjectReference _this, bool force) { return (ManagedObjectReference)Invoke("RebootHost_Task", new object[] { _this, force })[0]; }
        public ManagedObjectReference EndRebootHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRebootHost_Task(ManagedObjectReference _this, bool force, AsyncCallback callback, object asyncState) { return BeginInvoke("RebootHost_Task", new object[] { _this, force }, callback, asyncState); }
        public void RebootHost_TaskAsync(ManagedObjectReference _this, bool force) { RebootHost_TaskAsync(_this, force, null); }
        public void RebootHost_TaskAsync(ManagedObjectReference _this, bool force, object userState) { Call("RebootHost_Task", new object[] { _this, force }, userState, e => { if (RebootHost_TaskCompleted != null) RebootHost_TaskCompleted(this, new RebootHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RebootHost_TaskCompletedEventHandler RebootHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ClusterHostRecommendation[] RecommendHostsForVm(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool) { return (ClusterHostRecommendation[])Invoke("RecommendHostsForVm", new object[] { _this, vm, pool })[0]; }
        public ClusterHostRecommendation[] EndRecommendHostsForVm(IAsyncResult asyncResult) { return (ClusterHostRecommendation[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRecommendHostsForVm(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool, AsyncCallback callback, object asyncState) { return BeginInvoke("RecommendHostsForVm", new object[] { _this, vm, pool }, callback, asyncState); }
        public void RecommendHostsForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool) { RecommendHostsForVmAsync(_this, vm, pool, null); }
        public void RecommendHostsForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool, object userState) { Call("RecommendHostsForVm", new object[] { _this, vm, pool }, userState, e => { if (RecommendHostsForVmCompleted != null) RecommendHostsForVmCompleted(this, new RecommendHostsForVmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RecommendHostsForVmCompletedEventHandler RecommendHostsForVmCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec) { return (ManagedObjectReference)Invoke("ReconfigVM_Task", new object[] { _this, spec })[0]; }
        public ManagedObjectReference EndReconfigVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigVM_Task", new object[] { _this, spec }, callback, asyncState); }
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec) { ReconfigVM_TaskAsync(_this, spec, null); }
        public void ReconfigVM_TaskAsync(ManagedObjectReference _this, VirtualMachineConfigSpec spec, object userState) { Call("ReconfigVM_Task", new object[] { _this, spec }, userState, e => { if (ReconfigVM_TaskCompleted != null) ReconfigVM_TaskCompleted(this, new ReconfigVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigVM_TaskCompletedEventHandler ReconfigVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ReconfigureAlarm(ManagedObjectReference _this, AlarmSpec spec) { Invoke("ReconfigureAlarm", new object[] { _this, spec }); }
        public void EndReconfigureAlarm(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReconfigureAlarm(ManagedObjectReference _this, AlarmSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureAlarm", new object[] { _this, spec }, callback, asyncState); }
        public void ReconfigureAlarmAsync(ManagedObjectReference _this, AlarmSpec spec) { ReconfigureAlarmAsync(_this, spec, null); }
        public void ReconfigureAlarmAsync(ManagedObjectReference _this, AlarmSpec spec, object userState) { Call("ReconfigureAlarm", new object[] { _this, spec }, userState, e => { if (ReconfigureAlarmCompleted != null) ReconfigureAlarmCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureAlarmCompletedEventHandler ReconfigureAlarmCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec) { Invoke("ReconfigureAutostart", new object[] { _this, spec }); }
        public void EndReconfigureAutostart(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureAutostart", new object[] { _this, spec }, callback, asyncState); }
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec) { ReconfigureAutostartAsync(_this, spec, null); }
        public void ReconfigureAutostartAsync(ManagedObjectReference _this, HostAutoStartManagerConfig spec, object userState) { Call("ReconfigureAutostart", new object[] { _this, spec }, userState, e => { if (ReconfigureAutostartCompleted != null) ReconfigureAutostartCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureAutostartCompletedEventHandler ReconfigureAutostartCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ReconfigureCluster_Task(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify) { return (ManagedObjectReference)Invoke("ReconfigureCluster_Task", new object[] { _this, spec, modify })[0]; }
        public ManagedObjectReference EndReconfigureCluster_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReconfigureCluster_Task(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureCluster_Task", new object[] { _this, spec, modify }, callback, asyncState); }
        public void ReconfigureCluster_TaskAsync(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify) { ReconfigureCluster_TaskAsync(_this, spec, modify, null); }
        public void ReconfigureCluster_TaskAsync(ManagedObjectReference _this, ClusterConfigSpec spec, bool modify, object userState) { Call("ReconfigureCluster_Task", new object[] { _this, spec, modify }, userState, e => { if (ReconfigureCluster_TaskCompleted != null) ReconfigureCluster_TaskCompleted(this, new ReconfigureCluster_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureCluster_TaskCompletedEventHandler ReconfigureCluster_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ReconfigureHostForDAS_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("ReconfigureHostForDAS_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndReconfigureHostForDAS_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReconfigureHostForDAS_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureHostForDAS_Task", new object[] { _this }, callback, asyncState); }
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this) { ReconfigureHostForDAS_TaskAsync(_this, null); }
        public void ReconfigureHostForDAS_TaskAsync(ManagedObjectReference _this, object userState) { Call("ReconfigureHostForDAS_Task", new object[] { _this }, userState, e => { if (ReconfigureHostForDAS_TaskCompleted != null) ReconfigureHostForDAS_TaskCompleted(this, new ReconfigureHostForDAS_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureHostForDAS_TaskCompletedEventHandler ReconfigureHostForDAS_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec) { Invoke("ReconfigureScheduledTask", new object[] { _this, spec }); }
        public void EndReconfigureScheduledTask(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureScheduledTask", new object[] { _this, spec }, callback, asyncState); }
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec) { ReconfigureScheduledTaskAsync(_this, spec, null); }
        public void ReconfigureScheduledTaskAsync(ManagedObjectReference _this, ScheduledTaskSpec spec, object userState) { Call("ReconfigureScheduledTask", new object[] { _this, spec }, userState, e => { if (ReconfigureScheduledTaskCompleted != null) ReconfigureScheduledTaskCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureScheduledTaskCompletedEventHandler ReconfigureScheduledTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ReconfigureServiceConsoleReservation(ManagedObjectReference _this, long cfgBytes) { Invoke("ReconfigureServiceConsoleReservation", new object[] { _this, cfgBytes }); }
        public void EndReconfigureServiceConsoleReservation(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReconfigureServiceConsoleReservation(ManagedObjectReference _this, long cfgBytes, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconfigureServiceConsoleReservation", new object[] { _this, cfgBytes }, callback, asyncState); }
        public void ReconfigureServiceConsoleReservationAsync(ManagedObjectReference _this, long cfgBytes) { ReconfigureServiceConsoleReservationAsync(_this, cfgBytes, null); }
        public void ReconfigureServiceConsoleReservationAsync(ManagedObjectReference _this, long cfgBytes, object userState) { Call("ReconfigureServiceConsoleReservation", new object[] { _this, cfgBytes }, userState, e => { if (ReconfigureServiceConsoleReservationCompleted != null) ReconfigureServiceConsoleReservationCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconfigureServiceConsoleReservationCompletedEventHandler ReconfigureServiceConsoleReservationCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ReconnectHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec) { return (ManagedObjectReference)Invoke("ReconnectHost_Task", new object[] { _this, cnxSpec })[0]; }
        public ManagedObjectReference EndReconnectHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginReconnectHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec, AsyncCallback callback, object asyncState) { return BeginInvoke("ReconnectHost_Task", new object[] { _this, cnxSpec }, callback, asyncState); }
        public void ReconnectHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec) { ReconnectHost_TaskAsync(_this, cnxSpec, null); }
        public void ReconnectHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec, object userState) { Call("ReconnectHost_Task", new object[] { _this, cnxSpec }, userState, e => { if (ReconnectHost_TaskCompleted != null) ReconnectHost_TaskCompleted(this, new ReconnectHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ReconnectHost_TaskCompletedEventHandler ReconnectHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RefreshDatastore(ManagedObjectReference _this) { Invoke("RefreshDatastore", new object[] { _this }); }
        public void EndRefreshDatastore(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRefreshDatastore(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RefreshDatastore", new object[] { _this }, callback, asyncState); }
        public void RefreshDatastoreAsync(ManagedObjectReference _this) { RefreshDatastoreAsync(_this, null); }
        public void RefreshDatastoreAsync(ManagedObjectReference _this, object userState) { Call("RefreshDatastore", new object[] { _this }, userState, e => { if (RefreshDatastoreCompleted != null) RefreshDatastoreCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RefreshDatastoreCompletedEventHandler RefreshDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RefreshFirewall(ManagedObjectReference _this) { Invoke("RefreshFirewall", new object[] { _this }); }
        public void EndRefreshFirewall(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRefreshFirewall(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RefreshFirewall", new object[] { _this }, callback, asyncState); }
        public void RefreshFirewallAsync(ManagedObjectReference _this) { RefreshFirewallAsync(_this, null); }
        public void RefreshFirewallAsync(ManagedObjectReference _this, object userState) { Call("RefreshFirewall", new object[] { _this }, userState, e => { if (RefreshFirewallCompleted != null) RefreshFirewallCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RefreshFirewallCompletedEventHandler RefreshFirewallCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RefreshNetworkSystem(ManagedObjectReference _this) { Invoke("RefreshNetworkSystem", new object[] { _this }); }
        public void EndRefreshNetworkSystem(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRefreshNetworkSystem(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RefreshNetworkSystem", new object[] { _this }, callback, asyncState); }
        public void RefreshNetworkSystemAsync(ManagedObjectReference _this) { RefreshNetworkSystemAsync(_this, null); }
        public void RefreshNetworkSystemAsync(ManagedObjectReference _this, object userState) { Call("RefreshNetworkSystem", new object[] { _this }, userState, e => { if (RefreshNetworkSystemCompleted != null) RefreshNetworkSystemCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RefreshNetworkSystemCompletedEventHandler RefreshNetworkSystemCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RefreshServices(ManagedObjectReference _this) { Invoke("RefreshServices", new object[] { _this }); }
        public void EndRefreshServices(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRefreshServices(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RefreshServices", new object[] { _this }, callback, asyncState); }
        public void RefreshServicesAsync(ManagedObjectReference _this) { RefreshServicesAsync(_this, null); }
        public void RefreshServicesAsync(ManagedObjectReference _this, object userState) { Call("RefreshServices", new object[] { _this }, userState, e => { if (RefreshServicesCompleted != null) RefreshServicesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RefreshServicesCompletedEventHandler RefreshServicesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RefreshStorageSystem(ManagedObjectReference _this) { Invoke("RefreshStorageSystem", new object[] { _this }); }
        public void EndRefreshStorageSystem(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRefreshStorageSystem(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RefreshStorageSystem", new object[] { _this }, callback, asyncState); }
        public void RefreshStorageSystemAsync(ManagedObjectReference _this) { RefreshStorageSystemAsync(_this, null); }
        public void RefreshStorageSystemAsync(ManagedObjectReference _this, object userState) { Call("RefreshStorageSystem", new object[] { _this }, userState, e => { if (RefreshStorageSystemCompleted != null) RefreshStorageSystemCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RefreshStorageSystemCompletedEventHandler RefreshStorageSystemCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) { return (ManagedObjectReference)Invoke("RegisterVM_Task", new object[] { _this, path, name, asTemplate, pool, host })[0]; }
        public ManagedObjectReference EndRegisterVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("RegisterVM_Task", new object[] { _this, path, name, asTemplate, pool, host }, callback, asyncState); }
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host) { RegisterVM_TaskAsync(_this, path, name, asTemplate, pool, host, null); }
        public void RegisterVM_TaskAsync(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host, object userState) { Call("RegisterVM_Task", new object[] { _this, path, name, asTemplate, pool, host }, userState, e => { if (RegisterVM_TaskCompleted != null) RegisterVM_TaskCompleted(this, new RegisterVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RegisterVM_TaskCompletedEventHandler RegisterVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ReleaseLease(ManagedObjectReference _this) { Invoke("ReleaseLease", new object[] { _this }); }
        public void EndReleaseLease(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReleaseLease(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ReleaseLease", new object[] { _this }, callback, asyncState); }
        public void ReleaseLeaseAsync(ManagedObjectReference _this) { ReleaseLeaseAsync(_this, null); }
        public void ReleaseLeaseAsync(ManagedObjectReference _this, object userState) { Call("ReleaseLease", new object[] { _this }, userState, e => { if (ReleaseLeaseCompleted != null) ReleaseLeaseCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReleaseLeaseCompletedEventHandler ReleaseLeaseCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void Reload(ManagedObjectReference _this) { Invoke("Reload", new object[] { _this }); }
        public void EndReload(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginReload(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("Reload", new object[] { _this }, callback, asyncState); }
        public void ReloadAsync(ManagedObjectReference _this) { ReloadAsync(_this, null); }
        public void ReloadAsync(ManagedObjectReference _this, object userState) { Call("Reload", new object[] { _this }, userState, e => { if (ReloadCompleted != null) ReloadCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ReloadCompletedEventHandler ReloadCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec) { return (ManagedObjectReference)Invoke("RelocateVM_Task", new object[] { _this, spec })[0]; }
        public ManagedObjectReference EndRelocateVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("RelocateVM_Task", new object[] { _this, spec }, callback, asyncState); }
        public void RelocateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineRelocateSpec spec) { RelocateVM_TaskAsync(_this, spec, null); }
        public void RelocateVM_TaskAsync(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, object userState) { Call("RelocateVM_Task", new object[] { _this, spec }, userState, e => { if (RelocateVM_TaskCompleted != null) RelocateVM_TaskCompleted(this, new RelocateVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RelocateVM_TaskCompletedEventHandler RelocateVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveAlarm(ManagedObjectReference _this) { Invoke("RemoveAlarm", new object[] { _this }); }
        public void EndRemoveAlarm(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveAlarm(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveAlarm", new object[] { _this }, callback, asyncState); }
        public void RemoveAlarmAsync(ManagedObjectReference _this) { RemoveAlarmAsync(_this, null); }
        public void RemoveAlarmAsync(ManagedObjectReference _this, object userState) { Call("RemoveAlarm", new object[] { _this }, userState, e => { if (RemoveAlarmCompleted != null) RemoveAlarmCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveAlarmCompletedEventHandler RemoveAlarmCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RemoveAllSnapshots_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("RemoveAllSnapshots_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndRemoveAllSnapshots_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRemoveAllSnapshots_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveAllSnapshots_Task", new object[] { _this }, callback, asyncState); }
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this) { RemoveAllSnapshots_TaskAsync(_this, null); }
        public void RemoveAllSnapshots_TaskAsync(ManagedObjectReference _this, object userState) { Call("RemoveAllSnapshots_Task", new object[] { _this }, userState, e => { if (RemoveAllSnapshots_TaskCompleted != null) RemoveAllSnapshots_TaskCompleted(this, new RemoveAllSnapshots_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveAllSnapshots_TaskCompletedEventHandler RemoveAllSnapshots_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed) { Invoke("RemoveAuthorizationRole", new object[] { _this, roleId, failIfUsed }); }
        public void EndRemoveAuthorizationRole(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveAuthorizationRole", new object[] { _this, roleId, failIfUsed }, callback, asyncState); }
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed) { RemoveAuthorizationRoleAsync(_this, roleId, failIfUsed, null); }
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed, object userState) { Call("RemoveAuthorizationRole", new object[] { _this, roleId, failIfUsed }, userState, e => { if (RemoveAuthorizationRoleCompleted != null) RemoveAuthorizationRoleCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveAuthorizationRoleCompletedEventHandler RemoveAuthorizationRoleCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveCustomFieldDef(ManagedObjectReference _this, int key) { Invoke("RemoveCustomFieldDef", new object[] { _this, key }); }
        public void EndRemoveCustomFieldDef(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveCustomFieldDef(ManagedObjectReference _this, int key, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveCustomFieldDef", new object[] { _this, key }, callback, asyncState); }
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key) { RemoveCustomFieldDefAsync(_this, key, null); }
        public void RemoveCustomFieldDefAsync(ManagedObjectReference _this, int key, object userState) { Call("RemoveCustomFieldDef", new object[] { _this, key }, userState, e => { if (RemoveCustomFieldDefCompleted != null) RemoveCustomFieldDefCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveCustomFieldDefCompletedEventHandler RemoveCustomFieldDefCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore) { Invoke("RemoveDatastore", new object[] { _this, datastore }); }
        public void EndRemoveDatastore(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveDatastore", new object[] { _this, datastore }, callback, asyncState); }
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore) { RemoveDatastoreAsync(_this, datastore, null); }
        public void RemoveDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) { Call("RemoveDatastore", new object[] { _this, datastore }, userState, e => { if (RemoveDatastoreCompleted != null) RemoveDatastoreCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveDatastoreCompletedEventHandler RemoveDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveEntityPermission(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup) { Invoke("RemoveEntityPermission", new object[] { _this, entity, user, isGroup }); }
        public void EndRemoveEntityPermission(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveEntityPermission(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveEntityPermission", new object[] { _this, entity, user, isGroup }, callback, asyncState); }
        public void RemoveEntityPermissionAsync(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup) { RemoveEntityPermissionAsync(_this, entity, user, isGroup, null); }
        public void RemoveEntityPermissionAsync(ManagedObjectReference _this, ManagedObjectReference entity, string user, bool isGroup, object userState) { Call("RemoveEntityPermission", new object[] { _this, entity, user, isGroup }, userState, e => { if (RemoveEntityPermissionCompleted != null) RemoveEntityPermissionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveEntityPermissionCompletedEventHandler RemoveEntityPermissionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveGroup(ManagedObjectReference _this, string groupName) { Invoke("RemoveGroup", new object[] { _this, groupName }); }
        public void EndRemoveGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveGroup(ManagedObjectReference _this, string groupName, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveGroup", new object[] { _this, groupName }, callback, asyncState); }
        public void RemoveGroupAsync(ManagedObjectReference _this, string groupName) { RemoveGroupAsync(_this, groupName, null); }
        public void RemoveGroupAsync(ManagedObjectReference _this, string groupName, object userState) { Call("RemoveGroup", new object[] { _this, groupName }, userState, e => { if (RemoveGroupCompleted != null) RemoveGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveGroupCompletedEventHandler RemoveGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveInternetScsiSendTargets(ManagedObjectReference _this, string iScsiHbaDevice, [XmlElement] HostInternetScsiHbaSendTarget[] targets) { Invoke("RemoveInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }); }
        public void EndRemoveInternetScsiSendTargets(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveInternetScsiSendTargets(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }, callback, asyncState); }
        public void RemoveInternetScsiSendTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets) { RemoveInternetScsiSendTargetsAsync(_this, iScsiHbaDevice, targets, null); }
        public void RemoveInternetScsiSendTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets, object userState) { Call("RemoveInternetScsiSendTargets", new object[] { _this, iScsiHbaDevice, targets }, userState, e => { if (RemoveInternetScsiSendTargetsCompleted != null) RemoveInternetScsiSendTargetsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveInternetScsiStaticTargets(ManagedObjectReference _this, string iScsiHbaDevice, [XmlElement] HostInternetScsiHbaStaticTarget[] targets) { Invoke("RemoveInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }); }
        public void EndRemoveInternetScsiStaticTargets(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveInternetScsiStaticTargets(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }, callback, asyncState); }
        public void RemoveInternetScsiStaticTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets) { RemoveInternetScsiStaticTargetsAsync(_this, iScsiHbaDevice, targets, null); }
        public void RemoveInternetScsiStaticTargetsAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets, object userState) { Call("RemoveInternetScsiStaticTargets", new object[] { _this, iScsiHbaDevice, targets }, userState, e => { if (RemoveInternetScsiStaticTargetsCompleted != null) RemoveInternetScsiStaticTargetsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemovePerfInterval(ManagedObjectReference _this, int samplePeriod) { Invoke("RemovePerfInterval", new object[] { _this, samplePeriod }); }
        public void EndRemovePerfInterval(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemovePerfInterval(ManagedObjectReference _this, int samplePeriod, AsyncCallback callback, object asyncState) { return BeginInvoke("RemovePerfInterval", new object[] { _this, samplePeriod }, callback, asyncState); }
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod) { RemovePerfIntervalAsync(_this, samplePeriod, null); }
        public void RemovePerfIntervalAsync(ManagedObjectReference _this, int samplePeriod, object userState) { Call("RemovePerfInterval", new object[] { _this, samplePeriod }, userState, e => { if (RemovePerfIntervalCompleted != null) RemovePerfIntervalCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemovePerfIntervalCompletedEventHandler RemovePerfIntervalCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemovePortGroup(ManagedObjectReference _this, string pgName) { Invoke("RemovePortGroup", new object[] { _this, pgName }); }
        public void EndRemovePortGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemovePortGroup(ManagedObjectReference _this, string pgName, AsyncCallback callback, object asyncState) { return BeginInvoke("RemovePortGroup", new object[] { _this, pgName }, callback, asyncState); }
        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName) { RemovePortGroupAsync(_this, pgName, null); }
        public void RemovePortGroupAsync(ManagedObjectReference _this, string pgName, object userState) { Call("RemovePortGroup", new object[] { _this, pgName }, userState, e => { if (RemovePortGroupCompleted != null) RemovePortGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemovePortGroupCompletedEventHandler RemovePortGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveScheduledTask(ManagedObjectReference _this) { Invoke("RemoveScheduledTask", new object[] { _this }); }
        public void EndRemoveScheduledTask(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveScheduledTask(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveScheduledTask", new object[] { _this }, callback, asyncState); }
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this) { RemoveScheduledTaskAsync(_this, null); }
        public void RemoveScheduledTaskAsync(ManagedObjectReference _this, object userState) { Call("RemoveScheduledTask", new object[] { _this }, userState, e => { if (RemoveScheduledTaskCompleted != null) RemoveScheduledTaskCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveScheduledTaskCompletedEventHandler RemoveScheduledTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveServiceConsoleVirtualNic(ManagedObjectReference _this, string device) { Invoke("RemoveServiceConsoleVirtualNic", new object[] { _this, device }); }
        public void EndRemoveServiceConsoleVirtualNic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveServiceConsoleVirtualNic(ManagedObjectReference _this, string device, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveServiceConsoleVirtualNic", new object[] { _this, device }, callback, asyncState); }
        public void RemoveServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device) { RemoveServiceConsoleVirtualNicAsync(_this, device, null); }
        public void RemoveServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, object userState) { Call("RemoveServiceConsoleVirtualNic", new object[] { _this, device }, userState, e => { if (RemoveServiceConsoleVirtualNicCompleted != null) RemoveServiceConsoleVirtualNicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveServiceConsoleVirtualNicCompletedEventHandler RemoveServiceConsoleVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren) { return (ManagedObjectReference)Invoke("RemoveSnapshot_Task", new object[] { _this, removeChildren })[0]; }
        public ManagedObjectReference EndRemoveSnapshot_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveSnapshot_Task", new object[] { _this, removeChildren }, callback, asyncState); }
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren) { RemoveSnapshot_TaskAsync(_this, removeChildren, null); }
        public void RemoveSnapshot_TaskAsync(ManagedObjectReference _this, bool removeChildren, object userState) { Call("RemoveSnapshot_Task", new object[] { _this, removeChildren }, userState, e => { if (RemoveSnapshot_TaskCompleted != null) RemoveSnapshot_TaskCompleted(this, new RemoveSnapshot_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveSnapshot_TaskCompletedEventHandler RemoveSnapshot_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveUser(ManagedObjectReference _this, string userName) { Invoke("RemoveUser", new object[] { _this, userName }); }
        public void EndRemoveUser(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveUser(ManagedObjectReference _this, string userName, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveUser", new object[] { _this, userName }, callback, asyncState); }
        public void RemoveUserAsync(ManagedObjectReference _this, string userName) { RemoveUserAsync(_this, userName, null); }
        public void RemoveUserAsync(ManagedObjectReference _this, string userName, object userState) { Call("RemoveUser", new object[] { _this, userName }, userState, e => { if (RemoveUserCompleted != null) RemoveUserCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveUserCompletedEventHandler RemoveUserCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveVirtualNic(ManagedObjectReference _this, string device) { Invoke("RemoveVirtualNic", new object[] { _this, device }); }
        public void EndRemoveVirtualNic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveVirtualNic(ManagedObjectReference _this, string device, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveVirtualNic", new object[] { _this, device }, callback, asyncState); }
        public void RemoveVirtualNicAsync(ManagedObjectReference _this, string device) { RemoveVirtualNicAsync(_this, device, null); }
        public void RemoveVirtualNicAsync(ManagedObjectReference _this, string device, object userState) { Call("RemoveVirtualNic", new object[] { _this, device }, userState, e => { if (RemoveVirtualNicCompleted != null) RemoveVirtualNicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveVirtualNicCompletedEventHandler RemoveVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName) { Invoke("RemoveVirtualSwitch", new object[] { _this, vswitchName }); }
        public void EndRemoveVirtualSwitch(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName, AsyncCallback callback, object asyncState) { return BeginInvoke("RemoveVirtualSwitch", new object[] { _this, vswitchName }, callback, asyncState); }
        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName) { RemoveVirtualSwitchAsync(_this, vswitchName, null); }
        public void RemoveVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, object userState) { Call("RemoveVirtualSwitch", new object[] { _this, vswitchName }, userState, e => { if (RemoveVirtualSwitchCompleted != null) RemoveVirtualSwitchCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RemoveVirtualSwitchCompletedEventHandler RemoveVirtualSwitchCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RenameCustomFieldDef(ManagedObjectReference _this, int key, string name) { Invoke("RenameCustomFieldDef", new object[] { _this, key, name }); }
        public void EndRenameCustomFieldDef(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRenameCustomFieldDef(ManagedObjectReference _this, int key, string name, AsyncCallback callback, object asyncState) { return BeginInvoke("RenameCustomFieldDef", new object[] { _this, key, name }, callback, asyncState); }
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name) { RenameCustomFieldDefAsync(_this, key, name, null); }
        public void RenameCustomFieldDefAsync(ManagedObjectReference _this, int key, string name, object userState) { Call("RenameCustomFieldDef", new object[] { _this, key, name }, userState, e => { if (RenameCustomFieldDefCompleted != null) RenameCustomFieldDefCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RenameCustomFieldDefCompletedEventHandler RenameCustomFieldDefCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RenameCustomizationSpec(ManagedObjectReference _this, string name, string newName) { Invoke("RenameCustomizationSpec", new object[] { _this, name, newName }); }
        public void EndRenameCustomizationSpec(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRenameCustomizationSpec(ManagedObjectReference _this, string name, string newName, AsyncCallback callback, object asyncState) { return BeginInvoke("RenameCustomizationSpec", new object[] { _this, name, newName }, callback, asyncState); }
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) { RenameCustomizationSpecAsync(_this, name, newName, null); }
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) { Call("RenameCustomizationSpec", new object[] { _this, name, newName }, userState, e => { if (RenameCustomizationSpecCompleted != null) RenameCustomizationSpecCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RenameCustomizationSpecCompletedEventHandler RenameCustomizationSpecCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RenameDatastore(ManagedObjectReference _this, string newName) { Invoke("RenameDatastore", new object[] { _this, newName }); }
        public void EndRenameDatastore(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRenameDatastore(ManagedObjectReference _this, string newName, AsyncCallback callback, object asyncState) { return BeginInvoke("RenameDatastore", new object[] { _this, newName }, callback, asyncState); }
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName) { RenameDatastoreAsync(_this, newName, null); }
        public void RenameDatastoreAsync(ManagedObjectReference _this, string newName, object userState) { Call("RenameDatastore", new object[] { _this, newName }, userState, e => { if (RenameDatastoreCompleted != null) RenameDatastoreCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RenameDatastoreCompletedEventHandler RenameDatastoreCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RenameSnapshot(ManagedObjectReference _this, string name, string description) { Invoke("RenameSnapshot", new object[] { _this, name, description }); }
        public void EndRenameSnapshot(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRenameSnapshot(ManagedObjectReference _this, string name, string description, AsyncCallback callback, object asyncState) { return BeginInvoke("RenameSnapshot", new object[] { _this, name, description }, callback, asyncState); }
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description) { RenameSnapshotAsync(_this, name, description, null); }
        public void RenameSnapshotAsync(ManagedObjectReference _this, string name, string description, object userState) { Call("RenameSnapshot", new object[] { _this, name, description }, userState, e => { if (RenameSnapshotCompleted != null) RenameSnapshotCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RenameSnapshotCompletedEventHandler RenameSnapshotCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName) { return (ManagedObjectReference)Invoke("Rename_Task", new object[] { _this, newName })[0]; }
        public ManagedObjectReference EndRename_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRename_Task(ManagedObjectReference _this, string newName, AsyncCallback callback, object asyncState) { return BeginInvoke("Rename_Task", new object[] { _this, newName }, callback, asyncState); }
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName) { Rename_TaskAsync(_this, newName, null); }
        public void Rename_TaskAsync(ManagedObjectReference _this, string newName, object userState) { Call("Rename_Task", new object[] { _this, newName }, userState, e => { if (Rename_TaskCompleted != null) Rename_TaskCompleted(this, new Rename_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event Rename_TaskCompletedEventHandler Rename_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RenewLease(ManagedObjectReference _this) { Invoke("RenewLease", new object[] { _this }); }
        public void EndRenewLease(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRenewLease(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RenewLease", new object[] { _this }, callback, asyncState); }
        public void RenewLeaseAsync(ManagedObjectReference _this) { RenewLeaseAsync(_this, null); }
        public void RenewLeaseAsync(ManagedObjectReference _this, object userState) { Call("RenewLease", new object[] { _this }, userState, e => { if (RenewLeaseCompleted != null) RenewLeaseCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RenewLeaseCompletedEventHandler RenewLeaseCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RescanAllHba(ManagedObjectReference _this) { Invoke("RescanAllHba", new object[] { _this }); }
        public void EndRescanAllHba(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRescanAllHba(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RescanAllHba", new object[] { _this }, callback, asyncState); }
        public void RescanAllHbaAsync(ManagedObjectReference _this) { RescanAllHbaAsync(_this, null); }
        public void RescanAllHbaAsync(ManagedObjectReference _this, object userState) { Call("RescanAllHba", new object[] { _this }, userState, e => { if (RescanAllHbaCompleted != null) RescanAllHbaCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RescanAllHbaCompletedEventHandler RescanAllHbaCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RescanHba(ManagedObjectReference _this, string hbaDevice) { Invoke("RescanHba", new object[] { _this, hbaDevice }); }
        public void EndRescanHba(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRescanHba(ManagedObjectReference _this, string hbaDevice, AsyncCallback callback, object asyncState) { return BeginInvoke("RescanHba", new object[] { _this, hbaDevice }, callback, asyncState); }
        public void RescanHbaAsync(ManagedObjectReference _this, string hbaDevice) { RescanHbaAsync(_this, hbaDevice, null); }
        public void RescanHbaAsync(ManagedObjectReference _this, string hbaDevice, object userState) { Call("RescanHba", new object[] { _this, hbaDevice }, userState, e => { if (RescanHbaCompleted != null) RescanHbaCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RescanHbaCompletedEventHandler RescanHbaCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RescanVmfs(ManagedObjectReference _this) { Invoke("RescanVmfs", new object[] { _this }); }
        public void EndRescanVmfs(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRescanVmfs(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RescanVmfs", new object[] { _this }, callback, asyncState); }
        public void RescanVmfsAsync(ManagedObjectReference _this) { RescanVmfsAsync(_this, null); }
        public void RescanVmfsAsync(ManagedObjectReference _this, object userState) { Call("RescanVmfs", new object[] { _this }, userState, e => { if (RescanVmfsCompleted != null) RescanVmfsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RescanVmfsCompletedEventHandler RescanVmfsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ResetCollector(ManagedObjectReference _this) { Invoke("ResetCollector", new object[] { _this }); }
        public void EndResetCollector(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginResetCollector(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ResetCollector", new object[] { _this }, callback, asyncState); }
        public void ResetCollectorAsync(ManagedObjectReference _this) { ResetCollectorAsync(_this, null); }
        public void ResetCollectorAsync(ManagedObjectReference _this, object userState) { Call("ResetCollector", new object[] { _this }, userState, e => { if (ResetCollectorCompleted != null) ResetCollectorCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ResetCollectorCompletedEventHandler ResetCollectorCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ResetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, [XmlElement] Permission[] permission) { Invoke("ResetEntityPermissions", new object[] { _this, entity, permission }); }
        public void EndResetEntityPermissions(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginResetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, AsyncCallback callback, object asyncState) { return BeginInvoke("ResetEntityPermissions", new object[] { _this, entity, permission }, callback, asyncState); }
        public void ResetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission) { ResetEntityPermissionsAsync(_this, entity, permission, null); }
        public void ResetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, object userState) { Call("ResetEntityPermissions", new object[] { _this, entity, permission }, userState, e => { if (ResetEntityPermissionsCompleted != null) ResetEntityPermissionsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ResetEntityPermissionsCompletedEventHandler ResetEntityPermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ResetGuestInformation(ManagedObjectReference _this) { Invoke("ResetGuestInformation", new object[] { _this }); }
        public void EndResetGuestInformation(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginResetGuestInformation(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ResetGuestInformation", new object[] { _this }, callback, asyncState); }
        public void ResetGuestInformationAsync(ManagedObjectReference _this) { ResetGuestInformationAsync(_this, null); }
        public void ResetGuestInformationAsync(ManagedObjectReference _this, object userState) { Call("ResetGuestInformation", new object[] { _this }, userState, e => { if (ResetGuestInformationCompleted != null) ResetGuestInformationCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ResetGuestInformationCompletedEventHandler ResetGuestInformationCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ResetVM_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("ResetVM_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndResetVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginResetVM_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ResetVM_Task", new object[] { _this }, callback, asyncState); }
        public void ResetVM_TaskAsync(ManagedObjectReference _this) { ResetVM_TaskAsync(_this, null); }
        public void ResetVM_TaskAsync(ManagedObjectReference _this, object userState) { Call("ResetVM_Task", new object[] { _this }, userState, e => { if (ResetVM_TaskCompleted != null) ResetVM_TaskCompleted(this, new ResetVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ResetVM_TaskCompletedEventHandler ResetVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RestartMasterSnmpAgent(ManagedObjectReference _this) { Invoke("RestartMasterSnmpAgent", new object[] { _this }); }
        public void EndRestartMasterSnmpAgent(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRestartMasterSnmpAgent(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RestartMasterSnmpAgent", new object[] { _this }, callback, asyncState); }
        public void RestartMasterSnmpAgentAsync(ManagedObjectReference _this) { RestartMasterSnmpAgentAsync(_this, null); }
        public void RestartMasterSnmpAgentAsync(ManagedObjectReference _this, object userState) { Call("RestartMasterSnmpAgent", new object[] { _this }, userState, e => { if (RestartMasterSnmpAgentCompleted != null) RestartMasterSnmpAgentCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RestartMasterSnmpAgentCompletedEventHandler RestartMasterSnmpAgentCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RestartService(ManagedObjectReference _this, string id) { Invoke("RestartService", new object[] { _this, id }); }
        public void EndRestartService(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRestartService(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("RestartService", new object[] { _this, id }, callback, asyncState); }
        public void RestartServiceAsync(ManagedObjectReference _this, string id) { RestartServiceAsync(_this, id, null); }
        public void RestartServiceAsync(ManagedObjectReference _this, string id, object userState) { Call("RestartService", new object[] { _this, id }, userState, e => { if (RestartServiceCompleted != null) RestartServiceCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RestartServiceCompletedEventHandler RestartServiceCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RestartServiceConsoleVirtualNic(ManagedObjectReference _this, string device) { Invoke("RestartServiceConsoleVirtualNic", new object[] { _this, device }); }
        public void EndRestartServiceConsoleVirtualNic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRestartServiceConsoleVirtualNic(ManagedObjectReference _this, string device, AsyncCallback callback, object asyncState) { return BeginInvoke("RestartServiceConsoleVirtualNic", new object[] { _this, device }, callback, asyncState); }
        public void RestartServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device) { RestartServiceConsoleVirtualNicAsync(_this, device, null); }
        public void RestartServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, object userState) { Call("RestartServiceConsoleVirtualNic", new object[] { _this, device }, userState, e => { if (RestartServiceConsoleVirtualNicCompleted != null) RestartServiceConsoleVirtualNicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RestartServiceConsoleVirtualNicCompletedEventHandler RestartServiceConsoleVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Permission[] RetrieveAllPermissions(ManagedObjectReference _this) { return (Permission[])Invoke("RetrieveAllPermissions", new object[] { _this })[0]; }
        public Permission[] EndRetrieveAllPermissions(IAsyncResult asyncResult) { return (Permission[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveAllPermissions(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveAllPermissions", new object[] { _this }, callback, asyncState); }
        public void RetrieveAllPermissionsAsync(ManagedObjectReference _this) { RetrieveAllPermissionsAsync(_this, null); }
        public void RetrieveAllPermissionsAsync(ManagedObjectReference _this, object userState) { Call("RetrieveAllPermissions", new object[] { _this }, userState, e => { if (RetrieveAllPermissionsCompleted != null) RetrieveAllPermissionsCompleted(this, new RetrieveAllPermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveAllPermissionsCompletedEventHandler RetrieveAllPermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(ManagedObjectReference _this, [XmlElement] string[] devicePath) { return (HostDiskPartitionInfo[])Invoke("RetrieveDiskPartitionInfo", new object[] { _this, devicePath })[0]; }
        public HostDiskPartitionInfo[] EndRetrieveDiskPartitionInfo(IAsyncResult asyncResult) { return (HostDiskPartitionInfo[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveDiskPartitionInfo(ManagedObjectReference _this, string[] devicePath, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveDiskPartitionInfo", new object[] { _this, devicePath }, callback, asyncState); }
        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath) { RetrieveDiskPartitionInfoAsync(_this, devicePath, null); }
        public void RetrieveDiskPartitionInfoAsync(ManagedObjectReference _this, string[] devicePath, object userState) { Call("RetrieveDiskPartitionInfo", new object[] { _this, devicePath }, userState, e => { if (RetrieveDiskPartitionInfoCompleted != null) RetrieveDiskPartitionInfoCompleted(this, new RetrieveDiskPartitionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveDiskPartitionInfoCompletedEventHandler RetrieveDiskPartitionInfoCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Permission[] RetrieveEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited) { return (Permission[])Invoke("RetrieveEntityPermissions", new object[] { _this, entity, inherited })[0]; }
        public Permission[] EndRetrieveEntityPermissions(IAsyncResult asyncResult) { return (Permission[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveEntityPermissions", new object[] { _this, entity, inherited }, callback, asyncState); }
        public void RetrieveEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited) { RetrieveEntityPermissionsAsync(_this, entity, inherited, null); }
        public void RetrieveEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool inherited, object userState) { Call("RetrieveEntityPermissions", new object[] { _this, entity, inherited }, userState, e => { if (RetrieveEntityPermissionsCompleted != null) RetrieveEntityPermissionsCompleted(this, new RetrieveEntityPermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveEntityPermissionsCompletedEventHandler RetrieveEntityPermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference[] RetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity) { return (ManagedObjectReference[])Invoke("RetrieveEntityScheduledTask", new object[] { _this, entity })[0]; }
        public ManagedObjectReference[] EndRetrieveEntityScheduledTask(IAsyncResult asyncResult) { return (ManagedObjectReference[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveEntityScheduledTask", new object[] { _this, entity }, callback, asyncState); }
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity) { RetrieveEntityScheduledTaskAsync(_this, entity, null); }
        public void RetrieveEntityScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) { Call("RetrieveEntityScheduledTask", new object[] { _this, entity }, userState, e => { if (RetrieveEntityScheduledTaskCompleted != null) RetrieveEntityScheduledTaskCompleted(this, new RetrieveEntityScheduledTaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveEntityScheduledTaskCompletedEventHandler RetrieveEntityScheduledTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, [XmlElement] PropertyFilterSpec[] specSet) { return (ObjectContent[])Invoke("RetrieveProperties", new object[] { _this, specSet })[0]; }
        public ObjectContent[] EndRetrieveProperties(IAsyncResult asyncResult) { return (ObjectContent[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveProperties", new object[] { _this, specSet }, callback, asyncState); }
        public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet) { RetrievePropertiesAsync(_this, specSet, null); }
        public void RetrievePropertiesAsync(ManagedObjectReference _this, PropertyFilterSpec[] specSet, object userState) { Call("RetrieveProperties", new object[] { _this, specSet }, userState, e => { if (RetrievePropertiesCompleted != null) RetrievePropertiesCompleted(this, new RetrievePropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrievePropertiesCompletedEventHandler RetrievePropertiesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Permission[] RetrieveRolePermissions(ManagedObjectReference _this, int roleId) { return (Permission[])Invoke("RetrieveRolePermissions", new object[] { _this, roleId })[0]; }
        public Permission[] EndRetrieveRolePermissions(IAsyncResult asyncResult) { return (Permission[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveRolePermissions(ManagedObjectReference _this, int roleId, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveRolePermissions", new object[] { _this, roleId }, callback, asyncState); }
        public void RetrieveRolePermissionsAsync(ManagedObjectReference _this, int roleId) { RetrieveRolePermissionsAsync(_this, roleId, null); }
        public void RetrieveRolePermissionsAsync(ManagedObjectReference _this, int roleId, object userState) { Call("RetrieveRolePermissions", new object[] { _this, roleId }, userState, e => { if (RetrieveRolePermissionsCompleted != null) RetrieveRolePermissionsCompleted(this, new RetrieveRolePermissionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveRolePermissionsCompletedEventHandler RetrieveRolePermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) { return (ServiceContent)Invoke("RetrieveServiceContent", new object[] { _this })[0]; }
        public ServiceContent EndRetrieveServiceContent(IAsyncResult asyncResult) { return (ServiceContent)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveServiceContent(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveServiceContent", new object[] { _this }, callback, asyncState); }
        public void RetrieveServiceContentAsync(ManagedObjectReference _this) { RetrieveServiceContentAsync(_this, null); }
        public void RetrieveServiceContentAsync(ManagedObjectReference _this, object userState) { Call("RetrieveServiceContent", new object[] { _this }, userState, e => { if (RetrieveServiceContentCompleted != null) RetrieveServiceContentCompleted(this, new RetrieveServiceContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveServiceContentCompletedEventHandler RetrieveServiceContentCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public UserSearchResult[] RetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) { return (UserSearchResult[])Invoke("RetrieveUserGroups", new object[] { _this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups })[0]; }
        public UserSearchResult[] EndRetrieveUserGroups(IAsyncResult asyncResult) { return (UserSearchResult[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, AsyncCallback callback, object asyncState) { return BeginInvoke("RetrieveUserGroups", new object[] { _this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups }, callback, asyncState); }
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) { RetrieveUserGroupsAsync(_this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups, null); }
        public void RetrieveUserGroupsAsync(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups, object userState) { Call("RetrieveUserGroups", new object[] { _this, domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups }, userState, e => { if (RetrieveUserGroupsCompleted != null) RetrieveUserGroupsCompleted(this, new RetrieveUserGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RetrieveUserGroupsCompletedEventHandler RetrieveUserGroupsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host) { return (ManagedObjectReference)Invoke("RevertToCurrentSnapshot_Task", new object[] { _this, host })[0]; }
        public ManagedObjectReference EndRevertToCurrentSnapshot_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("RevertToCurrentSnapshot_Task", new object[] { _this, host }, callback, asyncState); }
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) { RevertToCurrentSnapshot_TaskAsync(_this, host, null); }
        public void RevertToCurrentSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("RevertToCurrentSnapshot_Task", new object[] { _this, host }, userState, e => { if (RevertToCurrentSnapshot_TaskCompleted != null) RevertToCurrentSnapshot_TaskCompleted(this, new RevertToCurrentSnapshot_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RevertToCurrentSnapshot_TaskCompletedEventHandler RevertToCurrentSnapshot_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference RevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host) { return (ManagedObjectReference)Invoke("RevertToSnapshot_Task", new object[] { _this, host })[0]; }
        public ManagedObjectReference EndRevertToSnapshot_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginRevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("RevertToSnapshot_Task", new object[] { _this, host }, callback, asyncState); }
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host) { RevertToSnapshot_TaskAsync(_this, host, null); }
        public void RevertToSnapshot_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) { Call("RevertToSnapshot_Task", new object[] { _this, host }, userState, e => { if (RevertToSnapshot_TaskCompleted != null) RevertToSnapshot_TaskCompleted(this, new RevertToSnapshot_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event RevertToSnapshot_TaskCompletedEventHandler RevertToSnapshot_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RewindCollector(ManagedObjectReference _this) { Invoke("RewindCollector", new object[] { _this }); }
        public void EndRewindCollector(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRewindCollector(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RewindCollector", new object[] { _this }, callback, asyncState); }
        public void RewindCollectorAsync(ManagedObjectReference _this) { RewindCollectorAsync(_this, null); }
        public void RewindCollectorAsync(ManagedObjectReference _this, object userState) { Call("RewindCollector", new object[] { _this }, userState, e => { if (RewindCollectorCompleted != null) RewindCollectorCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RewindCollectorCompletedEventHandler RewindCollectorCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void RunScheduledTask(ManagedObjectReference _this) { Invoke("RunScheduledTask", new object[] { _this }); }
        public void EndRunScheduledTask(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginRunScheduledTask(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("RunScheduledTask", new object[] { _this }, callback, asyncState); }
        public void RunScheduledTaskAsync(ManagedObjectReference _this) { RunScheduledTaskAsync(_this, null); }
        public void RunScheduledTaskAsync(ManagedObjectReference _this, object userState) { Call("RunScheduledTask", new object[] { _this }, userState, e => { if (RunScheduledTaskCompleted != null) RunScheduledTaskCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event RunScheduledTaskCompletedEventHandler RunScheduledTaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference[] SearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) { return (ManagedObjectReference[])Invoke("SearchDatastoreSubFolders_Task", new object[] { _this, datastorePath, searchSpec })[0]; }
        public ManagedObjectReference[] EndSearchDatastoreSubFolders_Task(IAsyncResult asyncResult) { return (ManagedObjectReference[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginSearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, AsyncCallback callback, object asyncState) { return BeginInvoke("SearchDatastoreSubFolders_Task", new object[] { _this, datastorePath, searchSpec }, callback, asyncState); }
        public void SearchDatastoreSubFolders_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) { SearchDatastoreSubFolders_TaskAsync(_this, datastorePath, searchSpec, null); }
        public void SearchDatastoreSubFolders_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) { Call("SearchDatastoreSubFolders_Task", new object[] { _this, datastorePath, searchSpec }, userState, e => { if (SearchDatastoreSubFolders_TaskCompleted != null) SearchDatastoreSubFolders_TaskCompleted(this, new SearchDatastoreSubFolders_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event SearchDatastoreSubFolders_TaskCompletedEventHandler SearchDatastoreSubFolders_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference SearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) { return (ManagedObjectReference)Invoke("SearchDatastore_Task", new object[] { _this, datastorePath, searchSpec })[0]; }
        public ManagedObjectReference EndSearchDatastore_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginSearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, AsyncCallback callback, object asyncState) { return BeginInvoke("SearchDatastore_Task", new object[] { _this, datastorePath, searchSpec }, callback, asyncState); }
        public void SearchDatastore_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) { SearchDatastore_TaskAsync(_this, datastorePath, searchSpec, null); }
        public void SearchDatastore_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) { Call("SearchDatastore_Task", new object[] { _this, datastorePath, searchSpec }, userState, e => { if (SearchDatastore_TaskCompleted != null) SearchDatastore_TaskCompleted(this, new SearchDatastore_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event SearchDatastore_TaskCompletedEventHandler SearchDatastore_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition) { Invoke("SelectActivePartition", new object[] { _this, partition }); }
        public void EndSelectActivePartition(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSelectActivePartition(ManagedObjectReference _this, HostScsiDiskPartition partition, AsyncCallback callback, object asyncState) { return BeginInvoke("SelectActivePartition", new object[] { _this, partition }, callback, asyncState); }
        public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition) { SelectActivePartitionAsync(_this, partition, null); }
        public void SelectActivePartitionAsync(ManagedObjectReference _this, HostScsiDiskPartition partition, object userState) { Call("SelectActivePartition", new object[] { _this, partition }, userState, e => { if (SelectActivePartitionCompleted != null) SelectActivePartitionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SelectActivePartitionCompletedEventHandler SelectActivePartitionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SelectVnic(ManagedObjectReference _this, string device) { Invoke("SelectVnic", new object[] { _this, device }); }
        public void EndSelectVnic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSelectVnic(ManagedObjectReference _this, string device, AsyncCallback callback, object asyncState) { return BeginInvoke("SelectVnic", new object[] { _this, device }, callback, asyncState); }
        public void SelectVnicAsync(ManagedObjectReference _this, string device) { SelectVnicAsync(_this, device, null); }
        public void SelectVnicAsync(ManagedObjectReference _this, string device, object userState) { Call("SelectVnic", new object[] { _this, device }, userState, e => { if (SelectVnicCompleted != null) SelectVnicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SelectVnicCompletedEventHandler SelectVnicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetCollectorPageSize(ManagedObjectReference _this, int maxCount) { Invoke("SetCollectorPageSize", new object[] { _this, maxCount }); }
        public void EndSetCollectorPageSize(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetCollectorPageSize(ManagedObjectReference _this, int maxCount, AsyncCallback callback, object asyncState) { return BeginInvoke("SetCollectorPageSize", new object[] { _this, maxCount }, callback, asyncState); }
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount) { SetCollectorPageSizeAsync(_this, maxCount, null); }
        public void SetCollectorPageSizeAsync(ManagedObjectReference _this, int maxCount, object userState) { Call("SetCollectorPageSize", new object[] { _this, maxCount }, userState, e => { if (SetCollectorPageSizeCompleted != null) SetCollectorPageSizeCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetCollectorPageSizeCompletedEventHandler SetCollectorPageSizeCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, [XmlElement] Permission[] permission) { Invoke("SetEntityPermissions", new object[] { _this, entity, permission }); }
        public void EndSetEntityPermissions(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetEntityPermissions(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, AsyncCallback callback, object asyncState) { return BeginInvoke("SetEntityPermissions", new object[] { _this, entity, permission }, callback, asyncState); }
        public void SetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission) { SetEntityPermissionsAsync(_this, entity, permission, null); }
        public void SetEntityPermissionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, Permission[] permission, object userState) { Call("SetEntityPermissions", new object[] { _this, entity, permission }, userState, e => { if (SetEntityPermissionsCompleted != null) SetEntityPermissionsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetEntityPermissionsCompletedEventHandler SetEntityPermissionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) { Invoke("SetField", new object[] { _this, entity, key, value }); }
        public void EndSetField(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetField(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, AsyncCallback callback, object asyncState) { return BeginInvoke("SetField", new object[] { _this, entity, key, value }, callback, asyncState); }
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value) { SetFieldAsync(_this, entity, key, value, null); }
        public void SetFieldAsync(ManagedObjectReference _this, ManagedObjectReference entity, int key, string value, object userState) { Call("SetField", new object[] { _this, entity, key, value }, userState, e => { if (SetFieldCompleted != null) SetFieldCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetFieldCompletedEventHandler SetFieldCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { Invoke("SetLicenseEdition", new object[] { _this, host, featureKey }); }
        public void EndSetLicenseEdition(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetLicenseEdition(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, AsyncCallback callback, object asyncState) { return BeginInvoke("SetLicenseEdition", new object[] { _this, host, featureKey }, callback, asyncState); }
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey) { SetLicenseEditionAsync(_this, host, featureKey, null); }
        public void SetLicenseEditionAsync(ManagedObjectReference _this, ManagedObjectReference host, string featureKey, object userState) { Call("SetLicenseEdition", new object[] { _this, host, featureKey }, userState, e => { if (SetLicenseEditionCompleted != null) SetLicenseEditionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetLocale(ManagedObjectReference _this, string locale) { Invoke("SetLocale", new object[] { _this, locale }); }
        public void EndSetLocale(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetLocale(ManagedObjectReference _this, string locale, AsyncCallback callback, object asyncState) { return BeginInvoke("SetLocale", new object[] { _this, locale }, callback, asyncState); }
        public void SetLocaleAsync(ManagedObjectReference _this, string locale) { SetLocaleAsync(_this, locale, null); }
        public void SetLocaleAsync(ManagedObjectReference _this, string locale, object userState) { Call("SetLocale", new object[] { _this, locale }, userState, e => { if (SetLocaleCompleted != null) SetLocaleCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetLocaleCompletedEventHandler SetLocaleCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetMultipathLunPolicy(ManagedObjectReference _this, string lunId, HostMultipathInfoLogicalUnitPolicy policy) { Invoke("SetMultipathLunPolicy", new object[] { _this, lunId, policy }); }
        public void EndSetMultipathLunPolicy(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetMultipathLunPolicy(ManagedObjectReference _this, string lunId, HostMultipathInfoLogicalUnitPolicy policy, AsyncCallback callback, object asyncState) { return BeginInvoke("SetMultipathLunPolicy", new object[] { _this, lunId, policy }, callback, asyncState); }
        public void SetMultipathLunPolicyAsync(ManagedObjectReference _this, string lunId, HostMultipathInfoLogicalUnitPolicy policy) { SetMultipathLunPolicyAsync(_this, lunId, policy, null); }
        public void SetMultipathLunPolicyAsync(ManagedObjectReference _this, string lunId, HostMultipathInfoLogicalUnitPolicy policy, object userState) { Call("SetMultipathLunPolicy", new object[] { _this, lunId, policy }, userState, e => { if (SetMultipathLunPolicyCompleted != null) SetMultipathLunPolicyCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void SetScreenResolution(ManagedObjectReference _this, int width, int height) { Invoke("SetScreenResolution", new object[] { _this, width, height }); }
        public void EndSetScreenResolution(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginSetScreenResolution(ManagedObjectReference _this, int width, int height, AsyncCallback callback, object asyncState) { return BeginInvoke("SetScreenResolution", new object[] { _this, width, height }, callback, asyncState); }
        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height) { SetScreenResolutionAsync(_this, width, height, null); }
        public void SetScreenResolutionAsync(ManagedObjectReference _this, int width, int height, object userState) { Call("SetScreenResolution", new object[] { _this, width, height }, userState, e => { if (SetScreenResolutionCompleted != null) SetScreenResolutionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event SetScreenResolutionCompletedEventHandler SetScreenResolutionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void ShutdownGuest(ManagedObjectReference _this) { Invoke("ShutdownGuest", new object[] { _this }); }
        public void EndShutdownGuest(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginShutdownGuest(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("ShutdownGuest", new object[] { _this }, callback, asyncState); }
        public void ShutdownGuestAsync(ManagedObjectReference _this) { ShutdownGuestAsync(_this, null); }
        public void ShutdownGuestAsync(ManagedObjectReference _this, object userState) { Call("ShutdownGuest", new object[] { _this }, userState, e => { if (ShutdownGuestCompleted != null) ShutdownGuestCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event ShutdownGuestCompletedEventHandler ShutdownGuestCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference ShutdownHost_Task(ManagedObjectReference _this, bool force) { return (ManagedObjectReference)Invoke("ShutdownHost_Task", new object[] { _this, force })[0]; }
        public ManagedObjectReference EndShutdownHost_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginShutdownHost_Task(ManagedObjectReference _this, bool force, AsyncCallback callback, object asyncState) { return BeginInvoke("ShutdownHost_Task", new object[] { _this, force }, callback, asyncState); }
        public void ShutdownHost_TaskAsync(ManagedObjectReference _this, bool force) { ShutdownHost_TaskAsync(_this, force, null); }
        public void ShutdownHost_TaskAsync(ManagedObjectReference _this, bool force, object userState) { Call("ShutdownHost_Task", new object[] { _this, force }, userState, e => { if (ShutdownHost_TaskCompleted != null) ShutdownHost_TaskCompleted(this, new ShutdownHost_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ShutdownHost_TaskCompletedEventHandler ShutdownHost_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void StandbyGuest(ManagedObjectReference _this) { Invoke("StandbyGuest", new object[] { _this }); }
        public void EndStandbyGuest(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginStandbyGuest(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("StandbyGuest", new object[] { _this }, callback, asyncState); }
        public void StandbyGuestAsync(ManagedObjectReference _this) { StandbyGuestAsync(_this, null); }
        public void StandbyGuestAsync(ManagedObjectReference _this, object userState) { Call("StandbyGuest", new object[] { _this }, userState, e => { if (StandbyGuestCompleted != null) StandbyGuestCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event StandbyGuestCompletedEventHandler StandbyGuestCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void StartService(ManagedObjectReference _this, string id) { Invoke("StartService", new object[] { _this, id }); }
        public void EndStartService(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginStartService(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("StartService", new object[] { _this, id }, callback, asyncState); }
        public void StartServiceAsync(ManagedObjectReference _this, string id) { StartServiceAsync(_this, id, null); }
        public void StartServiceAsync(ManagedObjectReference _this, string id, object userState) { Call("StartService", new object[] { _this, id }, userState, e => { if (StartServiceCompleted != null) StartServiceCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event StartServiceCompletedEventHandler StartServiceCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void StopMasterSnmpAgent(ManagedObjectReference _this) { Invoke("StopMasterSnmpAgent", new object[] { _this }); }
        public void EndStopMasterSnmpAgent(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginStopMasterSnmpAgent(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("StopMasterSnmpAgent", new object[] { _this }, callback, asyncState); }
        public void StopMasterSnmpAgentAsync(ManagedObjectReference _this) { StopMasterSnmpAgentAsync(_this, null); }
        public void StopMasterSnmpAgentAsync(ManagedObjectReference _this, object userState) { Call("StopMasterSnmpAgent", new object[] { _this }, userState, e => { if (StopMasterSnmpAgentCompleted != null) StopMasterSnmpAgentCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event StopMasterSnmpAgentCompletedEventHandler StopMasterSnmpAgentCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void StopService(ManagedObjectReference _this, string id) { Invoke("StopService", new object[] { _this, id }); }
        public void EndStopService(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginStopService(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("StopService", new object[] { _this, id }, callback, asyncState); }
        public void StopServiceAsync(ManagedObjectReference _this, string id) { StopServiceAsync(_this, id, null); }
        public void StopServiceAsync(ManagedObjectReference _this, string id, object userState) { Call("StopService", new object[] { _this, id }, userState, e => { if (StopServiceCompleted != null) StopServiceCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event StopServiceCompletedEventHandler StopServiceCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("SuspendVM_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndSuspendVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginSuspendVM_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("SuspendVM_Task", new object[] { _this }, callback, asyncState); }
        public void SuspendVM_TaskAsync(ManagedObjectReference _this) { SuspendVM_TaskAsync(_this, null); }
        public void SuspendVM_TaskAsync(ManagedObjectReference _this, object userState) { Call("SuspendVM_Task", new object[] { _this }, userState, e => { if (SuspendVM_TaskCompleted != null) SuspendVM_TaskCompleted(this, new SuspendVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event SuspendVM_TaskCompletedEventHandler SuspendVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void TerminateSession(ManagedObjectReference _this, [XmlElement] string[] sessionId) { Invoke("TerminateSession", new object[] { _this, sessionId }); }
        public void EndTerminateSession(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginTerminateSession(ManagedObjectReference _this, string[] sessionId, AsyncCallback callback, object asyncState) { return BeginInvoke("TerminateSession", new object[] { _this, sessionId }, callback, asyncState); }
        public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId) { TerminateSessionAsync(_this, sessionId, null); }
        public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId, object userState) { Call("TerminateSession", new object[] { _this, sessionId }, userState, e => { if (TerminateSessionCompleted != null) TerminateSessionCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event TerminateSessionCompletedEventHandler TerminateSessionCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UnassignUserFromGroup(ManagedObjectReference _this, string user, string group) { Invoke("UnassignUserFromGroup", new object[] { _this, user, group }); }
        public void EndUnassignUserFromGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUnassignUserFromGroup(ManagedObjectReference _this, string user, string group, AsyncCallback callback, object asyncState) { return BeginInvoke("UnassignUserFromGroup", new object[] { _this, user, group }, callback, asyncState); }
        public void UnassignUserFromGroupAsync(ManagedObjectReference _this, string user, string group) { UnassignUserFromGroupAsync(_this, user, group, null); }
        public void UnassignUserFromGroupAsync(ManagedObjectReference _this, string user, string group, object userState) { Call("UnassignUserFromGroup", new object[] { _this, user, group }, userState, e => { if (UnassignUserFromGroupCompleted != null) UnassignUserFromGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UnassignUserFromGroupCompletedEventHandler UnassignUserFromGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UninstallService(ManagedObjectReference _this, string id) { Invoke("UninstallService", new object[] { _this, id }); }
        public void EndUninstallService(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUninstallService(ManagedObjectReference _this, string id, AsyncCallback callback, object asyncState) { return BeginInvoke("UninstallService", new object[] { _this, id }, callback, asyncState); }
        public void UninstallServiceAsync(ManagedObjectReference _this, string id) { UninstallServiceAsync(_this, id, null); }
        public void UninstallServiceAsync(ManagedObjectReference _this, string id, object userState) { Call("UninstallService", new object[] { _this, id }, userState, e => { if (UninstallServiceCompleted != null) UninstallServiceCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UninstallServiceCompletedEventHandler UninstallServiceCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UnmountToolsInstaller(ManagedObjectReference _this) { Invoke("UnmountToolsInstaller", new object[] { _this }); }
        public void EndUnmountToolsInstaller(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUnmountToolsInstaller(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("UnmountToolsInstaller", new object[] { _this }, callback, asyncState); }
        public void UnmountToolsInstallerAsync(ManagedObjectReference _this) { UnmountToolsInstallerAsync(_this, null); }
        public void UnmountToolsInstallerAsync(ManagedObjectReference _this, object userState) { Call("UnmountToolsInstaller", new object[] { _this }, userState, e => { if (UnmountToolsInstallerCompleted != null) UnmountToolsInstallerCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UnmountToolsInstallerCompletedEventHandler UnmountToolsInstallerCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference UnregisterAndDestroy_Task(ManagedObjectReference _this) { return (ManagedObjectReference)Invoke("UnregisterAndDestroy_Task", new object[] { _this })[0]; }
        public ManagedObjectReference EndUnregisterAndDestroy_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginUnregisterAndDestroy_Task(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("UnregisterAndDestroy_Task", new object[] { _this }, callback, asyncState); }
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this) { UnregisterAndDestroy_TaskAsync(_this, null); }
        public void UnregisterAndDestroy_TaskAsync(ManagedObjectReference _this, object userState) { Call("UnregisterAndDestroy_Task", new object[] { _this }, userState, e => { if (UnregisterAndDestroy_TaskCompleted != null) UnregisterAndDestroy_TaskCompleted(this, new UnregisterAndDestroy_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event UnregisterAndDestroy_TaskCompletedEventHandler UnregisterAndDestroy_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UnregisterVM(ManagedObjectReference _this) { Invoke("UnregisterVM", new object[] { _this }); }
        public void EndUnregisterVM(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUnregisterVM(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("UnregisterVM", new object[] { _this }, callback, asyncState); }
        public void UnregisterVMAsync(ManagedObjectReference _this) { UnregisterVMAsync(_this, null); }
        public void UnregisterVMAsync(ManagedObjectReference _this, object userState) { Call("UnregisterVM", new object[] { _this }, userState, e => { if (UnregisterVMCompleted != null) UnregisterVMCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UnregisterVMCompletedEventHandler UnregisterVMCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateAuthorizationRole(ManagedObjectReference _this, int roleId, string newName, [XmlElement] string[] privIds) { Invoke("UpdateAuthorizationRole", new object[] { _this, roleId, newName, privIds }); }
        public void EndUpdateAuthorizationRole(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateAuthorizationRole(ManagedObjectReference _this, int roleId, string newName, string[] privIds, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateAuthorizationRole", new object[] { _this, roleId, newName, privIds }, callback, asyncState); }
        public void UpdateAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, string newName, string[] privIds) { UpdateAuthorizationRoleAsync(_this, roleId, newName, privIds, null); }
        public void UpdateAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, string newName, string[] privIds, object userState) { Call("UpdateAuthorizationRole", new object[] { _this, roleId, newName, privIds }, userState, e => { if (UpdateAuthorizationRoleCompleted != null) UpdateAuthorizationRoleCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateAuthorizationRoleCompletedEventHandler UpdateAuthorizationRoleCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateChildResourceConfiguration(ManagedObjectReference _this, [XmlElement] ResourceConfigSpec[] spec) { Invoke("UpdateChildResourceConfiguration", new object[] { _this, spec }); }
        public void EndUpdateChildResourceConfiguration(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateChildResourceConfiguration(ManagedObjectReference _this, ResourceConfigSpec[] spec, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateChildResourceConfiguration", new object[] { _this, spec }, callback, asyncState); }
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec) { UpdateChildResourceConfigurationAsync(_this, spec, null); }
        public void UpdateChildResourceConfigurationAsync(ManagedObjectReference _this, ResourceConfigSpec[] spec, object userState) { Call("UpdateChildResourceConfiguration", new object[] { _this, spec }, userState, e => { if (UpdateChildResourceConfigurationCompleted != null) UpdateChildResourceConfigurationCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateChildResourceConfigurationCompletedEventHandler UpdateChildResourceConfigurationCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config) { Invoke("UpdateConfig", new object[] { _this, name, config }); }
        public void EndUpdateConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateConfig", new object[] { _this, name, config }, callback, asyncState); }
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config) { UpdateConfigAsync(_this, name, config, null); }
        public void UpdateConfigAsync(ManagedObjectReference _this, string name, ResourceConfigSpec config, object userState) { Call("UpdateConfig", new object[] { _this, name, config }, userState, e => { if (UpdateConfigCompleted != null) UpdateConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateConfigCompletedEventHandler UpdateConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) { Invoke("UpdateConsoleIpRouteConfig", new object[] { _this, config }); }
        public void EndUpdateConsoleIpRouteConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateConsoleIpRouteConfig", new object[] { _this, config }, callback, asyncState); }
        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) { UpdateConsoleIpRouteConfigAsync(_this, config, null); }
        public void UpdateConsoleIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) { Call("UpdateConsoleIpRouteConfig", new object[] { _this, config }, userState, e => { if (UpdateConsoleIpRouteConfigCompleted != null) UpdateConsoleIpRouteConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateConsoleIpRouteConfigCompletedEventHandler UpdateConsoleIpRouteConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) { Invoke("UpdateDefaultPolicy", new object[] { _this, defaultPolicy }); }
        public void EndUpdateDefaultPolicy(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateDefaultPolicy(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateDefaultPolicy", new object[] { _this, defaultPolicy }, callback, asyncState); }
        public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy) { UpdateDefaultPolicyAsync(_this, defaultPolicy, null); }
        public void UpdateDefaultPolicyAsync(ManagedObjectReference _this, HostFirewallDefaultPolicy defaultPolicy, object userState) { Call("UpdateDefaultPolicy", new object[] { _this, defaultPolicy }, userState, e => { if (UpdateDefaultPolicyCompleted != null) UpdateDefaultPolicyCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateDefaultPolicyCompletedEventHandler UpdateDefaultPolicyCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) { Invoke("UpdateDiskPartitions", new object[] { _this, devicePath, spec }); }
        public void EndUpdateDiskPartitions(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateDiskPartitions", new object[] { _this, devicePath, spec }, callback, asyncState); }
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) { UpdateDiskPartitionsAsync(_this, devicePath, spec, null); }
        public void UpdateDiskPartitionsAsync(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec, object userState) { Call("UpdateDiskPartitions", new object[] { _this, devicePath, spec }, userState, e => { if (UpdateDiskPartitionsCompleted != null) UpdateDiskPartitionsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateDiskPartitionsCompletedEventHandler UpdateDiskPartitionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config) { Invoke("UpdateDnsConfig", new object[] { _this, config }); }
        public void EndUpdateDnsConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateDnsConfig", new object[] { _this, config }, callback, asyncState); }
        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config) { UpdateDnsConfigAsync(_this, config, null); }
        public void UpdateDnsConfigAsync(ManagedObjectReference _this, HostDnsConfig config, object userState) { Call("UpdateDnsConfig", new object[] { _this, config }, userState, e => { if (UpdateDnsConfigCompleted != null) UpdateDnsConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateDnsConfigCompletedEventHandler UpdateDnsConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateInternetScsiAlias(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiAlias) { Invoke("UpdateInternetScsiAlias", new object[] { _this, iScsiHbaDevice, iScsiAlias }); }
        public void EndUpdateInternetScsiAlias(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateInternetScsiAlias(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiAlias, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateInternetScsiAlias", new object[] { _this, iScsiHbaDevice, iScsiAlias }, callback, asyncState); }
        public void UpdateInternetScsiAliasAsync(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiAlias) { UpdateInternetScsiAliasAsync(_this, iScsiHbaDevice, iScsiAlias, null); }
        public void UpdateInternetScsiAliasAsync(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiAlias, object userState) { Call("UpdateInternetScsiAlias", new object[] { _this, iScsiHbaDevice, iScsiAlias }, userState, e => { if (UpdateInternetScsiAliasCompleted != null) UpdateInternetScsiAliasCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateInternetScsiAuthenticationProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties) { Invoke("UpdateInternetScsiAuthenticationProperties", new object[] { _this, iScsiHbaDevice, authenticationProperties }); }
        public void EndUpdateInternetScsiAuthenticationProperties(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateInternetScsiAuthenticationProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateInternetScsiAuthenticationProperties", new object[] { _this, iScsiHbaDevice, authenticationProperties }, callback, asyncState); }
        public void UpdateInternetScsiAuthenticationPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties) { UpdateInternetScsiAuthenticationPropertiesAsync(_this, iScsiHbaDevice, authenticationProperties, null); }
        public void UpdateInternetScsiAuthenticationPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, object userState) { Call("UpdateInternetScsiAuthenticationProperties", new object[] { _this, iScsiHbaDevice, authenticationProperties }, userState, e => { if (UpdateInternetScsiAuthenticationPropertiesCompleted != null) UpdateInternetScsiAuthenticationPropertiesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler UpdateInternetScsiAuthenticationPropertiesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateInternetScsiDiscoveryProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties) { Invoke("UpdateInternetScsiDiscoveryProperties", new object[] { _this, iScsiHbaDevice, discoveryProperties }); }
        public void EndUpdateInternetScsiDiscoveryProperties(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateInternetScsiDiscoveryProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateInternetScsiDiscoveryProperties", new object[] { _this, iScsiHbaDevice, discoveryProperties }, callback, asyncState); }
        public void UpdateInternetScsiDiscoveryPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties) { UpdateInternetScsiDiscoveryPropertiesAsync(_this, iScsiHbaDevice, discoveryProperties, null); }
        public void UpdateInternetScsiDiscoveryPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties, object userState) { Call("UpdateInternetScsiDiscoveryProperties", new object[] { _this, iScsiHbaDevice, discoveryProperties }, userState, e => { if (UpdateInternetScsiDiscoveryPropertiesCompleted != null) UpdateInternetScsiDiscoveryPropertiesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler UpdateInternetScsiDiscoveryPropertiesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateInternetScsiIPProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties) { Invoke("UpdateInternetScsiIPProperties", new object[] { _this, iScsiHbaDevice, ipProperties }); }
        public void EndUpdateInternetScsiIPProperties(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateInternetScsiIPProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateInternetScsiIPProperties", new object[] { _this, iScsiHbaDevice, ipProperties }, callback, asyncState); }
        public void UpdateInternetScsiIPPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties) { UpdateInternetScsiIPPropertiesAsync(_this, iScsiHbaDevice, ipProperties, null); }
        public void UpdateInternetScsiIPPropertiesAsync(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaIPProperties ipProperties, object userState) { Call("UpdateInternetScsiIPProperties", new object[] { _this, iScsiHbaDevice, ipProperties }, userState, e => { if (UpdateInternetScsiIPPropertiesCompleted != null) UpdateInternetScsiIPPropertiesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateInternetScsiName(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName) { Invoke("UpdateInternetScsiName", new object[] { _this, iScsiHbaDevice, iScsiName }); }
        public void EndUpdateInternetScsiName(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateInternetScsiName(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateInternetScsiName", new object[] { _this, iScsiHbaDevice, iScsiName }, callback, asyncState); }
        public void UpdateInternetScsiNameAsync(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName) { UpdateInternetScsiNameAsync(_this, iScsiHbaDevice, iScsiName, null); }
        public void UpdateInternetScsiNameAsync(ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName, object userState) { Call("UpdateInternetScsiName", new object[] { _this, iScsiHbaDevice, iScsiName }, userState, e => { if (UpdateInternetScsiNameCompleted != null) UpdateInternetScsiNameCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig) { Invoke("UpdateIpConfig", new object[] { _this, ipConfig }); }
        public void EndUpdateIpConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateIpConfig(ManagedObjectReference _this, HostIpConfig ipConfig, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateIpConfig", new object[] { _this, ipConfig }, callback, asyncState); }
        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig) { UpdateIpConfigAsync(_this, ipConfig, null); }
        public void UpdateIpConfigAsync(ManagedObjectReference _this, HostIpConfig ipConfig, object userState) { Call("UpdateIpConfig", new object[] { _this, ipConfig }, userState, e => { if (UpdateIpConfigCompleted != null) UpdateIpConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateIpConfigCompletedEventHandler UpdateIpConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) { Invoke("UpdateIpRouteConfig", new object[] { _this, config }); }
        public void EndUpdateIpRouteConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateIpRouteConfig", new object[] { _this, config }, callback, asyncState); }
        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config) { UpdateIpRouteConfigAsync(_this, config, null); }
        public void UpdateIpRouteConfigAsync(ManagedObjectReference _this, HostIpRouteConfig config, object userState) { Call("UpdateIpRouteConfig", new object[] { _this, config }, userState, e => { if (UpdateIpRouteConfigCompleted != null) UpdateIpRouteConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateIpRouteConfigCompletedEventHandler UpdateIpRouteConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public HostNetworkConfigResult UpdateNetworkConfig(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) { return (HostNetworkConfigResult)Invoke("UpdateNetworkConfig", new object[] { _this, config, changeMode })[0]; }
        public HostNetworkConfigResult EndUpdateNetworkConfig(IAsyncResult asyncResult) { return (HostNetworkConfigResult)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginUpdateNetworkConfig(ManagedObjectReference _this, HostNetworkConfig config, string changeMode, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateNetworkConfig", new object[] { _this, config, changeMode }, callback, asyncState); }
        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) { UpdateNetworkConfigAsync(_this, config, changeMode, null); }
        public void UpdateNetworkConfigAsync(ManagedObjectReference _this, HostNetworkConfig config, string changeMode, object userState) { Call("UpdateNetworkConfig", new object[] { _this, config, changeMode }, userState, e => { if (UpdateNetworkConfigCompleted != null) UpdateNetworkConfigCompleted(this, new UpdateNetworkConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateNetworkConfigCompletedEventHandler UpdateNetworkConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateOptions(ManagedObjectReference _this, [XmlElement] OptionValue[] changedValue) { Invoke("UpdateOptions", new object[] { _this, changedValue }); }
        public void EndUpdateOptions(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateOptions(ManagedObjectReference _this, OptionValue[] changedValue, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateOptions", new object[] { _this, changedValue }, callback, asyncState); }
        public void UpdateOptionsAsync(ManagedObjectReference _this, OptionValue[] changedValue) { UpdateOptionsAsync(_this, changedValue, null); }
        public void UpdateOptionsAsync(ManagedObjectReference _this, OptionValue[] changedValue, object userState) { Call("UpdateOptions", new object[] { _this, changedValue }, userState, e => { if (UpdateOptionsCompleted != null) UpdateOptionsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateOptionsCompletedEventHandler UpdateOptionsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval) { Invoke("UpdatePerfInterval", new object[] { _this, interval }); }
        public void EndUpdatePerfInterval(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdatePerfInterval(ManagedObjectReference _this, PerfInterval interval, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdatePerfInterval", new object[] { _this, interval }, callback, asyncState); }
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval) { UpdatePerfIntervalAsync(_this, interval, null); }
        public void UpdatePerfIntervalAsync(ManagedObjectReference _this, PerfInterval interval, object userState) { Call("UpdatePerfInterval", new object[] { _this, interval }, userState, e => { if (UpdatePerfIntervalCompleted != null) UpdatePerfIntervalCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdatePerfIntervalCompletedEventHandler UpdatePerfIntervalCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) { Invoke("UpdatePhysicalNicLinkSpeed", new object[] { _this, device, linkSpeed }); }
        public void EndUpdatePhysicalNicLinkSpeed(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdatePhysicalNicLinkSpeed", new object[] { _this, device, linkSpeed }, callback, asyncState); }
        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) { UpdatePhysicalNicLinkSpeedAsync(_this, device, linkSpeed, null); }
        public void UpdatePhysicalNicLinkSpeedAsync(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed, object userState) { Call("UpdatePhysicalNicLinkSpeed", new object[] { _this, device, linkSpeed }, userState, e => { if (UpdatePhysicalNicLinkSpeedCompleted != null) UpdatePhysicalNicLinkSpeedCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdatePhysicalNicLinkSpeedCompletedEventHandler UpdatePhysicalNicLinkSpeedCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) { Invoke("UpdatePortGroup", new object[] { _this, pgName, portgrp }); }
        public void EndUpdatePortGroup(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdatePortGroup", new object[] { _this, pgName, portgrp }, callback, asyncState); }
        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) { UpdatePortGroupAsync(_this, pgName, portgrp, null); }
        public void UpdatePortGroupAsync(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp, object userState) { Call("UpdatePortGroup", new object[] { _this, pgName, portgrp }, userState, e => { if (UpdatePortGroupCompleted != null) UpdatePortGroupCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdatePortGroupCompletedEventHandler UpdatePortGroupCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateServiceConsoleVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) { Invoke("UpdateServiceConsoleVirtualNic", new object[] { _this, device, nic }); }
        public void EndUpdateServiceConsoleVirtualNic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateServiceConsoleVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateServiceConsoleVirtualNic", new object[] { _this, device, nic }, callback, asyncState); }
        public void UpdateServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) { UpdateServiceConsoleVirtualNicAsync(_this, device, nic, null); }
        public void UpdateServiceConsoleVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, object userState) { Call("UpdateServiceConsoleVirtualNic", new object[] { _this, device, nic }, userState, e => { if (UpdateServiceConsoleVirtualNicCompleted != null) UpdateServiceConsoleVirtualNicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateServiceConsoleVirtualNicCompletedEventHandler UpdateServiceConsoleVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateServiceMessage(ManagedObjectReference _this, string message) { Invoke("UpdateServiceMessage", new object[] { _this, message }); }
        public void EndUpdateServiceMessage(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateServiceMessage(ManagedObjectReference _this, string message, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateServiceMessage", new object[] { _this, message }, callback, asyncState); }
        public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message) { UpdateServiceMessageAsync(_this, message, null); }
        public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message, object userState) { Call("UpdateServiceMessage", new object[] { _this, message }, userState, e => { if (UpdateServiceMessageCompleted != null) UpdateServiceMessageCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateServiceMessageCompletedEventHandler UpdateServiceMessageCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy) { Invoke("UpdateServicePolicy", new object[] { _this, id, policy }); }
        public void EndUpdateServicePolicy(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateServicePolicy(ManagedObjectReference _this, string id, string policy, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateServicePolicy", new object[] { _this, id, policy }, callback, asyncState); }
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy) { UpdateServicePolicyAsync(_this, id, policy, null); }
        public void UpdateServicePolicyAsync(ManagedObjectReference _this, string id, string policy, object userState) { Call("UpdateServicePolicy", new object[] { _this, id, policy }, userState, e => { if (UpdateServicePolicyCompleted != null) UpdateServicePolicyCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateServicePolicyCompletedEventHandler UpdateServicePolicyCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateSnmpConfig(ManagedObjectReference _this, HostSnmpConfig config) { Invoke("UpdateSnmpConfig", new object[] { _this, config }); }
        public void EndUpdateSnmpConfig(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateSnmpConfig(ManagedObjectReference _this, HostSnmpConfig config, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateSnmpConfig", new object[] { _this, config }, callback, asyncState); }
        public void UpdateSnmpConfigAsync(ManagedObjectReference _this, HostSnmpConfig config) { UpdateSnmpConfigAsync(_this, config, null); }
        public void UpdateSnmpConfigAsync(ManagedObjectReference _this, HostSnmpConfig config, object userState) { Call("UpdateSnmpConfig", new object[] { _this, config }, userState, e => { if (UpdateSnmpConfigCompleted != null) UpdateSnmpConfigCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateSnmpConfigCompletedEventHandler UpdateSnmpConfigCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateSoftwareInternetScsiEnabled(ManagedObjectReference _this, bool enabled) { Invoke("UpdateSoftwareInternetScsiEnabled", new object[] { _this, enabled }); }
        public void EndUpdateSoftwareInternetScsiEnabled(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateSoftwareInternetScsiEnabled(ManagedObjectReference _this, bool enabled, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateSoftwareInternetScsiEnabled", new object[] { _this, enabled }, callback, asyncState); }
        public void UpdateSoftwareInternetScsiEnabledAsync(ManagedObjectReference _this, bool enabled) { UpdateSoftwareInternetScsiEnabledAsync(_this, enabled, null); }
        public void UpdateSoftwareInternetScsiEnabledAsync(ManagedObjectReference _this, bool enabled, object userState) { Call("UpdateSoftwareInternetScsiEnabled", new object[] { _this, enabled }, userState, e => { if (UpdateSoftwareInternetScsiEnabledCompleted != null) UpdateSoftwareInternetScsiEnabledCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateSoftwareInternetScsiEnabledCompletedEventHandler UpdateSoftwareInternetScsiEnabledCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateSystemResources(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo) { Invoke("UpdateSystemResources", new object[] { _this, resourceInfo }); }
        public void EndUpdateSystemResources(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateSystemResources(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateSystemResources", new object[] { _this, resourceInfo }, callback, asyncState); }
        public void UpdateSystemResourcesAsync(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo) { UpdateSystemResourcesAsync(_this, resourceInfo, null); }
        public void UpdateSystemResourcesAsync(ManagedObjectReference _this, HostSystemResourceInfo resourceInfo, object userState) { Call("UpdateSystemResources", new object[] { _this, resourceInfo }, userState, e => { if (UpdateSystemResourcesCompleted != null) UpdateSystemResourcesCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateSystemResourcesCompletedEventHandler UpdateSystemResourcesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateUser(ManagedObjectReference _this, HostAccountSpec user) { Invoke("UpdateUser", new object[] { _this, user }); }
        public void EndUpdateUser(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateUser(ManagedObjectReference _this, HostAccountSpec user, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateUser", new object[] { _this, user }, callback, asyncState); }
        public void UpdateUserAsync(ManagedObjectReference _this, HostAccountSpec user) { UpdateUserAsync(_this, user, null); }
        public void UpdateUserAsync(ManagedObjectReference _this, HostAccountSpec user, object userState) { Call("UpdateUser", new object[] { _this, user }, userState, e => { if (UpdateUserCompleted != null) UpdateUserCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) { Invoke("UpdateVirtualNic", new object[] { _this, device, nic }); }
        public void EndUpdateVirtualNic(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateVirtualNic", new object[] { _this, device, nic }, callback, asyncState); }
        public void UpdateVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) { UpdateVirtualNicAsync(_this, device, nic, null); }
        public void UpdateVirtualNicAsync(ManagedObjectReference _this, string device, HostVirtualNicSpec nic, object userState) { Call("UpdateVirtualNic", new object[] { _this, device, nic }, userState, e => { if (UpdateVirtualNicCompleted != null) UpdateVirtualNicCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateVirtualNicCompletedEventHandler UpdateVirtualNicCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) { Invoke("UpdateVirtualSwitch", new object[] { _this, vswitchName, spec }); }
        public void EndUpdateVirtualSwitch(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, AsyncCallback callback, object asyncState) { return BeginInvoke("UpdateVirtualSwitch", new object[] { _this, vswitchName, spec }, callback, asyncState); }
        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) { UpdateVirtualSwitchAsync(_this, vswitchName, spec, null); }
        public void UpdateVirtualSwitchAsync(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec, object userState) { Call("UpdateVirtualSwitch", new object[] { _this, vswitchName, spec }, userState, e => { if (UpdateVirtualSwitchCompleted != null) UpdateVirtualSwitchCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpdateVirtualSwitchCompletedEventHandler UpdateVirtualSwitchCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference UpgradeTools_Task(ManagedObjectReference _this, string installerOptions) { return (ManagedObjectReference)Invoke("UpgradeTools_Task", new object[] { _this, installerOptions })[0]; }
        public ManagedObjectReference EndUpgradeTools_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginUpgradeTools_Task(ManagedObjectReference _this, string installerOptions, AsyncCallback callback, object asyncState) { return BeginInvoke("UpgradeTools_Task", new object[] { _this, installerOptions }, callback, asyncState); }
        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions) { UpgradeTools_TaskAsync(_this, installerOptions, null); }
        public void UpgradeTools_TaskAsync(ManagedObjectReference _this, string installerOptions, object userState) { Call("UpgradeTools_Task", new object[] { _this, installerOptions }, userState, e => { if (UpgradeTools_TaskCompleted != null) UpgradeTools_TaskCompleted(this, new UpgradeTools_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event UpgradeTools_TaskCompletedEventHandler UpgradeTools_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public ManagedObjectReference UpgradeVM_Task(ManagedObjectReference _this, string version) { return (ManagedObjectReference)Invoke("UpgradeVM_Task", new object[] { _this, version })[0]; }
        public ManagedObjectReference EndUpgradeVM_Task(IAsyncResult asyncResult) { return (ManagedObjectReference)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginUpgradeVM_Task(ManagedObjectReference _this, string version, AsyncCallback callback, object asyncState) { return BeginInvoke("UpgradeVM_Task", new object[] { _this, version }, callback, asyncState); }
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version) { UpgradeVM_TaskAsync(_this, version, null); }
        public void UpgradeVM_TaskAsync(ManagedObjectReference _this, string version, object userState) { Call("UpgradeVM_Task", new object[] { _this, version }, userState, e => { if (UpgradeVM_TaskCompleted != null) UpgradeVM_TaskCompleted(this, new UpgradeVM_TaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event UpgradeVM_TaskCompletedEventHandler UpgradeVM_TaskCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpgradeVmLayout(ManagedObjectReference _this) { Invoke("UpgradeVmLayout", new object[] { _this }); }
        public void EndUpgradeVmLayout(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpgradeVmLayout(ManagedObjectReference _this, AsyncCallback callback, object asyncState) { return BeginInvoke("UpgradeVmLayout", new object[] { _this }, callback, asyncState); }
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this) { UpgradeVmLayoutAsync(_this, null); }
        public void UpgradeVmLayoutAsync(ManagedObjectReference _this, object userState) { Call("UpgradeVmLayout", new object[] { _this }, userState, e => { if (UpgradeVmLayoutCompleted != null) UpgradeVmLayoutCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpgradeVmLayoutCompletedEventHandler UpgradeVmLayoutCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")]
        public void UpgradeVmfs(ManagedObjectReference _this, string vmfsPath) { Invoke("UpgradeVmfs", new object[] { _this, vmfsPath }); }
        public void EndUpgradeVmfs(IAsyncResult asyncResult) { EndInvoke(asyncResult); }
        public IAsyncResult BeginUpgradeVmfs(ManagedObjectReference _this, string vmfsPath, AsyncCallback callback, object asyncState) { return BeginInvoke("UpgradeVmfs", new object[] { _this, vmfsPath }, callback, asyncState); }
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath) { UpgradeVmfsAsync(_this, vmfsPath, null); }
        public void UpgradeVmfsAsync(ManagedObjectReference _this, string vmfsPath, object userState) { Call("UpgradeVmfs", new object[] { _this, vmfsPath }, userState, e => { if (UpgradeVmfsCompleted != null) UpgradeVmfsCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)); }); }
        public event UpgradeVmfsCompletedEventHandler UpgradeVmfsCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public Event[] ValidateMigration(ManagedObjectReference _this, [XmlElement] ManagedObjectReference[] vm, VirtualMachinePowerState state, [XmlIgnore] bool stateSpecified, [XmlElement] string[] testType, ManagedObjectReference pool, ManagedObjectReference host) { return (Event[])Invoke("ValidateMigration", new object[] { _this, vm, state, stateSpecified, testType, pool, host })[0]; }
        public Event[] EndValidateMigration(IAsyncResult asyncResult) { return (Event[])EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginValidateMigration(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, AsyncCallback callback, object asyncState) { return BeginInvoke("ValidateMigration", new object[] { _this, vm, state, stateSpecified, testType, pool, host }, callback, asyncState); }
        public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host) { ValidateMigrationAsync(_this, vm, state, stateSpecified, testType, pool, host, null); }
        public void ValidateMigrationAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, VirtualMachinePowerState state, bool stateSpecified, string[] testType, ManagedObjectReference pool, ManagedObjectReference host, object userState) { Call("ValidateMigration", new object[] { _this, vm, state, stateSpecified, testType, pool, host }, userState, e => { if (ValidateMigrationCompleted != null) ValidateMigrationCompleted(this, new ValidateMigrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event ValidateMigrationCompletedEventHandler ValidateMigrationCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public UpdateSet WaitForUpdates(ManagedObjectReference _this, string version) { return (UpdateSet)Invoke("WaitForUpdates", new object[] { _this, version })[0]; }
        public UpdateSet EndWaitForUpdates(IAsyncResult asyncResult) { return (UpdateSet)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginWaitForUpdates(ManagedObjectReference _this, string version, AsyncCallback callback, object asyncState) { return BeginInvoke("WaitForUpdates", new object[] { _this, version }, callback, asyncState); }
        public void WaitForUpdatesAsync(ManagedObjectReference _this, string version) { WaitForUpdatesAsync(_this, version, null); }
        public void WaitForUpdatesAsync(ManagedObjectReference _this, string version, object userState) { Call("WaitForUpdates", new object[] { _this, version }, userState, e => { if (WaitForUpdatesCompleted != null) WaitForUpdatesCompleted(this, new WaitForUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event WaitForUpdatesCompletedEventHandler WaitForUpdatesCompleted;
        [SoapDocumentMethod("urn:vim25/2.5")][return: XmlElement("returnval")]
        public CustomizationSpecItem XmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml) { return (CustomizationSpecItem)Invoke("XmlToCustomizationSpecItem", new object[] { _this, specItemXml })[0]; }
        public CustomizationSpecItem EndXmlToCustomizationSpecItem(IAsyncResult asyncResult) { return (CustomizationSpecItem)EndInvoke(asyncResult)[0]; }
        public IAsyncResult BeginXmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml, AsyncCallback callback, object asyncState) { return BeginInvoke("XmlToCustomizationSpecItem", new object[] { _this, specItemXml }, callback, asyncState); }
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml) { XmlToCustomizationSpecItemAsync(_this, specItemXml, null); }
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml, object userState) { Call("XmlToCustomizationSpecItem", new object[] { _this, specItemXml }, userState, e => { if (XmlToCustomizationSpecItemCompleted != null) XmlToCustomizationSpecItemCompleted(this, new XmlToCustomizationSpecItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)); }); }
        public event XmlToCustomizationSpecItemCompletedEventHandler XmlToCustomizationSpecItemCompleted;
    }
    public class AcquireLocalTicketCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AcquireLocalTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SessionManagerLocalTicket Result { get { RaiseExceptionIfNecessary(); return (SessionManagerLocalTicket)results[0]; } } }
    public class AcquireMksTicketCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AcquireMksTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public VirtualMachineMksTicket Result { get { RaiseExceptionIfNecessary(); return (VirtualMachineMksTicket)results[0]; } } }
    public class AddAuthorizationRoleCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddAuthorizationRoleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } } }
    public class AddCustomFieldDefCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddCustomFieldDefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public CustomFieldDef Result { get { RaiseExceptionIfNecessary(); return (CustomFieldDef)results[0]; } } }
    public class AddHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public class AddServiceConsoleVirtualNicCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddServiceConsoleVirtualNicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } } }
    public class AddStandaloneHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddStandaloneHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void AddStandaloneHost_TaskCompletedEventHandler(object sender, AddStandaloneHost_TaskCompletedEventArgs e);
    public class AddVirtualNicCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal AddVirtualNicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } } }
    public delegate void AddVirtualNicCompletedEventHandler(object sender, AddVirtualNicCompletedEventArgs e);
    public delegate void AddVirtualSwitchCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AnswerVMCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ApplyRecommendationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AssignUserToGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AttachVmfsExtentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AutoStartPowerOffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AutoStartPowerOnCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class BrowseDiagnosticLogCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal BrowseDiagnosticLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public DiagnosticManagerLogHeader Result { get { RaiseExceptionIfNecessary(); return (DiagnosticManagerLogHeader)results[0]; } } }
    public delegate void BrowseDiagnosticLogCompletedEventHandler(object sender, BrowseDiagnosticLogCompletedEventArgs e);
    public delegate void CancelTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CancelWaitForUpdatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckCustomizationResourcesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CheckForUpdatesCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CheckForUpdatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public UpdateSet Result { get { RaiseExceptionIfNecessary(); return (UpdateSet)results[0]; } } }
    public delegate void CheckForUpdatesCompletedEventHandler(object sender, CheckForUpdatesCompletedEventArgs e);
    public class CheckIfMasterSnmpAgentRunningCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CheckIfMasterSnmpAgentRunningCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } } }
    public delegate void CheckIfMasterSnmpAgentRunningCompletedEventHandler(object sender, CheckIfMasterSnmpAgentRunningCompletedEventArgs e);
    public class CheckLicenseFeatureCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CheckLicenseFeatureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } } }
    public delegate void CheckLicenseFeatureCompletedEventHandler(object sender, CheckLicenseFeatureCompletedEventArgs e);
    public class CloneVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CloneVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CloneVM_TaskCompletedEventHandler(object sender, CloneVM_TaskCompletedEventArgs e);
    public class ComputeDiskPartitionInfoCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ComputeDiskPartitionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostDiskPartitionInfo Result { get { RaiseExceptionIfNecessary(); return (HostDiskPartitionInfo)results[0]; } } }
    public delegate void ComputeDiskPartitionInfoCompletedEventHandler(object sender, ComputeDiskPartitionInfoCompletedEventArgs e);
    public delegate void ConfigureDatastorePrincipalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ConfigureLicenseSourceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateAlarmCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateAlarmCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateAlarmCompletedEventHandler(object sender, CreateAlarmCompletedEventArgs e);
    public class CreateClusterCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateClusterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateClusterCompletedEventHandler(object sender, CreateClusterCompletedEventArgs e);
    public class CreateCollectorForEventsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateCollectorForEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateCollectorForEventsCompletedEventHandler(object sender, CreateCollectorForEventsCompletedEventArgs e);
    public class CreateCollectorForTasksCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateCollectorForTasksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateCollectorForTasksCompletedEventHandler(object sender, CreateCollectorForTasksCompletedEventArgs e);
    public delegate void CreateCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateDatacenterCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateDatacenterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateDatacenterCompletedEventHandler(object sender, CreateDatacenterCompletedEventArgs e);
    public delegate void CreateDiagnosticPartitionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateFilterCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateFilterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateFilterCompletedEventHandler(object sender, CreateFilterCompletedEventArgs e);
    public class CreateFolderCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateFolderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateFolderCompletedEventHandler(object sender, CreateFolderCompletedEventArgs e);
    public delegate void CreateGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateLocalDatastoreCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateLocalDatastoreCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateLocalDatastoreCompletedEventHandler(object sender, CreateLocalDatastoreCompletedEventArgs e);
    public class CreateNasDatastoreCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateNasDatastoreCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateNasDatastoreCompletedEventHandler(object sender, CreateNasDatastoreCompletedEventArgs e);
    public delegate void CreatePerfIntervalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateResourcePoolCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateResourcePoolCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateResourcePoolCompletedEventHandler(object sender, CreateResourcePoolCompletedEventArgs e);
    public class CreateScheduledTaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateScheduledTaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateScheduledTaskCompletedEventHandler(object sender, CreateScheduledTaskCompletedEventArgs e);
    public class CreateSnapshot_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateSnapshot_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateSnapshot_TaskCompletedEventHandler(object sender, CreateSnapshot_TaskCompletedEventArgs e);
    public delegate void CreateUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class CreateVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateVM_TaskCompletedEventHandler(object sender, CreateVM_TaskCompletedEventArgs e);
    public class CreateVmfsDatastoreCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CreateVmfsDatastoreCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CreateVmfsDatastoreCompletedEventHandler(object sender, CreateVmfsDatastoreCompletedEventArgs e);
    public class CurrentTimeCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CurrentTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public System.DateTime Result { get { RaiseExceptionIfNecessary(); return (System.DateTime)results[0]; } } }
    public delegate void CurrentTimeCompletedEventHandler(object sender, CurrentTimeCompletedEventArgs e);
    public class CustomizationSpecItemToXmlCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CustomizationSpecItemToXmlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } } }
    public delegate void CustomizationSpecItemToXmlCompletedEventHandler(object sender, CustomizationSpecItemToXmlCompletedEventArgs e);
    public class CustomizeVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal CustomizeVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void CustomizeVM_TaskCompletedEventHandler(object sender, CustomizeVM_TaskCompletedEventArgs e);
    public delegate void DeleteCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeselectVnicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyChildrenCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyCollectorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyNetworkCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DestroyPropertyFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class Destroy_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal Destroy_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void Destroy_TaskCompletedEventHandler(object sender, Destroy_TaskCompletedEventArgs e);
    public class DisableFeatureCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal DisableFeatureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } } }
    public delegate void DisableFeatureCompletedEventHandler(object sender, DisableFeatureCompletedEventArgs e);
    public delegate void DisableHyperThreadingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DisableMultipathPathCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DisableRulesetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class DisconnectHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal DisconnectHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void DisconnectHost_TaskCompletedEventHandler(object sender, DisconnectHost_TaskCompletedEventArgs e);
    public class DoesCustomizationSpecExistCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal DoesCustomizationSpecExistCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } } }
    public delegate void DoesCustomizationSpecExistCompletedEventHandler(object sender, DoesCustomizationSpecExistCompletedEventArgs e);
    public delegate void DuplicateCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class EnableFeatureCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal EnableFeatureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } } }
    public delegate void EnableFeatureCompletedEventHandler(object sender, EnableFeatureCompletedEventArgs e);
    public delegate void EnableHyperThreadingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EnableMultipathPathCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EnableRulesetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class EnterMaintenanceMode_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal EnterMaintenanceMode_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void EnterMaintenanceMode_TaskCompletedEventHandler(object sender, EnterMaintenanceMode_TaskCompletedEventArgs e);
    public class ExitMaintenanceMode_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ExitMaintenanceMode_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ExitMaintenanceMode_TaskCompletedEventHandler(object sender, ExitMaintenanceMode_TaskCompletedEventArgs e);
    public class ExtendVmfsDatastoreCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ExtendVmfsDatastoreCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ExtendVmfsDatastoreCompletedEventHandler(object sender, ExtendVmfsDatastoreCompletedEventArgs e);
    public class FindByDatastorePathCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindByDatastorePathCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindByDatastorePathCompletedEventHandler(object sender, FindByDatastorePathCompletedEventArgs e);
    public class FindByDnsNameCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindByDnsNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindByDnsNameCompletedEventHandler(object sender, FindByDnsNameCompletedEventArgs e);
    public class FindByInventoryPathCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindByInventoryPathCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindByInventoryPathCompletedEventHandler(object sender, FindByInventoryPathCompletedEventArgs e);
    public class FindByIpCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindByIpCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindByIpCompletedEventHandler(object sender, FindByIpCompletedEventArgs e);
    public class FindByUuidCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindByUuidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindByUuidCompletedEventHandler(object sender, FindByUuidCompletedEventArgs e);
    public class FindChildCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FindChildCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void FindChildCompletedEventHandler(object sender, FindChildCompletedEventArgs e);
    public class FormatVmfsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal FormatVmfsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostVmfsVolume Result { get { RaiseExceptionIfNecessary(); return (HostVmfsVolume)results[0]; } } }
    public delegate void FormatVmfsCompletedEventHandler(object sender, FormatVmfsCompletedEventArgs e);
    public class GenerateLogBundles_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal GenerateLogBundles_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference[] Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference[])results[0]; } } }
    public delegate void GenerateLogBundles_TaskCompletedEventHandler(object sender, GenerateLogBundles_TaskCompletedEventArgs e);
    public class GetAlarmCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal GetAlarmCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference[] Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference[])results[0]; } } }
    public delegate void GetAlarmCompletedEventHandler(object sender, GetAlarmCompletedEventArgs e);
    public class GetAlarmStateCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal GetAlarmStateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public AlarmState[] Result { get { RaiseExceptionIfNecessary(); return (AlarmState[])results[0]; } } }
    public delegate void GetAlarmStateCompletedEventHandler(object sender, GetAlarmStateCompletedEventArgs e);
    public class GetCustomizationSpecCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal GetCustomizationSpecCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public CustomizationSpecItem Result { get { RaiseExceptionIfNecessary(); return (CustomizationSpecItem)results[0]; } } }
    public delegate void GetCustomizationSpecCompletedEventHandler(object sender, GetCustomizationSpecCompletedEventArgs e);
    public delegate void LogUserEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class LoginCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public UserSession Result { get { RaiseExceptionIfNecessary(); return (UserSession)results[0]; } } }
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    public delegate void LogoutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MarkAsTemplateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MarkAsVirtualMachineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MergePermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class MigrateVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal MigrateVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void MigrateVM_TaskCompletedEventHandler(object sender, MigrateVM_TaskCompletedEventArgs e);
    public delegate void MountToolsInstallerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class MoveHostInto_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal MoveHostInto_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void MoveHostInto_TaskCompletedEventHandler(object sender, MoveHostInto_TaskCompletedEventArgs e);
    public class MoveIntoFolder_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal MoveIntoFolder_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void MoveIntoFolder_TaskCompletedEventHandler(object sender, MoveIntoFolder_TaskCompletedEventArgs e);
    public delegate void MoveIntoResourcePoolCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class MoveInto_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal MoveInto_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void MoveInto_TaskCompletedEventHandler(object sender, MoveInto_TaskCompletedEventArgs e);
    public delegate void OverwriteCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class PowerOffVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal PowerOffVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void PowerOffVM_TaskCompletedEventHandler(object sender, PowerOffVM_TaskCompletedEventArgs e);
    public class PowerOnVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal PowerOnVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void PowerOnVM_TaskCompletedEventHandler(object sender, PowerOnVM_TaskCompletedEventArgs e);
    public class QueryAvailableDisksForVmfsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryAvailableDisksForVmfsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostScsiDisk[] Result { get { RaiseExceptionIfNecessary(); return (HostScsiDisk[])results[0]; } } }
    public delegate void QueryAvailableDisksForVmfsCompletedEventHandler(object sender, QueryAvailableDisksForVmfsCompletedEventArgs e);
    public class QueryAvailablePartitionCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryAvailablePartitionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostDiagnosticPartition[] Result { get { RaiseExceptionIfNecessary(); return (HostDiagnosticPartition[])results[0]; } } }
    public delegate void QueryAvailablePartitionCompletedEventHandler(object sender, QueryAvailablePartitionCompletedEventArgs e);
    public class QueryAvailablePerfMetricCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryAvailablePerfMetricCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PerfMetricId[] Result { get { RaiseExceptionIfNecessary(); return (PerfMetricId[])results[0]; } } }
    public delegate void QueryAvailablePerfMetricCompletedEventHandler(object sender, QueryAvailablePerfMetricCompletedEventArgs e);
    public class QueryConfigOptionCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryConfigOptionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public VirtualMachineConfigOption Result { get { RaiseExceptionIfNecessary(); return (VirtualMachineConfigOption)results[0]; } } }
    public delegate void QueryConfigOptionCompletedEventHandler(object sender, QueryConfigOptionCompletedEventArgs e);
    public class QueryConfigOptionDescriptorCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryConfigOptionDescriptorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public VirtualMachineConfigOptionDescriptor[] Result { get { RaiseExceptionIfNecessary(); return (VirtualMachineConfigOptionDescriptor[])results[0]; } } }
    public delegate void QueryConfigOptionDescriptorCompletedEventHandler(object sender, QueryConfigOptionDescriptorCompletedEventArgs e);
    public class QueryConfigTargetCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryConfigTargetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ConfigTarget Result { get { RaiseExceptionIfNecessary(); return (ConfigTarget)results[0]; } } }
    public delegate void QueryConfigTargetCompletedEventHandler(object sender, QueryConfigTargetCompletedEventArgs e);
    public class QueryConnectionInfoCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryConnectionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostConnectInfo Result { get { RaiseExceptionIfNecessary(); return (HostConnectInfo)results[0]; } } }
    public delegate void QueryConnectionInfoCompletedEventHandler(object sender, QueryConnectionInfoCompletedEventArgs e);
    public class QueryDescriptionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryDescriptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public DiagnosticManagerLogDescriptor[] Result { get { RaiseExceptionIfNecessary(); return (DiagnosticManagerLogDescriptor[])results[0]; } } }
    public delegate void QueryDescriptionsCompletedEventHandler(object sender, QueryDescriptionsCompletedEventArgs e);
    public class QueryEventsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Event[] Result { get { RaiseExceptionIfNecessary(); return (Event[])results[0]; } } }
    public delegate void QueryEventsCompletedEventHandler(object sender, QueryEventsCompletedEventArgs e);
    public class QueryHostConnectionInfoCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryHostConnectionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostConnectInfo Result { get { RaiseExceptionIfNecessary(); return (HostConnectInfo)results[0]; } } }
    public delegate void QueryHostConnectionInfoCompletedEventHandler(object sender, QueryHostConnectionInfoCompletedEventArgs e);
    public class QueryLicenseSourceAvailabilityCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryLicenseSourceAvailabilityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public LicenseAvailabilityInfo[] Result { get { RaiseExceptionIfNecessary(); return (LicenseAvailabilityInfo[])results[0]; } } }
    public delegate void QueryLicenseSourceAvailabilityCompletedEventHandler(object sender, QueryLicenseSourceAvailabilityCompletedEventArgs e);
    public class QueryLicenseUsageCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryLicenseUsageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public LicenseUsageInfo Result { get { RaiseExceptionIfNecessary(); return (LicenseUsageInfo)results[0]; } } }
    public delegate void QueryLicenseUsageCompletedEventHandler(object sender, QueryLicenseUsageCompletedEventArgs e);
    public class QueryMemoryOverheadCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryMemoryOverheadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } } }
    public delegate void QueryMemoryOverheadCompletedEventHandler(object sender, QueryMemoryOverheadCompletedEventArgs e);
    public class QueryNetworkHintCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryNetworkHintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PhysicalNicHintInfo[] Result { get { RaiseExceptionIfNecessary(); return (PhysicalNicHintInfo[])results[0]; } } }
    public delegate void QueryNetworkHintCompletedEventHandler(object sender, QueryNetworkHintCompletedEventArgs e);
    public class QueryOptionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryOptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public OptionValue[] Result { get { RaiseExceptionIfNecessary(); return (OptionValue[])results[0]; } } }
    public delegate void QueryOptionsCompletedEventHandler(object sender, QueryOptionsCompletedEventArgs e);
    public class QueryPartitionCreateDescCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPartitionCreateDescCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostDiagnosticPartitionCreateDescription Result { get { RaiseExceptionIfNecessary(); return (HostDiagnosticPartitionCreateDescription)results[0]; } } }
    public delegate void QueryPartitionCreateDescCompletedEventHandler(object sender, QueryPartitionCreateDescCompletedEventArgs e);
    public class QueryPartitionCreateOptionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPartitionCreateOptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostDiagnosticPartitionCreateOption[] Result { get { RaiseExceptionIfNecessary(); return (HostDiagnosticPartitionCreateOption[])results[0]; } } }
    public delegate void QueryPartitionCreateOptionsCompletedEventHandler(object sender, QueryPartitionCreateOptionsCompletedEventArgs e);
    public class QueryPerfCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPerfCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PerfEntityMetricBase[] Result { get { RaiseExceptionIfNecessary(); return (PerfEntityMetricBase[])results[0]; } } }
    public delegate void QueryPerfCompletedEventHandler(object sender, QueryPerfCompletedEventArgs e);
    public class QueryPerfCompositeCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPerfCompositeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PerfCompositeMetric Result { get { RaiseExceptionIfNecessary(); return (PerfCompositeMetric)results[0]; } } }
    public delegate void QueryPerfCompositeCompletedEventHandler(object sender, QueryPerfCompositeCompletedEventArgs e);
    public class QueryPerfCounterCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPerfCounterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PerfCounterInfo[] Result { get { RaiseExceptionIfNecessary(); return (PerfCounterInfo[])results[0]; } } }
    public delegate void QueryPerfCounterCompletedEventHandler(object sender, QueryPerfCounterCompletedEventArgs e);
    public class QueryPerfProviderSummaryCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryPerfProviderSummaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PerfProviderSummary Result { get { RaiseExceptionIfNecessary(); return (PerfProviderSummary)results[0]; } } }
    public delegate void QueryPerfProviderSummaryCompletedEventHandler(object sender, QueryPerfProviderSummaryCompletedEventArgs e);
    public class QueryVMotionCompatibilityCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryVMotionCompatibilityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostVMotionCompatibility[] Result { get { RaiseExceptionIfNecessary(); return (HostVMotionCompatibility[])results[0]; } } }
    public delegate void QueryVMotionCompatibilityCompletedEventHandler(object sender, QueryVMotionCompatibilityCompletedEventArgs e);
    public class QueryVmfsDatastoreCreateOptionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryVmfsDatastoreCreateOptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public VmfsDatastoreOption[] Result { get { RaiseExceptionIfNecessary(); return (VmfsDatastoreOption[])results[0]; } } }
    public delegate void QueryVmfsDatastoreCreateOptionsCompletedEventHandler(object sender, QueryVmfsDatastoreCreateOptionsCompletedEventArgs e);
    public class QueryVmfsDatastoreExtendOptionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal QueryVmfsDatastoreExtendOptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public VmfsDatastoreOption[] Result { get { RaiseExceptionIfNecessary(); return (VmfsDatastoreOption[])results[0]; } } }
    public delegate void QueryVmfsDatastoreExtendOptionsCompletedEventHandler(object sender, QueryVmfsDatastoreExtendOptionsCompletedEventArgs e);
    public class ReadNextEventsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReadNextEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Event[] Result { get { RaiseExceptionIfNecessary(); return (Event[])results[0]; } } }
    public delegate void ReadNextEventsCompletedEventHandler(object sender, ReadNextEventsCompletedEventArgs e);
    public class ReadNextTasksCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReadNextTasksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public TaskInfo[] Result { get { RaiseExceptionIfNecessary(); return (TaskInfo[])results[0]; } } }
    public delegate void ReadNextTasksCompletedEventHandler(object sender, ReadNextTasksCompletedEventArgs e);
    public class ReadPreviousEventsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReadPreviousEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Event[] Result { get { RaiseExceptionIfNecessary(); return (Event[])results[0]; } } }
    public delegate void ReadPreviousEventsCompletedEventHandler(object sender, ReadPreviousEventsCompletedEventArgs e);
    public class ReadPreviousTasksCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReadPreviousTasksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public TaskInfo[] Result { get { RaiseExceptionIfNecessary(); return (TaskInfo[])results[0]; } } }
    public delegate void ReadPreviousTasksCompletedEventHandler(object sender, ReadPreviousTasksCompletedEventArgs e);
    public delegate void RebootGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RebootHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RebootHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RebootHost_TaskCompletedEventHandler(object sender, RebootHost_TaskCompletedEventArgs e);
    public class RecommendHostsForVmCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RecommendHostsForVmCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ClusterHostRecommendation[] Result { get { RaiseExceptionIfNecessary(); return (ClusterHostRecommendation[])results[0]; } } }
    public delegate void RecommendHostsForVmCompletedEventHandler(object sender, RecommendHostsForVmCompletedEventArgs e);
    public class ReconfigVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReconfigVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ReconfigVM_TaskCompletedEventHandler(object sender, ReconfigVM_TaskCompletedEventArgs e);
    public delegate void ReconfigureAlarmCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReconfigureAutostartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class ReconfigureCluster_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReconfigureCluster_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ReconfigureCluster_TaskCompletedEventHandler(object sender, ReconfigureCluster_TaskCompletedEventArgs e);
    public class ReconfigureHostForDAS_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReconfigureHostForDAS_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ReconfigureHostForDAS_TaskCompletedEventHandler(object sender, ReconfigureHostForDAS_TaskCompletedEventArgs e);
    public delegate void ReconfigureScheduledTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReconfigureServiceConsoleReservationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class ReconnectHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ReconnectHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ReconnectHost_TaskCompletedEventHandler(object sender, ReconnectHost_TaskCompletedEventArgs e);
    public delegate void RefreshDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RefreshFirewallCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RefreshNetworkSystemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RefreshServicesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RefreshStorageSystemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RegisterVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RegisterVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RegisterVM_TaskCompletedEventHandler(object sender, RegisterVM_TaskCompletedEventArgs e);
    public delegate void ReleaseLeaseCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReloadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RelocateVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RelocateVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RelocateVM_TaskCompletedEventHandler(object sender, RelocateVM_TaskCompletedEventArgs e);
    public delegate void RemoveAlarmCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RemoveAllSnapshots_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RemoveAllSnapshots_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RemoveAllSnapshots_TaskCompletedEventHandler(object sender, RemoveAllSnapshots_TaskCompletedEventArgs e);
    public delegate void RemoveAuthorizationRoleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveCustomFieldDefCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveEntityPermissionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveInternetScsiSendTargetsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveInternetScsiStaticTargetsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemovePerfIntervalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemovePortGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveScheduledTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveServiceConsoleVirtualNicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RemoveSnapshot_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RemoveSnapshot_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RemoveSnapshot_TaskCompletedEventHandler(object sender, RemoveSnapshot_TaskCompletedEventArgs e);
    public delegate void RemoveUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveVirtualNicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveVirtualSwitchCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenameCustomFieldDefCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenameCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenameDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RenameSnapshotCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class Rename_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal Rename_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void Rename_TaskCompletedEventHandler(object sender, Rename_TaskCompletedEventArgs e);
    public delegate void RenewLeaseCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RescanAllHbaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RescanHbaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RescanVmfsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetCollectorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetEntityPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetGuestInformationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class ResetVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ResetVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ResetVM_TaskCompletedEventHandler(object sender, ResetVM_TaskCompletedEventArgs e);
    public delegate void RestartMasterSnmpAgentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RestartServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RestartServiceConsoleVirtualNicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class RetrieveAllPermissionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveAllPermissionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Permission[] Result { get { RaiseExceptionIfNecessary(); return (Permission[])results[0]; } } }
    public delegate void RetrieveAllPermissionsCompletedEventHandler(object sender, RetrieveAllPermissionsCompletedEventArgs e);
    public class RetrieveDiskPartitionInfoCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveDiskPartitionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostDiskPartitionInfo[] Result { get { RaiseExceptionIfNecessary(); return (HostDiskPartitionInfo[])results[0]; } } }
    public delegate void RetrieveDiskPartitionInfoCompletedEventHandler(object sender, RetrieveDiskPartitionInfoCompletedEventArgs e);
    public class RetrieveEntityPermissionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveEntityPermissionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Permission[] Result { get { RaiseExceptionIfNecessary(); return (Permission[])results[0]; } } }
    public delegate void RetrieveEntityPermissionsCompletedEventHandler(object sender, RetrieveEntityPermissionsCompletedEventArgs e);
    public class RetrieveEntityScheduledTaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveEntityScheduledTaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference[] Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference[])results[0]; } } }
    public delegate void RetrieveEntityScheduledTaskCompletedEventHandler(object sender, RetrieveEntityScheduledTaskCompletedEventArgs e);
    public class RetrievePropertiesCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrievePropertiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ObjectContent[] Result { get { RaiseExceptionIfNecessary(); return (ObjectContent[])results[0]; } } }
    public delegate void RetrievePropertiesCompletedEventHandler(object sender, RetrievePropertiesCompletedEventArgs e);
    public class RetrieveRolePermissionsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveRolePermissionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Permission[] Result { get { RaiseExceptionIfNecessary(); return (Permission[])results[0]; } } }
    public delegate void RetrieveRolePermissionsCompletedEventHandler(object sender, RetrieveRolePermissionsCompletedEventArgs e);
    public class RetrieveServiceContentCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveServiceContentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ServiceContent Result { get { RaiseExceptionIfNecessary(); return (ServiceContent)results[0]; } } }
    public delegate void RetrieveServiceContentCompletedEventHandler(object sender, RetrieveServiceContentCompletedEventArgs e);
    public class RetrieveUserGroupsCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RetrieveUserGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public UserSearchResult[] Result { get { RaiseExceptionIfNecessary(); return (UserSearchResult[])results[0]; } } }
    public delegate void RetrieveUserGroupsCompletedEventHandler(object sender, RetrieveUserGroupsCompletedEventArgs e);
    public class RevertToCurrentSnapshot_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RevertToCurrentSnapshot_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RevertToCurrentSnapshot_TaskCompletedEventHandler(object sender, RevertToCurrentSnapshot_TaskCompletedEventArgs e);
    public class RevertToSnapshot_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal RevertToSnapshot_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void RevertToSnapshot_TaskCompletedEventHandler(object sender, RevertToSnapshot_TaskCompletedEventArgs e);
    public delegate void RewindCollectorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RunScheduledTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class SearchDatastoreSubFolders_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal SearchDatastoreSubFolders_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference[] Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference[])results[0]; } } }
    public delegate void SearchDatastoreSubFolders_TaskCompletedEventHandler(object sender, SearchDatastoreSubFolders_TaskCompletedEventArgs e);
    public class SearchDatastore_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal SearchDatastore_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void SearchDatastore_TaskCompletedEventHandler(object sender, SearchDatastore_TaskCompletedEventArgs e);
    public delegate void SelectActivePartitionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SelectVnicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetCollectorPageSizeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetEntityPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetFieldCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetLicenseEditionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetLocaleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetMultipathLunPolicyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetScreenResolutionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ShutdownGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class ShutdownHost_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ShutdownHost_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void ShutdownHost_TaskCompletedEventHandler(object sender, ShutdownHost_TaskCompletedEventArgs e);
    public delegate void StandbyGuestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StartServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StopMasterSnmpAgentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StopServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class SuspendVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal SuspendVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void SuspendVM_TaskCompletedEventHandler(object sender, SuspendVM_TaskCompletedEventArgs e);
    public delegate void TerminateSessionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UnassignUserFromGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UninstallServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UnmountToolsInstallerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class UnregisterAndDestroy_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal UnregisterAndDestroy_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void UnregisterAndDestroy_TaskCompletedEventHandler(object sender, UnregisterAndDestroy_TaskCompletedEventArgs e);
    public delegate void UnregisterVMCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateAuthorizationRoleCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateChildResourceConfigurationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateConsoleIpRouteConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateDefaultPolicyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateDiskPartitionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateDnsConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInternetScsiAliasCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInternetScsiIPPropertiesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInternetScsiNameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateIpConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateIpRouteConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class UpdateNetworkConfigCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal UpdateNetworkConfigCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public HostNetworkConfigResult Result { get { RaiseExceptionIfNecessary(); return (HostNetworkConfigResult)results[0]; } } }
    public delegate void UpdateNetworkConfigCompletedEventHandler(object sender, UpdateNetworkConfigCompletedEventArgs e);
    public delegate void UpdateOptionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePerfIntervalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePhysicalNicLinkSpeedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePortGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateServiceConsoleVirtualNicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateServiceMessageCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateServicePolicyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSnmpConfigCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSoftwareInternetScsiEnabledCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSystemResourcesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateVirtualNicCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateVirtualSwitchCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class UpgradeTools_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal UpgradeTools_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void UpgradeTools_TaskCompletedEventHandler(object sender, UpgradeTools_TaskCompletedEventArgs e);
    public class UpgradeVM_TaskCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal UpgradeVM_TaskCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ManagedObjectReference Result { get { RaiseExceptionIfNecessary(); return (ManagedObjectReference)results[0]; } } }
    public delegate void UpgradeVM_TaskCompletedEventHandler(object sender, UpgradeVM_TaskCompletedEventArgs e);
    public delegate void UpgradeVmLayoutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpgradeVmfsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public class ValidateMigrationCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal ValidateMigrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Event[] Result { get { RaiseExceptionIfNecessary(); return (Event[])results[0]; } } }
    public delegate void ValidateMigrationCompletedEventHandler(object sender, ValidateMigrationCompletedEventArgs e);
    public class WaitForUpdatesCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal WaitForUpdatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public UpdateSet Result { get { RaiseExceptionIfNecessary(); return (UpdateSet)results[0]; } } }
    public delegate void WaitForUpdatesCompletedEventHandler(object sender, WaitForUpdatesCompletedEventArgs e);
    public class XmlToCustomizationSpecItemCompletedEventArgs : AsyncCompletedEventArgs { object[] results; internal XmlToCustomizationSpecItemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public CustomizationSpecItem Result { get { RaiseExceptionIfNecessary(); return (CustomizationSpecItem)results[0]; } } }
    public delegate void XmlToCustomizationSpecItemCompletedEventHandler(object sender, XmlToCustomizationSpecItemCompletedEventArgs e);
}
