/*
 * Wraps a Task reference, offering CancelTask in its blocking, Begin/End and Async forms, all
 * forwarding to Service, plus the info property read through GetProperty.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	public class Task : ManagedObject
	{

		public Task(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		public static new Task Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as Task;
		}
		public static new Task[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as Task[];
		}

		public void CancelTask()
		{
			Service.CancelTask(this);
		}
		public System.IAsyncResult BeginCancelTask(System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginCancelTask(this, callback, asyncState);
		}
		public void EndCancelTask(System.IAsyncResult asyncResult)
		{
			Service.EndCancelTask(asyncResult);
		}
		public void CancelTaskAsync()
		{
			Service.CancelTaskAsync(this);
		}
		public void CancelTaskAsync(object userState)
		{
			Service.CancelTaskAsync(this, userState);
		}
		public TaskInfo info
		{
			get
			{
				// Each read calls GetProperty again rather than caching; a value that is not a
				// TaskInfo throws InvalidCastException.
				return (TaskInfo)Service.GetProperty("info", this);
			}
		}
	}
}
