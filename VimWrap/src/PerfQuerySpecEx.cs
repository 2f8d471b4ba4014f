/*
 * Presents a raw performance query spec with its entity reference turned into a ManagedEntity
 * through the service, while the time window, interval id, sample limit, metric ids, format and
 * dynamic fields read and write straight through to the wrapped instance. The entity object is
 * built once in the constructor and cached; the entity setter writes both the cache and the raw
 * spec, and the implicit conversion returns that raw spec for calls that need it.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class PerfQuerySpecEx
    {
        private PerfQuerySpec _wrapped;
        public static implicit operator PerfQuerySpec(PerfQuerySpecEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw spec comes back, so settings
            // made here are already in it.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public PerfQuerySpecEx(PerfQuerySpec wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                // Checked before use, since every property dereferences the spec.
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
        public System.DateTime endTime
        {
            get { return _wrapped.endTime; }
            set { _wrapped.endTime = value; }
        }
        private ManagedEntity entityEx;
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
        public string format
        {
            get { return _wrapped.format; }
            set { _wrapped.format = value; }
        }
        public int intervalId
        {
            get { return _wrapped.intervalId; }
            set { _wrapped.intervalId = value; }
        }
        public int maxSample
        {
            get { return _wrapped.maxSample; }
            set { _wrapped.maxSample = value; }
        }
        public PerfMetricId[] metricId
        {
            get { return _wrapped.metricId; }
            set { _wrapped.metricId = value; }
        }
        public System.DateTime startTime
        {
            get { return _wrapped.startTime; }
            set { _wrapped.startTime = value; }
        }
    }
}
