/*
 * Wraps a property collector reference so callers can create filters, retrieve property contents
 * in one request, and check or wait for update sets keyed by a version string. Each call goes to
 * the shared Service with this instance, in blocking, Begin/End and Async forms. Replies that are
 * object references, from CreateFilter and the filter property, are wrapped as PropertyFilter
 * objects bound to the same Service. All other replies are only cast.
 */
using System;
using VimWrap;

namespace VimWrap 
{
	public class PropertyCollector : ManagedObject 
	{
		// This is VMODL type "PropertyCollector"
		public PropertyCollector(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// The as-cast returns null rather than throwing when ManagedObject.Create yields something
		/// that is not a PropertyCollector.
		/// </summary>
		public new static PropertyCollector Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as PropertyCollector; }
		public new static PropertyCollector[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as PropertyCollector[]; }
		public void CancelWaitForUpdates() 
		{
			Service.CancelWaitForUpdates(this);
		}
		public IAsyncResult BeginCancelWaitForUpdates(AsyncCallback callback, object asyncState) 
		{
			return Service.BeginCancelWaitForUpdates(this, callback, asyncState);
		}
		public void EndCancelWaitForUpdates(IAsyncResult asyncResult) 
		{
			Service.EndCancelWaitForUpdates(asyncResult);
		}
		public void CancelWaitForUpdatesAsync() 
		{
			Service.CancelWaitForUpdatesAsync(this);
		}
		public void CancelWaitForUpdatesAsync(object userState) 
		{
			Service.CancelWaitForUpdatesAsync(this, userState);
		}
		/// <summary>
		/// The version string is forwarded unchanged. CheckForUpdates and WaitForUpdates differ
		/// only in the service operation they invoke and share the same UpdateSet return type.
		/// </summary>
		public UpdateSet CheckForUpdates(string version) 
		{
			object retVal = Service.CheckForUpdates(this, version);
			return (UpdateSet)retVal;
		}
		public IAsyncResult BeginCheckForUpdates(string version, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginCheckForUpdates(this, version, callback, asyncState);
		}
		public UpdateSet EndCheckForUpdates(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndCheckForUpdates(asyncResult);
			return (UpdateSet)retVal;
		}
		public void CheckForUpdatesAsync(string version) 
		{
			Service.CheckForUpdatesAsync(this, version);
		}
		public void CheckForUpdatesAsync(string version, object userState) 
		{
			Service.CheckForUpdatesAsync(this, version, userState);
		}
		/// <summary>
		/// The service replies with a reference, not a filter object, so it is wrapped via
		/// PropertyFilter.Create using this collector's Service. A reply of another type throws on
		/// the cast.
		/// </summary>
		public PropertyFilter CreateFilter(PropertyFilterSpec spec, bool partialUpdates) 
		{
			object retVal = Service.CreateFilter(this, spec, partialUpdates);
			return PropertyFilter.Create((ManagedObjectReference)retVal, Service);
		}
		public IAsyncResult BeginCreateFilter(PropertyFilterSpec spec, bool partialUpdates, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginCreateFilter(this, spec, partialUpdates, callback, asyncState);
		}
		/// <summary>
		/// EndCreateFilter wraps the reply the same way as CreateFilter, while BeginCreateFilter
		/// returns only the raw handle.
		/// </summary>
		public PropertyFilter EndCreateFilter(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndCreateFilter(asyncResult);
			return PropertyFilter.Create((ManagedObjectReference)retVal, Service);
		}
		/// <summary>
		/// The Async overloads return nothing, so the new filter is not wrapped here; any result
		/// comes back through Service in whatever form it reports it.
		/// </summary>
		public void CreateFilterAsync(PropertyFilterSpec spec, bool partialUpdates) 
		{
			Service.CreateFilterAsync(this, spec, partialUpdates);
		}
		public void CreateFilterAsync(PropertyFilterSpec spec, bool partialUpdates, object userState) 
		{
			Service.CreateFilterAsync(this, spec, partialUpdates, userState);
		}
		/// <summary>
		/// Takes several filter specs in one request and returns the matching contents as
		/// ObjectContent[]. Nothing is wrapped as a PropertyFilter.
		/// </summary>
		public ObjectContent[] RetrieveProperties(PropertyFilterSpec[] specSet) 
		{
			object retVal = Service.RetrieveProperties(this, specSet);
			return (ObjectContent[])retVal;
		}
		public IAsyncResult BeginRetrieveProperties(PropertyFilterSpec[] specSet, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginRetrieveProperties(this, specSet, callback, asyncState);
		}
		public ObjectContent[] EndRetrieveProperties(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndRetrieveProperties(asyncResult);
			return (ObjectContent[])retVal;
		}
		public void RetrievePropertiesAsync(PropertyFilterSpec[] specSet) 
		{
			Service.RetrievePropertiesAsync(this, specSet);
		}
		public void RetrievePropertiesAsync(PropertyFilterSpec[] specSet, object userState) 
		{
			Service.RetrievePropertiesAsync(this, specSet, userState);
		}
		public UpdateSet WaitForUpdates(string version) 
		{
			object retVal = Service.WaitForUpdates(this, version);
			return (UpdateSet)retVal;
		}
		public IAsyncResult BeginWaitForUpdates(string version, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginWaitForUpdates(this, version, callback, asyncState);
		}
		public UpdateSet EndWaitForUpdates(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndWaitForUpdates(asyncResult);
			return (UpdateSet)retVal;
		}
		public void WaitForUpdatesAsync(string version) 
		{
			Service.WaitForUpdatesAsync(this, version);
		}
		public void WaitForUpdatesAsync(string version, object userState) 
		{
			Service.WaitForUpdatesAsync(this, version, userState);
		}
		public PropertyFilter[] filter 
		{
			get 
			{
				object val = Service.GetProperty("filter", this);
				// The reference array is converted through PropertyFilter.Create. That factory
				// hands back null if the array ManagedObject.Create returns is not itself a
				// PropertyFilter[].
				return PropertyFilter.Create((ManagedObjectReference[])val, Service);
			}
		}
	}
}
