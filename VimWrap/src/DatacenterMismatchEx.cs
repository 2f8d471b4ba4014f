/*
 * Wraps a DatacenterMismatch record, exposing its expectedDatacenter reference as a Datacenter
 * object that the constructor builds once with the given service. The invalid arguments and the
 * dynamic fields pass straight through to the record. The implicit conversion returns the record
 * for code that takes the serializable type.
 */
using System;
using System.Web.Services.Protocols;
namespace VimWrap
{
    public class DatacenterMismatchEx
    {
        // For backwards compatibility with the Serializable class
        public static implicit operator DatacenterMismatch(DatacenterMismatchEx instance)
        {
            // Returns the same record object; null stays null.
            return (instance == null ? null : instance._wrapped);
        }

        public DatacenterMismatchEx(DatacenterMismatch wrapped, VimServiceEx service)
        {
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            this.expectedDatacenterEx = Datacenter.Create(wrapped.expectedDatacenter, service);
        }

        private DatacenterMismatch _wrapped;

        public DynamicProperty[] dynamicProperty {
            get {
                return _wrapped.dynamicProperty;
            }
            set {
                _wrapped.dynamicProperty = value;
            }
        }

        public string dynamicType {
            get {
                return _wrapped.dynamicType;
            }
            set {
                _wrapped.dynamicType = value;
            }
        }

        private Datacenter expectedDatacenterEx;

        public Datacenter expectedDatacenter {
            get {
                // Comes from the cache, so an edit made directly on the record's
                // expectedDatacenter is not seen here.
                return expectedDatacenterEx;
            }
            set {
                expectedDatacenterEx = value;
                _wrapped.expectedDatacenter = value;
            }
        }

        public DatacenterMismatchArgument[] invalidArgument {
            get {
                // The array is the record's own, so changing its elements changes the record.
                return _wrapped.invalidArgument;
            }
            set {
                _wrapped.invalidArgument = value;
            }
        }
    }
}
