/*
 * Presents a raw object spec with its object reference turned into a ManagedObject through the
 * service, while the selection specs, skip flag and dynamic fields pass straight through to the
 * wrapped instance. The ManagedObject is built once in the constructor and cached; the obj setter
 * writes both the cache and the raw spec, and the implicit conversion returns that raw spec.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ObjectSpecEx
    {
        private ObjectSpec _wrapped;
        public static implicit operator ObjectSpec(ObjectSpecEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ObjectSpecEx(ObjectSpec wrapped, VimServiceEx service)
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
        private ManagedObject objEx;
        public ManagedObject obj
        {
            get
            {
                return objEx;
            }
            set
            {
                objEx = value;
                // The value is cast to ManagedObjectReference before it is stored in the raw spec.
                _wrapped.obj = (ManagedObjectReference)value;
            }
        }
        public SelectionSpec[] selectSet
        {
            get { return _wrapped.selectSet; }
            set { _wrapped.selectSet = value; }
        }
        public bool skip
        {
            get { return _wrapped.skip; }
            set { _wrapped.skip = value; }
        }
    }
}
