/*
 * Wraps one host SNMP managed object. Each of its three agent operations and the configuration
 * update comes in four forms: a blocking call, a Begin/End pair and two XAsync overloads. Every
 * form forwards to the shared VimServiceEx and passes this object as the target. The snmpConfig
 * property asks the server again on each read, so nothing is cached here.
 */
using System.Web.Services;
namespace VimWrap
{
[WebServiceBindingAttribute(Name="HostSnmpSystemBinding", Namespace="urn:vim25")]
public class HostSnmpSystem : ManagedObject
{
   public HostSnmpSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }

      /// <summary>
      /// The as cast makes this return null instead of throwing when ManagedObject.Create yields an
      /// object of another type.
      /// </summary>
      public static HostSnmpSystem Create(ManagedObjectReference moRef, VimServiceEx service)
      {
         return (ManagedObject.Create(moRef, service) as HostSnmpSystem);
      }

      /// <summary>
      /// The array as cast tests the runtime type of the array itself, so an array created as
      /// ManagedObject[] gives null even when every element is a HostSnmpSystem.
      /// </summary>
      public static HostSnmpSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
      {
         return (ManagedObject.Create(moRefs, service) as HostSnmpSystem[]);
      }
      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public bool CheckIfMasterSnmpAgentRunning()
      {
          // The reply comes back as object and is unboxed. A null reply therefore throws
          // NullReferenceException, and a reply that is not a bool throws InvalidCastException.
          System.Object retVal = this.Service.CheckIfMasterSnmpAgentRunning(this);
          return ((bool)(retVal));
      }

      /// <summary>
      /// The IAsyncResult returned here is what EndCheckIfMasterSnmpAgentRunning needs in order to
      /// collect the answer.
      /// </summary>
      public System.IAsyncResult BeginCheckIfMasterSnmpAgentRunning(System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginCheckIfMasterSnmpAgentRunning(this,callback, asyncState);
      }

      public bool EndCheckIfMasterSnmpAgentRunning(System.IAsyncResult asyncResult)
      {
          // This unboxes the same way as the blocking form, so a null or non-bool reply throws
          // here rather than at Begin.
          System.Object retVal = this.Service.EndCheckIfMasterSnmpAgentRunning(asyncResult);
          return ((bool)(retVal));
      }

      public void CheckIfMasterSnmpAgentRunningAsync()
      {
          this.Service.CheckIfMasterSnmpAgentRunningAsync(this);
      }

      /// <summary>
      /// The userState value travels with the call, so a completion handler can tell overlapping
      /// calls apart.
      /// </summary>
      public void CheckIfMasterSnmpAgentRunningAsync(object userState)
      {
          this.Service.CheckIfMasterSnmpAgentRunningAsync(this, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void RestartMasterSnmpAgent()
      {
          this.Service.RestartMasterSnmpAgent(this);
      }

      public System.IAsyncResult BeginRestartMasterSnmpAgent(System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginRestartMasterSnmpAgent(this,callback, asyncState);
      }

      public void EndRestartMasterSnmpAgent(System.IAsyncResult asyncResult)
      {
          this.Service.EndRestartMasterSnmpAgent(asyncResult);
      }

      public void RestartMasterSnmpAgentAsync()
      {
          this.Service.RestartMasterSnmpAgentAsync(this);
      }

      public void RestartMasterSnmpAgentAsync(object userState)
      {
          this.Service.RestartMasterSnmpAgentAsync(this, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void StopMasterSnmpAgent()
      {
          this.Service.StopMasterSnmpAgent(this);
      }

      public System.IAsyncResult BeginStopMasterSnmpAgent(System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginStopMasterSnmpAgent(this,callback, asyncState);
      }

      public void EndStopMasterSnmpAgent(System.IAsyncResult asyncResult)
      {
          this.Service.EndStopMasterSnmpAgent(asyncResult);
      }

      public void StopMasterSnmpAgentAsync()
      {
          this.Service.StopMasterSnmpAgentAsync(this);
      }

      public void StopMasterSnmpAgentAsync(object userState)
      {
          this.Service.StopMasterSnmpAgentAsync(this, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void UpdateSnmpConfig(HostSnmpConfig config)
      {
          // The whole HostSnmpConfig given is sent as it is, and the wrapper does not check it
          // first.
          this.Service.UpdateSnmpConfig(this, config);
      }

      public System.IAsyncResult BeginUpdateSnmpConfig(HostSnmpConfig config, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginUpdateSnmpConfig(this,config, callback, asyncState);
      }

      public void EndUpdateSnmpConfig(System.IAsyncResult asyncResult)
      {
          this.Service.EndUpdateSnmpConfig(asyncResult);
      }

      public void UpdateSnmpConfigAsync(HostSnmpConfig config)
      {
          this.Service.UpdateSnmpConfigAsync(this, config);
      }

      public void UpdateSnmpConfigAsync(HostSnmpConfig config, object userState)
      {
          this.Service.UpdateSnmpConfigAsync(this, config, userState);
      }

      public HostSnmpConfig snmpConfig
      {
          get
          {
             // This is a hard cast: a reply of another type throws InvalidCastException, while a
             // null reply is returned as null.
             object obj = this.Service.GetProperty("snmpConfig", this);
             return ((HostSnmpConfig)(obj));
          }
      }

}
}
