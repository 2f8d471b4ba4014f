/*
 * Wraps a TaskFilterSpec, turning its alarm and scheduled-task references into cached Alarm and
 * ScheduledTask wrappers built once from the raw fields. The service is used only during
 * construction and is not kept.
 */
using System;

namespace VimWrap
{
	public class TaskFilterSpecEx
	{
		#region Private variables

		private TaskFilterSpec _wrapped;
		private Alarm alarmEx;
		private ScheduledTask scheduledTaskEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator TaskFilterSpec(TaskFilterSpecEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public TaskFilterSpecEx(TaskFilterSpec wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// Both wrappers come from the raw fields as they stand now, and neither the field nor
			// the service is checked for null before Create.
			alarmEx = Alarm.Create(wrapped.alarm, service);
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

		public Alarm alarm
		{
			get
			{
				return alarmEx;
			}
			set
			{
				alarmEx = value;
				_wrapped.alarm = value;
			}
		}

		/// <summary>
		/// Returned raw, not wrapped. Wrapping it in TaskFilterSpecByEntityEx with a service gives
		/// a cached ManagedEntity view of its entity.
		/// </summary>
		public TaskFilterSpecByEntity entity
		{
			get
			{
				return _wrapped.entity;
			}
			set
			{
				_wrapped.entity = value;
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

		/// <summary>
		/// The state, time and user-name filters are pass-throughs and hold no cached value.
		/// </summary>
		public TaskInfoState[] state
		{
			get
			{
				return _wrapped.state;
			}
			set
			{
				_wrapped.state = value;
			}
		}

		public TaskFilterSpecByTime time
		{
			get
			{
				return _wrapped.time;
			}
			set
			{
				_wrapped.time = value;
			}
		}

		public TaskFilterSpecByUsername userName
		{
			get
			{
				return _wrapped.userName;
			}
			set
			{
				_wrapped.userName = value;
			}
		}

		#endregion
	}
}
