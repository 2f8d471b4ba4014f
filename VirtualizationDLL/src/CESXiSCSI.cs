/*
 * Implements the iSCSI interface on top of CESXServerProxy by turning host adapter, static target
 * and SCSI topology data into the V_ISCSI_* structures callers expect. initialize must run first:
 * it obtains the proxy and creates two per-instance tables, keyed by target IP address, that hold
 * the session and connection identifiers EstablishSession draws from three static counters.
 * EstablishSession registers a static target through AddIScsiStaticTarget and records the session.
 * TerminateSession asks ReportActiveIScsiTargetMappings whether a device still uses the target,
 * then removes the static target and both table entries. The list-reporting methods copy managed
 * arrays into one CoTaskMem block each, which the caller owns and must free, while several other
 * methods only zero their outputs and report success.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Diagnostics;
using VimWrap;


namespace VirtualizationDLL
{
    /// <summary>
    /// Instance state is the cached proxy and the two target tables. The identifier counters at the
    /// end of the class are static, so IDs keep increasing across every instance in the process
    /// while each instance keeps its own tables.
    /// </summary>
    class CESXiSCSI : IiSCSI
    {
        /// <summary>
        /// Set in the constructor, so it is already available to the finalizer and to every method
        /// that logs.
        /// </summary>
        private Log m_Log;
        /// <summary>
        /// Assigned only by initialize. Every method that reads adapters or topology dereferences
        /// it, so all of them depend on initialize having returned true.
        /// </summary>
        private CESXServerProxy m_Proxy;
        /// <summary>
        /// Maps a target IP address string to the V_ISCSI_UNIQUE_CONNECTION_ID that
        /// EstablishSession generated for it. Entries are added and removed together with those of
        /// m_UniqueSessionIDList, and EstablishSession reads this table without checking for the
        /// key.
        /// </summary>
        private Hashtable m_UniqueConnectionIDList;
        /// <summary>
        /// Maps a target IP address string to its ISCSI_SESSION_INFORMATION. The key is the address
        /// callers pass to EstablishSession, TerminateSession and GetIScsiSessionConnectionList,
        /// and it is compared with the part of topology addresses before the first ':', so it must
        /// be given without a port.
        /// </summary>
        private Hashtable m_UniqueSessionIDList;

        /// <summary>
        /// Backs GetIScsiInitiatorNodeName and SetIScsiInitiatorNodeName. GetIScsiSessionList
        /// assigns it to each InitiatorName first but then overwrites that field with the adapter's
        /// iScsiName or an empty string.
        /// </summary>
        public string iScsiInitiatorNodeName
        {
            get { return m_strScsiInitiatorNodeName; }
            set { m_strScsiInitiatorNodeName = value; }
        }

        /// <summary>
        /// Held only in this object. The shown code returns and replaces the value but never passes
        /// it to the proxy or to AddIScsiStaticTarget.
        /// </summary>
        public string iScsiInitiatorCHAPSharedSecret
        {
            get { return m_strScsiInitiatorCHAPSharedSecret; }
            set { m_strScsiInitiatorCHAPSharedSecret = value; }
        }

        /// <summary>
        /// Default node name reported until the property setter or SetIScsiInitiatorNodeName
        /// replaces it.
        /// </summary>
        private string m_strScsiInitiatorNodeName = "snpdrv.on.vmware";
        private string m_strScsiInitiatorCHAPSharedSecret = "";

        //***********************************
        // Constructor:
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public CESXiSCSI()
        {
            // Only the logger is acquired here. The proxy and both tables stay null until
            // initialize runs.
            m_Log = Log.GetLog();

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::CESXiSCSI()");
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::CESXiSCSI()");
        }
        //***********************************
        // Destructor:
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        ~CESXiSCSI()
        {
            // Runs on the finalizer thread. It only writes trace lines and touches no proxy or
            // table state.
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::~CESXiSCSI()");
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::~CESXiSCSI()");
        }
        //***********************************
        // Method: initialize
        //
        // Desc: This function must be called prior to all
        //       calls to the iSCSI interface. 
        //    
        // Params:
        //    none
        //
        // Returns:
        //    boolean -> A boolean value indicating the success or failure
        //       of the initialization.
        public bool initialize()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::initialize()");

            // add a trace listener that writes to the console, once for all calls
            if (System.Diagnostics.Debug.Listeners["CESXiSCSIConsole"] == null)
                System.Diagnostics.Debug.Listeners.Add(new TextWriterTraceListener(System.Console.Out, "CESXiSCSIConsole"));

            // set AutoFlush to true
            System.Diagnostics.Debug.AutoFlush = true;

            // Stays false unless the proxy is obtained. A failed initialize therefore returns
            // false with the tables already created.
            bool bRet = false;

            // Tables are created only when missing, so a second call to initialize keeps every
            // recorded session and connection.
            if (m_UniqueConnectionIDList == null)
            {
                m_UniqueConnectionIDList = new Hashtable();
            }

            if (m_UniqueSessionIDList == null)
            {
                m_UniqueSessionIDList = new Hashtable();
            }

            try
            {
                // Any exception while obtaining the proxy is logged as Critical and swallowed. The
                // caller only sees the false return, and m_Proxy keeps its previous value, null on
                // a first call.
                m_Proxy = CESXServerProxy.GetESXServerProxy();
                bRet = true;
            }
            catch (Exception xc)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::initialize() - Caught Exception:\n\tMessage: {0}", xc.Message);
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::initialize()");

            return bRet;
        }
        //***********************************
        // Method: IsLoaded
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public bool IsLoaded()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::IsLoaded()");

            // True when the proxy's adapter list has at least one entry. A list whose only entry
            // is null still counts as loaded, because the value is never inspected here.
            if (m_Proxy.iSCSIAdapterList.Count > 0)
            {
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::IsLoaded() - Number of adapeters {0}", m_Proxy.iSCSIAdapterList.Count);

                return true;
            }
            else 
            {
                m_Log.TraceInformation("CESXiSCSI::IsLoaded() - No adapters loaded");
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::IsLoaded()");
                return false;
            }

        }
        //***********************************
        // Method: GetNumberOfAdapters
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetNumberOfAdapters()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetNumberOfAdapters()");

            m_Log.TraceInformation("Adapters count: {0}", (UInt32)m_Proxy.iSCSIAdapterList.Count);

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetNumberOfAdapters()");
            // The int count from the proxy list is cast to UInt32. The same value is logged just
            // above.
            return (UInt32)m_Proxy.iSCSIAdapterList.Count;
        }
        //***********************************
        // Method: RefreshInformation
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public void RefreshInformation(UInt32 adapterIndex)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::RefreshInformation()");

            // The proxy call takes no index, so adapterIndex does not narrow the rescan to a
            // single adapter.
            m_Proxy.RescanAndRefreshHBAInformation();


            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::RefreshInformation()");
        }
        //***********************************
        // Method: GetAdapterName
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetAdapterName(UInt32 adapterIndex, out String strAdaptername)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetAdapterName()");

            // Stays 0 when the adapter is found. Both failure paths set ERROR_INVALID_PARAMETER
            // and still return the empty name.
            uint dwReturnValue = 0;

            try
            {
                // Assigned inside the try so the out parameter has a value on every normal return.
                // On an exception the method throws instead of returning.
                strAdaptername = "";

                // The adapter list is keyed by the index cast to int. A key may be present with a
                // null value, which gets its own error trace but the same return code as a missing
                // key.
                if (m_Proxy.iSCSIAdapterList.ContainsKey((int)adapterIndex))
                {
                    if (m_Proxy.iSCSIAdapterList[(int)adapterIndex] == null)
                    {
                        m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::GetAdapterName() - null adapter found at index {0}", adapterIndex);
                        dwReturnValue = (uint)ERROR.ERROR_INVALID_PARAMETER;
                    }
                    else
                    {
                        m_Log.TraceInformation("CESXiSCSI::GetAdapterName() - Found adapter {0} at index {1}",
                             ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).key, adapterIndex);

                        // The name returned is the HBA's key, not its iScsiName.
                        // GetAdapterAttributes reports iScsiName as Name instead.
                        strAdaptername = ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).key;
                    }
                }
                else
                {
                    m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::GetAdapterName() - Didn't find adapter at index {0}", adapterIndex);
                    dwReturnValue = (uint)ERROR.ERROR_INVALID_PARAMETER;
                }
            }
            catch (Exception xc)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::GetAdapterName() - Caught Exception:\n\tMessage: {0}", xc.Message);
                // Any failure, including a failed cast to HostInternetScsiHba, is rethrown as a
                // COMException that carries only the original message text.
                throw new COMException(String.Format("CESXiSCSI::GetAdapterName() - Caught Exception:\n\tMessage: {0}", xc.Message));
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetAdapterName()");

            return dwReturnValue;
        }
        //***********************************
        // Method: GetAdapterAttributes
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetAdapterAttributes(UInt32 adapterIndex, out V_ISCSI_HBA_INFO hbaattributes)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetAdapterAttributes()");

            uint dwReturnvalue = 0;
            // Every field gets a default first, so for an unknown index the caller still receives
            // empty strings, zero counts and null Portals.
            V_ISCSI_HBA_INFO hbaInfo = new V_ISCSI_HBA_INFO();

            hbaInfo.Name = "";
            hbaInfo.Id = 0;
            hbaInfo.DeviceDescription = "";
            hbaInfo.LocationInformation = "";
            hbaInfo.PnpDeviceId = "";
            hbaInfo.ScsiPort = 0;
            hbaInfo.UniqueAdapterId = 0;
            hbaInfo.PortalCount = 0;
            hbaInfo.Portals = null;

            if (m_Proxy.iSCSIAdapterList.Contains((int)adapterIndex))
            {
                // Name comes from iScsiName, DeviceDescription from model, LocationInformation
                // from pci and PnpDeviceId from device. Id, ScsiPort and UniqueAdapterId keep
                // their 0 defaults.
                HostInternetScsiHba hba = (HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex];

                hbaInfo.Name = hba.iScsiName;
                hbaInfo.DeviceDescription = hba.model;
                hbaInfo.LocationInformation = hba.pci;
                hbaInfo.PnpDeviceId = hba.device;
                // Exactly one portal is reported, with id and port_number both 0, whatever the
                // HBA's actual network settings are.
                hbaInfo.PortalCount = 1;
                hbaInfo.Portals = new V_NETWORK_PORTAL[1];
                hbaInfo.Portals[0].id = 0;
                hbaInfo.Portals[0].port_number = 0;
            }
            else
            {
                // The default-filled structure is still handed back through hbaattributes together
                // with this error code.
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;
            }

            hbaattributes = hbaInfo;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetAdapterAttributes()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: GetIScsiSessionList
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        UInt32 GetIScsiSessionList(out V_ISCSI_SESSION_LIST Sessions)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetIScsiSessionList()");

            // The method has no access modifier and is therefore private to this class. It returns
            // 0 on every path that does not throw, and an empty table yields a zero pointer with
            // size 0.
            uint dwReturnvalue = 0;
            Sessions.pSessionList = IntPtr.Zero;
            Sessions.size = 0;

            V_ISCSI_SESSION_INFO[] sessionList = null;
            IntPtr ptr = IntPtr.Zero;

            if (m_UniqueSessionIDList.Count > 0)
            {
                // One entry per recorded target, filled in Hashtable enumeration order. That order
                // is not guaranteed to match the order in which the sessions were established.
                sessionList = new V_ISCSI_SESSION_INFO[m_UniqueSessionIDList.Count];

                IDictionaryEnumerator ideUniqueSessionIDList = m_UniqueSessionIDList.GetEnumerator();

                int i = 0;
                while (ideUniqueSessionIDList.MoveNext())
                {
                    // Both session ID halves come from the stored record and TargetName from its
                    // IQN. TargetNodeName is the table key, which is the target IP address string.
                    sessionList[i].sessionID.AdapterSpecific = ((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).Session.AdapterSpecific;
                    sessionList[i].sessionID.AdapterUnique = ((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).Session.AdapterUnique;
                    sessionList[i].TargetName = ((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).strTargetIQN;
                    sessionList[i].TargetNodeName = (string)ideUniqueSessionIDList.Key;

                    sessionList[i].InitiatorName = iScsiInitiatorNodeName;

                    // InitiatorName becomes the iScsiName of the adapter the session was created
                    // on. It is an empty string when that adapter index is no longer in the
                    // proxy's list.
                    if (m_Proxy.iSCSIAdapterList.Contains((int)((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).AdapterIndex))
                    {
                        sessionList[i].InitiatorName = ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).AdapterIndex]).iScsiName;
                    }
                    else
                    {
                        sessionList[i].InitiatorName = "";
                    }

                    // ISID, TSID and Connections are left null and only the connection count is
                    // reported. GetIScsiSessionConnectionList supplies the connections themselves.
                    sessionList[i].ISID = null;
                    sessionList[i].TSID = null;
                    sessionList[i].ConnectionCount = ((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).ConnectionCount;
                    sessionList[i].Connections = null;

                    i++;

                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionList() - returning session for '{0}'", (string)ideUniqueSessionIDList.Key);
                }

                // Later replaced by sessionList.Length at the marshalling step. Both values are
                // equal because the array was sized from the same table count that the loop walks.
                Sessions.size = i;
            }
            else
            {
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionList() - Session list is empty");
            }

            try
            {
                if (sessionList != null)
                {
                    // All elements share one marshalled size, so the block is count times size.
                    // With three sessions of size S, the entries land at offsets 0, S and 2S.
                    int size = Marshal.SizeOf(sessionList[0]);
                    // The block comes from AllocCoTaskMem and passes to the caller, who owns it.
                    // The caller must DestroyStructure each entry to release its strings and then
                    // call FreeCoTaskMem, as TerminateSession does for target mappings.
                    ptr = Marshal.AllocCoTaskMem(sessionList.Length * size);

                    int loc = 0;
                    foreach (V_ISCSI_SESSION_INFO info in sessionList)
                    {
                        // fDeleteOld is false because the block is freshly allocated and holds
                        // nothing to release. The address is computed in 64 bits, so it works with
                        // either pointer size.
                        Marshal.StructureToPtr(info, (IntPtr)(ptr.ToInt64() + loc), false);
                        loc += size;
                    }

                    Sessions.pSessionList = ptr;
                    Sessions.size = sessionList.Length;
                }
            }
            catch (Exception xc)
            {
                // On failure the out structure is reset to an empty list before the COMException
                // is thrown.
                Sessions.pSessionList = IntPtr.Zero;
                Sessions.size = 0;

                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionList() - Caught Exception:\n\tMessage: {0}", xc.Message);
                throw new COMException(String.Format("CESXiSCSI::GetIScsiSessionList() - Caught Exception:\n\tMessage: {0}", xc.Message));
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetIScsiSessionList()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: GetIScsiSessionConnectionList
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public uint GetIScsiSessionConnectionList(string strTargetIPAddress, out V_ISCSI_CONNECTION_LIST Connections)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetIScsiSessionConnectionList()");

            // Returns 0 when connections are marshalled. It returns ERROR_NOT_FOUND when the
            // address is unknown or has no connections, and in both of those cases the pointer
            // stays zero.
            uint dwReturnvalue = 0;

            Connections.pConnectionList = IntPtr.Zero;
            Connections.size = 0;

            V_ISCSI_CONNECTION_INFO[] connectionList = null;
            IntPtr ptr = IntPtr.Zero;

            // strTargetIPAddress is the session table key, so this is an exact string match
            // against the address EstablishSession was given.
            if (m_UniqueSessionIDList.ContainsKey(strTargetIPAddress))
            {
                ISCSI_SESSION_INFORMATION sii = (ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strTargetIPAddress];
                if (sii.ConnectionCount > 0)
                {
                    int i=0;
                    // The array is sized from ConnectionCount and filled from sii.Connections by
                    // index, so the stored array must hold at least that many entries.
                    // EstablishSession stores one connection with a count of 1.
                    connectionList = new V_ISCSI_CONNECTION_INFO[sii.ConnectionCount];
                    for (; i < sii.ConnectionCount; i++)
                    {
                        // CID is always sent as null. The other fields are copied unchanged from
                        // the stored connection.
                        connectionList[i].CID = null;
                        connectionList[i].connectionID = sii.Connections[i].connectionID;
                        connectionList[i].InitiatorAddress = sii.Connections[i].InitiatorAddress;
                        connectionList[i].InitiatorSocket = sii.Connections[i].InitiatorSocket;
                        connectionList[i].TargetAddress = sii.Connections[i].TargetAddress;
                        connectionList[i].TargetSocket = sii.Connections[i].TargetSocket;

                        m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionConnectionList() - returning connections '{0}' for '{1}'", i, strTargetIPAddress);
                    }
                }
                else
                {
                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionConnectionList() - Target '{0}' has no connections.", strTargetIPAddress);
                }

                // Set here even when nothing will be marshalled. For a zero connection count this
                // is 0.
                Connections.size = (int)sii.ConnectionCount;
            }
            else
            {
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionConnectionList() - Target '{0}' not found.", strTargetIPAddress);
            }

            try
            {
                if (connectionList != null)
                {
                    // Same layout as the session list: one CoTaskMem block of Length times the
                    // element size, owned and freed by the caller.
                    int size = Marshal.SizeOf(connectionList[0]);
                    ptr = Marshal.AllocCoTaskMem(connectionList.Length * size);

                    int loc = 0;
                    foreach (V_ISCSI_CONNECTION_INFO info in connectionList)
                    {
                        Marshal.StructureToPtr(info, (IntPtr)(ptr.ToInt64() + loc), false);
                        loc += size;
                    }

                    Connections.pConnectionList = ptr;
                    Connections.size = connectionList.Length;
                }
                else
                {
                    // Reached when the target is unknown or has zero connections, because neither
                    // case builds connectionList.
                    dwReturnvalue = (uint)ERROR.ERROR_NOT_FOUND;
                }
            }
            catch (Exception xc)
            {
                // The out structure is cleared before the caught exception is thrown again.
                Connections.pConnectionList = IntPtr.Zero;
                Connections.size = 0;

                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::GetIScsiSessionConnectionList() - Caught Exception:\n\tMessage: {0}", xc.Message);
                throw xc;
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetIScsiSessionConnectionList()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: ReportActiveIScsiTargetMappings
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        UInt32 ReportActiveIScsiTargetMappings(out V_ISCSI_ACTIVE_TARGET_MAPPING_LIST Mappings)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::ReportActiveIScsiTargetMappings()");

            // Private and called by TerminateSession. When it returns rather than throws, the
            // return value is 0, and the mapping block it hands out belongs to the caller.
            uint dwReturnvalue = 0;
            Mappings.pTargetMappingList = IntPtr.Zero;
            Mappings.size = 0;

            V_ISCSI_TARGET_MAPPING[] targetMappingList = null;
            IntPtr ptr = IntPtr.Zero;

            // paths and adapters are filled in step under the same running key, so key k in both
            // tables refers to the same target and to its adapter.
            Hashtable paths = new Hashtable();
            Hashtable adapters = new Hashtable();

            int iPathCount = 0;
            
            try
            {
                //For each SCSI adapter
                //   For each SCSI target/device on each adapter
                //      Add 
                if (m_Proxy.ScsiTopology.adapter.Length > 0)
                {
                    //Find all adapters that have iSCSI targets
                    foreach (HostScsiTopologyInterface adapter in m_Proxy.ScsiTopology.adapter)
                    {
                        // A topology adapter may have a null target array. Such adapters
                        // contribute no mappings.
                        HostScsiTopologyTarget[] targets = adapter.target;

                        if (targets != null)
                        {
                            foreach (HostScsiTopologyTarget target in targets)
                            {
                                //Find all transport objects that are iSCSI
                                if (target.transport.GetType().Name.IndexOf("HostInternetScsiTargetTransport") >= 0)
                                {
                                    //Save the adapter associated with the iScsi Target /devices
                                    paths.Add(iPathCount, target);
                                    // paths.Add above used the same iPathCount before this
                                    // post-increment, so three iSCSI targets get keys 0, 1 and 2
                                    // in both tables. A target whose transport is not iSCSI
                                    // consumes no key.
                                    adapters.Add(iPathCount++, adapter.adapter);
                                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Adding adapter '{0}' and target '{1}'", adapter.adapter, target.key);
                                }
                             }
                        }
                    }
                }
            }
            catch (Exception xc)
            {
                // Failures while walking the topology reach the caller only as a COMException that
                // points to the log. The detail is in the Critical trace line written here.
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::ReportActiveIScsiTargetMappings() - Caught Exception(1):\n\tMessage: {0}", xc.Message);
                throw new COMException("ReportActiveIScsiTargetMappings - Caught Exception, check VirtualizationDLL.log for more details.");
            }

            try
            {
                if (paths.Count > 0)
                {
                    // Array order follows Hashtable enumeration of the keys 0..n-1, which is not
                    // guaranteed to be ascending or to match topology order.
                    targetMappingList = new V_ISCSI_TARGET_MAPPING[paths.Count];

                    IDictionaryEnumerator ideTargetMapping = paths.GetEnumerator();

                    int i=0;
                    while (ideTargetMapping.MoveNext())
                    {
                        m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Initiator Name '{0}'", ((HostInternetScsiTargetTransport)((HostScsiTopologyTarget)ideTargetMapping.Value).transport).iScsiName);
                        // The cast relies on the first pass having kept only targets whose
                        // transport type name contains HostInternetScsiTargetTransport.
                        // InitiatorName takes that transport's iScsiName as it stands.
                        targetMappingList[i].InitiatorName = ((HostInternetScsiTargetTransport)((HostScsiTopologyTarget)ideTargetMapping.Value).transport).iScsiName;
                        
                        m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- LUN count '{0}'", ((HostScsiTopologyTarget)ideTargetMapping.Value).lun.Length);
                        // LUNCount is the number of LUNs on the topology target. LUNList is never
                        // filled, so callers get the count without the LUNs themselves.
                        targetMappingList[i].LUNCount = (uint)((HostScsiTopologyTarget)ideTargetMapping.Value).lun.Length;
                        targetMappingList[i].LUNList = null;
                        targetMappingList[i].OSBusNumber = 0;
                        targetMappingList[i].OSDeviceName = "";
                        
                        // OSDeviceName stays empty unless some LUN of the target appears in the
                        // proxy's LunControllerList. The first such LUN supplies its controller
                        // number as a string, so controller 2 gives "2", and the loop stops there.
                        if (targetMappingList[i].LUNCount != 0)
                        {
                            foreach (HostScsiTopologyLun lun in ((HostScsiTopologyTarget)ideTargetMapping.Value).lun)
                            {
                                string luname = lun.key;
                               m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- LUN key = '{0}'", luname);
                               if (m_Proxy.LunControllerList.ContainsKey(luname))
                                {
                                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Found LUN in controller list"); 
                                   int controller = (int)m_Proxy.LunControllerList[luname];

                                    targetMappingList[i].OSDeviceName = controller.ToString();
                                    break;
                                }
                            }
                        }
                        
                        // OSTargetNumber, like OSBusNumber above, is always 0 in these mappings.
                        targetMappingList[i].OSTargetNumber = 0;

                        // Only the first transport address is used. Without an address, the
                        // mapping keeps its default TargetName and session ID, so it cannot match
                        // a session in TerminateSession.
                        if (((HostInternetScsiTargetTransport)((HostScsiTopologyTarget)ideTargetMapping.Value).transport).address != null)
                        {
                            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Transport address '{0}'", ((HostInternetScsiTargetTransport)((HostScsiTopologyTarget)ideTargetMapping.Value).transport).address[0]);
                            String strTargetAddress = ((HostInternetScsiTargetTransport)((HostScsiTopologyTarget)ideTargetMapping.Value).transport).address[0];

                            // Splitting on ':' drops the port, so an address written as host:3260
                            // yields host. That part is then the session table key looked up here
                            // and the value stored as TargetName.
                            String[] strArray = strTargetAddress.Split(new Char[] { ':' });

                            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Target '{0}'", strArray[0]);
                            // The session ID is copied only when this address has a session that
                            // EstablishSession recorded in this instance. Other mappings keep
                            // their default session ID.
                            if (m_UniqueSessionIDList.ContainsKey(strArray[0]))
                            {
                                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Unique session list contains Target '{0}'", strArray[0]);
                                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Session info Unique '{0}' Specific '{1}'", ((ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strArray[0]]).Session.AdapterUnique, ((ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strArray[0]]).Session.AdapterSpecific);
                                targetMappingList[i].sessionID.AdapterSpecific = ((ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strArray[0]]).Session.AdapterSpecific;
                                targetMappingList[i].sessionID.AdapterUnique = ((ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strArray[0]]).Session.AdapterUnique;
                            }

                            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::ReportActiveIScsiTargetMappings()- Assigning address[0] '{0}' to TargetName.", strArray[0]);
                            targetMappingList[i].TargetName = strArray[0];
                        }
                        else
                        {
                            m_Log.TraceInformation("CESXiSCSI::ReportActiveIScsiTargetMappings() - No iSCSI target trasport objects found.");
                        }

                        i++;
                    }
                }
            }
            catch (Exception xc)
            {
                // As in the first pass, any failure here, such as a target whose lun array is
                // null, becomes a COMException whose message points to the log.
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::ReportActiveIScsiTargetMappings() - Caught Exception(2):\n\tMessage: {0}", xc.Message);
                throw new COMException("ReportActiveIScsiTargetMappings - Caught Exception, check VirtualizationDLL.log for more details.");
            }

            try
            {
                if (targetMappingList != null)
                {
                    // Marshalled exactly like the session list. TerminateSession reads the entries
                    // back with the same element size, then destroys and frees the block.
                    int size = Marshal.SizeOf(targetMappingList[0]);
                    ptr = Marshal.AllocCoTaskMem(targetMappingList.Length * size);

                    int loc = 0;
                    foreach (V_ISCSI_TARGET_MAPPING info in targetMappingList)
                    {
                        Marshal.StructureToPtr(info, (IntPtr)(ptr.ToInt64() + loc), false);
                        loc += size;
                    }

                    Mappings.pTargetMappingList = ptr;
                    Mappings.size = targetMappingList.Length;
                }
                else
                {
                    // With no iSCSI targets, the out structure keeps a zero pointer and size 0,
                    // and the method still returns 0.
                    m_Log.TraceInformation("CESXiSCSI::ReportActiveIScsiTargetMappings() - No target mappings found.");
                }
            }
            catch (Exception xc)
            {
                Mappings.pTargetMappingList = IntPtr.Zero;
                Mappings.size = 0;

                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::ReportActiveIScsiTargetMappings() - Caught Exception:\n\tMessage: {0}", xc.Message);
                throw new COMException(String.Format("ReportActiveIScsiTargetMappings - Caught Exception:\n\tMessage: {0}", xc.Message));
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::ReportActiveIScsiTargetMappings()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: ReportActiveIScsiTargetLunList
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 ReportActiveIScsiTargetLunList(String Target, out V_ISCSI_ACTIVE_TARGET_LUN_LIST Luns)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::ReportActiveIScsiTargetLunList()");

            // Returns 0 on every path that does not throw, including when no target matches. A
            // caller learns about a miss only from the zero pointer and size 0.
            uint dwReturnvalue = 0;

            Luns.pLunList = IntPtr.Zero;
            Luns.size = 0;

            V_SCSI_LUN_LIST[] luns = null;
            IntPtr ptr = IntPtr.Zero;

            // Walks all topology adapters and their targets, looking for the first iSCSI target
            // whose first address, without its port, equals Target.
            if (m_Proxy.ScsiTopology.adapter.Length > 0)
            {
                //Find all adapters that have iSCSI targets
                foreach (HostScsiTopologyInterface adapter in m_Proxy.ScsiTopology.adapter)
                {
                    HostScsiTopologyTarget[] targets = adapter.target;
                    
                    // Reset for each adapter. Once it is set, the outer loop ends as well, so only
                    // the first matching target in topology order contributes LUNs.
                    bool bFoundTarget = false;

                    //Find the target we are looking for:
                    if (targets != null)
                    {
                        foreach (HostScsiTopologyTarget target in targets)
                        {
                            // A target whose transport has no address cannot match and is skipped,
                            // as in ReportActiveIScsiTargetMappings.
                            if (target.transport.GetType().Name.IndexOf("HostInternetScsiTargetTransport") >= 0 &&
                                ((HostInternetScsiTargetTransport)target.transport).address != null)
                            {
                                string strTargetAddress = ((HostInternetScsiTargetTransport)target.transport).address[0];

                                String[] strArray = strTargetAddress.Split(new Char[] { ':' });

                                // This is an exact, case-sensitive string comparison, so Target
                                // must be spelled the way the host reports the address.
                                if (Target == strArray[0])
                                {
                                    //
                                    // create the LUN list for this APTarget
                                    //
                                    if (target.lun.Length > 0)
                                    {
                                        // Each topology LUN becomes one entry, with TargetLUN from
                                        // its lun number and OSLUN 0. For LUNs 0, 1 and 5 the list
                                        // has three entries with those TargetLUN values.
                                        Luns.size = target.lun.Length;
                                        luns = new V_SCSI_LUN_LIST[target.lun.Length];

                                        int index = 0;
                                        foreach (HostScsiTopologyLun lun in target.lun)
                                        {
                                            luns[index].OSLUN = 0;
                                            luns[index].TargetLUN = (UInt32)lun.lun;

                                            index++;
                                        }
                                    }
                                    else
                                    {
                                        // A matching target without LUNs still ends the search,
                                        // leaving an empty result.
                                        luns = null;
                                    }

                                    bFoundTarget = true;
                                    break;
                                }
                            }
                        }

                        if (bFoundTarget)
                        {
                            break;
                        }
                    }
                }
            }

            try
            {
                if (luns != null)
                {
                    // The LUN block is allocated like the other lists and belongs to the caller.
                    // GetLUNCount frees it right after reading the size.
                    int size = Marshal.SizeOf(luns[0]);
                    ptr = Marshal.AllocCoTaskMem(luns.Length * size);

                    int loc = 0;
                    foreach (V_SCSI_LUN_LIST info in luns)
                    {
                        Marshal.StructureToPtr(info, (IntPtr)(ptr.ToInt64() + loc), false);
                        loc += size;
                    }

                    Luns.pLunList = ptr;
                    Luns.size = luns.Length;
                }
                else
                {
                    m_Log.TraceInformation("CESXiSCSI::ReportActiveIScsiTargetLunList() - No LUNs for requested target '{0}' found.", Target);
                }
            }
            catch (Exception xc)
            {
                // The out structure is cleared before the failure is rethrown as a COMException.
                Luns.pLunList = IntPtr.Zero;
                Luns.size = 0;

                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::ReportActiveIScsiTargetLunList() - Caught Exception:\n\tMessage: {0}", xc.Message);
                throw new COMException(String.Format("CESXiSCSI::ReportActiveIScsiTargetLunList() - Caught Exception:\n\tMessage: {0}", xc.Message));
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::ReportActiveIScsiTargetLunList()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: GetLUNCount
        //
        // Desc: This method will take a unique session id and find
        //       the target name associated with that id.
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetLUNCount(V_ISCSI_UNIQUE_SESSION_ID sessionID, out UInt32 LUNCount)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetLUNCount()");

            // LUNCount stays 0 unless a session with both matching ID halves is found and its
            // target reports LUNs.
            uint dwReturnvalue = 0;
            LUNCount = 0;
            string strTargetName = "";

            if (m_UniqueSessionIDList.Count > 0)
            {
                // A linear scan compares both halves of the session ID. The key of the first match
                // is the target address passed on to ReportActiveIScsiTargetLunList.
                IDictionaryEnumerator ideUniqueSessionIDList = m_UniqueSessionIDList.GetEnumerator();
                while (ideUniqueSessionIDList.MoveNext())
                {
                    if ((((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).Session.AdapterSpecific == sessionID.AdapterSpecific) &&
                        (((ISCSI_SESSION_INFORMATION)ideUniqueSessionIDList.Value).Session.AdapterUnique == sessionID.AdapterUnique))
                    {
                        strTargetName = (string)ideUniqueSessionIDList.Key;
                        break;
                    }
                }
            }
            else
            {
                // An empty session table returns here with LUNCount 0 and without writing the
                // closing trace lines.
                return dwReturnvalue;
            }

            // An unmatched session ID leaves the name empty, so no LUN lookup is made and the
            // count stays 0.
            if (strTargetName.Length > 0)
            {
                V_ISCSI_ACTIVE_TARGET_LUN_LIST atll;

                atll.pLunList = IntPtr.Zero;
                atll.size = 0;

                try
                {
                    dwReturnvalue = this.ReportActiveIScsiTargetLunList(strTargetName, out atll);
                    // Only the count is used. The LUN block allocated by
                    // ReportActiveIScsiTargetLunList is not read, and is freed here.
                    LUNCount = (uint)atll.size;
                    // FreeCoTaskMem does nothing for a zero pointer, so this line also holds when
                    // no LUNs were found.
                    Marshal.FreeCoTaskMem(atll.pLunList);
                }
                catch (COMException cexc)
                {
                    // Only COMException is caught here, which is what
                    // ReportActiveIScsiTargetLunList throws on a marshalling failure. The count is
                    // cleared and the error is rethrown with this method's prefix.
                    LUNCount = 0;

                    m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::GetLUNCount() - Caught Exception:\n\tMessage: {0}", cexc.Message);
                    throw new COMException(String.Format("CESXiSCSI::GetLUNCount() - Caught Exception:\n\tMessage: {0}", cexc.Message));
                }
            }

            if (LUNCount == 0)
            {
                m_Log.TraceInformation("CESXiSCSI::GetLUNCount() - No LUNs for requested target '{0}' found.", strTargetName);
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetLUNCount()");

            return dwReturnvalue;
        }
        //***********************************
        // Method: GetIScsiInitiatorNodeName
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        UInt32 GetIScsiInitiatorNodeName(out System.String InitiatorNodeName)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetIScsiInitiatorNodeName()");

            // Private, and always returns ERROR_SUCCESS with whatever value is stored: the default
            // node name until a setter runs.
            InitiatorNodeName = iScsiInitiatorNodeName;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetIScsiInitiatorNodeName()");

            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: SetIScsiInitiatorNodeName
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        UInt32 SetIScsiInitiatorNodeName(System.String strInitiatorNodeName)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::SetIScsiInitiatorNodeName()");

            // No validation is done, so any string, including null or empty, replaces the stored
            // node name.
            iScsiInitiatorNodeName = strInitiatorNodeName;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::SetIScsiInitiatorNodeName()");

            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: GetIScsiInitiatorCHAPSharedSecret
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetIScsiInitiatorCHAPSharedSecret(out String CHAPSecret)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetIScsiInitiatorCHAPSharedSecret()");

            // Returns the stored value as is, which is an empty string until it is set.
            CHAPSecret = iScsiInitiatorCHAPSharedSecret;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetIScsiInitiatorCHAPSharedSecret()");

            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: SetIScsiInitiatorCHAPSharedSecret
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 SetIScsiInitiatorCHAPSharedSecret(String strCHAPSecret)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::SetIScsiInitiatorCHAPSharedSecret()");

            // Replaces the stored value without checks. The value is not forwarded to the host by
            // anything shown here.
            iScsiInitiatorCHAPSharedSecret = strCHAPSecret;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::SetIScsiInitiatorCHAPSharedSecret()");

            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: EstablishSession
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 EstablishSession(UInt32 adapterIndex, String InitiatorIPAddress, Int32 InitiatorIPPort, String strTargetIQN, string strTargetIPAddress, Int32 TargetIPPort, out V_ISCSI_UNIQUE_SESSION_ID sessionID, out V_ISCSI_UNIQUE_CONNECTION_ID connectionID)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::EstablishSession()");

            uint dwReturnvalue = 0;

            // All four ID halves start at 0, and that is what the caller gets back when the
            // adapter index is unknown.
            sessionID.AdapterSpecific = 0;
            sessionID.AdapterUnique = 0;
            connectionID.AdapterSpecific = 0;
            connectionID.AdapterUnique = 0;

            // An adapter index absent from the proxy's list fails with ERROR_INVALID_PARAMETER
            // before any table or counter is touched.
            if (m_Proxy.iSCSIAdapterList.Contains((int)adapterIndex))
            {
                dwReturnvalue = (uint)ERROR.ERROR_SUCCESS;

                // Sessions are keyed only by target address. A second call for the same address
                // returns the first call's IDs without contacting the host, whatever adapter, IQN
                // or ports it passes.
                if (m_UniqueSessionIDList.ContainsKey(strTargetIPAddress))
                {
                    //
                    // Session to be added already exists for this target, return its identifiers.
                    //
                    ISCSI_SESSION_INFORMATION sii = (ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strTargetIPAddress];

                    sessionID.AdapterSpecific = sii.Session.AdapterSpecific;
                    sessionID.AdapterUnique = sii.Session.AdapterUnique;

                    // Read without a key check. It depends on the connection table holding an
                    // entry whenever the session table does, because both are added together below
                    // and removed together in TerminateSession.
                    V_ISCSI_UNIQUE_CONNECTION_ID ucl = (V_ISCSI_UNIQUE_CONNECTION_ID)m_UniqueConnectionIDList[strTargetIPAddress];

                    connectionID.AdapterSpecific = ucl.AdapterSpecific;
                    connectionID.AdapterUnique = ucl.AdapterUnique;
                }
                else
                {
                    m_Log.TraceInformation("CESXiSCSI::EstablishSession() - Target IQN = '{0}'", strTargetIQN);

                    //
                    // Session to be added doesnt exist, create both session and connection
                    // and increment both session and connection count by 1.
                    //
                    V_ISCSI_UNIQUE_SESSION_ID vsid = new V_ISCSI_UNIQUE_SESSION_ID();
                    ISCSI_SESSION_INFORMATION sii;

                    V_ISCSI_UNIQUE_CONNECTION_ID vcid = new V_ISCSI_UNIQUE_CONNECTION_ID();

                    // The session's AdapterUnique is the adapter index, while its AdapterSpecific
                    // and both connection halves come from the static counters. The first new
                    // target in the process, on adapter 1, gets session (Unique 1, Specific 1) and
                    // connection (Specific 1, Unique 1). A next new target, on adapter 0, gets
                    // session (0, 2) and connection (2, 2).
                    sessionID.AdapterUnique = vsid.AdapterUnique = adapterIndex;
                    sessionID.AdapterSpecific = vsid.AdapterSpecific = ++m_sessionAdapterSpecific;
                
                    connectionID.AdapterSpecific = vcid.AdapterSpecific = ++m_connectionAdapterSpecific;
                    connectionID.AdapterUnique = vcid.AdapterUnique = ++m_connectionAdapterUnique;
 
                    //
                    // Add the iSCSI session here
                    //
                    try
                    {
                        // The static target is registered on the host before any table entry
                        // exists. A failed or throwing registration therefore leaves both tables
                        // unchanged.
                        dwReturnvalue = AddIScsiStaticTarget(adapterIndex, strTargetIPAddress, TargetIPPort, strTargetIQN);

                        if (dwReturnvalue != (uint)ERROR.ERROR_SUCCESS)
                        {
                            // Undoing the three increments lets the next new session reuse the
                            // same numbers, so IDs stay consecutive across failed attempts.
                            --m_sessionAdapterSpecific;
                            --m_connectionAdapterSpecific;
                            --m_connectionAdapterUnique;

                            m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::EstablishSession() - Failed to add static target '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                        }
                        else
                        {
                            if (m_UniqueSessionIDList.ContainsKey(strTargetIPAddress))
                            {
                                sii = (ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strTargetIPAddress];

                                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::EstablishSession() - Session already exists for '{0}' adding connection", strTargetIPAddress);
                            }
                            else
                            {
                                // A new record starts with exactly one connection holding the
                                // caller's initiator and target endpoints. The ports are cast to
                                // ushort for the socket fields.
                                sii = new ISCSI_SESSION_INFORMATION();

                                sii.Session = vsid;
                                sii.strTargetIQN = strTargetIQN;
                                sii.ConnectionCount = 1;
                                sii.AdapterIndex = adapterIndex;

                                sii.Connections = new V_ISCSI_CONNECTION_INFO[1];
                                sii.Connections[0].connectionID = vcid;
                                sii.Connections[0].InitiatorAddress = InitiatorIPAddress;
                                sii.Connections[0].InitiatorSocket = (ushort)InitiatorIPPort;
                                sii.Connections[0].TargetAddress = strTargetIPAddress;
                                sii.Connections[0].TargetSocket = (ushort)TargetIPPort;
                                sii.Connections[0].CID = null;

                                //
                                // Add the session list
                                //
                                m_UniqueSessionIDList.Add(strTargetIPAddress, sii);
                                // Hashtable.Add on the session table just above throws if the
                                // address is already present. The connection entry is then set
                                // through the indexer, so both tables hold the same set of
                                // addresses.
                                m_UniqueConnectionIDList[strTargetIPAddress] = vcid;
                                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXiSCSI::EstablishSession() - Added '{0}' to session list", strTargetIPAddress);
                            }
                        }
                    }
                    catch (Exception xc)
                    {
                        m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::EstablishSession() - Caught Exception calling AddIScsiStaticTarget:\n\tMessage: {0}" + xc.Message);
                        dwReturnvalue = (uint)ERROR.ERROR_UNKNOWN_FEATURE;

                        // Any exception, including the COMException that AddIScsiStaticTarget
                        // raises for proxy failures, is wrapped in a new COMException for the
                        // caller.
                        throw new COMException(String.Format("CESXiSCSI::EstablishSession() - Caught Exception calling AddIScsiStaticTarget:\n\tMessage: {0}", xc.Message));
                    }

                }
            }
            else
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::EstablishSession()");
            return dwReturnvalue;
        }
        //***********************************
        // Method: TerminateSession
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 TerminateSession(UInt32 adapterIndex, String strTargetIPAddress, Int32 TargetIPPort, V_ISCSI_UNIQUE_SESSION_ID sessionID)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::TerminateSession()");

            // Each path below assigns its own code, and the busy case throws instead of returning.
            uint dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;

            //
            // Make sure target exists and then removes that target
            //
            if (m_Proxy.iSCSIAdapterList.Contains((int)adapterIndex))
            {
                //
                // Target IQN operation
                //
                if (m_UniqueSessionIDList.ContainsKey(strTargetIPAddress))
                {
                    ISCSI_SESSION_INFORMATION sii = (ISCSI_SESSION_INFORMATION)m_UniqueSessionIDList[strTargetIPAddress];

                    // The caller must pass back both halves of the ID that EstablishSession issued
                    // for this address. Any mismatch returns ERROR_INVALID_DATA and leaves the
                    // session in place.
                    if ((sessionID.AdapterSpecific == sii.Session.AdapterSpecific) && (sessionID.AdapterUnique == sii.Session.AdapterUnique))
                    {
                        bool bFoundTargetLun = false;

                        //
                        // First see if any device uses this target.  Until it stops being used,
                        // we can't remove the target.
                        //
                        V_ISCSI_ACTIVE_TARGET_MAPPING_LIST atml;

                        #region LUN Code for removing target

                        // Exceptions from ReportActiveIScsiTargetMappings are not caught here.
                        // They leave the method as a COMException before anything is removed.
                        if (ReportActiveIScsiTargetMappings(out atml) == (uint)ERROR.ERROR_SUCCESS)
                        {
                            // Entries are read with the element size of V_ISCSI_TARGET_MAPPING,
                            // the same stride ReportActiveIScsiTargetMappings used to write them,
                            // so entry k sits at offset k times that size.
                            int szTargetMapping = Marshal.SizeOf(typeof(V_ISCSI_TARGET_MAPPING));
                            int nTargetMappingOffset = 0;
                            V_ISCSI_TARGET_MAPPING info;

                            for (int index = 0; index < atml.size; index++)
                            {
                                // PtrToStructure copies each entry, strings included, into managed
                                // memory, so the comparison below does not depend on the block
                                // staying alive.
                                info = (V_ISCSI_TARGET_MAPPING)Marshal.PtrToStructure((IntPtr)(atml.pTargetMappingList.ToInt64() + nTargetMappingOffset), typeof(V_ISCSI_TARGET_MAPPING));

                                // A mapping counts only when its TargetName, which is the address
                                // part before the first ':', and both session ID halves match, and
                                // one of its LUNs backs a disk of this VM (OSDeviceName is set).
                                // Mappings to the same address under another session do not block
                                // removal.
                                if ((info.TargetName == strTargetIPAddress) &&
                                    (info.sessionID.AdapterSpecific == sessionID.AdapterSpecific) &&
                                    (info.sessionID.AdapterUnique == sessionID.AdapterUnique) &&
                                    !String.IsNullOrEmpty(info.OSDeviceName))
                                {
                                    bFoundTargetLun = true;
                                    break;
                                }

                                nTargetMappingOffset += szTargetMapping;
                            }

                            // The block and the strings marshalled into it are released here.
                            for (int index = 0; index < atml.size; index++)
                            {
                                Marshal.DestroyStructure((IntPtr)(atml.pTargetMappingList.ToInt64() + index * szTargetMapping), typeof(V_ISCSI_TARGET_MAPPING));
                            }
                            Marshal.FreeCoTaskMem(atml.pTargetMappingList);
                        }

                        #endregion

                        // Removal goes ahead only when no active mapping ties a device to this
                        // session. Otherwise the else branch reports the busy target by throwing.
                        if (!bFoundTargetLun)
                        {
                            //
                            // Get the iSCSI target node name attached to the adapter
                            // provided.
                            //
                            try
                            {
                                // The target's IQN is not taken from the stored session. It is
                                // looked up again in the current SCSI topology by matching the
                                // address part before ':' against strTargetIPAddress.
                                if (m_Proxy.ScsiTopology.adapter.Length > 0)
                                {
                                    string TargetName = "";
                                    bool bLookupTarget = false;

                                    foreach (HostScsiTopologyInterface adapter in m_Proxy.ScsiTopology.adapter)
                                    {
                                        HostScsiTopologyTarget[] targets = adapter.target;

                                        if (targets != null)
                                        {
                                            foreach (HostScsiTopologyTarget target in targets)
                                            {
                                                if (target.transport.GetType().Name.IndexOf("HostInternetScsiTargetTransport") >= 0)
                                                {
                                                    //
                                                    // This adapter host has iSCSI capabilities, continue to get name
                                                    //
                                                    if (((HostInternetScsiTargetTransport)target.transport).address != null)
                                                    {
                                                        string strTargetAddress = ((HostInternetScsiTargetTransport)target.transport).address[0];

                                                        string[] strArray = strTargetAddress.Split(new Char[] { ':' });

                                                        if ((strArray[0] == strTargetIPAddress))
                                                        {
                                                            TargetName = ((HostInternetScsiTargetTransport)target.transport).iScsiName;
                                                            bLookupTarget = true;
                                                            // This break leaves only the target loop, and later
                                                            // adapters are still scanned. If several adapters
                                                            // expose the same address, the last match supplies
                                                            // TargetName.
                                                            break;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }

                                    //
                                    // Now remove the target
                                    //
                                    if (bLookupTarget)
                                    {
                                        // RemoveIScsiStaticTarget receives the caller's port and
                                        // the IQN found above. The session and connection entries
                                        // are dropped only on success, so after a failed removal
                                        // the same session ID can be used to try again.
                                        dwReturnvalue = RemoveIScsiStaticTarget(adapterIndex, strTargetIPAddress, TargetIPPort, TargetName);

                                        if (dwReturnvalue != (uint)ERROR.ERROR_SUCCESS)
                                        {
                                            m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Failed to remove static target '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                                        }
                                        else
                                        {
                                            m_UniqueSessionIDList.Remove(strTargetIPAddress);
                                            m_UniqueConnectionIDList.Remove(strTargetIPAddress);
                                        }
                                    }
                                    else
                                    {
                                        m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Failed to remove static target, target not found '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                                        // The address is in the session table but no longer in the
                                        // host topology. Both entries are kept and
                                        // ERROR_NO_SUCH_ELEMENT is returned.
                                        dwReturnvalue = (uint)ERROR.ERROR_NO_SUCH_ELEMENT;
                                    }

                                }
                                else
                                {
                                    m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Failed to remove static target, iSCSI connections not found '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                                    dwReturnvalue = (uint)ERROR.ERROR_NO_SUCH_ELEMENT;
                                }
                            }
                            catch (Exception xc)
                            {
                                // Exceptions from the topology walk or from
                                // RemoveIScsiStaticTarget are not rethrown here. They turn into
                                // ERROR_UNKNOWN_FEATURE, and the session entries stay.
                                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::TerminateSession() - Caught Exception calling RemoveIScsiStaticTarget:\n\tMessage: {0}" + xc.Message);
                                dwReturnvalue = (uint)ERROR.ERROR_UNKNOWN_FEATURE;
                            }
                        }
                        else
                        {
                            m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Failed to remove static target, target still has LUNs connected '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                            // A busy target is reported by throwing a COMException. The session,
                            // its table entries and the static target all stay as they were.
                            dwReturnvalue = (uint)ERROR.ERROR_BUSY;

                            throw new COMException(String.Format("CESXiSCSI::TerminateSession() - Caught Exception calling RemoveIScsiStaticTarget:\n"));
                        }
                    }
                    else
                    {
                        m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Session to terminate does not match:\n\tStored: Unique {0} Specific {1}\n\tSpecified: Unique {2} Specific {3}\n",
                                                                 sii.Session.AdapterSpecific, sii.Session.AdapterUnique, sessionID.AdapterSpecific, sessionID.AdapterUnique);
                        dwReturnvalue = (uint)ERROR.ERROR_INVALID_DATA;
                    }
                }
                else
                {
                    m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Target specified can't be found:{0}", strTargetIPAddress);
                    // No session was ever recorded for this address in this instance, or
                    // TerminateSession already removed it.
                    dwReturnvalue = (uint)ERROR.ERROR_NO_SUCH_ELEMENT;
                }
            }
            else
            {
                m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::TerminateSession() - Failed to remove static target, adapter not found '{0}' for adapter {1}", strTargetIPAddress, adapterIndex);
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::TerminateSession()");
            return dwReturnvalue;
        }
        //***********************************
        // Method: AddIScsiStaticTarget
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 AddIScsiStaticTarget(UInt32 adapterIndex, String strTargetIPAddress, Int32 TargetIPPort, String strTargetIQN)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::AddIScsiStaticTarget()");

            // Starts as success. Only a missing or null adapter changes it, and proxy failures are
            // thrown rather than returned.
            uint dwReturnvalue = (uint)ERROR.ERROR_SUCCESS;

            if (m_Proxy.iSCSIAdapterList.ContainsKey((int)adapterIndex))
            {
                if (m_Proxy.iSCSIAdapterList[(int)adapterIndex] == null)
                {
                    m_Log.TraceInformation("CESXiSCSI::AddIScsiStaticTarget() - null adapter found at index {0}", adapterIndex);
                    dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;
                }
                else
                {
                    // The proxy receives a one-element array describing the single static target
                    // to add.
                    HostInternetScsiHbaStaticTarget[] TargetSet = new HostInternetScsiHbaStaticTarget[1];
                    TargetSet[0] = new HostInternetScsiHbaStaticTarget();

                    try
                    {
                        TargetSet[0].address = strTargetIPAddress;
                        TargetSet[0].iScsiName = strTargetIQN;
                        // A negative TargetIPPort means no port: port is zeroed and portSpecified
                        // cleared, so the port is marked as not given. Zero or more is passed
                        // through with portSpecified set.
                        if (TargetIPPort >= 0)
                        {
                            TargetSet[0].port = TargetIPPort;
                            TargetSet[0].portSpecified = true;
                        }
                        else
                        {
                            TargetSet[0].port = 0;
                            TargetSet[0].portSpecified = false;
                        }

                        // The adapter entry is cast to HostHostBusAdapter to read its device name,
                        // which is the value given to the proxy to identify the HBA.
                        m_Proxy.AddStaticiSCSITarget(
                            ((HostHostBusAdapter)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).device,
                            TargetSet
                            );

                    }
                    catch (Exception xc)
                    {
                        m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::AddIScsiStaticTarget() - Caught Exception calling AddStaticiSCSITarget:\n\tMessage: {0}", xc.Message);
                        // Any proxy failure becomes a COMException with this method's prefix.
                        // EstablishSession catches it and wraps it once more.
                        throw new COMException(String.Format("CESXiSCSI::AddIScsiStaticTarget() - Caught Exception calling AddStaticiSCSITarget:\n\tMessage: {0}", xc.Message));
                    }
                }
            }
            else
            {
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;

                m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::AddIScsiStaticTarget() - V_ISCSI_ERROR.V_ISDSC_DEVICE_NOT_FOUND");
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::AddIScsiStaticTarget()");
            return dwReturnvalue;
        }
        //***********************************
        // Method: RemoveIScsiStaticTarget
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 RemoveIScsiStaticTarget(UInt32 adapterIndex, String strTargetIPAddress, Int32 TargetIPPort, String strTargetIQN)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::RemoveIScsiStaticTarget()");

            // Mirrors AddIScsiStaticTarget, with the same adapter checks and the same one-element
            // target description, but passes them to the proxy's removal call.
            uint dwReturnvalue = (uint)ERROR.ERROR_SUCCESS;

            if (m_Proxy.iSCSIAdapterList.ContainsKey((int)adapterIndex))
            {
                if (m_Proxy.iSCSIAdapterList[(int)adapterIndex] == null)
                {
                    m_Log.TraceInformation("CESXiSCSI::RemoveIScsiStaticTarget() - null adapter found at index {0}", adapterIndex);
                    dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;
                }
                else
                {
                    HostInternetScsiHbaStaticTarget[] TargetSet = new HostInternetScsiHbaStaticTarget[1];

                    TargetSet[0] = new HostInternetScsiHbaStaticTarget();

                    try
                    {
                        TargetSet[0].address = strTargetIPAddress;
                        TargetSet[0].iScsiName = strTargetIQN;
                        // The same port rule applies: a negative port is sent as not specified, so
                        // TerminateSession can pass on whatever port its own caller supplies.
                        if (TargetIPPort >= 0)
                        {
                            TargetSet[0].port = TargetIPPort;
                            TargetSet[0].portSpecified = true;
                        }
                        else
                        {
                            TargetSet[0].port = 0;
                            TargetSet[0].portSpecified = false;
                        }

                        m_Proxy.RemoveStaticiSCSITarget(
                            ((HostHostBusAdapter)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).device,
                            TargetSet
                            );

                    }
                    catch (Exception xc)
                    {
                        m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXiSCSI::RemoveIScsiStaticTarget() - Caught Exception calling RemoveStaticiSCSITarget:\n\tMessage: {0}", xc.Message);
                        // Thrown to TerminateSession, which catches it and returns
                        // ERROR_UNKNOWN_FEATURE instead.
                        throw new COMException(String.Format("CESXiSCSI::RemoveIScsiStaticTarget() - Caught Exception calling RemoveStaticiSCSITarget:\n\tMessage: {0}", xc.Message));
                    }
                }
            }
            else
            {
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;

                m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::RemoveIScsiStaticTarget() - V_ISCSI_ERROR.V_ISDSC_DEVICE_NOT_FOUND");
            }

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::RemoveIScsiStaticTarget()");
            return dwReturnvalue;
        }
        //***********************************
        // Method: GetIScsiTargetInformation
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 GetIScsiTargetInformation(UInt32 adapterIndex, String TargetName, String DiscoveryMechanism, V_TARGET_INFORMATION_CLASS InfoClass, out UInt64 BufferSize, out Byte Buffer)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::GetIScsiTargetInformation()");

            // No target information is produced. BufferSize is 0, Buffer holds a single zero byte,
            // and the call reports success whatever the arguments.
            BufferSize = 0;
            Buffer = Convert.ToByte(0);

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::GetIScsiTargetInformation()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: ReportIScsiTargets
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 ReportIScsiTargets(UInt32 adapterIndex, Boolean ForceUpdate, out UInt64 Count, out V_ISCSI_TARGET_LIST Targets)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::ReportIScsiTargets()");

            // lists starts empty and is returned through Targets on every path, including an
            // unknown adapter.
            uint dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;
            V_ISCSI_TARGET_LIST lists = new V_ISCSI_TARGET_LIST();

            lists.Count = 0;
            lists.Target = null;
            Count = 0;

            if (m_Proxy.iSCSIAdapterList.ContainsKey((int)adapterIndex))
            {
                // A null adapter entry still ends with ERROR_SUCCESS and an empty list, unlike
                // GetAdapterName, which treats it as an invalid parameter.
                if (m_Proxy.iSCSIAdapterList[(int)adapterIndex] == null)
                {
                    m_Log.TraceInformation("CESXiSCSI::ReportIScsiTargets() - null adapter found at index {0}", adapterIndex);
                }
                else
                {
                    m_Log.TraceInformation("CESXiSCSI::ReportIScsiTargets() - Found adapter {0} at index {1}",
                         ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).key, adapterIndex);

                    HostInternetScsiHbaSendTarget[] sendTargets = ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).configuredSendTarget;
                    HostInternetScsiHbaStaticTarget[] staticTargets = ((HostInternetScsiHba)m_Proxy.iSCSIAdapterList[(int)adapterIndex]).configuredStaticTarget;

                    // Send targets fill the front of the array and static targets follow, each
                    // recorded only by its address. Two send targets and one static target give
                    // Count 3, with the static address at index 2.
                    if ((sendTargets.Length + staticTargets.Length) > 0)
                    {
                        lists.Target = new String[sendTargets.Length + staticTargets.Length];

                        UInt32 count = (UInt32)(sendTargets.Length + staticTargets.Length);

                        lists.Count = count;
                        Count = count;

                        int i = 0;

                        foreach (HostInternetScsiHbaSendTarget sendTarget in sendTargets)
                        {
                            lists.Target[i++] = sendTarget.address;
                        }

                        foreach (HostInternetScsiHbaStaticTarget staticTarget in staticTargets)
                        {
                            lists.Target[i++] = staticTarget.address;
                        }
                    }
                }

                // Success is set for any adapter index present in the list, whether or not it had
                // targets.
                dwReturnvalue = (uint)ERROR.ERROR_SUCCESS;
                m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::ReportIScsiTargets() - V_ISCSI_ERROR.V_ISDSC_SUCCESS");
            }
            else
            {
                dwReturnvalue = (uint)ERROR.ERROR_INVALID_PARAMETER;

                m_Log.TraceEvent(TraceEventType.Error, (int)LogTraceEventType.Error, "CESXiSCSI::ReportIScsiTargets() - V_ISCSI_ERROR.V_ISDSC_DEVICE_NOT_FOUND");
            }

            Targets = lists;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::ReportIScsiTargets()");
            return dwReturnvalue;
        }
        //***********************************
        // Method: ReportIScsiPersistentLogins
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 ReportIScsiPersistentLogins(out UInt64 Count, out V_PERSISTENT_ISCSI_LOGIN_INFO[] PersistentLoginInfo)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::ReportIScsiPersistentLogins()");

            // Always reports no persistent logins: Count 0, a null array and ERROR_SUCCESS.
            Count = 0;
            PersistentLoginInfo = null;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::ReportIScsiPersistentLogins()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: LoginIScsiTarget
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 LoginIScsiTarget(String TargetName, Boolean IsInformationalSession, String InitiatorInstance, UInt32 InitiatorPortNumber, V_ISCSI_TARGET_PORTAL TargetPortal, UInt64 SecurityFlags, V_ISCSI_TARGET_MAPPING Mappings, V_ISCSI_LOGIN_OPTIONS LoginOptions, UInt32 KeySize, Byte Key, Boolean IsPersistent, out V_ISCSI_UNIQUE_SESSION_ID UniqueSessionId, out V_ISCSI_UNIQUE_CONNECTION_ID UniqueConnectionId)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::LoginIScsiTarget()");

            UInt32 dwReturn = (UInt32)ERROR.ERROR_SUCCESS;

            // No login is performed and no table is touched, so all ID outputs are zero. Only
            // EstablishSession records sessions in this class.
            UniqueSessionId.AdapterSpecific = 0;
            UniqueSessionId.AdapterUnique = 0;
            UniqueConnectionId.AdapterSpecific = 0;
            UniqueConnectionId.AdapterUnique = 0;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::LoginIScsiTarget()");
            return dwReturn;
        }
        //***********************************
        // Method: LogoutIScsiTarget
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 LogoutIScsiTarget(V_ISCSI_UNIQUE_SESSION_ID UniqueSessionId)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::LogoutIScsiTarget()");

            // Returns success without touching the session tables. Only TerminateSession removes
            // entries.
            UInt32 dwReturn = (UInt32)ERROR.ERROR_SUCCESS;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::LogoutIScsiTarget()");
            return dwReturn;
        }
        //***********************************
        // Method: RemoveIScsiPersistentTarget
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 RemoveIScsiPersistentTarget(String InitiatorInstance, UInt32 InitiatorPortNumber, String TargetName, V_ISCSI_TARGET_PORTAL Portal)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::RemoveIScsiPersistentTarget()");

            // Ignores all of its arguments and returns ERROR_SUCCESS.
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::RemoveIScsiPersistentTarget()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: SetupPersistentIScsiVolumes
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 SetupPersistentIScsiVolumes()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::SetupPersistentIScsiVolumes()");

            // Takes no action and returns ERROR_SUCCESS.
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::SetupPersistentIScsiVolumes()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: SendScsiReportLuns
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 SendScsiReportLuns(V_ISCSI_UNIQUE_SESSION_ID UniqueSessionId, out Byte ScsiStatus, out UInt64 ResponseSize, out  Byte ResponseBuffer, out UInt64 SenseSize, out Byte SenseBuffer)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::SendScsiReportLuns()");

            // No SCSI command is sent. The status, sizes and single-byte buffers are zeroed and
            // success is returned, while LUNs are listed by ReportActiveIScsiTargetLunList and
            // counted by GetLUNCount.
            ScsiStatus = Convert.ToByte(0);
            ResponseSize = 0;
            ResponseBuffer = Convert.ToByte(0);
            SenseSize = 0;
            SenseBuffer = Convert.ToByte(0);

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::SendScsiReportLuns()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: SendScsiInquiry
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 SendScsiInquiry(UInt32 adapterIndex, V_ISCSI_UNIQUE_SESSION_ID UniqueSessionId, UInt64 Lun, Byte EvpdCmddt, UInt32 PageCode, out Byte ScsiStatus, out UInt64 ResponseSize, out Byte[] ResponseBuffer, out UInt64 SenseSize, out Byte[] SenseBuffer)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::SendScsiInquiry()");

            // No inquiry is issued. Status and sizes are 0, both buffers are null, and
            // ERROR_SUCCESS is returned.
            ScsiStatus = 0;
            ResponseSize = 0;
            ResponseBuffer = null;
            SenseSize = 0;
            SenseBuffer = null;

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::SendScsiInquiry()");
            return (uint)ERROR.ERROR_SUCCESS;
        }
        //***********************************
        // Method: TestGetIScsiSessionList
        //
        // Desc: 
        //    
        // Params:
        //
        // Returns:
        //
        //***********************************
        public UInt32 TestGetIScsiSessionList(out V_ISCSI_SESSION_LIST_TEST Sessions)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXiSCSI::TestGetIScsiSessionList()");

            // Ignores the session table and always returns one fixed entry in a managed Array, not
            // a CoTaskMem block, so the caller has nothing to free.
            Console.WriteLine("Called CESXiSCSI::GetIScsiSessionList method");
            uint dwReturnvalue = 0;

            Sessions.size = 1;

            V_ISCSI_SESSION_INFO sessionInfo = new V_ISCSI_SESSION_INFO();

            sessionInfo.ConnectionCount = 0;
            sessionInfo.Connections = null;
            sessionInfo.InitiatorName = "TestInitiator";
            sessionInfo.ISID = null;
            sessionInfo.sessionID.AdapterSpecific = 0;
            sessionInfo.sessionID.AdapterUnique = 0;
            sessionInfo.TargetName = "TestTarget";
            sessionInfo.TargetNodeName = "TestTargetNodeName";
            sessionInfo.TSID = null;

            // SetValue stores the structure boxed into the Array, a copy of sessionInfo.
            Sessions.Sessions = Array.CreateInstance(typeof(V_ISCSI_SESSION_INFO), 1);
            Sessions.Sessions.SetValue(sessionInfo, 0);

            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXiSCSI::TestGetIScsiSessionList()");

            return dwReturnvalue;
        }

        /// <summary>
        /// Static, so every instance shares it. Each new session ID in the process takes its
        /// AdapterSpecific from this counter, which starts at 0, so the first ID issued is 1.
        /// </summary>
        private static uint m_sessionAdapterSpecific = 0;
        /// <summary>
        /// Supplies the AdapterSpecific half of every new connection ID. It is incremented and
        /// rolled back together with the session counter.
        /// </summary>
        private static uint m_connectionAdapterSpecific = 0;
        /// <summary>
        /// Incremented and rolled back alongside m_connectionAdapterSpecific, so the two halves are
        /// equal in every connection ID that EstablishSession issues.
        /// </summary>
        private static uint m_connectionAdapterUnique = 0;
    }
}
