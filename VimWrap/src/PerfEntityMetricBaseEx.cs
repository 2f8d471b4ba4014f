/*
 * Presents a raw performance metric result with its entity reference turned into a ManagedEntity
 * through the service, while the dynamic fields pass straight through to the wrapped instance. The
 * entity object is built once in the constructor and cached, and the entity setter writes both the
 * cache and the raw field.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class PerfEntityMetricBaseEx
    {
        private PerfEntityMetricBase _wrapped;
        public static implicit operator PerfEntityMetricBase(PerfEntityMetricBaseEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw instance comes back.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public PerfEntityMetricBaseEx(PerfEntityMetricBase wrapped, VimServiceEx service)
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
    }
}
