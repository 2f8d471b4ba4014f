/*
 * Declares the operations CVirtualMachine implements. These are access to the FCP and iSCSI
 * interfaces, guest-OS detection, initialize, adding and deleting virtual disks by LUN and
 * initiator, HBA rescan, credential testing, password storage, and LSI Logic adapter queries.
 * Results mostly come back through out parameters, and the index-based attribute query returns a
 * UInt32 status.
 */
using System;

namespace VirtualizationDLL
{
    public interface IVirtualMachine
    {
        void getFcp(out IFcp fcp);
        void getiSCSI(out IiSCSI iSCSI);

        void isGuestOS(out Boolean bGuest);
        bool initialize();
        void addVirtualDisk(UInt32 nLunId, String strInitiatorName, UInt64 nSizeInKB, out UInt32 nControllerKey, out Boolean bSuccess);
        void deleteVirtualDisk(UInt32 nLunId, String strInitiatorName, out Boolean bSuccess);
        void rescanHba(String strHbaName, out Boolean bSuccess);
        bool validateUserCredentials(String strUrl, String strUser, String strPassword, out string strConnect);
        void encryptPassword(String strPassword);
        UInt32 getNumberOfLsiLogicAdapters();
        UInt32 getLSILogicAttributes(UInt32 nAdapterIndex, out g_hba_LsiLogicAttributes hbaattributes);
        void getVersionInfo(out string strVersionInfo);
    }
}
