/*
 * Wraps a VirtualEthernetCardNetworkBackingInfo, caching its network reference as a Network
 * wrapper made once from the raw field and the given service. The device name passes straight
 * through.
 */
using System;

namespace VimWrap
{
	public class VirtualEthernetCardNetworkBackingInfoEx
	{
		#region Private variables

		private VirtualEthernetCardNetworkBackingInfo _wrapped;
		private Network networkEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualEthernetCardNetworkBackingInfo(VirtualEthernetCardNetworkBackingInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualEthernetCardNetworkBackingInfoEx(VirtualEthernetCardNetworkBackingInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			// The getter returns this cache, so a network field changed directly on the raw object
			// is not seen until the setter is used.
			networkEx = Network.Create(wrapped.network, service);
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
		/// Pass-through; it is not checked against the cached network wrapper.
		/// </summary>
		public string deviceName
		{
			get
			{
				return _wrapped.deviceName;
			}
			set
			{
				_wrapped.deviceName = value;
			}
		}

		public Network network
		{
			get
			{
				return networkEx;
			}
			set
			{
				networkEx = value;
				_wrapped.network = value;
			}
		}

		#endregion
	}
}
