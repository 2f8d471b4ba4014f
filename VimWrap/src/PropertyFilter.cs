/*
 * Wraps a property filter reference so callers can destroy it on the service or read its spec and
 * partialUpdates setting. Each call passes this instance to the shared Service, and each property
 * read queries Service.GetProperty afresh.
 */
using System;
using VimWrap;

namespace VimWrap 
{
	public class PropertyFilter : ManagedObject 
	{
		// This is VMODL type "PropertyFilter"
		public PropertyFilter(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		public new static PropertyFilter Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as PropertyFilter; }
		public new static PropertyFilter[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as PropertyFilter[]; }
		/// <summary>
		/// After this call the wrapper still exists and holds its reference; nothing here marks it
		/// destroyed.
		/// </summary>
		public void DestroyPropertyFilter() 
		{
			Service.DestroyPropertyFilter(this);
		}
		public IAsyncResult BeginDestroyPropertyFilter(AsyncCallback callback, object asyncState) 
		{
			return Service.BeginDestroyPropertyFilter(this, callback, asyncState);
		}
		public void EndDestroyPropertyFilter(IAsyncResult asyncResult) 
		{
			Service.EndDestroyPropertyFilter(asyncResult);
		}
		public void DestroyPropertyFilterAsync() 
		{
			Service.DestroyPropertyFilterAsync(this);
		}
		public void DestroyPropertyFilterAsync(object userState) 
		{
			Service.DestroyPropertyFilterAsync(this, userState);
		}
		public bool partialUpdates 
		{
			get 
			{
				object val = Service.GetProperty("partialUpdates", this);
				// Unboxes the reply to bool, so a null from GetProperty throws
				// NullReferenceException rather than reading as false.
				return (bool)val;
			}
		}
		public PropertyFilterSpec spec 
		{
			get 
			{
				object val = Service.GetProperty("spec", this);
				return (PropertyFilterSpec)val;
			}
		}
	}
}
