/*
 * Presents a raw host list summary with its host reference turned into a HostSystem object through
 * the service, while config, hardware, runtime, quick stats, status, custom values and the reboot
 * flag read and write straight through to the wrapped instance. The HostSystem is built once in
 * the constructor and cached; the host setter updates both the cache and the raw field, and the
 * implicit conversion hands back the raw summary for calls that need it.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostListSummaryEx
    {
        private HostListSummary _wrapped;
        public static implicit operator HostListSummary(HostListSummaryEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostListSummaryEx(HostListSummary wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                // Checked first because every pass-through property dereferences the wrapped
                // summary.
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            hostEx = HostSystem.Create(wrapped.host, service);
        }
        public DynamicProperty[] dynamicProperty
        {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType
        {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public HostConfigSummary config
        {
            get { return _wrapped.config; }
            set { _wrapped.config = value; }
        }
        public CustomFieldValue[] customValue
        {
            get { return _wrapped.customValue; }
            set { _wrapped.customValue = value; }
        }
        public HostHardwareSummary hardware
        {
            get { return _wrapped.hardware; }
            set { _wrapped.hardware = value; }
        }
        private HostSystem hostEx;
        public HostSystem host
        {
            get
            {
                // Returns the cached object; a change made directly to the raw summary's host
                // field is not picked up here.
                return hostEx;
            }
            set
            {
                hostEx = value;
                _wrapped.host = value;
            }
        }
        public ManagedEntityStatus overallStatus
        {
            get { return _wrapped.overallStatus; }
            set { _wrapped.overallStatus = value; }
        }
        public HostListSummaryQuickStats quickStats
        {
            get { return _wrapped.quickStats; }
            set { _wrapped.quickStats = value; }
        }
        public bool rebootRequired
        {
            get { return _wrapped.rebootRequired; }
            set { _wrapped.rebootRequired = value; }
        }
        public HostRuntimeInfo runtime
        {
            get { return _wrapped.runtime; }
            set { _wrapped.runtime = value; }
        }
    }
}
