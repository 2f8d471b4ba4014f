/*
 * Wraps a resource pool reference with calls to create child pools, destroy children, move
 * entities in, and change its own or its children's resource settings. Every call hands this
 * instance to the shared Service in blocking, Begin/End and Async forms. Where the service replies
 * with references, the results are wrapped into typed objects bound to the same Service. Child
 * pools go through this class's Create, the owner through ComputeResource and virtual machines
 * through VirtualMachine.
 */
using System;
using VimWrap;

namespace VimWrap 
{
	public class ResourcePool : ManagedEntity 
	{
		// This is VMODL type "ResourcePool"
		public ResourcePool(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// Goes straight to ManagedObject.Create even though the class derives from ManagedEntity.
		/// The as-cast yields null if the object built is not a ResourcePool.
		/// </summary>
		public new static ResourcePool Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as ResourcePool; }
		public new static ResourcePool[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as ResourcePool[]; }
		public ResourcePool CreateResourcePool(string name, ResourceConfigSpec spec) 
		{
			object retVal = Service.CreateResourcePool(this, name, spec);
			// Create here binds to ResourcePool's own static factory, which hides the inherited
			// one, so the new child comes back typed as a ResourcePool.
			return Create((ManagedObjectReference)retVal, Service);
		}
		public IAsyncResult BeginCreateResourcePool(string name, ResourceConfigSpec spec, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginCreateResourcePool(this, name, spec, callback, asyncState);
		}
		public ResourcePool EndCreateResourcePool(IAsyncResult asyncResult) 
		{
			object retVal = Service.EndCreateResourcePool(asyncResult);
			return Create((ManagedObjectReference)retVal, Service);
		}
		/// <summary>
		/// The Async overloads return nothing, so the new pool is not wrapped here.
		/// </summary>
		public void CreateResourcePoolAsync(string name, ResourceConfigSpec spec) 
		{
			Service.CreateResourcePoolAsync(this, name, spec);
		}
		public void CreateResourcePoolAsync(string name, ResourceConfigSpec spec, object userState) 
		{
			Service.CreateResourcePoolAsync(this, name, spec, userState);
		}
		/// <summary>
		/// Acts on this pool's children as a whole and takes no list, unlike MoveIntoResourcePool.
		/// </summary>
		public void DestroyChildren() 
		{
			Service.DestroyChildren(this);
		}
		public IAsyncResult BeginDestroyChildren(AsyncCallback callback, object asyncState) 
		{
			return Service.BeginDestroyChildren(this, callback, asyncState);
		}
		public void EndDestroyChildren(IAsyncResult asyncResult) 
		{
			Service.EndDestroyChildren(asyncResult);
		}
		public void DestroyChildrenAsync() 
		{
			Service.DestroyChildrenAsync(this);
		}
		public void DestroyChildrenAsync(object userState) 
		{
			Service.DestroyChildrenAsync(this, userState);
		}
		/// <summary>
		/// The entities are turned into references by the inherited
		/// ConvertToManagedObjectReferenceArray before the service call. This happens in every
		/// variant, Begin and Async included, so the list is read at the moment of the call.
		/// </summary>
		public void MoveIntoResourcePool(ManagedEntity[] list) 
		{
			Service.MoveIntoResourcePool(this, ConvertToManagedObjectReferenceArray(list));
		}
		public IAsyncResult BeginMoveIntoResourcePool(ManagedEntity[] list, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginMoveIntoResourcePool(this, ConvertToManagedObjectReferenceArray(list), callback, asyncState);
		}
		public void EndMoveIntoResourcePool(IAsyncResult asyncResult) 
		{
			Service.EndMoveIntoResourcePool(asyncResult);
		}
		public void MoveIntoResourcePoolAsync(ManagedEntity[] list) 
		{
			Service.MoveIntoResourcePoolAsync(this, ConvertToManagedObjectReferenceArray(list));
		}
		public void MoveIntoResourcePoolAsync(ManagedEntity[] list, object userState) 
		{
			Service.MoveIntoResourcePoolAsync(this, ConvertToManagedObjectReferenceArray(list), userState);
		}
		/// <summary>
		/// The spec array is forwarded as given; nothing here matches specs to children.
		/// </summary>
		public void UpdateChildResourceConfiguration(ResourceConfigSpec[] spec) 
		{
			Service.UpdateChildResourceConfiguration(this, spec);
		}
		public IAsyncResult BeginUpdateChildResourceConfiguration(ResourceConfigSpec[] spec, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginUpdateChildResourceConfiguration(this, spec, callback, asyncState);
		}
		public void EndUpdateChildResourceConfiguration(IAsyncResult asyncResult) 
		{
			Service.EndUpdateChildResourceConfiguration(asyncResult);
		}
		public void UpdateChildResourceConfigurationAsync(ResourceConfigSpec[] spec) 
		{
			Service.UpdateChildResourceConfigurationAsync(this, spec);
		}
		public void UpdateChildResourceConfigurationAsync(ResourceConfigSpec[] spec, object userState) 
		{
			Service.UpdateChildResourceConfigurationAsync(this, spec, userState);
		}
		public void UpdateConfig(string name, ResourceConfigSpec config) 
		{
			Service.UpdateConfig(this, name, config);
		}
		public IAsyncResult BeginUpdateConfig(string name, ResourceConfigSpec config, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginUpdateConfig(this, name, config, callback, asyncState);
		}
		public void EndUpdateConfig(IAsyncResult asyncResult) 
		{
			Service.EndUpdateConfig(asyncResult);
		}
		public void UpdateConfigAsync(string name, ResourceConfigSpec config) 
		{
			Service.UpdateConfigAsync(this, name, config);
		}
		public void UpdateConfigAsync(string name, ResourceConfigSpec config, object userState) 
		{
			Service.UpdateConfigAsync(this, name, config, userState);
		}
		// Type: ResourceConfigSpec[]
		public ResourceConfigSpec[] childConfiguration 
		{
			get 
			{
				// Each property read calls Service.GetProperty again. Nothing is cached, so two
				// reads may differ.
				object val = Service.GetProperty("childConfiguration", this);
				return (ResourceConfigSpec[])val;
			}
		}
		// Type: ResourceConfigSpec
		public ResourceConfigSpec config 
		{
			get 
			{
				object val = Service.GetProperty("config", this);
				return (ResourceConfigSpec)val;
			}
		}
		// Type: ComputeResource
		public ComputeResource owner 
		{
			get 
			{
				object val = Service.GetProperty("owner", this);
				// The single reference reply is handed to ComputeResource.Create with this pool's
				// Service.
				return ComputeResource.Create((ManagedObjectReference)val, Service);
			}
		}
		// Type: ResourcePool[]
		public ResourcePool[] resourcePool 
		{
			get 
			{
				object val = Service.GetProperty("resourcePool", this);
				// Unqualified Create resolves to this class's array overload, so child pools come
				// back as ResourcePool[].
				return Create((ManagedObjectReference[])val, Service);
			}
		}
		// Type: ResourcePoolRuntimeInfo
		public ResourcePoolRuntimeInfo runtime 
		{
			get 
			{
				object val = Service.GetProperty("runtime", this);
				return (ResourcePoolRuntimeInfo)val;
			}
		}
		// Type: ResourcePoolSummary
		public ResourcePoolSummary summary 
		{
			get 
			{
				object val = Service.GetProperty("summary", this);
				return (ResourcePoolSummary)val;
			}
		}
		// Type: VirtualMachine[]
		public VirtualMachine[] vm 
		{
			get 
			{
				object val = Service.GetProperty("vm", this);
				// Unlike resourcePool, these references go through VirtualMachine.Create, bound to
				// the same Service.
				return VirtualMachine.Create((ManagedObjectReference[])val, Service);
			}
		}
	}
}
