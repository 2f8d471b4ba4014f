/*
 * Presents a raw performance provider summary with its entity reference turned into a
 * ManagedEntity through the service, while the refresh rate, the current and summary support flags
 * and dynamic fields pass straight through to the wrapped instance. The entity object is built
 * once in the constructor and cached; the entity setter writes both the cache and the raw summary
 * so they stay in step.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class PerfProviderSummaryEx
    {
        private PerfProviderSummary _wrapped;
        public static implicit operator PerfProviderSummary(PerfProviderSummaryEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public PerfProviderSummaryEx(PerfProviderSummary wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            entityEx = ManagedEntity.Create(wrapped.entity, service);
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
        public bool currentSupported
        {
            get { return _wrapped.currentSupported; }
            set { _wrapped.currentSupported = value; }
        }
        private ManagedEntity entityEx;
        public ManagedEntity entity
        {
            get
            {
                // Returns the cached entity; a change made directly on the raw summary's entity
                // field is not seen here.
                return entityEx;
            }
            set
            {
                entityEx = value;
                _wrapped.entity = value;
            }
        }
        public int refreshRate
        {
            get { return _wrapped.refreshRate; }
            set { _wrapped.refreshRate = value; }
        }
        public bool summarySupported
        {
            get { return _wrapped.summarySupported; }
            set { _wrapped.summarySupported = value; }
        }
    }
}
