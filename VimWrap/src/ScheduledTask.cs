/*
 * Wraps a scheduled task reference with three operations (reconfigure, remove and run) plus a read
 * of its info. Each is forwarded to the shared Service with this instance, in a blocking form, a
 * Begin/End pair and two Async overloads that return nothing. The info property queries
 * Service.GetProperty on every read and casts the reply to ScheduledTaskInfo.
 */
using System;
using VimWrap;

namespace VimWrap 
{
	public class ScheduledTask : ManagedObject 
	{
		// This is VMODL type "ScheduledTask"
		public ScheduledTask(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) { }
		/// <summary>
		/// The as-cast returns null rather than throwing if ManagedObject.Create builds something
		/// other than a ScheduledTask.
		/// </summary>
		public new static ScheduledTask Create(ManagedObjectReference moRef, VimServiceEx service) { return ManagedObject.Create(moRef, service) as ScheduledTask; }
		public new static ScheduledTask[] Create(ManagedObjectReference[] moRefs, VimServiceEx service) { return ManagedObject.Create(moRefs, service) as ScheduledTask[]; }
		public void ReconfigureScheduledTask(ScheduledTaskSpec spec) 
		{
			Service.ReconfigureScheduledTask(this, spec);
		}
		public IAsyncResult BeginReconfigureScheduledTask(ScheduledTaskSpec spec, AsyncCallback callback, object asyncState) 
		{
			return Service.BeginReconfigureScheduledTask(this, spec, callback, asyncState);
		}
		public void EndReconfigureScheduledTask(IAsyncResult asyncResult) 
		{
			Service.EndReconfigureScheduledTask(asyncResult);
		}
		public void ReconfigureScheduledTaskAsync(ScheduledTaskSpec spec) 
		{
			Service.ReconfigureScheduledTaskAsync(this, spec);
		}
		public void ReconfigureScheduledTaskAsync(ScheduledTaskSpec spec, object userState) 
		{
			Service.ReconfigureScheduledTaskAsync(this, spec, userState);
		}
		/// <summary>
		/// The wrapper keeps its reference after removal, and later calls on it still go to Service
		/// with the same reference.
		/// </summary>
		public void RemoveScheduledTask() 
		{
			Service.RemoveScheduledTask(this);
		}
		public IAsyncResult BeginRemoveScheduledTask(AsyncCallback callback, object asyncState) 
		{
			return Service.BeginRemoveScheduledTask(this, callback, asyncState);
		}
		/// <summary>
		/// End methods pass only the handle, so completion belongs to whichever Begin call produced
		/// it.
		/// </summary>
		public void EndRemoveScheduledTask(IAsyncResult asyncResult) 
		{
			Service.EndRemoveScheduledTask(asyncResult);
		}
		public void RemoveScheduledTaskAsync() 
		{
			Service.RemoveScheduledTaskAsync(this);
		}
		public void RemoveScheduledTaskAsync(object userState) 
		{
			Service.RemoveScheduledTaskAsync(this, userState);
		}
		public void RunScheduledTask() 
		{
			Service.RunScheduledTask(this);
		}
		public IAsyncResult BeginRunScheduledTask(AsyncCallback callback, object asyncState) 
		{
			return Service.BeginRunScheduledTask(this, callback, asyncState);
		}
		public void EndRunScheduledTask(IAsyncResult asyncResult) 
		{
			Service.EndRunScheduledTask(asyncResult);
		}
		public void RunScheduledTaskAsync() 
		{
			Service.RunScheduledTaskAsync(this);
		}
		public void RunScheduledTaskAsync(object userState) 
		{
			Service.RunScheduledTaskAsync(this, userState);
		}
		public ScheduledTaskInfo info 
		{
			get 
			{
				object val = Service.GetProperty("info", this);
				return (ScheduledTaskInfo)val;
			}
		}
	}
}
