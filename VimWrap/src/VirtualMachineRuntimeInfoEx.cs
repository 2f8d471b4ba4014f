/*
 * Wraps a VirtualMachineRuntimeInfo, caching only its host reference as a HostSystem wrapper built
 * once from the raw field and the given service. All other runtime values read and write the raw
 * object directly, so they show its current state. The host getter shows only what the constructor
 * or the last set stored.
 */
using System;

namespace VimWrap
{
	public class VirtualMachineRuntimeInfoEx
	{
		#region Private variables

		private VirtualMachineRuntimeInfo _wrapped;
		/// <summary>
		/// Replaced only by the host setter, which also writes the converted reference to the raw
		/// object.
		/// </summary>
		private HostSystem hostEx;
		#endregion
		#region Public fields

		#endregion

		public static implicit operator VirtualMachineRuntimeInfo(VirtualMachineRuntimeInfoEx instance)
		{
			if(instance != null)
			{
				return instance._wrapped;
			}
			return null;
		}

		public VirtualMachineRuntimeInfoEx(VirtualMachineRuntimeInfo wrapped, VimServiceEx service)
		{
			if(wrapped == null)
			{
				throw new ArgumentNullException("wrapped");
			}
			_wrapped = wrapped;
			hostEx = HostSystem.Create(wrapped.host, service);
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
		/// bootTime and suspendTime are DateTime values, so a returned value is a copy, and
		/// changing it does not touch the raw object.
		/// </summary>
		public DateTime bootTime
		{
			get
			{
				return _wrapped.bootTime;
			}
			set
			{
				_wrapped.bootTime = value;
			}
		}

		public VirtualMachineConnectionState connectionState
		{
			get
			{
				return _wrapped.connectionState;
			}
			set
			{
				_wrapped.connectionState = value;
			}
		}

		public HostSystem host
		{
			get
			{
				return hostEx;
			}
			set
			{
				hostEx = value;
				_wrapped.host = value;
			}
		}

		/// <summary>
		/// These int and long values are pass-throughs with no range checks; a value set here goes
		/// to the raw object unchanged.
		/// </summary>
		public int maxCpuUsage
		{
			get
			{
				return _wrapped.maxCpuUsage;
			}
			set
			{
				_wrapped.maxCpuUsage = value;
			}
		}

		public int maxMemoryUsage
		{
			get
			{
				return _wrapped.maxMemoryUsage;
			}
			set
			{
				_wrapped.maxMemoryUsage = value;
			}
		}

		public long memoryOverhead
		{
			get
			{
				return _wrapped.memoryOverhead;
			}
			set
			{
				_wrapped.memoryOverhead = value;
			}
		}

		public int numMksConnections
		{
			get
			{
				return _wrapped.numMksConnections;
			}
			set
			{
				_wrapped.numMksConnections = value;
			}
		}

		public VirtualMachinePowerState powerState
		{
			get
			{
				return _wrapped.powerState;
			}
			set
			{
				_wrapped.powerState = value;
			}
		}

		/// <summary>
		/// Returned raw and not wrapped, so there is no cache to keep in step for it.
		/// </summary>
		public VirtualMachineQuestionInfo question
		{
			get
			{
				return _wrapped.question;
			}
			set
			{
				_wrapped.question = value;
			}
		}

		public long suspendInterval
		{
			get
			{
				return _wrapped.suspendInterval;
			}
			set
			{
				_wrapped.suspendInterval = value;
			}
		}

		public DateTime suspendTime
		{
			get
			{
				return _wrapped.suspendTime;
			}
			set
			{
				_wrapped.suspendTime = value;
			}
		}

		public bool toolsInstallerMounted
		{
			get
			{
				return _wrapped.toolsInstallerMounted;
			}
			set
			{
				_wrapped.toolsInstallerMounted = value;
			}
		}

		#endregion
	}
}
