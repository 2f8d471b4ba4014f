/*
 * Presents a raw host event argument with its host reference turned into a HostSystem object
 * through the service, while name and the dynamic fields pass straight through to the wrapped
 * instance. The HostSystem is built once in the constructor and cached, and the host setter writes
 * both the cache and the raw field so they agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostEventArgumentEx
    {
        private HostEventArgument _wrapped;
        public static implicit operator HostEventArgument(HostEventArgumentEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostEventArgumentEx(HostEventArgument wrapped, VimServiceEx service)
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
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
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
                // Without this write, the raw argument handed out by the implicit conversion would
                // keep the old host.
                _wrapped.host = value;
            }
        }
    }
}
