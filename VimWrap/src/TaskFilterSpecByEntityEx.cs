/*
 * Wraps a TaskFilterSpecByEntity so its entity reference is exposed as a cached ManagedEntity
 * built with the given service, while the other fields pass straight through to the raw object.
 */
using System;

namespace VimWrap
{
	public class TaskFilterSpecByEntityEx
	{
		#region Private variables

		private TaskFilterSpecByEntity _wrapped;
		/// <summary>
		/// Set once in the constructor and replaced only through the entity setter, which also
		/// writes the converted reference back.
		/// </summary>
		private ManagedEntity entityEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator TaskFilterSpecByEntity(TaskFilterSpecByEntityEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public TaskFilterSpecByEntityEx(TaskFilterSpecByEntity wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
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

		/// <summary>
		/// Pass-through with no cache, so changes made on the raw object show here at once.
		/// </summary>
		public TaskFilterSpecRecursionOption recursion
		{
			get
			{
				return _wrapped.recursion;
			}
			set
			{
				_wrapped.recursion = value;
			}
		}

		#endregion
	}
}
