/*
 * Base wrapper for server-side history collectors. It keeps the collector's reference and service
 * through ManagedObject and sends destroy, reset, rewind and page-size requests to the service
 * with that reference as target. Each request comes as a blocking form, a Begin/End pair, and
 * Async overloads that report nothing back through this object. EventHistoryCollector derives from
 * it to add page reading, so these controls apply to event collectors as well. The filter property
 * comes back as an untyped object, and the caller must interpret it.
 */
using System;

namespace VimWrap
{
	public class HistoryCollector : ManagedObject
	{
      public HistoryCollector( ManagedObjectReference moRef, VimServiceEx service )
         : base( moRef, service ) {}
      /// <summary>
      /// Hides ManagedObject.Create for this type; calling Create through a derived class name
      /// resolves to that class's own Create instead, since static members bind by the name used.
      /// </summary>
      public static new HistoryCollector Create( ManagedObjectReference moRef, VimServiceEx service )
      { return ( ManagedObject.Create( moRef, service ) as HistoryCollector ); }
      public static new HistoryCollector[] Create( ManagedObjectReference[] moRefs, VimServiceEx service )
      { return ( ManagedObject.Create( moRefs, service ) as HistoryCollector[] ); }

		public void DestroyCollector()
		{
			// Nothing local changes after this call: the wrapper keeps its reference and would
			// still forward later calls to the service.
			Service.DestroyCollector( this.MoRef );
		}

		public IAsyncResult BeginDestroyCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginDestroyCollector( this.MoRef, callback, asyncState );
		}

		public void EndDestroyCollector( IAsyncResult asyncResult )
		{
			Service.EndDestroyCollector( asyncResult );
		}

		public void DestroyCollectorAsync()
		{
			Service.DestroyCollectorAsync( this.MoRef );
		}

		public void DestroyCollectorAsync( object userState )
		{
			Service.DestroyCollectorAsync( this.MoRef, userState );
		}

		public void ResetCollector()
		{
			Service.ResetCollector( this.MoRef );
		}

		public IAsyncResult BeginResetCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginResetCollector( this.MoRef, callback, asyncState );
		}

		public void EndResetCollector( IAsyncResult asyncResult )
		{
			Service.EndResetCollector( asyncResult );
		}

		public void ResetCollectorAsync()
		{
			Service.ResetCollectorAsync( this.MoRef );
		}

		public void ResetCollectorAsync( object userState )
		{
			Service.ResetCollectorAsync( this.MoRef, userState );
		}

		public void RewindCollector()
		{
			Service.RewindCollector( this.MoRef );
		}

		public IAsyncResult BeginRewindCollector( AsyncCallback callback, object asyncState )
		{
         return Service.BeginRewindCollector( this.MoRef, callback, asyncState );
		}

		public void EndRewindCollector( IAsyncResult asyncResult )
		{
			Service.EndRewindCollector( asyncResult );
		}

		public void RewindCollectorAsync()
		{
			Service.RewindCollectorAsync( this.MoRef );
		}

		public void RewindCollectorAsync( object userState )
		{
			Service.RewindCollectorAsync( this.MoRef, userState );
		}

		public void SetCollectorPageSize(int maxCount)
		{
			// maxCount is forwarded unchecked; any range rule, including zero or negative sizes,
			// is left to the service.
			Service.SetCollectorPageSize( this.MoRef , maxCount );
		}

		public IAsyncResult BeginSetCollectorPageSize(int maxCount, AsyncCallback callback, object asyncState )
		{
			return Service.BeginSetCollectorPageSize( this.MoRef, maxCount ,callback, asyncState );
		}

		public void EndSetCollectorPageSize(IAsyncResult asyncResult)
		{
			Service.EndSetCollectorPageSize( asyncResult );
		}

		public void SetCollectorPageSizeAsync(int maxCount)
		{
			Service.SetCollectorPageSizeAsync( this.MoRef , maxCount );
		}
		public void SetCollectorPageSizeAsync(int maxCount, object userState)
		{
			Service.SetCollectorPageSizeAsync( this.MoRef , maxCount, userState  );
		}

		public object filter
		{
			get 
			{
				return Service.GetProperty( "filter", this.MoRef );
			}
		}
	}
}
