/*
 * Presents a raw object update with its object reference turned into a ManagedObject through the
 * service, while the change set, update kind, missing set and dynamic fields pass straight through
 * to the wrapped instance. The ManagedObject is built once in the constructor and cached, and the
 * obj setter writes both the cache and the raw update so they agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class ObjectUpdateEx
    {
        private ObjectUpdate _wrapped;
        public static implicit operator ObjectUpdate(ObjectUpdateEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public ObjectUpdateEx(ObjectUpdate wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                // Checked first because every pass-through property dereferences the wrapped
                // update.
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
        public PropertyChange[] changeSet
        {
            get { return _wrapped.changeSet; }
            set { _wrapped.changeSet = value; }
        }
        public ObjectUpdateKind kind
        {
            get { return _wrapped.kind; }
            set { _wrapped.kind = value; }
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
                return objEx;
            }
            set
            {
                objEx = value;
                // Cast to ManagedObjectReference before it is stored in the raw update.
                _wrapped.obj = (ManagedObjectReference)value;
            }
        }
    }
}
