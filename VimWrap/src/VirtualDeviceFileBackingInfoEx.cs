/*
 * Wraps a VirtualDeviceFileBackingInfo, caching its datastore reference as a Datastore wrapper
 * made once from the raw field and the given service. The file name passes straight through.
 */
using System;

namespace VimWrap
{
	public class VirtualDeviceFileBackingInfoEx
	{
		#region Private variables

		private VirtualDeviceFileBackingInfo _wrapped;
		private Datastore datastoreEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualDeviceFileBackingInfo(VirtualDeviceFileBackingInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualDeviceFileBackingInfoEx(VirtualDeviceFileBackingInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// The service is used only here and is not stored, so a wrapper assigned later keeps
			// whatever service it was made with.
			datastoreEx = Datastore.Create(wrapped.datastore, service);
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

		public Datastore datastore
		{
			get
			{
				return datastoreEx;
			}
			set
			{
				datastoreEx = value;
				_wrapped.datastore = value;
			}
		}

		/// <summary>
		/// Pass-through; nothing ties it to the cached datastore.
		/// </summary>
		public string fileName
		{
			get
			{
				return _wrapped.fileName;
			}
			set
			{
				_wrapped.fileName = value;
			}
		}

		#endregion
	}
}
