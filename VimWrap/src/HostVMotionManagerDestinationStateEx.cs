/*
 * Presents a raw vMotion destination state with its destination task reference turned into a Task
 * object through the service, while the destination id and dynamic fields pass straight through to
 * the wrapped instance. The Task is built once in the constructor and cached; the dstTask setter
 * writes both the cache and the raw field so they stay in step.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostVMotionManagerDestinationStateEx
    {
        private HostVMotionManagerDestinationState _wrapped;
        public static implicit operator HostVMotionManagerDestinationState(HostVMotionManagerDestinationStateEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostVMotionManagerDestinationStateEx(HostVMotionManagerDestinationState wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            dstTaskEx = Task.Create(wrapped.dstTask, service);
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
        public int dstId
        {
            get { return _wrapped.dstId; }
            set { _wrapped.dstId = value; }
        }
        private Task dstTaskEx;
        public Task dstTask
        {
            get
            {
                // Returns the cached Task rather than re-reading the raw field.
                return dstTaskEx;
            }
            set
            {
                dstTaskEx = value;
                _wrapped.dstTask = value;
            }
        }
    }
}
