/*
 * Presents a raw permission with its entity reference turned into a ManagedEntity through the
 * service, while the principal, the group and propagate flags, the role id and dynamic fields pass
 * straight through to the wrapped instance. The entity object is built once in the constructor and
 * cached, and the entity setter writes both the cache and the raw permission so they agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class PermissionEx
    {
        private Permission _wrapped;
        public static implicit operator Permission(PermissionEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw permission comes back, not a
            // copy.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public PermissionEx(Permission wrapped, VimServiceEx service)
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
                // Keeps the raw permission in step with the cached entity.
                _wrapped.entity = value;
            }
        }
        public bool group
        {
            get { return _wrapped.group; }
            set { _wrapped.group = value; }
        }
        public string principal
        {
            get { return _wrapped.principal; }
            set { _wrapped.principal = value; }
        }
        public bool propagate
        {
            get { return _wrapped.propagate; }
            set { _wrapped.propagate = value; }
        }
        public int roleId
        {
            get { return _wrapped.roleId; }
            set { _wrapped.roleId = value; }
        }
    }
}
