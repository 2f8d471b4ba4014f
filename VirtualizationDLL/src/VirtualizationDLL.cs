/*
 * Declares the data shapes used to exchange storage-adapter information. These are an error-code
 * enum, an information-class enum, and value structs for iSCSI adapters, sessions, targets,
 * portals, logins and mappings, plus Fibre Channel adapter, port and mapping records. None of the
 * types has methods; other code fills them and reads them. Several structs carry StructLayout
 * attributes so that marshaled fields keep declaration order without padding. Collections sit
 * beside separate count fields, and callers keep the two in step by hand.
 */
using System;
using System.Security.Permissions;
using System.Web.Services;
using System.Runtime.InteropServices;


namespace VirtualizationDLL
{
    /// <summary>
    /// Members have no explicit values, so they number from 0 in declaration order. The enum has
    /// 101 members, running from 0 to 100. Inserting or reordering a member shifts every later
    /// value and breaks any code that stores or compares the raw int.
    /// </summary>
    public enum V_ISCSI_ERROR : int
    {
        /// <summary>
        /// Zero is success, so a default-initialized V_ISCSI_ERROR reads as V_ISDSC_SUCCESS.
        /// </summary>
        V_ISDSC_SUCCESS,
        V_ISDSC_NON_SPECIFIC_ERROR,
        V_ISDSC_LOGIN_FAILED,
        V_ISDSC_CONNECTION_FAILED,
        V_ISDSC_INITIATOR_NODE_ALREADY_EXISTS,
        V_ISDSC_INITIATOR_NODE_NOT_FOUND,
        V_ISDSC_TARGET_MOVED_TEMPORARILY,
        V_ISDSC_TARGET_MOVED_PERMANENTLY,
        V_ISDSC_INITIATOR_ERROR,
        V_ISDSC_AUTHENTICATION_FAILURE,
        V_ISDSC_AUTHORIZATION_FAILURE,
        V_ISDSC_NOT_FOUND,
        V_ISDSC_TARGET_REMOVED,
        V_ISDSC_UNSUPPORTED_VERSION,
        V_ISDSC_TOO_MANY_CONNECTIONS,
        V_ISDSC_MISSING_PARAMETER,
        V_ISDSC_CANT_INCLUDE_IN_SESSION,
        V_ISDSC_SESSION_TYPE_NOT_SUPPORTED,
        V_ISDSC_TARGET_ERROR,
        V_ISDSC_SERVICE_UNAVAILABLE,
        V_ISDSC_OUT_OF_RESOURCES,
        V_ISDSC_CONNECTION_ALREADY_EXISTS,
        V_ISDSC_SESSION_ALREADY_EXISTS,
        V_ISDSC_INITIATOR_INSTANCE_NOT_FOUND,
        V_ISDSC_TARGET_ALREADY_EXISTS,
        V_ISDSC_DRIVER_BUG,
        V_ISDSC_INVALID_TEXT_KEY,
        V_ISDSC_INVALID_SENDTARGETS_TEXT,
        V_ISDSC_INVALID_SESSION_ID,
        V_ISDSC_SCSI_REQUEST_FAILED,
        V_ISDSC_TOO_MANY_SESSIONS,
        V_ISDSC_SESSION_BUSY,
        V_ISDSC_TARGET_MAPPING_UNAVAILABLE,
        V_ISDSC_ADDRESS_TYPE_NOT_SUPPORTED,
        V_ISDSC_LOGON_FAILED,
        V_ISDSC_SEND_FAILED,
        V_ISDSC_TRANSPORT_ERROR,
        V_ISDSC_VERSION_MISMATCH,
        V_ISDSC_TARGET_MAPPING_OUT_OF_RANGE,
        V_ISDSC_TARGET_PRESHAREDKEY_UNAVAILABLE,
        V_ISDSC_TARGET_AUTHINFO_UNAVAILABLE,
        V_ISDSC_TARGET_NOT_FOUND,
        V_ISDSC_LOGIN_USER_INFO_BAD,
        V_ISDSC_TARGET_MAPPING_EXISTS,
        V_ISDSC_HBA_SECURITY_CACHE_FULL,
        V_ISDSC_INVALID_PORT_NUMBER,
        V_ISDSC_OPERATION_NOT_ALL_SUCCESS,
        V_ISDSC_HBA_SECURITY_CACHE_NOT_SUPPORTED,
        V_ISDSC_IKE_ID_PAYLOAD_TYPE_NOT_SUPPORTED,
        V_ISDSC_IKE_ID_PAYLOAD_INCORRECT_SIZE,
        V_ISDSC_TARGET_PORTAL_ALREADY_EXISTS,
        V_ISDSC_TARGET_ADDRESS_ALREADY_EXISTS,
        V_ISDSC_NO_AUTH_INFO_AVAILABLE,
        V_ISDSC_NO_TUNNEL_OUTER_MODE_ADDRESS,
        V_ISDSC_CACHE_CORRUPTED,
        V_ISDSC_REQUEST_NOT_SUPPORTED,
        V_ISDSC_TARGET_OUT_OF_RESORCES,
        V_ISDSC_SERVICE_DID_NOT_RESPOND,
        V_ISDSC_ISNS_SERVER_NOT_FOUND,
        V_ISDSC_OPERATION_REQUIRES_REBOOT,
        V_ISDSC_NO_PORTAL_SPECIFIED,
        V_ISDSC_CANT_REMOVE_LAST_CONNECTION,
        V_ISDSC_SERVICE_NOT_RUNNING,
        V_ISDSC_TARGET_ALREADY_LOGGED_IN,
        V_ISDSC_DEVICE_BUSY_ON_SESSION,
        V_ISDSC_COULD_NOT_SAVE_PERSISTENT_LOGIN_DATA,
        V_ISDSC_COULD_NOT_REMOVE_PERSISTENT_LOGIN_DATA,
        V_ISDSC_PORTAL_NOT_FOUND,
        V_ISDSC_INITIATOR_NOT_FOUND,
        V_ISDSC_DISCOVERY_MECHANISM_NOT_FOUND,
        V_ISDSC_IPSEC_NOT_SUPPORTED_ON_OS,
        V_ISDSC_PERSISTENT_LOGIN_TIMEOUT,
        V_ISDSC_SHORT_CHAP_SECRET,
        V_ISDSC_EVALUATION_PEROID_EXPIRED,
        V_ISDSC_INVALID_CHAP_SECRET,
        V_ISDSC_INVALID_TARGET_CHAP_SECRET,
        V_ISDSC_INVALID_INITIATOR_CHAP_SECRET,
        V_ISDSC_INVALID_CHAP_USER_NAME,
        V_ISDSC_INVALID_LOGON_AUTH_TYPE,
        V_ISDSC_INVALID_TARGET_MAPPING,
        V_ISDSC_INVALID_TARGET_ID,
        V_ISDSC_INVALID_ISCSI_NAME,
        V_ISDSC_INCOMPATIBLE_ISNS_VERSION,
        V_ISDSC_FAILED_TO_CONFIGURE_IPSEC,
        V_ISDSC_BUFFER_TOO_SMALL,
        V_ISDSC_INVALID_LOAD_BALANCE_POLICY,
        V_ISDSC_INVALID_PARAMETER,
        V_ISDSC_DUPLICATE_PATH_SPECIFIED,
        V_ISDSC_PATH_COUNT_MISMATCH,
        V_ISDSC_INVALID_PATH_ID,
        V_ISDSC_MULTIPLE_PRIMARY_PATHS_SPECIFIED,
        V_ISDSC_NO_PRIMARY_PATH_SPECIFIED,

        /// <summary>
        /// The blank line above does not affect numbering. NO_PRIMARY_PATH_SPECIFIED is 91, this
        /// member is 92, and CANNOT_REMOVE_LEADING_CONNECTION ends the list at 100.
        /// </summary>
        V_ISDSC_DEVICE_ALREADY_PERSISTENTLY_BOUND,
        V_ISDSC_DEVICE_NOT_FOUND,
        V_ISDSC_DEVICE_NOT_ISCSI_OR_PERSISTENT,
        V_ISDSC_DNS_NAME_UNRESOLVED,
        V_ISDSC_NO_CONNECTION_AVAILABLE,
        V_ISDSC_LB_POLICY_NOT_SUPPORTED,
        V_ISDSC_REMOVE_CONNECTION_IN_PROGRESS,
        V_ISDSC_INVALID_CONNECTION_ID,
        V_ISDSC_CANNOT_REMOVE_LEADING_CONNECTION,
    }


    /// <summary>
    /// CharSet.Unicode makes the string fields marshal as UTF-16. Pack = 1 removes padding, so each
    /// field starts right after the previous one in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
    public struct V_ISCSI_HBA_INFO
    {
        public uint Id;
        public string Name;
        public uint UniqueAdapterId;
        public string PnpDeviceId;
        public string DeviceDescription;
        public uint ScsiPort;
        public string LocationInformation;
        /// <summary>
        /// Nothing ties PortalCount to Portals.Length; whoever fills the struct sets both.
        /// </summary>
        public uint PortalCount;
        public V_NETWORK_PORTAL[] Portals;
    }

    /// <summary>
    /// Without a CharSet the strings use the default ANSI marshaling, unlike V_ISCSI_HBA_INFO
    /// above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_ISCSI_HBA_IP_INFO
    {
        public string address;
        public string alternateDnsServerAddress;
        public string defaultGateway;
        /// <summary>
        /// A bool field marshals by default as a 4-byte Win32 BOOL, not a single byte.
        /// </summary>
        public bool dhcpConfigurationEnabled;
        public string mac;
        public string primaryDnsServerAddress;
        public string subnetMask;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_ISCSI_LOGIN_OPTIONS
    {
        public uint Version;
        public uint InformationSpecified;
        public uint LoginFlags;
        public V_ISCSI_AUTH_TYPES AuthType;
        public V_ISCSI_DIGEST_TYPES HeaderDigest;
        public V_ISCSI_DIGEST_TYPES DataDigest;
        public uint MaximumConnections;
        public uint DefaultTime2Wait;
        public uint DefaultTime2Retain;
        /// <summary>
        /// These lengths are stored apart from Username and Password and are not computed from
        /// them. Changing either string means updating its length too.
        /// </summary>
        public uint UsernameLength;
        public uint PasswordLength;
        public string Username;
        public string Password;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_ISCSI_SESSION_INFO
    {
        public V_ISCSI_UNIQUE_SESSION_ID sessionID;
        public string InitiatorName;
        public string TargetNodeName;
        public string TargetName;
        /// <summary>
        /// No size is declared for these byte arrays, so their length is whatever the filling code
        /// supplies.
        /// </summary>
        public byte[] ISID;
        public byte[] TSID;
        /// <summary>
        /// ConnectionCount is kept separately from Connections, and the two must be kept equal by
        /// the caller.
        /// </summary>
        public uint ConnectionCount;
        public V_ISCSI_CONNECTION_INFO[] Connections;
    }

    /// <summary>
    /// The struct holds only a raw address and a size. It neither owns nor frees the memory that
    /// pSessionList points to.
    /// </summary>
    public struct V_ISCSI_SESSION_LIST
    {
        public Int32 size;
        public IntPtr pSessionList;
    }

    /// <summary>
    /// Same size field as V_ISCSI_SESSION_LIST, but the sessions are held in an untyped
    /// System.Array instead of behind a pointer.
    /// </summary>
    public struct V_ISCSI_SESSION_LIST_TEST
    {
        public Int32 size;
        public System.Array Sessions;
    }


    public struct V_ISCSI_TARGET_LIST
    {
        /// <summary>
        /// Count is independent of Target.Length and must be set alongside the array.
        /// </summary>
        public uint Count;
        public string[] Target;
    };

    public struct V_ISCSI_TARGET_MAPPING
    {
        public string InitiatorName;
        public string TargetName;
        public string OSDeviceName;
        public V_ISCSI_UNIQUE_SESSION_ID sessionID;
        public uint OSBusNumber;
        public uint OSTargetNumber;
        public uint LUNCount;
        /// <summary>
        /// ByValArray with SizeConst = 1 marshals exactly one V_SCSI_LUN_LIST inline, whatever
        /// LUNCount says. For example, a LUNCount of 3 still has room for only one entry when
        /// marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public V_SCSI_LUN_LIST[] LUNList;
    }

    public struct V_ISCSI_TARGET_PORTAL
    {
        public string SymbolicName;
        public string Address;
        /// <summary>
        /// As a ushort, the port value ranges from 0 to 65535.
        /// </summary>
        public ushort Socket;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_ISCSI_TARGET_PORTAL_GROUP
    {
        public uint Count;
        public V_ISCSI_TARGET_PORTAL[] Portals;
    }

    /// <summary>
    /// Two uints make 8 bytes, so Pack = 1 changes nothing here. The layout matches
    /// V_ISCSI_UNIQUE_SESSION_ID, which has no attribute.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_ISCSI_UNIQUE_CONNECTION_ID
    {
        public uint AdapterUnique;
        public uint AdapterSpecific;
    }

    public struct V_ISCSI_UNIQUE_SESSION_ID
    {
        public uint AdapterUnique;
        public uint AdapterSpecific;
    }

    public struct V_NETWORK_PORTAL
    {
        public uint       id;
        public uint       port_number;
        public uint       ip_address;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V_PERSISTENT_ISCSI_LOGIN_INFO
    {
        public string TargetName;
        /// <summary>
        /// Like the other bool fields, this marshals as a 4-byte BOOL by default.
        /// </summary>
        public bool IsInformationalSession;
        public string InitiatorInstance;
        public uint InitiatorPortNumber;
        public V_ISCSI_TARGET_PORTAL TargetPortal;
        public uint SecurityFlags;
        /// <summary>
        /// This holds a single mapping value, not an array of mappings.
        /// </summary>
        public V_ISCSI_TARGET_MAPPING Mappings;
        public V_ISCSI_LOGIN_OPTIONS LoginOptions;
    }

    public struct V_SCSI_LUN_LIST
    {
        public uint OSLUN;
        public uint TargetLUN;
    };

    /// <summary>
    /// Values run from ProtocolType = 0 to TargetFlags = 6 in declaration order, so reordering
    /// members changes what each int means.
    /// </summary>
    public enum V_TARGET_INFORMATION_CLASS : int
    {
        ProtocolType,
        TargetAlias,
        DiscoveryMechanisms,
        PortalGroups,
        PersistentTargetMappings,
        InitiatorName,
        TargetFlags
    }

    public struct g_hba_LsiLogicAttributes
    {
        public uint nBus;
        public uint nKey;
        public uint nUnitNumber;
    }

    public struct v_hba_AdapterAttributes
    {
        public string strManufacturer;
        public string strSerialNumber;
        public string strModel;
        public string strModelDescription;
        public v_hba_wwn NodeWWN;
        public string strNodeSymbolicName;
        public string strHardwareVersion;
        public string strDriverVersion;
        public string strOptionROMVersion;
        public string strFirmwareVersion;
        public uint nVendorSpecificID;
        public uint nNumberOfPorts;
        public string strDriverName;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct v_hba_FCPTargetMapping
    {
        /// <summary>
        /// nNumberOfEntries is a separate count that must match entry.Length. nReserved carries no
        /// meaning in this code.
        /// </summary>
        public uint nNumberOfEntries;
        public uint nReserved;
        public v_hba_FcpScsiEntry[] entry;
    };

    public struct v_hba_FcpId
    {
        public uint nFcId;
        public v_hba_wwn NodeWWN;
        public v_hba_wwn PortWWN;
        public uint nReserved;
        /// <summary>
        /// The LUN is held as a 64-bit value, wider than the 32-bit LUN fields used elsewhere in
        /// the file.
        /// </summary>
        public ulong nFcpLun;
    };

    public struct v_hba_FcpScsiEntry
    {
        public v_hba_ScsiId ScsiId;
        public uint nReserved;
        public v_hba_FcpId FcpId;
    }
    public struct v_hba_PortAttributes
    {
        public v_hba_wwn NodeWWN;
        public v_hba_wwn PortWWN;
        public uint nPortFcId;
        public uint nPortType;
        public uint nPortState;
        public uint nPortSupportedClassofService;
        /// <summary>
        /// Both FC-4 type sets use the v_hba_fc4types wrapper, whose byte array has no fixed
        /// length.
        /// </summary>
        public v_hba_fc4types PortSupportedFc4Types;
        public v_hba_fc4types PortActiveFc4Types;
        public string strPortSymbolicName;
        public string strOSDeviceName;
        public uint nPortSupportedSpeed;
        public uint nPortSpeed;
        public uint nPortMaxFrameSize;
        public v_hba_wwn FabricName;
        public uint nNumberofDiscoveredPorts;
    }

    #region ACAPI1928 Support

    public struct v_hba_ScsiId
    {
        public string strOSDeviceName;
        public uint ncsiBusNumber;
        public uint nScsiTargetNumber;
        public uint nScsiOSLun;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct v_hba_fc4types
    {
        /// <summary>
        /// No MarshalAs size is given, so the array's length depends entirely on the code that
        /// creates it.
        /// </summary>
        public byte[] bits;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct v_hba_wwn
    {
        /// <summary>
        /// The world wide name is kept as text in a string, not as raw bytes. Any formatting is up
        /// to whoever fills it.
        /// </summary>
        public string strwwn;
    };
    #endregion
}
