/*
 * Declares iSCSI HBA operations parallel to IFcp: initialize and load checks, adapter enumeration
 * by index, session and connection listing, LUN reporting, and getting and setting the initiator
 * CHAP secret. It also covers session setup and teardown. Most methods return a UInt32 status and
 * pass results through out parameters. EstablishSession yields a session ID and a connection ID,
 * and TerminateSession takes that session ID back together with the adapter index and the target
 * address and port. ISCSI_SESSION_INFORMATION groups a target IQN with its session ID, its
 * connections and their count, and an adapter index.
 */
using System;

namespace VirtualizationDLL
{
    public struct ISCSI_SESSION_INFORMATION
    {
        public string strTargetIQN;
        public V_ISCSI_UNIQUE_SESSION_ID Session;
        /// <summary>
        /// Held alongside the Connections array; nothing in the struct ties this count to the
        /// array's length.
        /// </summary>
        public UInt32 ConnectionCount;
        public V_ISCSI_CONNECTION_INFO[] Connections;
        public UInt32 AdapterIndex;
    }

    public interface IiSCSI
    {
        bool initialize();
        bool IsLoaded();
        UInt32 GetNumberOfAdapters();
        void RefreshInformation(UInt32 nAdapterIndex);
        UInt32 GetAdapterName(UInt32 nAdapterIndex, out string strAdaptername);
        UInt32 GetAdapterAttributes(UInt32 nAdapterIndex, out V_ISCSI_HBA_INFO iscsi_hba_info);
        UInt32 GetIScsiSessionConnectionList(String TargetIPAddress, out V_ISCSI_CONNECTION_LIST Connections);
        UInt32 TestGetIScsiSessionList(out V_ISCSI_SESSION_LIST_TEST Sessions);
        UInt32 ReportActiveIScsiTargetLunList(String Target, out V_ISCSI_ACTIVE_TARGET_LUN_LIST Luns);
        UInt32 GetLUNCount(V_ISCSI_UNIQUE_SESSION_ID sessionID, out UInt32 LUNCount);
        UInt32 SetIScsiInitiatorCHAPSharedSecret(String SharedSecret);
        UInt32 GetIScsiInitiatorCHAPSharedSecret(out string SharedSecret);
        UInt32 EstablishSession(UInt32 nAdapterIndex, String InitiatorIPAddress, Int32 InitiatorIPPort, String TargetIQN, String TargetIPAddress, Int32 TargetIPPort, out V_ISCSI_UNIQUE_SESSION_ID sessionID, out V_ISCSI_UNIQUE_CONNECTION_ID connectionID);
        UInt32 TerminateSession(UInt32 nAdapterIndex, String TargetIPAddress, Int32 TargetIPPort, V_ISCSI_UNIQUE_SESSION_ID sessionID);
    }
}
