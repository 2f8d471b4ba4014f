/*
 * Wraps a server-side compute resource reference held with a VimServiceEx. The Create overloads
 * let ManagedObject.Create build the object and keep it only if it is a ComputeResource, else
 * return null. Each property read calls Service.GetProperty afresh, since nothing is stored here;
 * data results are cast, while reference results are turned into wrappers through the target
 * type's Create.
 */
using System;
using System.Web.Services.Protocols;

namespace VimWrap
{
    /// <summary>
   /// A <code>ComputeResource</code> represents the aggregated computing resources of 
	/// a set of <code>Host</code> objects. This <code>ComputeResource</code> can 
	/// be either a single host's computing resources or a <code>Cluster</code>. 
	/// </summary>
	public class ComputeResource : ManagedEntity {
		public ComputeResource( ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		public static new ComputeResource Create( ManagedObjectReference moRef, VimServiceEx service)
		{
			Object o = (Object) ManagedObject.Create(moRef, service);
			// The is test is false for null as well as for other types, so both give null; a
			// ClusterComputeResource passes.
			if (o is ComputeResource)
				return (ComputeResource) o;
			else
				return null;
		} 
		public static new ComputeResource[] Create( ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			Object [] oArray = (Object []) ManagedObject.Create(moRefs, service);
			// This checks the array's own runtime type, not its elements: an object[] holding only
			// ComputeResource items still yields null, while a ClusterComputeResource[] passes.
			if (oArray is ComputeResource[])
				return (ComputeResource[]) oArray;
			else
				return null;
		} 
		public Datastore[] datastore
		{
			get { 
				Object ret = Service.GetProperty("datastore", (ManagedObjectReference)this);
				// The returned references become Datastore wrappers sharing this object's Service.
				return Datastore.Create((ManagedObjectReference[]) ret, Service);
			}
		}
		public EnvironmentBrowser environmentBrowser
		{
			get { 
				Object ret = Service.GetProperty("environmentBrowser", (ManagedObjectReference)this);
				return EnvironmentBrowser.Create((ManagedObjectReference) ret, Service);
			}
		}
		public HostSystem[] host
		{
			get { 
				Object ret = Service.GetProperty("host", (ManagedObjectReference)this);
				return HostSystem.Create((ManagedObjectReference[]) ret, Service);
			}
		}
		public Network[] network
		{
			get { 
				Object ret = Service.GetProperty("network", (ManagedObjectReference)this);
				return Network.Create((ManagedObjectReference[]) ret, Service);
			}
		}
		public ResourcePool resourcePool
		{
			get { 
				Object ret = Service.GetProperty("resourcePool", (ManagedObjectReference)this);
				return ResourcePool.Create((ManagedObjectReference) ret, Service);
			}
		}
		public ComputeResourceSummary summary
		{
			get { 
				Object ret = Service.GetProperty("summary", (ManagedObjectReference)this);
				return (ComputeResourceSummary) ret;
			}
		}
	}
}
