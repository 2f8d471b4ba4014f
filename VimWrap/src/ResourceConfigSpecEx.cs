/*
 * Presents a raw resource config spec with its entity reference turned into a ManagedEntity
 * through the service, while the CPU and memory allocations, change version, last-modified time
 * and dynamic fields pass straight through to the wrapped instance. The entity object is built
 * once in the constructor and cached; the entity setter writes both the cache and the raw spec,
 * and the implicit conversion returns that raw spec.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ResourceConfigSpecEx
    {
        private ResourceConfigSpec _wrapped;
        public static implicit operator ResourceConfigSpec(ResourceConfigSpecEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw spec comes back.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ResourceConfigSpecEx(ResourceConfigSpec wrapped, VimServiceEx service)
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
        public string changeVersion
        {
            get { return _wrapped.changeVersion; }
            set { _wrapped.changeVersion = value; }
        }
        public ResourceAllocationInfo cpuAllocation
        {
            get { return _wrapped.cpuAllocation; }
            set { _wrapped.cpuAllocation = value; }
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
                // Without this write, the raw spec would still carry the old entity.
                _wrapped.entity = value;
            }
        }
        public System.DateTime lastModified
        {
            get { return _wrapped.lastModified; }
            set { _wrapped.lastModified = value; }
        }
        public ResourceAllocationInfo memoryAllocation
        {
            get { return _wrapped.memoryAllocation; }
            set { _wrapped.memoryAllocation = value; }
        }
    }
}
