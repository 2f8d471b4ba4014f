/*
 * Presents a raw resource-pool event argument with its pool reference turned into a ResourcePool
 * object through the service, while name and dynamic fields pass straight through to the wrapped
 * instance. The ResourcePool is built once in the constructor and cached, and the resourcePool
 * setter writes both the cache and the raw argument.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ResourcePoolEventArgumentEx
    {
        private ResourcePoolEventArgument _wrapped;
        public static implicit operator ResourcePoolEventArgument(ResourcePoolEventArgumentEx instance)
        {
            // A null wrapper converts to null.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ResourcePoolEventArgumentEx(ResourcePoolEventArgument wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            resourcePoolEx = ResourcePool.Create(wrapped.resourcePool, service);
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
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        private ResourcePool resourcePoolEx;
        public ResourcePool resourcePool
        {
            get
            {
                // Returns the cached pool, not a fresh read of the raw field.
                return resourcePoolEx;
            }
            set
            {
                resourcePoolEx = value;
                _wrapped.resourcePool = value;
            }
        }
    }
}
