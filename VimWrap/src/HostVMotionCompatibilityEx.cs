/*
 * Presents a raw vMotion compatibility result with its host reference turned into a HostSystem
 * object through the service, while the compatibility strings and dynamic fields pass straight
 * through to the wrapped instance. The HostSystem is built once in the constructor and cached, and
 * the host setter writes both the cache and the raw field.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostVMotionCompatibilityEx
    {
        private HostVMotionCompatibility _wrapped;
        public static implicit operator HostVMotionCompatibility(HostVMotionCompatibilityEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw instance comes back, not a
            // copy.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostVMotionCompatibilityEx(HostVMotionCompatibility wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            hostEx = HostSystem.Create(wrapped.host, service);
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
        public string[] compatibility
        {
            get { return _wrapped.compatibility; }
            set { _wrapped.compatibility = value; }
        }
        private HostSystem hostEx;
        public HostSystem host
        {
            get
            {
                return hostEx;
            }
            set
            {
                hostEx = value;
                _wrapped.host = value;
            }
        }
    }
}
