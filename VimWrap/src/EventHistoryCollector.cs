/*
 * Wraps a reference to a server-side event collector and the service it belongs to, and sends each
 * read to that service with the stored reference as target. Reading goes forward or backward, and
 * each direction has a blocking call, a Begin/End pair and Async overloads. Results arrive as
 * untyped objects and are cast to Event arrays here. Destroy, reset, rewind and page-size controls
 * are inherited from HistoryCollector.
 */
using System;

namespace VimWrap
{
	public class EventHistoryCollector : HistoryCollector
	{
      public EventHistoryCollector( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      /// <summary>
      /// Hides the inherited factory; the as-cast yields null when the shared factory builds some
      /// other wrapper type for this reference.
      /// </summary>
      public static new EventHistoryCollector Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as EventHistoryCollector ); }
      /// <summary>
      /// The as-cast checks the array's runtime type, so a ManagedObject[] holding only event
      /// collectors still comes back as null.
      /// </summary>
      public static new EventHistoryCollector[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as EventHistoryCollector[] ); }

		public Event [] ReadNextEvents(int maxCount)
		{
			object obj = Service.ReadNextEvents( this.MoRef , maxCount );
			return (Event [])(obj);
		}

		public IAsyncResult BeginReadNextEvents(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginReadNextEvents( this.MoRef, maxCount ,callback, asyncState );
		}

		public Event [] EndReadNextEvents(IAsyncResult asyncResult)
		{
			object obj = Service.EndReadNextEvents( asyncResult );
			return (Event [])(obj);
		}

		public void ReadNextEventsAsync(int maxCount)
		{
			Service.ReadNextEventsAsync( this.MoRef , maxCount );
		}
		public void ReadNextEventsAsync(int maxCount, object userState)
		{
			Service.ReadNextEventsAsync( this.MoRef , maxCount, userState  );
		}

		public Event [] ReadPreviousEvents(int maxCount)
		{
			object obj = Service.ReadPreviousEvents( this.MoRef , maxCount );
			return (Event [])(obj);
		}

		public IAsyncResult BeginReadPreviousEvents(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginReadPreviousEvents( this.MoRef, maxCount ,callback, asyncState );
		}

		public Event [] EndReadPreviousEvents(IAsyncResult asyncResult)
		{
			object obj = Service.EndReadPreviousEvents( asyncResult );
			return (Event [])(obj);
		}

		public void ReadPreviousEventsAsync(int maxCount)
		{
			Service.ReadPreviousEventsAsync( this.MoRef , maxCount );
		}
		public void ReadPreviousEventsAsync(int maxCount, object userState)
		{
			Service.ReadPreviousEventsAsync( this.MoRef , maxCount, userState  );
		}

		public Event [] latestPage
		{
			get 
			{
				// Each read asks the service again; nothing is cached here, so two reads can
				// differ.
				object obj = Service.GetProperty( "latestPage", this.MoRef );
				return ((Event [])obj);
			}
		}
	}
}
