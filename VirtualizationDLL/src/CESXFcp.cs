using System;
using System.Runtime.InteropServices;

namespace VirtualizationDLL
{
    public class CESXFcp : IFcp
    {
        /// Pointer to ESX Server Proxy
        private CESXServerProxy m_Proxy;
        private Log m_Log;


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CESXFcp()
        {
            m_Log = Log.GetLog();
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::CESXFcp()");
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::CESXFcp()");
        }

        /// <summary>
        /// Destructor, inlined code cleans up memebers via Garbage Collection
        /// </summary>
        ~CESXFcp()
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::~CESXFcp()");
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::~CESXFcp()");
       }

        /// <summary>
        /// Initialize is used to Initialize the Class member 
        /// pointer. Initializes the m_Proxy pointer.
        /// </summary>
        /// <remarks>
        ///     Parmeters            -    None
        /// </remarks>
        /// <returns>true if the proxy was obtained; otherwise false.</returns>
        public bool initialize()
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::initialize()");
            
            try
            {
                // Every other member reads m_Proxy without a null check, so initialize must
                // succeed before any of them is called. A false return leaves m_Proxy null.
                m_Proxy = CESXServerProxy.GetESXServerProxy();
                
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                    "Finish CESXFcp::initialize()");

                return true;
            }
            catch (Exception exp)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical,
                    "CESXFcp::initialize() - Caught Exception:\tMessage: {0}", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// IsLoaded
        /// </summary>
        /// <remarks>
        ///     Parmeters            -    None
        /// </remarks>
        /// <returns>true if at least one adapter is loaded.</returns>
        public bool IsLoaded()
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::IsLoaded()");
            bool bStatus = false;
            // A proxy with zero adapters counts as not loaded, even though initialize succeeded.
            if (0 < m_Proxy.FcpAdapterList.Count)
            {
                m_Log.TraceInformation("CESXFcp::IsLoaded() - Number of adapeters {0}", m_Proxy.FcpAdapterList.Count);
                bStatus = true;
            }
            else
            {
                m_Log.TraceInformation("CESXFcp::IsLoaded() - No adapters loaded");
            }
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::IsLoaded()");
            return bStatus;
        }

        #endregion

        #region FCP IFcp Interface Implmentations

        /// Returns FcpAdapterList.Count.
        /// <summary>
        /// Returns m_Proxy.FcpAdapterList.Count, i.e., the number of Fc Adapters.
        /// </summary>
        /// <remarks>
        ///     Parmeters            -    None
        /// </remarks>
        /// <returns>'Count' is the the number of SCSI adapters the
        ///          driver are connected to.</returns>
        public UInt32 GetNumberOfAdapters()
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "called CESXFcp::GetNumberOfAdapters()");
            // The cast assumes the count is non-negative, which List or Hashtable counts always
            // are.
            return (uint)m_Proxy.FcpAdapterList.Count;
        }

        /// Rescans and refreshes the HBA information.
        /// <summary>
        /// Rescans and refreshes the HBA information.
        /// </summary>
        /// <param name="nAdapterIndex">
        ///     nAdapterIndex        -     I - Adapter Index 
        /// </param>
        public void RefreshInformation(UInt32 nAdapterIndex)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::RefreshInformation()");
            // ESX4
            m_Proxy.RescanAndRefreshHBAInformation();
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::RefreshInformation()");
        }

        /// Returns the Adapater name, in this case it returns the key in 
        /// in HostFibreChannelHba.HostHostBusAdapter strucutre.
        /// <summary>
        /// Returns the Adapater name, in this case it returns the key in 
        /// in HostFibreChannelHba.HostHostBusAdapter strucutre.
        /// </summary>
        /// <param name="nAdapterIndex">
        ///     'nAdapterIndex'        -    I - Index of Adapater
        /// </param>
        /// <param name="strAdapterName">
        ///     'strAdapterName'       -    O - Reference to string that contains
        ///                                      the Name of the Adapter; 
        ///                                      aHostHostBusAdapter.key
        /// </param>
        /// <returns>The return status.</returns>
        public UInt32 GetAdapterName(UInt32 nAdapterIndex, out String strAdapterName)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::GetAdapterName()");
            UInt32 nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
            try
            {
                // strAdapterName is set before any other work so the out parameter is assigned on
                // every path, including the out-of-bounds one.
                strAdapterName = "";
                // The index is used as a dictionary key, not a position, so existence is checked
                // before reading. A present-but-null entry still returns SUCCESS, with an empty
                // name.
                if (m_Proxy.FcpAdapterList.ContainsKey((int)nAdapterIndex))
                {
                    if( null == m_Proxy.FcpAdapterList[(int)nAdapterIndex] )
                    {
                        m_Log.TraceInformation(
                            "CESXFcp::GetAdapterName() - null adapter found at index {0}"
                            , nAdapterIndex);
                    }
                    else
                    {
                        m_Log.TraceInformation(
                            "CESXFcp::GetAdapterName() - Found adapter {0} at index {1}"
                            , ((VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex]).key
                            , nAdapterIndex);                        
                        strAdapterName = 
                            ((VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex]).key;
                    }
                    nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
                }
                else
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                        "CESXFcp::GetAdapterName() - Didn't find adapter at index {0}", nAdapterIndex);
                    nStatus = WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS;
                }
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                    "Finish CESXFcp::GetAdapterName()");
                return nStatus;
            }
            catch (Exception exp)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical,
                    "CESXFcp::GetAdapterName() - Caught Exception:\n\tMessage: {0}", exp.Message);
                // The exception is rethrown as a COMException so the interface caller gets a COM
                // error. Only the message text is kept; the original exception is not attached as
                // the inner exception.
                throw new COMException(String.Format(
                    "CESXFcp::GetAdapterName() - Caught Exception:\n\tMessage: {0}", exp.Message));
            }
        }

        /*
		/// Gets the adapter attributes.
        /// <summary>
        /// Gets the adapter attributes. Maps VI-SDK host fibre channel hba attributes to those represented in the HBAAPI
        /// </summary>
        /// <param name="nAdapterIndex">
        ///     'nAdapterIndex'          -   I - Index of Adapater
        /// </param>
        /// <param name="HBAAttributes">
        ///     'HBAAttributes'          -   O - Returned Attribute structure.
        /// </param>
        /// <returns>The return status.</returns>
        */
        public UInt32 GetAdapterAttributes(UInt32 nAdapterIndex, out v_hba_AdapterAttributes HBAAttributes)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::GetAdapterAttributes()");
            UInt32 nStatus = WS_SCSI_AGENT_ERROR.AGENT_GENERAL_ERROR;
            v_hba_AdapterAttributes vHBAAttributes = new v_hba_AdapterAttributes();
            // Every string field starts as empty rather than null, so the caller gets defined
            // values even on the out-of-bounds path. Only driver, model and node WWN are then
            // overwritten.
            vHBAAttributes.strDriverName = "";
            vHBAAttributes.strModel = "";
            vHBAAttributes.NodeWWN.strwwn = "";
            vHBAAttributes.strDriverVersion = "";
            vHBAAttributes.strFirmwareVersion = "";
            vHBAAttributes.strHardwareVersion = "";
            vHBAAttributes.strManufacturer = "";
            vHBAAttributes.strModelDescription = "";
            vHBAAttributes.strNodeSymbolicName = "";
            // Each adapter is reported with exactly one port. This matches the single-port lookup
            // in GetPortAttributesByWWN.
            vHBAAttributes.nNumberOfPorts = 1;
            vHBAAttributes.strSerialNumber = "";
            vHBAAttributes.nVendorSpecificID = 0;
            vHBAAttributes.strNodeSymbolicName = "";
            vHBAAttributes.strOptionROMVersion = "";
            // This method and the two after it check the key with Contains, while GetAdapterName
            // uses ContainsKey. An index that is present but holds null passes the check here and
            // then throws on the first field access. No catch exists in these methods, so the
            // exception goes to the caller.
            if (m_Proxy.FcpAdapterList.Contains((int)nAdapterIndex))
            {                
                VimWrap.HostFibreChannelHba aHostFibreChannelHba  = 
                    (VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex];

                vHBAAttributes.strDriverName = aHostFibreChannelHba.driver;
                vHBAAttributes.strModel = aHostFibreChannelHba.model;
                vHBAAttributes.NodeWWN.strwwn = FormatWWN(aHostFibreChannelHba.nodeWorldWideName);
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
            }
            else
            {
                 nStatus = WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS;
                 m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                    "CESXFcp::GetAdapterAttributes() - Didn't find adapter at index {0}", nAdapterIndex);
            }
            HBAAttributes = vHBAAttributes;
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::GetAdapterAttributes()");
            return nStatus;
        }

        /// <summary>
        /// HBA_PORTSTATE       
        /// 
        /// Port State definitions based on FC-MI 2.5 4.7.16.2.1
        /// </summary>
        private enum HBA_PORTSTATE
        {
            /// <summary>
            /// The values start at 1 and follow the numbering of the HBA port-state codes, so they
            /// must not be renumbered. Their numeric values are exposed to callers through
            /// nPortState.
            /// </summary>
            HBA_PORTSTATE_UNKNOWN = 1,
            HBA_PORTSTATE_ONLINE = 2,
            HBA_PORTSTATE_OFFLINE = 3,
            HBA_PORTSTATE_BYPASSED = 4,
            HBA_PORTSTATE_DIAGNOSTICS = 5,
            HBA_PORTSTATE_LINKDOWN = 6,
            HBA_PORTSTATE_ERROR = 7,
            HBA_PORTSTATE_LOOPBACK = 8,
        };

        /// Gets the adapter port attributes.
/// <summary>
/// Gets the adapter port attributes. Mappings the VI-SDK port attributes to those represented by the HBA-API
/// </summary>
/// <param name="nAdapterIndex">
///     'nAdapterIndex'      -    I - Index of Adapater
/// </param>
/// <param name="nPortIndex">
///     'nPortIndex'         -    I - Index of port
/// </param>
/// <param name="PortAttributes">
///     'PortAttributes'     -    O - Port Attributes.
/// </param>
/// <returns>The return status.</returns>

        public UInt32 GetAdapterPortAttributes(UInt32 nAdapterIndex, UInt32 nPortIndex,
            out v_hba_PortAttributes PortAttributes)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::GetAdapterPortAttributes()");
            UInt32 nStatus = WS_SCSI_AGENT_ERROR.AGENT_GENERAL_ERROR;
            v_hba_PortAttributes vPortAttributes = new v_hba_PortAttributes();
            
            vPortAttributes.NodeWWN.strwwn = "";
            vPortAttributes.PortWWN.strwwn = "";
            vPortAttributes.nPortFcId = 0;
            vPortAttributes.nPortType = 0;
            // A zero nPortState is outside the enum and marks a port whose state was never
            // resolved, as on the error paths.
            vPortAttributes.nPortState = 0;
            vPortAttributes.nPortSupportedClassofService = 0;
            vPortAttributes.PortSupportedFc4Types.bits = null;
            vPortAttributes.PortActiveFc4Types.bits = null;
            vPortAttributes.strPortSymbolicName = "";
            vPortAttributes.strOSDeviceName = "";
            vPortAttributes.nPortSupportedSpeed = 0;
            vPortAttributes.nPortSpeed = 0;
            vPortAttributes.nPortMaxFrameSize = 0;
            vPortAttributes.FabricName.strwwn = "";
            vPortAttributes.nNumberofDiscoveredPorts = 0;

            if (m_Proxy.FcpAdapterList.Contains((int)nAdapterIndex))
            {
                VimWrap.HostFibreChannelHba aHostFibreChannelHba =
                    (VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex];
                vPortAttributes.NodeWWN.strwwn = (FormatWWN(aHostFibreChannelHba.nodeWorldWideName));
                vPortAttributes.PortWWN.strwwn = (FormatWWN(aHostFibreChannelHba.portWorldWideName));
                // The fabric name is never read from the adapter. It is always the formatted zero,
                // which FormatWWN turns into the all-zero string.
                vPortAttributes.FabricName.strwwn = (FormatWWN(0));
                string strPci = aHostFibreChannelHba.pci;
                // The FC ID comes from the last dot-separated field of the PCI string. Split
                // always returns at least one element, so the length check never fails.
                // Convert.ToUInt32 throws if that field is not a decimal number.
                string[] strArray = strPci.Split('.');
                if( strArray.Length > 0 )
                {
                    vPortAttributes.nPortFcId = Convert.ToUInt32(strArray[strArray.Length - 1]);
                }
                vPortAttributes.nPortType = (UInt32)aHostFibreChannelHba.portType;
                // The VI-SDK status strings map to HBA port states. Matching is exact and
                // case-sensitive, and any other text, including null, becomes UNKNOWN.
                if (aHostFibreChannelHba.status == "online")
                    vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_ONLINE;
                else if (aHostFibreChannelHba.status == "offline")
                    vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_OFFLINE;
                else if (aHostFibreChannelHba.status == "fault")
                    vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_ERROR;
                else
                    vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_UNKNOWN;
                // Here the symbolic name is the adapter key. GetPortAttributesByWWN uses the PCI
                // string for the same field, so the two methods return different symbolic names
                // for one port.
                vPortAttributes.strPortSymbolicName = aHostFibreChannelHba.key;
                vPortAttributes.strOSDeviceName = aHostFibreChannelHba.device;
                // The speed is cast straight from the VI-SDK field with no unit conversion.
                vPortAttributes.nPortSpeed = (UInt32)aHostFibreChannelHba.speed;
                vPortAttributes.nNumberofDiscoveredPorts = 0;
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
            }
            else
            {
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS;
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                    "CESXFcp::GetAdapterPortAttributes() - Didn't find adapter at index {0}", nAdapterIndex);
            }
            PortAttributes = vPortAttributes;
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::GetAdapterPortAttributes()");
            return nStatus;
        }

         //Gets a mapping between Virtual LUNs and Physical LUNs.
 /// <summary>
 /// Gets a mapping between Virtual LUNs and Physical LUNs.
 /// </summary>
 /// <param name="nAdapterIndex">
 ///     'nAdapterIndex'       -    I - Index of Adapater
 /// </param>
 /// <param name="Mapping">
 ///     'Mapping'             -    O - Reference to Mapping structure.
 /// </param>
 /// <returns>The return status</returns>
        public UInt32 GetFcpTargetMapping(UInt32 nAdapterIndex, out v_hba_FCPTargetMapping Mapping)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::GetFcpTargetMapping()");
            UInt32 nStatus = WS_SCSI_AGENT_ERROR.AGENT_GENERAL_ERROR;
            v_hba_FCPTargetMapping vFCPTargetMapping = new v_hba_FCPTargetMapping();
            // When no LUN matches, the mapping reports no entries and entry stays null. The count
            // is set to the real number only when at least one LUN is found.
            vFCPTargetMapping.nNumberOfEntries = 0;
            vFCPTargetMapping.nReserved = 0;
            vFCPTargetMapping.entry = null;

            if (m_Proxy.FcpAdapterList.Contains((int)nAdapterIndex))
            {
                VimWrap.HostFibreChannelHba aHostFibreChannelHba =
                    (VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex];

                //Find scsilun related to HBA
                string strHba = aHostFibreChannelHba.device;
                int index = 0;
                System.Collections.IDictionaryEnumerator ide = m_Proxy.LunList.GetEnumerator();
                System.Collections.Hashtable HbaLuns = new System.Collections.Hashtable();
                while (ide.MoveNext())
                {
                    // A LUN belongs to the adapter when the first field of its canonical name is
                    // the adapter device name, so one ending in 1 does not pick up the LUNs of one
                    // ending in 10.
                    if (((VimWrap.ScsiLun)(ide.Value)).canonicalName.Split(':')[0] == strHba)
                    {
                        // Matches are stored under dense keys 0..index-1, so the loop below can
                        // read them in order. Their order follows the enumeration order of
                        // LunList.
                        HbaLuns.Add(index++, ide.Value);
                    }
                }
                if (index > 0)
                {
                    vFCPTargetMapping.entry = new v_hba_FcpScsiEntry[index];
                    // Resetting the enumerator has no effect on the loop below, which reads from
                    // HbaLuns.
                    ide.Reset();
                    for (int indexLuns = 0; indexLuns < index; indexLuns++)
                    {
                        // Only the device name and bus are filled from real data. Target, LUN
                        // numbers and FC identifiers are always zero or empty.
                        vFCPTargetMapping.entry[indexLuns].ScsiId.strOSDeviceName =
                            ((VimWrap.ScsiLun)HbaLuns[indexLuns]).deviceName;
                        vFCPTargetMapping.entry[indexLuns].ScsiId.ncsiBusNumber =
                            (UInt32)aHostFibreChannelHba.bus;
                        vFCPTargetMapping.entry[indexLuns].ScsiId.nScsiOSLun = 0;
                        vFCPTargetMapping.entry[indexLuns].ScsiId.nScsiTargetNumber = 0;
                        vFCPTargetMapping.entry[indexLuns].FcpId.nFcId = 0;
                        vFCPTargetMapping.entry[indexLuns].FcpId.nFcpLun = 0;
                        vFCPTargetMapping.entry[indexLuns].FcpId.NodeWWN.strwwn = "";
                        vFCPTargetMapping.entry[indexLuns].FcpId.PortWWN.strwwn = "";
                        vFCPTargetMapping.entry[indexLuns].FcpId.nReserved = 0;
                    }
                    vFCPTargetMapping.nNumberOfEntries = (UInt32)index;
                }
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
            }
            else
            {
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS;
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                    "CESXFcp::GetFcpTargetMapping() - Didn't find adapter at index {0}", nAdapterIndex);
            }
            Mapping = vFCPTargetMapping;
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::GetFcpTargetMapping()");
            return nStatus;
        }

/// <summary>
/// Gets the port attributes of the adapter port with the given WWN.
/// </summary>
/// <param name="nAdapterIndex">
///     'nAdapterIndex'       -    I - Index of Adapater
/// </param>
/// <param name="strPortWWN">
///     'strPortWWN'          -    I - Unique port ID
/// </param>
/// <param name="portattributes">
///     'portattributes'      -    O - Port Attributes of Port ID
/// </param> 
/// <returns>The return status.</returns>
        public UInt32 GetPortAttributesByWWN(UInt32 nAdapterIndex, String strPortWWN, out v_hba_PortAttributes portattributes)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::GetPortAttributesByWWN()");
            UInt32 nStatus =  WS_SCSI_AGENT_ERROR.AGENT_GENERAL_ERROR;
            v_hba_PortAttributes vPortAttributes = new v_hba_PortAttributes();
            vPortAttributes.NodeWWN.strwwn = "";
            vPortAttributes.PortWWN.strwwn = "";
            vPortAttributes.nPortFcId = 0;
            vPortAttributes.nPortType = 0;
            vPortAttributes.nPortState = 0;
            vPortAttributes.nPortSupportedClassofService = 0;
            vPortAttributes.PortSupportedFc4Types.bits = null;
            vPortAttributes.PortActiveFc4Types.bits = null;
            vPortAttributes.strPortSymbolicName = "";
            vPortAttributes.strOSDeviceName = "";
            vPortAttributes.nPortSupportedSpeed = 0;
            vPortAttributes.nPortSpeed = 0;
            vPortAttributes.nPortMaxFrameSize = 0;
            vPortAttributes.FabricName.strwwn = "";
            vPortAttributes.nNumberofDiscoveredPorts = 0;
            if (m_Proxy.FcpAdapterList.Contains((int)nAdapterIndex))
            {
                VimWrap.HostFibreChannelHba aHostFibreChannelHba =
                                        (VimWrap.HostFibreChannelHba)m_Proxy.FcpAdapterList[(int)nAdapterIndex];
                String strWWN = FormatWWN(aHostFibreChannelHba.portWorldWideName);
                // Only the one port WWN of the indexed adapter is checked, since each adapter is
                // treated as having a single port. The match is an exact string comparison against
                // the FormatWWN output.
                if (strPortWWN == strWWN)
                {
                    vPortAttributes.PortWWN.strwwn = strWWN;
                    vPortAttributes.NodeWWN.strwwn = FormatWWN(aHostFibreChannelHba.nodeWorldWideName);
                    string strPci = aHostFibreChannelHba.pci;
                    String[] strArray = strPci.Split('.');
                    if( strArray.Length > 0 )
                    {
                        vPortAttributes.nPortFcId = Convert.ToUInt32(strArray[strArray.Length - 1]);
                    }
                    vPortAttributes.nPortType = (UInt32)aHostFibreChannelHba.portType;
                    if (aHostFibreChannelHba.status == "online")
                        vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_ONLINE;
                    else if (aHostFibreChannelHba.status == "offline")
                        vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_OFFLINE;
                    else if (aHostFibreChannelHba.status == "fault")
                        vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_ERROR;
                    else
                        vPortAttributes.nPortState = (UInt32)HBA_PORTSTATE.HBA_PORTSTATE_UNKNOWN;
                    // The symbolic name is the PCI string here, not the key as in
                    // GetAdapterPortAttributes.
                    vPortAttributes.strPortSymbolicName = aHostFibreChannelHba.pci;
                    vPortAttributes.strOSDeviceName = aHostFibreChannelHba.device;
                    vPortAttributes.nPortSpeed = (UInt32)aHostFibreChannelHba.speed;
                    vPortAttributes.nNumberofDiscoveredPorts = 0;
                    nStatus = WS_SCSI_AGENT_ERROR.AGENT_STATUS_SUCCESS;
                    
                }
                else
                {
                    nStatus = WS_SCSI_AGENT_ERROR.AGENT_BAD_PORT_ID;
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                        "CESXFcp::GetPortAttributesByWWN() - Not a valid Port WWN {0}", strPortWWN);
                }
            }
            else
            {
                nStatus = WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS;
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error,
                    "CESXFcp::GetPortAttributesByWWN() - Didn't find adapter at index {0}", nAdapterIndex);
            }
            portattributes = vPortAttributes;
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::GetPortAttributesByWWN()");
            return nStatus;

        }

        /// <summary>
        /// Determines whether the specified HBA is connected to a port (has 
        /// Luns mapped).
        /// </summary>
        /// <param name="strHba">The HBA.</param>
        /// <returns>
        /// 	<c>true</c> if [is port connected] [the specified port ID]; otherwise, <c>false</c>.
        /// </returns>
        protected bool isPortConnected(string strHba)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Start CESXFcp::isPortConnected()");
            bool bStatus = false;
            System.Collections.IDictionaryEnumerator ide = m_Proxy.LunList.GetEnumerator();
            while (ide.MoveNext())
            {
                // This uses the same substring rule as GetFcpTargetMapping, so it has the same
                // prefix-overlap behaviour. It stops at the first match.
                if (((VimWrap.ScsiLun)(ide.Value)).canonicalName.Contains(strHba))
                {
                    bStatus = true;
                    break;
                }
            }
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::isPortConnected()");
            return bStatus;
        }

        /// <summary>
        /// Sends the SCSI inquiry. Not supported; always throws a COMException.
        /// </summary>
        /// <param name="nAdapterIndex">
        ///     'nAdapterIndex'       -    I - Index of Adapater
        /// </param>
        /// <param name="strPortWWN">
        ///     'strPortWWN'          -    I - I/O Port ID
        /// </param>
        /// <param name="fcLUN">
        ///     'fcLUN'               -    I - The LUN number
        /// </param>
        /// <param name="EVPD">
        ///     'EVPD'                -    I - I/O EVPD code
        /// </param>
        /// <param name="PageCode">
        ///     'PageCode'            -    I - I/O EVPD Page code
        /// </param>
        /// <param name="RspBuffer">
        ///     'RspBuffer'           -    O - I/O return device information
        /// </param>
        /// <param name="RspBufferSize">
        ///     'RspBufferSize'       -    O - I/O RspBuffer pointed memory size in bytes
        /// </param>
        /// <param name="SenseBuffer">
        ///     'SenseBuffer'         -    O -I/O return result sense byte.
        /// </param>
        /// <param name="SenseBufferSize">
        ///     'SenseBufferSize'     -    O - I/O pointed sense byte size in bytes.
        /// </param> 
        /// <returns>The return status.</returns>

        public UInt32 SendScsiInquiry(UInt32 nAdapterIndex, String strPortWWN,
                                                        UInt64 fcLUN, Byte EVPD, UInt32 PageCode,
                                                out byte[] RspBuffer, out UInt32 RspBufferSize,
                                                out byte[] SenseBuffer, out UInt32 SenseBufferSize)
        {
            // The method never fills its out parameters; every call throws. Callers have to handle
            // the COMException rather than a status code.
            throw new COMException("This method is not implemented !!");
        }

        /// <summary>
        /// Formats the WWN to a string in the HBA-API standard.  Treats the specified long type WWN as two 8 byte word-wide unsigned numbers.
        /// </summary>
        /// <param name="WWN">The WWN.</param>
        /// <returns>String representation of WWN in HBA-API standard</returns>
        private string FormatWWN(Int64 WWN)
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::FormatWWN()");
            String strWWN = "";
            // The digits are lower case because Convert.ToString emits lower-case hex. Callers
            // that compare WWN strings, such as GetPortAttributesByWWN, must pass the same case
            // and colon layout.
            String strTemp = Convert.ToString(WWN, 16);
            m_Log.TraceInformation(
                "CESXFcp::FormatWWN() - WWN Before: {0}"
                , strTemp);
            // Convert.ToString(Int64, 16) drops leading zeros and gives two's-complement hex for
            // negatives, so only a value whose top nibble is non-zero gives exactly 16 digits. For
            // example 0x2000001B32A4C5D6 becomes "20:00:00:1b:32:a4:c5:d6", while
            // 0x0100001B32A4C5D6 gives 15 digits and falls to the all-zero string.
            if (strTemp.Length == 16)
            {
                strWWN = String.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}", strTemp.Substring(0, 2),
                        strTemp.Substring(2, 2), strTemp.Substring(4, 2), strTemp.Substring(6, 2),
                        strTemp.Substring(8, 2), strTemp.Substring(10, 2), strTemp.Substring(12, 2),
                        strTemp.Substring(14, 2));
                m_Log.TraceInformation(strWWN);
            }
            else
            {
                // Any WWN that is not 16 hex digits, including zero, reports as eight zero bytes.
                // Such a WWN cannot be told apart from a real zero WWN.
                strWWN = "00:00:00:00:00:00:00:00";
                m_Log.TraceInformation(
                    "CESXFcp::FormatWWN() - Invalid WWN, returning '00:00:00:00:00:00:00:00'");
            }
            m_Log.TraceInformation(
                "CESXFcp::FormatWWN() - WWN After: {0}"
                , strWWN);
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose,
                "Finish CESXFcp::FormatWWN()");
            return strWWN;
        }

        #endregion    

    }
}
