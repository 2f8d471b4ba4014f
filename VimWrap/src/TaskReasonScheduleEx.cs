/*
 * Wraps a TaskReasonSchedule so its scheduled-task reference is a cached ScheduledTask wrapper
 * made once from the raw field and the given service. The name field passes straight through.
 */
using System;

namespace VimWrap
{
	public class TaskReasonScheduleEx
	{
		#region Private variables

		private TaskReasonSchedule _wrapped;
		private ScheduledTask scheduledTaskEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator TaskReasonSchedule(TaskReasonScheduleEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public TaskReasonScheduleEx(TaskReasonSchedule wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// Later writes to the raw scheduledTask field do not refresh this cache; set the value
			// through the property to change both.
			scheduledTaskEx = ScheduledTask.Create(wrapped.scheduledTask, service);
		}

		#region PublicProperties


		public DynamicProperty[] dynamicProperty
		{
			get
			{
				return _wrapped.dynamicProperty;
			}
			set
			{
				_wrapped.dynamicProperty = value;
			}
		}

		public string dynamicType
		{
			get
			{
				return _wrapped.dynamicType;
			}
			set
			{
				_wrapped.dynamicType = value;
			}
		}

		/// <summary>
		/// Pass-through with no cached copy.
		/// </summary>
		public string name
		{
			get
			{
				return _wrapped.name;
			}
			set
			{
				_wrapped.name = value;
			}
		}

		public ScheduledTask scheduledTask
		{
			get
			{
				return scheduledTaskEx;
			}
			set
			{
				scheduledTaskEx = value;
				_wrapped.scheduledTask = value;
			}
		}

		#endregion
	}
}
