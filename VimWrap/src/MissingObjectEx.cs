/*
 * Presents a raw missing-object record with its object reference turned into a ManagedObject
 * through the service, while the fault and dynamic fields pass straight through to the wrapped
 * instance. The ManagedObject is built once in the constructor and cached, and the obj setter
 * writes both the cache and the raw field.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class MissingObjectEx
    {
        private MissingObject _wrapped;
        public static implicit operator MissingObject(MissingObjectEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public MissingObjectEx(MissingObject wrapped, VimServiceEx service)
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
        public LocalizedMethodFault fault
        {
            get { return _wrapped.fault; }
            set { _wrapped.fault = value; }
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
                // The value is cast to ManagedObjectReference before it is stored in the raw
                // record.
                _wrapped.obj = (ManagedObjectReference)value;
            }
        }
    }
}
