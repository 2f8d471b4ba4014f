/*
 * Wraps a generated host recommendation. Its host reference becomes a HostSystem built with the
 * given service at construction, while rating and the dynamic fields read and write the wrapped
 * object directly. The implicit conversion returns that same object.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class ClusterHostRecommendationEx {
        private VimWrap.ClusterHostRecommendation _wrapped;
        private HostSystem hostEx;
        public static implicit operator VimWrap.ClusterHostRecommendation(ClusterHostRecommendationEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public ClusterHostRecommendationEx(VimWrap.ClusterHostRecommendation wrapped, VimServiceEx service) {
            // Throws before wrapped.host is read, so a null argument never reaches
            // HostSystem.Create.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            hostEx = HostSystem.Create(wrapped.host, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public HostSystem host {
            get { return hostEx; }
            // Writes the cache and the wrapped record together, so a later conversion back carries
            // the new host.
            set { hostEx = value; _wrapped.host = value; }
        }
        public int rating {
            get { return _wrapped.rating; }
            set { _wrapped.rating = value; }
        }
    }
}
