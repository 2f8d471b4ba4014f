/*
 * Exposes host service operations (refresh, start, stop, restart, uninstall and policy update) as
 * methods on a managed object, plus a service info property. Each method passes this object as the
 * call target, with the caller's arguments, to the VimServiceEx instance given at construction, so
 * this class keeps no state of its own beyond what the base holds. Each operation comes in three
 * forms: a blocking call, a Begin/End pair using IAsyncResult, and Async overloads with or without
 * a user state object. The property reads the value by name through the same service each time it
 * is accessed.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Reflection;
namespace VimWrap
{
/// <summary>
/// Declares the SOAP binding name and the urn:vim25 namespace that the web services framework
/// associates with this class.
/// </summary>
[WebServiceBindingAttribute(Name="HostServiceSystemBinding", Namespace="urn:vim25")]
public class HostServiceSystem : ManagedObject
{
   /// <summary>
   /// Both the reference and the service go to the base class, which exposes the service as Service
   /// for every call below.
   /// </summary>
   public HostServiceSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }

      public static HostServiceSystem Create(ManagedObjectReference moRef, VimServiceEx service)
      {
         // The base factory decides the runtime type; because of the as cast, the result is null
         // whenever that object is not a HostServiceSystem.
         return (ManagedObject.Create(moRef, service) as HostServiceSystem);
      }

      public static HostServiceSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
      {
         // An array cast with as succeeds only if the runtime array type is HostServiceSystem[] or
         // derives from it, so an array typed as a base element type yields null even when every
         // element fits.
         return (ManagedObject.Create(moRefs, service) as HostServiceSystem[]);
      }
      /// <summary>
      /// The debugger steps over this wrapper; the call blocks until the service returns and lets
      /// any exception from it propagate.
      /// </summary>
      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void RefreshServices()
      {
          this.Service.RefreshServices(this);
      }

      /// <summary>
      /// The returned handle must be passed to EndRefreshServices to finish the call and surface
      /// its errors.
      /// </summary>
      public System.IAsyncResult BeginRefreshServices(System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginRefreshServices(this,callback, asyncState);
      }

      /// <summary>
      /// Takes the handle from BeginRefreshServices; the handle carries the target, so no object is
      /// passed here.
      /// </summary>
      public void EndRefreshServices(System.IAsyncResult asyncResult)
      {
          this.Service.EndRefreshServices(asyncResult);
      }

      /// <summary>
      /// Starts the call without a handle; whatever completion signal exists is raised by the
      /// service, not by this class.
      /// </summary>
      public void RefreshServicesAsync()
      {
          this.Service.RefreshServicesAsync(this);
      }

      /// <summary>
      /// The user state is passed through with the call so that concurrent calls on the same
      /// service can be told apart.
      /// </summary>
      public void RefreshServicesAsync(object userState)
      {
          this.Service.RefreshServicesAsync(this, userState);
      }

      /// <summary>
      /// The id names the host service to act on and is forwarded unchanged, with no check here for
      /// null or empty values.
      /// </summary>
      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void RestartService(string id)
      {
          this.Service.RestartService(this, id);
      }

      public System.IAsyncResult BeginRestartService(string id, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginRestartService(this,id, callback, asyncState);
      }

      public void EndRestartService(System.IAsyncResult asyncResult)
      {
          this.Service.EndRestartService(asyncResult);
      }

      public void RestartServiceAsync(string id)
      {
          this.Service.RestartServiceAsync(this, id);
      }

      public void RestartServiceAsync(string id, object userState)
      {
          this.Service.RestartServiceAsync(this, id, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void StartService(string id)
      {
          this.Service.StartService(this, id);
      }

      public System.IAsyncResult BeginStartService(string id, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginStartService(this,id, callback, asyncState);
      }

      public void EndStartService(System.IAsyncResult asyncResult)
      {
          this.Service.EndStartService(asyncResult);
      }

      public void StartServiceAsync(string id)
      {
          this.Service.StartServiceAsync(this, id);
      }

      public void StartServiceAsync(string id, object userState)
      {
          this.Service.StartServiceAsync(this, id, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void StopService(string id)
      {
          this.Service.StopService(this, id);
      }

      public System.IAsyncResult BeginStopService(string id, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginStopService(this,id, callback, asyncState);
      }

      public void EndStopService(System.IAsyncResult asyncResult)
      {
          this.Service.EndStopService(asyncResult);
      }

      public void StopServiceAsync(string id)
      {
          this.Service.StopServiceAsync(this, id);
      }

      public void StopServiceAsync(string id, object userState)
      {
          this.Service.StopServiceAsync(this, id, userState);
      }

      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void UninstallService(string id)
      {
          this.Service.UninstallService(this, id);
      }

      public System.IAsyncResult BeginUninstallService(string id, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginUninstallService(this,id, callback, asyncState);
      }

      public void EndUninstallService(System.IAsyncResult asyncResult)
      {
          this.Service.EndUninstallService(asyncResult);
      }

      public void UninstallServiceAsync(string id)
      {
          this.Service.UninstallServiceAsync(this, id);
      }

      public void UninstallServiceAsync(string id, object userState)
      {
          this.Service.UninstallServiceAsync(this, id, userState);
      }

      /// <summary>
      /// Both the id and the policy string are forwarded unchanged; any check on their values is
      /// left to the service.
      /// </summary>
      [ System.Diagnostics.DebuggerStepThroughAttribute()]
      public void UpdateServicePolicy(string id, string policy)
      {
          this.Service.UpdateServicePolicy(this, id, policy);
      }

      public System.IAsyncResult BeginUpdateServicePolicy(string id, string policy, System.AsyncCallback callback, object asyncState)
      {
          return this.Service.BeginUpdateServicePolicy(this,id, policy, callback, asyncState);
      }

      public void EndUpdateServicePolicy(System.IAsyncResult asyncResult)
      {
          this.Service.EndUpdateServicePolicy(asyncResult);
      }

      public void UpdateServicePolicyAsync(string id, string policy)
      {
          this.Service.UpdateServicePolicyAsync(this, id, policy);
      }

      public void UpdateServicePolicyAsync(string id, string policy, object userState)
      {
          this.Service.UpdateServicePolicyAsync(this, id, policy, userState);
      }

      /// <summary>
      /// Each read is a fresh fetch through the service, so repeated reads cost a call each and can
      /// return different values.
      /// </summary>
      public HostServiceInfo serviceInfo
      {
          get
          {
             object obj = this.Service.GetProperty("serviceInfo", this);
             // A null result passes through as null, while an object of any other type throws an
             // InvalidCastException.
             return ((HostServiceInfo)(obj));
          }
      }

}
}
