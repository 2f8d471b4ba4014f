/*
 * Wraps a TaskReasonAlarm, exposing its alarm and entity references as cached Alarm and
 * ManagedEntity wrappers. These are built once from the raw fields and the given service, which is
 * not kept. The name fields pass straight through.
 */
using System;

namespace VimWrap
{
	public class TaskReasonAlarmEx
	{
		#region Private variables

		private TaskReasonAlarm _wrapped;
		private Alarm alarmEx;
		private ManagedEntity entityEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator TaskReasonAlarm(TaskReasonAlarmEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public TaskReasonAlarmEx(TaskReasonAlarm wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// Neither Create call checks its raw field here; each gets the value as the raw object
			// holds it now.
			alarmEx = Alarm.Create(wrapped.alarm, service);
			entityEx = ManagedEntity.Create(wrapped.entity, service);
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
		/// alarmName and entityName are plain pass-throughs and are not kept in step with the alarm
		/// and entity wrappers.
		/// </summary>
		public string alarmName
		{
			get
			{
				return _wrapped.alarmName;
			}
			set
			{
				_wrapped.alarmName = value;
			}
		}

		public ManagedEntity entity
		{
			get
			{
				return entityEx;
			}
			set
			{
				entityEx = value;
				_wrapped.entity = value;
			}
		}

		public string entityName
		{
			get
			{
				return _wrapped.entityName;
			}
			set
			{
				_wrapped.entityName = value;
			}
		}

		#endregion
	}
}
