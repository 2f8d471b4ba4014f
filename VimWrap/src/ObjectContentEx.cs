/*
 * Presents a raw object-content record with its object reference turned into a ManagedObject
 * through the service, while the property set, missing set and dynamic fields pass straight
 * through to the wrapped instance. The ManagedObject is built once in the constructor and cached,
 * and the obj setter writes both the cache and the raw record.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ObjectContentEx
    {
        private ObjectContent _wrapped;
        public static implicit operator ObjectContent(ObjectContentEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ObjectContentEx(ObjectContent wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            objEx = ManagedObject.Create(wrapped.obj, service);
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
        public MissingProperty[] missingSet
        {
            get { return _wrapped.missingSet; }
            set { _wrapped.missingSet = value; }
        }
        private ManagedObject objEx;
        public ManagedObject obj
        {
            get
            {
                // Returns the cached object, not a fresh read of the raw field.
                return objEx;
            }
            set
            {
                objEx = value;
                // Cast to ManagedObjectReference so the raw record holds a plain reference again.
                _wrapped.obj = (ManagedObjectReference)value;
            }
        }
        public DynamicProperty[] propSet
        {
            get { return _wrapped.propSet; }
            set { _wrapped.propSet = value; }
        }
    }
}
