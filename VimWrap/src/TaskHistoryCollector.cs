/*
 * Wraps a TaskHistoryCollector reference and reads TaskInfo pages through ReadNextTasks,
 * ReadPreviousTasks and the latestPage property. Results are TaskInfo arrays returned straight
 * from Service without wrapping. The class derives from HistoryCollector, yet Create still goes
 * through ManagedObject.Create and casts the result.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	public class TaskHistoryCollector : HistoryCollector
	{

		public TaskHistoryCollector(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		/// <summary>
		/// as gives null when the created object is not a TaskHistoryCollector.
		/// </summary>
		public static new TaskHistoryCollector Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as TaskHistoryCollector;
		}
		public static new TaskHistoryCollector[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as TaskHistoryCollector[];
		}

		/// <summary>
		/// maxCount goes to the service unchanged, with no range check here for zero or negative
		/// values. A null result comes back as null, so treat null like an empty page.
		/// </summary>
		public TaskInfo[] ReadNextTasks(System.Int32 maxCount)
		{
			return Service.ReadNextTasks(this, maxCount);
		}
		public System.IAsyncResult BeginReadNextTasks(System.Int32 maxCount, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginReadNextTasks(this, maxCount, callback, asyncState);
		}
		/// <summary>
		/// Pass the IAsyncResult from BeginReadNextTasks; the array comes back unwrapped.
		/// </summary>
		public TaskInfo[] EndReadNextTasks(System.IAsyncResult asyncResult)
		{
			return Service.EndReadNextTasks(asyncResult);
		}
		public void ReadNextTasksAsync(System.Int32 maxCount)
		{
			Service.ReadNextTasksAsync(this, maxCount);
		}
		public void ReadNextTasksAsync(System.Int32 maxCount, object userState)
		{
			Service.ReadNextTasksAsync(this, maxCount, userState);
		}
		/// <summary>
		/// Forwards maxCount unchanged like ReadNextTasks; the returned array is passed back as is.
		/// </summary>
		public TaskInfo[] ReadPreviousTasks(System.Int32 maxCount)
		{
			return Service.ReadPreviousTasks(this, maxCount);
		}
		public System.IAsyncResult BeginReadPreviousTasks(System.Int32 maxCount, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginReadPreviousTasks(this, maxCount, callback, asyncState);
		}
		/// <summary>
		/// Pass the IAsyncResult from BeginReadPreviousTasks.
		/// </summary>
		public TaskInfo[] EndReadPreviousTasks(System.IAsyncResult asyncResult)
		{
			return Service.EndReadPreviousTasks(asyncResult);
		}
		public void ReadPreviousTasksAsync(System.Int32 maxCount)
		{
			Service.ReadPreviousTasksAsync(this, maxCount);
		}
		public void ReadPreviousTasksAsync(System.Int32 maxCount, object userState)
		{
			Service.ReadPreviousTasksAsync(this, maxCount, userState);
		}
		public TaskInfo[] latestPage
		{
			get
			{
				// Each read calls GetProperty again; a null value stays null, and a value that is
				// not a TaskInfo array throws InvalidCastException.
				return (TaskInfo[])Service.GetProperty("latestPage", this);
			}
		}
	}
}
