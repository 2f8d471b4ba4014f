/*
 * Defines iSCSI data shapes: per-connection details, and list structures that pair an int size
 * with an IntPtr to memory. There is also an enum of digest types, with no digest as 0 and CRC32C
 * as 1. The list structs carry no element type, so reading one means walking the pointer with a
 * layout known to the code that filled it.
 */
using System;

namespace VirtualizationDLL
{
    public struct V_ISCSI_CONNECTION_INFO
    {
        public V_ISCSI_UNIQUE_CONNECTION_ID connectionID;
        public string InitiatorAddress;
        public string TargetAddress;
        public UInt16 InitiatorSocket;
        public UInt16 TargetSocket;
        public byte[] CID;
    }

    public struct V_ISCSI_CONNECTION_LIST
    {
        public int size;
        public IntPtr pConnectionList;
    }

    public struct V_ISCSI_ACTIVE_TARGET_MAPPING_LIST
    {
        public int size;
        public IntPtr pTargetMappingList;
    }

    public struct V_ISCSI_ACTIVE_TARGET_LUN_LIST
    {
        public int size;
        public IntPtr pLunList;
    }

    public enum V_ISCSI_DIGEST_TYPES
    {
        ISCSI_DIGEST_TYPE_NONE = 0,
        ISCSI_DIGEST_TYPE_CRC32C = 1
    };

}
