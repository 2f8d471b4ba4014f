/*
 * Presents a raw disk-manager lease info with its lease reference turned into a
 * HostDiskManagerLease object through the service, while block info, ddb options and the dynamic
 * fields pass straight through to the wrapped instance. The lease object is built once in the
 * constructor and cached; the setter writes both the cache and the raw field.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VimWrap
{
    public class HostDiskManagerLeaseInfoEx
    {
        private HostDiskManagerLeaseInfo _wrapped;
        public static implicit operator HostDiskManagerLeaseInfo(HostDiskManagerLeaseInfoEx instance)
        {
            // A null wrapper converts to null; otherwise the same raw instance comes back.
            if (instance != null) return instance._wrapped;
            else return null;
        }
        public HostDiskManagerLeaseInfoEx(HostDiskManagerLeaseInfo wrapped, VimServiceEx service)
        {
            if (wrapped == null)
            {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The service is used only here, to build the lease object; it is not kept.
            leaseEx = HostDiskManagerLease.Create(wrapped.lease, service);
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
        public HostDiskBlockInfo blockInfo
        {
            get { return _wrapped.blockInfo; }
            set { _wrapped.blockInfo = value; }
        }
        public OptionValue[] ddbOption
        {
            get { return _wrapped.ddbOption; }
            set { _wrapped.ddbOption = value; }
        }
        private HostDiskManagerLease leaseEx;
        public HostDiskManagerLease lease
        {
            get
            {
                return leaseEx;
            }
            set
            {
                leaseEx = value;
                _wrapped.lease = value;
            }
        }
    }
}
