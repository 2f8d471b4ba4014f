using System;
using System.Web.Services.Protocols;

namespace VimWrap
{
    /// <summary>
   /// The <code>ManagedEntity</code> managed object type is the base type for all object types 
	/// managed by the server. Not all methods and properties can be exercised with all the HOST
	/// variants of the server.
	/// </summary>
	public class ManagedEntity : ManagedObject {
		public ManagedEntity( ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// Hides the base factory. It returns null when the reference resolves to a wrapper that is
		/// not a ManagedEntity.
		/// </summary>
		public static new ManagedEntity Create( ManagedObjectReference moRef, VimServiceEx service)
		{
			Object o = (Object) ManagedObject.Create(moRef, service);
			if (o is ManagedEntity)
				return (ManagedEntity) o;
			else
				return null;
		} 
		/// <summary>
		/// Array form. The null result depends on the runtime type of the whole array, not on each
		/// element.
		/// </summary>
		public static new ManagedEntity[] Create( ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			Object [] oArray = (Object []) ManagedObject.Create(moRefs, service);
			if (oArray is ManagedEntity[])
				return (ManagedEntity[]) oArray;
			else
				return null;
		} 
		/// <summary>
		/// Deletes a managed object and all of its references.
		/// </summary>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.VimFault" />
        public Task Destroy_Task()  
		{ 
			// Returns once the server has accepted the request. The deletion itself runs in the
			// returned Task, so success or failure must be read from that Task.
			Object e = Service.Destroy_Task((ManagedObjectReference)this); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>destroy_Task</code> method.
        public System.IAsyncResult BeginDestroy_Task(System.AsyncCallback callback, object asyncState) { 
			return Service.BeginDestroy_Task((ManagedObjectReference)this, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginDestroy_Task.</param>
        public Task EndDestroy_Task(System.IAsyncResult asyncResult) { 
			// Like Destroy_Task, this returns a Task reference. Getting it does not mean the
			// entity is already gone.
			Object e = Service.EndDestroy_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>destroy_Task</code> method.
        public void Destroy_TaskAsync() { 
			Service.Destroy_TaskAsync((ManagedObjectReference)this);
		} 
        /// The asynchronous version of the <code>destroy_Task</code> method.
        public void Destroy_TaskAsync(object userState) { 
			Service.Destroy_TaskAsync((ManagedObjectReference)this, userState);
		} 
		/// <summary>
		/// Update the view of this entity.
		/// </summary>
		/// <exception cref="VimWrap.RuntimeFault" />
        public void Reload()  
		{ 
			// A plain call with no Task. It returns when the server call completes.
			Service.Reload((ManagedObjectReference)this); 
		} 
        /// The asynchronous version of the <code>reload</code> method.
        public System.IAsyncResult BeginReload(System.AsyncCallback callback, object asyncState) { 
			return Service.BeginReload((ManagedObjectReference)this, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginReload.</param>
        public void EndReload(System.IAsyncResult asyncResult)  { 
			Service.EndReload(asyncResult);
		} 
        /// The asynchronous version of the <code>reload</code> method.
        public void ReloadAsync() { 
			Service.ReloadAsync((ManagedObjectReference)this);
		} 
        /// The asynchronous version of the <code>reload</code> method.
        public void ReloadAsync(object userState) { 
			Service.ReloadAsync((ManagedObjectReference)this, userState);
		} 
		/// <summary>
		/// Renames a managed entity.
		/// </summary>
		/// <param name="newName">The new name to be applied. For some HOST variants, some characters may not be allowed.
		/// See naming specifications in the vSphere API guide for required name lengths and allowable
		/// characters.</param>
		/// <exception cref="VimWrap.RuntimeFault" />
		/// <exception cref="VimWrap.VimFault" />
		/// <exception cref="VimWrap.InvalidName" />
        public Task Rename_Task(String newName)  
		{ 
			// The rename is carried out by the returned Task, so reading name before that Task
			// completes can still give the old value.
			Object e = Service.Rename_Task((ManagedObjectReference)this, newName); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>rename_Task</code> method.
        public System.IAsyncResult BeginRename_Task(String newName, System.AsyncCallback callback, object asyncState) { 
			return Service.BeginRename_Task((ManagedObjectReference)this, newName, callback, asyncState);
		} 
        /// <param name="asyncResult">The result returned from invoking beginRename_Task.</param>
        public Task EndRename_Task(System.IAsyncResult asyncResult) { 
			Object e = Service.EndRename_Task(asyncResult); 
			return Task.Create((ManagedObjectReference) e, Service);
		} 
        /// The asynchronous version of the <code>rename_Task</code> method.
        public void Rename_TaskAsync(String newName) { 
			Service.Rename_TaskAsync((ManagedObjectReference)this, newName);
		} 
        /// The asynchronous version of the <code>rename_Task</code> method.
        public void Rename_TaskAsync(String newName, object userState) { 
			Service.Rename_TaskAsync((ManagedObjectReference)this, newName, userState);
		} 
		public Event[] configIssue
		{
			get { 
				// Every property below makes one GetProperty request per read, with the string
				// being the server-side property name.
				Object ret = Service.GetProperty("configIssue", (ManagedObjectReference)this);
				return (Event[]) ret;
			}
		}
		public ManagedEntityStatus configStatus
		{
			get { 
				Object ret = Service.GetProperty("configStatus", (ManagedObjectReference)this);
				return (ManagedEntityStatus) ret;
			}
		}
		public CustomFieldValue[] customValue
		{
			get { 
				Object ret = Service.GetProperty("customValue", (ManagedObjectReference)this);
				return (CustomFieldValue[]) ret;
			}
		}
		public AlarmState[] declaredAlarmState
		{
			get { 
				Object ret = Service.GetProperty("declaredAlarmState", (ManagedObjectReference)this);
				return (AlarmState[]) ret;
			}
		}
		public String[] disabledMethod
		{
			get { 
				Object ret = Service.GetProperty("disabledMethod", (ManagedObjectReference)this);
				return (String[]) ret;
			}
		}
		public int[] effectiveRole
		{
			get { 
				Object ret = Service.GetProperty("effectiveRole", (ManagedObjectReference)this);
				return (int[]) ret;
			}
		}
		public String name
		{
			get { 
				Object ret = Service.GetProperty("name", (ManagedObjectReference)this);
				return (String) ret;
			}
		}
		public ManagedEntityStatus overallStatus
		{
			get { 
				Object ret = Service.GetProperty("overallStatus", (ManagedObjectReference)this);
				return (ManagedEntityStatus) ret;
			}
		}
		public ManagedEntity parent
		{
			get { 
				// Wrapped through the typed factory, so a parent that does not resolve to a
				// ManagedEntity comes back as null.
				Object ret = Service.GetProperty("parent", (ManagedObjectReference)this);
				return ManagedEntity.Create((ManagedObjectReference) ret, Service);
			}
		}
		public Permission[] permission
		{
			get { 
				Object ret = Service.GetProperty("permission", (ManagedObjectReference)this);
				return (Permission[]) ret;
			}
		}
		public Task[] recentTask
		{
			get { 
				Object ret = Service.GetProperty("recentTask", (ManagedObjectReference)this);
				// Each returned reference is wrapped through the Task factory. Those wrappers are
				// the handles for following the progress of recent operations on this entity.
				return Task.Create((ManagedObjectReference[]) ret, Service);
			}
		}
		public AlarmState[] triggeredAlarmState
		{
			get { 
				Object ret = Service.GetProperty("triggeredAlarmState", (ManagedObjectReference)this);
				return (AlarmState[]) ret;
			}
		}
	}
}
