/*
 * Wraps a SearchIndex reference and exposes lookups by datastore path, DNS name, inventory path,
 * IP address, UUID or child name. Every lookup forwards its arguments unchanged to the Service
 * method of the same name, and every call except the End forms passes this object first. The
 * blocking and End forms wrap the returned reference: FindByDatastorePath as a VirtualMachine, the
 * others as a ManagedEntity. The Begin forms return the raw IAsyncResult and the Async overloads
 * return nothing, so neither wraps anything.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	public class SearchIndex : ManagedObject
	{

		public SearchIndex(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		/// <summary>
		/// The as cast turns an object of another type into null instead of an exception.
		/// </summary>
		public static new SearchIndex Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as SearchIndex;
		}
		/// <summary>
		/// Null unless the returned array's runtime type is SearchIndex[] or a derived array type.
		/// </summary>
		public static new SearchIndex[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as SearchIndex[];
		}

		/// <summary>
		/// Unlike the other lookups, the reference is wrapped as a VirtualMachine rather than a
		/// ManagedEntity.
		/// </summary>
		public VirtualMachine FindByDatastorePath(Datacenter datacenter, System.String path)
		{
			ManagedObjectReference moRef = Service.FindByDatastorePath(this, datacenter, path);
			return VirtualMachine.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindByDatastorePath(Datacenter datacenter, System.String path, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindByDatastorePath(this, datacenter, path, callback, asyncState);
		}
		/// <summary>
		/// Takes the IAsyncResult from BeginFindByDatastorePath and wraps with
		/// VirtualMachine.Create, matching the blocking form.
		/// </summary>
		public VirtualMachine EndFindByDatastorePath(System.IAsyncResult asyncResult)
		{
			ManagedObjectReference moRef = Service.EndFindByDatastorePath(asyncResult);
			return VirtualMachine.Create(moRef, Service);
		}
		/// <summary>
		/// Returns void, so no VirtualMachine is built here.
		/// </summary>
		public void FindByDatastorePathAsync(Datacenter datacenter, System.String path)
		{
			Service.FindByDatastorePathAsync(this, datacenter, path);
		}
		public void FindByDatastorePathAsync(Datacenter datacenter, System.String path, object userState)
		{
			Service.FindByDatastorePathAsync(this, datacenter, path, userState);
		}
		/// <summary>
		/// vmSearch is forwarded as given alongside datacenter and dnsName; this class does not
		/// interpret it.
		/// </summary>
		public ManagedEntity FindByDnsName(Datacenter datacenter, System.String dnsName, System.Boolean vmSearch)
		{
			ManagedObjectReference moRef = Service.FindByDnsName(this, datacenter, dnsName, vmSearch);
			return ManagedEntity.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindByDnsName(Datacenter datacenter, System.String dnsName, System.Boolean vmSearch, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindByDnsName(this, datacenter, dnsName, vmSearch, callback, asyncState);
		}
		public ManagedEntity EndFindByDnsName(System.IAsyncResult asyncResult)
		{
			// Pair with the IAsyncResult from BeginFindByDnsName; the reference is wrapped only
			// here.
			ManagedObjectReference moRef = Service.EndFindByDnsName(asyncResult);
			return ManagedEntity.Create(moRef, Service);
		}
		public void FindByDnsNameAsync(Datacenter datacenter, System.String dnsName, System.Boolean vmSearch)
		{
			Service.FindByDnsNameAsync(this, datacenter, dnsName, vmSearch);
		}
		public void FindByDnsNameAsync(Datacenter datacenter, System.String dnsName, System.Boolean vmSearch, object userState)
		{
			Service.FindByDnsNameAsync(this, datacenter, dnsName, vmSearch, userState);
		}
		/// <summary>
		/// One of two lookups without a Datacenter argument; the path string goes to Service
		/// unchanged.
		/// </summary>
		public ManagedEntity FindByInventoryPath(System.String inventoryPath)
		{
			ManagedObjectReference moRef = Service.FindByInventoryPath(this, inventoryPath);
			return ManagedEntity.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindByInventoryPath(System.String inventoryPath, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindByInventoryPath(this, inventoryPath, callback, asyncState);
		}
		public ManagedEntity EndFindByInventoryPath(System.IAsyncResult asyncResult)
		{
			// Wraps the End result with ManagedEntity.Create, just like the blocking form.
			ManagedObjectReference moRef = Service.EndFindByInventoryPath(asyncResult);
			return ManagedEntity.Create(moRef, Service);
		}
		public void FindByInventoryPathAsync(System.String inventoryPath)
		{
			Service.FindByInventoryPathAsync(this, inventoryPath);
		}
		public void FindByInventoryPathAsync(System.String inventoryPath, object userState)
		{
			Service.FindByInventoryPathAsync(this, inventoryPath, userState);
		}
		/// <summary>
		/// Same shape as FindByDnsName: datacenter, a string key and vmSearch go through as they
		/// are, and the result is wrapped as a ManagedEntity.
		/// </summary>
		public ManagedEntity FindByIp(Datacenter datacenter, System.String ip, System.Boolean vmSearch)
		{
			ManagedObjectReference moRef = Service.FindByIp(this, datacenter, ip, vmSearch);
			return ManagedEntity.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindByIp(Datacenter datacenter, System.String ip, System.Boolean vmSearch, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindByIp(this, datacenter, ip, vmSearch, callback, asyncState);
		}
		public ManagedEntity EndFindByIp(System.IAsyncResult asyncResult)
		{
			ManagedObjectReference moRef = Service.EndFindByIp(asyncResult);
			return ManagedEntity.Create(moRef, Service);
		}
		public void FindByIpAsync(Datacenter datacenter, System.String ip, System.Boolean vmSearch)
		{
			Service.FindByIpAsync(this, datacenter, ip, vmSearch);
		}
		public void FindByIpAsync(Datacenter datacenter, System.String ip, System.Boolean vmSearch, object userState)
		{
			Service.FindByIpAsync(this, datacenter, ip, vmSearch, userState);
		}
		/// <summary>
		/// Same forwarding as FindByIp, keyed by uuid instead of ip.
		/// </summary>
		public ManagedEntity FindByUuid(Datacenter datacenter, System.String uuid, System.Boolean vmSearch)
		{
			ManagedObjectReference moRef = Service.FindByUuid(this, datacenter, uuid, vmSearch);
			return ManagedEntity.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindByUuid(Datacenter datacenter, System.String uuid, System.Boolean vmSearch, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindByUuid(this, datacenter, uuid, vmSearch, callback, asyncState);
		}
		public ManagedEntity EndFindByUuid(System.IAsyncResult asyncResult)
		{
			// Pass the IAsyncResult from BeginFindByUuid; wrapping happens only here.
			ManagedObjectReference moRef = Service.EndFindByUuid(asyncResult);
			return ManagedEntity.Create(moRef, Service);
		}
		public void FindByUuidAsync(Datacenter datacenter, System.String uuid, System.Boolean vmSearch)
		{
			Service.FindByUuidAsync(this, datacenter, uuid, vmSearch);
		}
		public void FindByUuidAsync(Datacenter datacenter, System.String uuid, System.Boolean vmSearch, object userState)
		{
			Service.FindByUuidAsync(this, datacenter, uuid, vmSearch, userState);
		}
		/// <summary>
		/// Takes a parent entity instead of a datacenter; the entity is handed to Service as a
		/// wrapper and is not converted to a reference here.
		/// </summary>
		public ManagedEntity FindChild(ManagedEntity entity, System.String name)
		{
			ManagedObjectReference moRef = Service.FindChild(this, entity, name);
			return ManagedEntity.Create(moRef, Service);
		}
		public System.IAsyncResult BeginFindChild(ManagedEntity entity, System.String name, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginFindChild(this, entity, name, callback, asyncState);
		}
		/// <summary>
		/// Must receive the IAsyncResult returned by BeginFindChild.
		/// </summary>
		public ManagedEntity EndFindChild(System.IAsyncResult asyncResult)
		{
			ManagedObjectReference moRef = Service.EndFindChild(asyncResult);
			return ManagedEntity.Create(moRef, Service);
		}
		public void FindChildAsync(ManagedEntity entity, System.String name)
		{
			Service.FindChildAsync(this, entity, name);
		}
		/// <summary>
		/// userState goes to Service unchanged with the other arguments.
		/// </summary>
		public void FindChildAsync(ManagedEntity entity, System.String name, object userState)
		{
			Service.FindChildAsync(this, entity, name, userState);
		}
	}
}
