/*
 * Wraps a generated DRS migration record. Its destination host, source host and virtual machine
 * are exposed as HostSystem and VirtualMachine objects tied to a VimServiceEx, and every other
 * property reads and writes the wrapped record directly. The constructor builds the three objects
 * once from the record's fields. Each setter then updates both the cached object and the wrapped
 * field. The implicit conversion hands back the same underlying record wherever the generated type
 * is needed.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VimWrap {
    public class ClusterDrsMigrationEx {
        /// <summary>
        /// The record given to the constructor, held by reference, so writes through the plain
        /// properties change the caller's object too.
        /// </summary>
        private VimWrap.ClusterDrsMigration _wrapped;
        private HostSystem destinationEx;
        private HostSystem sourceEx;
        private VirtualMachine vmEx;
        /// <summary>
        /// A null wrapper converts to null instead of throwing, so an absent value can be passed on
        /// as is.
        /// </summary>
        public static implicit operator VimWrap.ClusterDrsMigration(ClusterDrsMigrationEx instance) {
            return instance == null ? null : instance._wrapped;
        }
        public ClusterDrsMigrationEx(VimWrap.ClusterDrsMigration wrapped, VimServiceEx service) {
            // Checked before anything else, because the three Create calls below read fields of
            // wrapped.
            if (wrapped == null) {
                throw new ArgumentNullException("wrapped");
            }
            _wrapped = wrapped;
            // The converted objects are built only here. Later reads return these cached objects,
            // so a change made directly on the wrapped record after construction is not seen
            // through destination, source or vm.
            destinationEx = HostSystem.Create(wrapped.destination, service);
            sourceEx = HostSystem.Create(wrapped.source, service);
            vmEx = VirtualMachine.Create(wrapped.vm, service);
        }
        public DynamicProperty[] dynamicProperty {
            get { return _wrapped.dynamicProperty; }
            set { _wrapped.dynamicProperty = value; }
        }
        public string dynamicType {
            get { return _wrapped.dynamicType; }
            set { _wrapped.dynamicType = value; }
        }
        public int cpuLoad {
            get { return _wrapped.cpuLoad; }
            set { _wrapped.cpuLoad = value; }
        }
        public HostSystem destination {
            get { return destinationEx; }
            // Sets the cache first, then writes the same value into the wrapped record, so
            // converting back to the generated type carries the new host.
            set { destinationEx = value; _wrapped.destination = value; }
        }
        public int destinationCpuLoad {
            get { return _wrapped.destinationCpuLoad; }
            set { _wrapped.destinationCpuLoad = value; }
        }
        public long destinationMemoryLoad {
            get { return _wrapped.destinationMemoryLoad; }
            set { _wrapped.destinationMemoryLoad = value; }
        }
        public string key {
            get { return _wrapped.key; }
            set { _wrapped.key = value; }
        }
        public long memoryLoad {
            get { return _wrapped.memoryLoad; }
            set { _wrapped.memoryLoad = value; }
        }
        public HostSystem source {
            get { return sourceEx; }
            set { sourceEx = value; _wrapped.source = value; }
        }
        public int sourceCpuLoad {
            get { return _wrapped.sourceCpuLoad; }
            set { _wrapped.sourceCpuLoad = value; }
        }
        public long sourceMemoryLoad {
            get { return _wrapped.sourceMemoryLoad; }
            set { _wrapped.sourceMemoryLoad = value; }
        }
        public System.DateTime time {
            get { return _wrapped.time; }
            set { _wrapped.time = value; }
        }
        public VirtualMachine vm {
            get { return vmEx; }
            set { vmEx = value; _wrapped.vm = value; }
        }
    }
}
