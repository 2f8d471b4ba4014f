/*
 * Wraps the server's event manager reference and the service it came from, and sends event
 * queries, user-event logging and collector creation to that service with the stored reference as
 * target. Each operation has a blocking form, a Begin/End pair whose End must receive the
 * IAsyncResult from the matching Begin, and Async overloads that return nothing here. Collector
 * creation links to EventHistoryCollector: the returned reference is wrapped through that class's
 * factory so paging can go on with the new object. Properties are read from the service on every
 * access.
 */
using System;

namespace VimWrap
{
   public class EventManager : ManagedObject
   {

      // constructors
      public EventManager( ManagedObjectReference moRef, VimServiceEx service ) : base( moRef, service ) { }
      /// <summary>
      /// Returns null rather than throwing when the shared factory's object for this reference is
      /// not an EventManager.
      /// </summary>
      new public static EventManager Create( ManagedObjectReference moRef, VimServiceEx service )
      {
         return ManagedObject.Create( moRef, service ) as EventManager;
      }
      new public static EventManager[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      {
         return ManagedObject.Create( moRefs, service ) as EventManager[];
      }

      // methods
      public EventHistoryCollector CreateCollectorForEvents( EventFilterSpec filter )
      {
         // The service hands back an untyped object; the cast throws InvalidCastException unless
         // it is a ManagedObjectReference, and the wrapped result can still be null if the factory
         // builds a non-collector wrapper.
         object x = Service.CreateCollectorForEvents( MoRef, filter );
         return EventHistoryCollector.Create( (ManagedObjectReference)x, Service );
      }
      public IAsyncResult BeginCreateCollectorForEvents( EventFilterSpec filter, AsyncCallback callback, object asyncState )
      {
         return Service.BeginCreateCollectorForEvents( MoRef, filter, callback, asyncState );
      }
      public EventHistoryCollector EndCreateCollectorForEvents( IAsyncResult asyncResult )
      {
         object x = Service.EndCreateCollectorForEvents( asyncResult );
         return EventHistoryCollector.Create( (ManagedObjectReference)x, Service );
      }
      public void CreateCollectorForEventsAsync( EventFilterSpec filter )
      {
         // Unlike the blocking and Begin/End forms, nothing here wraps the resulting reference in
         // an EventHistoryCollector; that wrapping, if needed, falls to whoever receives the
         // outcome.
         Service.CreateCollectorForEventsAsync( MoRef, filter );
      }
      public void CreateCollectorForEventsAsync( EventFilterSpec filter, object userState )
      {
         Service.CreateCollectorForEventsAsync( MoRef, filter, userState );
      }
      public void LogUserEvent( ManagedEntity entity, string msg )
      {
         // The entity is converted with an explicit cast to ManagedObjectReference, the type the
         // service call takes for the target entity.
         Service.LogUserEvent( MoRef, (ManagedObjectReference)entity, msg );
      }
      public IAsyncResult BeginLogUserEvent( ManagedEntity entity, string msg, AsyncCallback callback, object asyncState )
      {
         return Service.BeginLogUserEvent( MoRef, (ManagedObjectReference)entity, msg, callback, asyncState );
      }
      public void EndLogUserEvent( IAsyncResult asyncResult )
      {
         Service.EndLogUserEvent( asyncResult );
      }
      public void LogUserEventAsync( ManagedEntity entity, string msg )
      {
         Service.LogUserEventAsync( MoRef, (ManagedObjectReference)entity, msg );
      }
      public void LogUserEventAsync( ManagedEntity entity, string msg, object userState )
      {
         Service.LogUserEventAsync( MoRef, (ManagedObjectReference)entity, msg, userState );
      }
      public Event[] QueryEvents( EventFilterSpec filter )
      {
         object x = Service.QueryEvents( MoRef, filter );
         return (Event[])x;
      }
      public IAsyncResult BeginQueryEvents( EventFilterSpec filter, AsyncCallback callback, object asyncState )
      {
         return Service.BeginQueryEvents( MoRef, filter, callback, asyncState );
      }
      public Event[] EndQueryEvents( IAsyncResult asyncResult )
      {
         object x = Service.EndQueryEvents( asyncResult );
         return (Event[])x;
      }
      public void QueryEventsAsync( EventFilterSpec filter )
      {
         Service.QueryEventsAsync( MoRef, filter );
      }
      public void QueryEventsAsync( EventFilterSpec filter, object userState )
      {
         Service.QueryEventsAsync( MoRef, filter, userState );
      }

      // properties
      public EventDescription description
      {
         get
         {
            object obj = Service.GetProperty( "description", MoRef );
            return (EventDescription)obj;
         }
      }
      public Event latestEvent
      {
         get
         {
            object obj = Service.GetProperty( "latestEvent", MoRef );
            return (Event)obj;
         }
      }
      public int maxCollector
      {
         get
         {
            object obj = Service.GetProperty( "maxCollector", MoRef );
            // Unboxing demands a boxed int: a null reply throws NullReferenceException, and any
            // other boxed numeric type, such as a long, throws InvalidCastException.
            return (int)obj;
         }
      }
   }
}
