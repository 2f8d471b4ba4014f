/*
 * Gives agent-facing names to four V_HBA_STATUS members as compile-time UInt32 constants, so an
 * agent status compares directly with an HBA status value.
 */
using System;

namespace VirtualizationDLL
{
    public static class WS_SCSI_AGENT_ERROR
    {
        public const UInt32 AGENT_STATUS_SUCCESS = (UInt32)V_HBA_STATUS.V_HBA_STATUS_OK;
        public const UInt32 AGENT_GENERAL_ERROR = (UInt32)V_HBA_STATUS.V_HBA_STATUS_ERROR;
        public const UInt32 AGENT_BAD_PORT_ID = (UInt32)V_HBA_STATUS.V_HBA_STATUS_ERROR_ILLEGAL_WWN;
        public const UInt32 AGENT_INDEX_OUT_OF_BOUNDS = (UInt32)V_HBA_STATUS.V_HBA_STATUS_ERROR_ILLEGAL_INDEX;
    }
}
