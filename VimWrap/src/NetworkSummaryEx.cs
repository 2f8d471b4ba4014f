/*
 * Presents a raw network summary with its network reference turned into a Network object through
 * the service, while name, the accessible flag and dynamic fields pass straight through to the
 * wrapped instance. The Network object is built once in the constructor and cached; the network
 * setter writes both the cache and the raw field so they agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class NetworkSummaryEx
    {
        private NetworkSummary _wrapped;
        public static implicit operator NetworkSummary(NetworkSummaryEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw summary comes back.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public NetworkSummaryEx(NetworkSummary wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            networkEx = Network.Create(wrapped.network, service);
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
        public bool accessible
        {
            get { return _wrapped.accessible; }
            set { _wrapped.accessible = value; }
        }
        public string name
        {
            get { return _wrapped.name; }
            set { _wrapped.name = value; }
        }
        private Network networkEx;
        public Network network
        {
            get
            {
                return networkEx;
            }
            set
            {
                networkEx = value;
                _wrapped.network = value;
            }
        }
    }
}
