/*
 * Wraps a host's CPU scheduler reference and sends hyperthreading enable and disable requests to
 * the service with the stored reference as target. Both requests come as a blocking call, a
 * Begin/End pair and Async overloads, and none returns a value beyond the IAsyncResult from Begin.
 * The hyperthreadInfo property is the class's only read path and is fetched from the service at
 * each access.
 */
using System;

namespace VimWrap
{
   public class HostCpuSchedulerSystem : ManagedObject
   {

      // constructors
      public HostCpuSchedulerSystem(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
      /// <summary>
      /// Yields null when the shared factory's wrapper for this reference is of another type.
      /// </summary>
      new public static HostCpuSchedulerSystem Create(ManagedObjectReference moRef, VimServiceEx service)
      {
         return ManagedObject.Create(moRef, service) as HostCpuSchedulerSystem;
      }
      new public static HostCpuSchedulerSystem[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
      {
         return ManagedObject.Create(moRefs, service) as HostCpuSchedulerSystem[];
      }

      // methods
      public void DisableHyperThreading()
      {
         // No local state changes here; hyperthreadInfo asks the service anew on each read, so it
         // holds nothing stale from before the call.
         Service.DisableHyperThreading(MoRef);
      }
      public IAsyncResult BeginDisableHyperThreading(AsyncCallback callback, object asyncState)
      {
         return Service.BeginDisableHyperThreading(MoRef, callback, asyncState);
      }
      public void EndDisableHyperThreading(IAsyncResult asyncResult)
      {
         Service.EndDisableHyperThreading(asyncResult);
      }
      public void DisableHyperThreadingAsync()
      {
         Service.DisableHyperThreadingAsync(MoRef);
      }
      public void DisableHyperThreadingAsync(object userState)
      {
         Service.DisableHyperThreadingAsync(MoRef, userState);
      }
      public void EnableHyperThreading()
      {
         Service.EnableHyperThreading(MoRef);
      }
      public IAsyncResult BeginEnableHyperThreading(AsyncCallback callback, object asyncState)
      {
         return Service.BeginEnableHyperThreading(MoRef, callback, asyncState);
      }
      public void EndEnableHyperThreading(IAsyncResult asyncResult)
      {
         Service.EndEnableHyperThreading(asyncResult);
      }
      public void EnableHyperThreadingAsync()
      {
         Service.EnableHyperThreadingAsync(MoRef);
      }
      public void EnableHyperThreadingAsync(object userState)
      {
         Service.EnableHyperThreadingAsync(MoRef, userState);
      }

      // properties
      public HostHyperThreadScheduleInfo hyperthreadInfo
      {
         get
         {
            object obj = Service.GetProperty("hyperthreadInfo", MoRef);
            // A null reply passes through as null; a reply of any other type throws
            // InvalidCastException.
            return (HostHyperThreadScheduleInfo)obj;
         }
      }
   }
}
