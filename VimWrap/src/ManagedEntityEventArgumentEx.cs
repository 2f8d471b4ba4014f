/*
 * Presents a raw managed-entity event argument with its entity reference turned into a
 * ManagedEntity object through the service, while name and the dynamic fields pass straight
 * through to the wrapped instance. The entity object is built once in the constructor and cached,
 * and the entity setter writes both the cache and the raw field.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ManagedEntityEventArgumentEx
    {
        private ManagedEntityEventArgument _wrapped;
        public static implicit operator ManagedEntityEventArgument(ManagedEntityEventArgumentEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ManagedEntityEventArgumentEx(ManagedEntityEventArgument wrapped, VimServiceEx service)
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
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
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
                // Keeps the raw argument, which the implicit conversion hands out, in step with
                // the cached entity.
                _wrapped.entity = value;
            }
        }
    }
}
