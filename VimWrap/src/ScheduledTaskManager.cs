/*
 * Gives typed access to a ScheduledTaskManager reference on a VimServiceEx connection. Each
 * operation has a blocking form, a Begin/End pair and two Async overloads, and each forwards to
 * the Service method of the same name. The blocking forms, the End forms and the scheduledTask
 * property turn returned references into ScheduledTask wrappers. Those wrappers are built with
 * this object's own Service, so they share its connection.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace VimWrap
{
	public class ScheduledTaskManager : ManagedObject
	{

		public ScheduledTaskManager(ManagedObjectReference moRef, VimServiceEx service) : base(moRef, service) {}
		/// <summary>
		/// Returns null, rather than throwing, when ManagedObject.Create yields an object of
		/// another type.
		/// </summary>
		public static new ScheduledTaskManager Create(ManagedObjectReference moRef, VimServiceEx service)
		{
			return ManagedObject.Create(moRef, service) as ScheduledTaskManager;
		}
		/// <summary>
		/// Gives null unless the returned array's runtime type is ScheduledTaskManager[] or a
		/// derived array type; a ManagedObject[] fails even if every element would fit.
		/// </summary>
		public static new ScheduledTaskManager[] Create(ManagedObjectReference[] moRefs, VimServiceEx service)
		{
			return ManagedObject.Create(moRefs, service) as ScheduledTaskManager[];
		}

		public ScheduledTask CreateScheduledTask(ManagedEntity entity, ScheduledTaskSpec spec)
		{
			ManagedObjectReference moRef = Service.CreateScheduledTask(this, entity, spec);
			return ScheduledTask.Create(moRef, Service);
		}
		public System.IAsyncResult BeginCreateScheduledTask(ManagedEntity entity, ScheduledTaskSpec spec, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginCreateScheduledTask(this, entity, spec, callback, asyncState);
		}
		/// <summary>
		/// Pass the IAsyncResult from BeginCreateScheduledTask; wrapping happens here, not in
		/// Begin.
		/// </summary>
		public ScheduledTask EndCreateScheduledTask(System.IAsyncResult asyncResult)
		{
			ManagedObjectReference moRef = Service.EndCreateScheduledTask(asyncResult);
			return ScheduledTask.Create(moRef, Service);
		}
		/// <summary>
		/// Returns void and builds no ScheduledTask, unlike the blocking and End forms.
		/// </summary>
		public void CreateScheduledTaskAsync(ManagedEntity entity, ScheduledTaskSpec spec)
		{
			Service.CreateScheduledTaskAsync(this, entity, spec);
		}
		public void CreateScheduledTaskAsync(ManagedEntity entity, ScheduledTaskSpec spec, object userState)
		{
			Service.CreateScheduledTaskAsync(this, entity, spec, userState);
		}
		public ScheduledTask[] RetrieveEntityScheduledTask(ManagedEntity entity)
		{
			ManagedObjectReference[] moRef = Service.RetrieveEntityScheduledTask(this, entity);
			return ScheduledTask.Create(moRef, Service);
		}
		public System.IAsyncResult BeginRetrieveEntityScheduledTask(ManagedEntity entity, System.AsyncCallback callback, object asyncState)
		{
			return Service.BeginRetrieveEntityScheduledTask(this, entity, callback, asyncState);
		}
		public ScheduledTask[] EndRetrieveEntityScheduledTask(System.IAsyncResult asyncResult)
		{
			ManagedObjectReference[] moRef = Service.EndRetrieveEntityScheduledTask(asyncResult);
			return ScheduledTask.Create(moRef, Service);
		}
		public void RetrieveEntityScheduledTaskAsync(ManagedEntity entity)
		{
			Service.RetrieveEntityScheduledTaskAsync(this, entity);
		}
		public void RetrieveEntityScheduledTaskAsync(ManagedEntity entity, object userState)
		{
			Service.RetrieveEntityScheduledTaskAsync(this, entity, userState);
		}
		public ScheduledTaskDescription description
		{
			get
			{
				return (ScheduledTaskDescription)Service.GetProperty("description", this);
			}
		}
		public ScheduledTask[] scheduledTask
		{
			get
			{
				// GetProperty is called on every read; a value that is not a reference array
				// throws InvalidCastException at the cast.
				object property = Service.GetProperty("scheduledTask", this);
				return ScheduledTask.Create((ManagedObjectReference[])property, Service);
			}
		}
	}
}
