/*
 * Declares the Fibre Channel HBA operations: initialize and IsLoaded, adapter enumeration by
 * index, adapter, port and target-mapping queries, and a SCSI inquiry sent to a port WWN and LUN.
 * Queries return a UInt32 status and deliver their data through out parameters.
 * CVirtualMachine.initialize calls initialize on its implementation before handing it out.
 */
using System;

namespace VirtualizationDLL
{
    public interface IFcp
    {
        bool initialize();
        bool IsLoaded();
        UInt32 GetNumberOfAdapters();
        void RefreshInformation(UInt32 nAdapterIndex);
        UInt32 GetAdapterName(UInt32 nAdapterIndex, out string stradaptername);
        UInt32 GetAdapterAttributes(UInt32 nAdapterIndex, out v_hba_AdapterAttributes hbaattributes);
        UInt32 GetAdapterPortAttributes(UInt32 nAdapterIndex, UInt32 nPortindex, out v_hba_PortAttributes portattributes);
        UInt32 GetFcpTargetMapping(UInt32 nAdapterIndex, out v_hba_FCPTargetMapping mapping);
        UInt32 GetPortAttributesByWWN(UInt32 nAdapterIndex, String strPortWWN, out v_hba_PortAttributes portattributes);
        UInt32 SendScsiInquiry(UInt32 nAdapterIndex, String strPortWWN, UInt64 fcLUN, Byte EVPD, UInt32 nPageCode, out Byte[] RspBuffer, out UInt32 nRspBufferSize, out Byte[] SenseBuffer, out UInt32 nSenseBufferSize);
    }
}
