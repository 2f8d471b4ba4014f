/*
 * Wraps a TaskInfo so its entity, locked-entity list and task references appear as cached
 * wrappers. These are built once from the raw fields and the given service, and the service is not
 * kept afterwards. Setters for those three store the new wrapper and write its converted form back
 * into the raw object. Every other property reads and writes the raw object directly. The implicit
 * conversion yields the same raw object for calls that need a TaskInfo.
 */
using System;

namespace VimWrap
{
	public class TaskInfoEx
	{
		#region Private variables

		private TaskInfo _wrapped;
		private ManagedEntity entityEx;
		/// <summary>
		/// An array of wrappers built in one Create call from the raw locked array.
		/// </summary>
		private ManagedEntity[] lockedEx;
		private Task taskEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator TaskInfo(TaskInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public TaskInfoEx(TaskInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			entityEx = ManagedEntity.Create(wrapped.entity, service);
			// Uses the array overload of Create; the raw array is passed without a null or length
			// check here.
			lockedEx = ManagedEntity.Create(wrapped.locked, service);
			taskEx = Task.Create(wrapped.task, service);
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

		public bool cancelable
		{
			get
			{
				return _wrapped.cancelable;
			}
			set
			{
				_wrapped.cancelable = value;
			}
		}

		public bool cancelled
		{
			get
			{
				return _wrapped.cancelled;
			}
			set
			{
				_wrapped.cancelled = value;
			}
		}

		/// <summary>
		/// completeTime, queueTime and startTime are DateTime values, so a returned value is a
		/// copy, and changing it does not touch the raw object until it is set back.
		/// </summary>
		public DateTime completeTime
		{
			get
			{
				return _wrapped.completeTime;
			}
			set
			{
				_wrapped.completeTime = value;
			}
		}

		public string descriptionId
		{
			get
			{
				return _wrapped.descriptionId;
			}
			set
			{
				_wrapped.descriptionId = value;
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

		public LocalizedMethodFault error
		{
			get
			{
				return _wrapped.error;
			}
			set
			{
				_wrapped.error = value;
			}
		}

		public int eventChainId
		{
			get
			{
				return _wrapped.eventChainId;
			}
			set
			{
				_wrapped.eventChainId = value;
			}
		}

		public string key
		{
			get
			{
				return _wrapped.key;
			}
			set
			{
				_wrapped.key = value;
			}
		}

		/// <summary>
		/// The getter hands out the cached array itself, so replacing one of its elements changes
		/// the cache but not the raw locked list. Assign a whole array to update both.
		/// </summary>
		public ManagedEntity[] locked
		{
			get
			{
				return lockedEx;
			}
			set
			{
				lockedEx = value;
				_wrapped.locked = ManagedObject.ConvertToManagedObjectReferenceArray(value);
			}
		}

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

		public int progress
		{
			get
			{
				return _wrapped.progress;
			}
			set
			{
				_wrapped.progress = value;
			}
		}

		public DateTime queueTime
		{
			get
			{
				return _wrapped.queueTime;
			}
			set
			{
				_wrapped.queueTime = value;
			}
		}

		public TaskReason reason
		{
			get
			{
				return _wrapped.reason;
			}
			set
			{
				_wrapped.reason = value;
			}
		}

		/// <summary>
		/// Untyped pass-through: the raw value is returned as is and is not wrapped the way entity
		/// and task are.
		/// </summary>
		public object result
		{
			get
			{
				return _wrapped.result;
			}
			set
			{
				_wrapped.result = value;
			}
		}

		public DateTime startTime
		{
			get
			{
				return _wrapped.startTime;
			}
			set
			{
				_wrapped.startTime = value;
			}
		}

		public TaskInfoState state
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

		/// <summary>
		/// Returns the cached wrapper, so a task field changed directly on the raw TaskInfo is not
		/// reflected here.
		/// </summary>
		public Task task
		{
			get
			{
				return taskEx;
			}
			set
			{
				taskEx = value;
				// The cached wrapper is set before the raw reference; a null wrapper converts to a
				// null reference.
				_wrapped.task = value;
			}
		}

		#endregion
	}
}
