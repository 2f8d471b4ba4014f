/*
 * Three iSCSI authentication modes: none, CHAP and mutual CHAP, numbered 0 to 2.
 */
namespace VirtualizationDLL
{
    public enum V_ISCSI_AUTH_TYPES
    {
        ISCSI_NO_AUTH_TYPE = 0,
        ISCSI_CHAP_AUTH_TYPE = 1,
        ISCSI_MUTUAL_CHAP_AUTH_TYPE = 2
    };
}
