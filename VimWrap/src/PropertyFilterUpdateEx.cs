/*
 * Presents a raw property-filter update with its filter reference turned into a PropertyFilter
 * object through the service, while the object set, missing set and dynamic fields pass straight
 * through as raw arrays. The PropertyFilter is built once in the constructor and cached; the
 * filter setter writes both the cache and the raw update.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class PropertyFilterUpdateEx
    {
        private PropertyFilterUpdate _wrapped;
        public static implicit operator PropertyFilterUpdate(PropertyFilterUpdateEx instance)
        {
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public PropertyFilterUpdateEx(PropertyFilterUpdate wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            filterEx = PropertyFilter.Create(wrapped.filter, service);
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
        private PropertyFilter filterEx;
        public PropertyFilter filter
        {
            get
            {
                // Returns the cached filter, not a fresh read of the raw field.
                return filterEx;
            }
            set
            {
                filterEx = value;
                _wrapped.filter = value;
            }
        }
        /// <summary>
        /// These arrays hold raw MissingObject and ObjectUpdate items, not their wrapped forms.
        /// </summary>
        public MissingObject[] missingSet
        {
            get { return _wrapped.missingSet; }
            set { _wrapped.missingSet = value; }
        }
        public ObjectUpdate[] objectSet
        {
            get { return _wrapped.objectSet; }
            set { _wrapped.objectSet = value; }
        }
    }
}
