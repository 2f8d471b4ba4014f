using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using Microsoft.Win32;
using System.Threading;
using VimWrap;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net;
using System.Runtime.InteropServices;

namespace VirtualizationDLL
{
    /// <summary>
    /// Normally used as one shared instance from GetESXServerProxy. Members take no locks, and the
    /// keep-alive callback runs on a thread-pool thread using the same session fields as caller
    /// threads.
    /// </summary>
    public class CESXServerProxy
    {
        /// <summary>
        /// SOAP client whose Url and CookieContainer are set by Connect; Connect replaces it with a
        /// new instance every time it runs.
        /// </summary>
        VimServiceEx m_VimService;
        /// <summary>
        /// Service content returned when connecting; it supplies the session manager, property
        /// collector, root folder and the Service object through which every host call here is
        /// made. It stays null until the first connect, and GetHostStorageSystem,
        /// GetVirtualMachines and GetContentsRecursively reconnect when it is null.
        /// </summary>
        ServiceContentEx m_ServiceContent;
        /// <summary>
        /// True only after Login has succeeded; Disconnect clears it after Logout. While it is
        /// false, GetHostStorageSystem returns null, which makes the rescan and iSCSI methods
        /// throw.
        /// </summary>
        private bool m_bConnection = false;

        private string m_url;
        /// <summary>
        /// Login name and plain-text password passed to SessionManager.Login; Connect throws when
        /// the URL, the name or the password is null.
        /// </summary>
        private string m_username;
        private string m_password;

        /// <summary>
        /// Instance handed out by GetESXServerProxy and created on its first call.
        /// </summary>
        private static CESXServerProxy m_ThisProxy = null;
        /// <summary>
        /// Shared log from Log.GetLog, used for every trace in this class.
        /// </summary>
        Log m_Log;
        /// <summary>
        /// Free (controller key, unit number) slots held as boxed ControllerNumber values.
        /// CreateControllerKeyUnitNumberTable fills it, AddVirtualDisk dequeues from it, and
        /// AddScsicontrollerAndChannel appends to it; init replaces it with an empty queue before
        /// rebuilding it.
        /// </summary>
        private Queue m_controllerAvailableQueue;

        /// <summary>
        /// Reference to the guest's own virtual machine, set by SetThisVM during init. Every
        /// reconfigure and config read targets it; while it is null, GetObjectProperties returns
        /// null, so the methods reading this VM's config log an error or return false.
        /// </summary>
        private ManagedObjectReference m_ThisVM;

        #region Getters

        /// <summary>
        /// Virtual disks of this VM keyed by int 0..n-1 in device order, rebuilt by
        /// initializeLSILogicAdapters and scanned by CreateControllerKeyUnitNumberTable to find
        /// unit numbers already in use.
        /// </summary>
        private Hashtable m_VdiskList = null;
        /// <summary>
        /// LSI Logic controllers of this VM as g_hba_LsiLogicAttributes, keyed by int 0..n-1. The
        /// keys must stay boxed ints because CreateControllerKeyUnitNumberTable looks them up with
        /// an int loop index.
        /// </summary>
        private Hashtable m_LSIList = null;
        public Hashtable LSIList
        {
            get { return m_LSIList; }
        }

        /// <summary>
        /// Maps a LUN uuid string to the int controller key of the RDM disk attached for it. It is
        /// filled from the existing config at init and by AddVirtualDisk, and entries are removed
        /// by DeleteRawDeviceMapping.
        /// </summary>
        private Hashtable m_LunControllerList = null;
        public Hashtable LunControllerList
        {
            get
            {
                // Created on first access, so readers through the property never see null; init
                // does not clear it.
                if (m_LunControllerList == null)
                {
                    m_LunControllerList = new Hashtable();
                }
                return m_LunControllerList;
            }
        }

        /// <summary>
        /// SCSI LUNs seen by the host, keyed by LUN uuid and rebuilt by
        /// RescanAndRefreshHBAInformation; null until init has run.
        /// </summary>
        private Hashtable m_LunList = null;
        public Hashtable LunList
        {
            get { return m_LunList; }
        }

        /// <summary>
        /// Fibre Channel HBAs keyed by int 0..n-1 in the order the host lists them, rebuilt on each
        /// RescanAndRefreshHBAInformation.
        /// </summary>
        private Hashtable m_FcpAdapterList = null;
        public Hashtable FcpAdapterList
        {
            get { return m_FcpAdapterList; }
        }

        /// <summary>
        /// iSCSI HBAs keyed by int 0..n-1 in host order, rebuilt together with the Fibre Channel
        /// table.
        /// </summary>
        private Hashtable m_ISCSIAdapterList = null;
        public Hashtable iSCSIAdapterList
        {
            get { return m_ISCSIAdapterList; }
        }

        /// <summary>
        /// Last SCSI topology read from the host; the full rescan and both LUN lookups overwrite it
        /// each time they read storageDeviceInfo.
        /// </summary>
        private HostScsiTopology m_ScsiTopology;
        public HostScsiTopology ScsiTopology
        {
            get { return m_ScsiTopology; }
        }

        #endregion // Getters

        #region Constructor and Destructor

        /// <summary>
        /// Only fetches the log; nothing connects until init or Connect is called.
        /// </summary>
        public CESXServerProxy()
        {
            m_Log = Log.GetLog();

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::CESXServerProxy()");

            if (keepAliveTimer != null)
            {
                // Change(-1, -1) passes Timeout.Infinite as both due time and period, which stops
                // further callbacks before Dispose.
                keepAliveTimer.Change(-1, -1);
                keepAliveTimer.Dispose();
                keepAliveTimer = null;
            }

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::CESXServerProxy()");
        }

        // Destructor
        ~CESXServerProxy()
        {
            // The finalizer stops and disposes the keep-alive timer the same way; it does not log
            // out of the host session.
            if (keepAliveTimer != null)
            {
                keepAliveTimer.Change(-1, -1);
                keepAliveTimer.Dispose();
                keepAliveTimer = null;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::~CESXServerProxy()");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::~CESXServerProxy()");
            #endregion // LOG
        }

        #endregion // Constructor and Destructor


        #region Public Methods

        /// <summary>
        /// Returns the process-wide instance, constructing it on the first call. It does not call
        /// init, so the caller must do that before using the connection.
        /// </summary>
        public static CESXServerProxy GetESXServerProxy()
        {
            Log log = Log.GetLog();

            #region LOG
            log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetESXServerProxy()");
            #endregion // LOG

            if (null == m_ThisProxy)
                m_ThisProxy = new CESXServerProxy();

            #region LOG
            log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetESXServerProxy()");
            #endregion // LOG

            return m_ThisProxy;
        }

        /// <summary>
        /// Resets every table and the slot queue, then runs start-up in order: registry
        /// credentials, Connect, SetThisVM, the HBA rescan, the controller and disk scan, and
        /// finally the free-slot table. The order matters because the disk scan needs m_ThisVM and
        /// the slot table needs the controller and disk tables. Returns the connection flag; any
        /// exception is logged and rethrown.
        /// </summary>
        public Boolean init()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::init()");
            #endregion // LOG

            try
            {
                m_FcpAdapterList = new Hashtable();
                m_ISCSIAdapterList = new Hashtable();
                m_LunList = new Hashtable();
                m_LSIList = new Hashtable();
                m_VdiskList = new Hashtable();

                m_bConnection = false;
                // A fresh queue drops every slot from an earlier init before
                // CreateControllerKeyUnitNumberTable refills it.
                m_controllerAvailableQueue = new Queue();

                // Overwrites any URL, user and password set with setUserCredentials when the
                // registry key exists; if the key is missing, the earlier values stay.
                ReadUserCredentialsFromRegistry();

                // Connect either sets m_bConnection or throws, and a throw reaches the catch
                // below, which logs and rethrows it.
                Connect();

                if (m_bConnection)
                {
                    // Update this VM..
                    SetThisVM();

                    // Fills the HBA and LUN tables; it throws if the host storage system cannot be
                    // read, which aborts init.
                    RescanAndRefreshHBAInformation();
                    initializeLSILogicAdapters();

                    // Must follow initializeLSILogicAdapters, because it reads the m_LSIList and
                    // m_VdiskList tables that method builds.
                    CreateControllerKeyUnitNumberTable();
                }
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::init() - Failed to Initialize the ESXServerProxy - ", e.Message);
                throw e;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::init()");
            #endregion // LOG

            return m_bConnection;
        }

        /// <summary>
        /// Reads this VM's hardware list once and rebuilds m_VdiskList with every virtual disk and
        /// m_LSIList with every LSI Logic controller. It also adds a LunControllerList entry for
        /// each disk backed by a raw device mapping. Device kinds are told apart by a substring of
        /// the runtime type name, so any type whose name contains the text counts.
        /// </summary>
        private void initializeLSILogicAdapters()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::initializeLSILogicAdapters()");
            #endregion // LOG

            // Cleared first so that a repeated call rebuilds these two tables instead of appending
            // to them.
            m_LSIList.Clear();
            m_VdiskList.Clear();

            // Get the LSI Adapter Information from the VM
            VirtualMachineConfigInfo config = null;
            VirtualHardware hardware = null;
            VirtualDevice[] device = null;

            // Get the current virtual machine properties
            ObjectContent[] objContents = GetObjectProperties(m_ThisVM, new string[] { "name" });
            String vmname;
            String vmpath;

            if (objContents != null)
            {
                vmname = objContents[0].obj.Value;
                vmpath = ((String)objContents[0].propSet[0].val);
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::initializeLSILogicAdapters() - Unable to get VM information.");
                #endregion // LOG
            }

            // Reads the full VirtualMachineConfigInfo. The result is null when m_ThisVM is null,
            // and then all three tables stay empty.
            objContents = GetObjectProperties(m_ThisVM, new string[] { "config" });

            if (objContents != null)
            {
                config = (VirtualMachineConfigInfo)objContents[0].propSet[0].val;
                hardware = config.hardware;
                device = hardware.device;

                if (device != null)
                {
                    // Separate counters give each table dense keys 0..n-1, so a disk at device
                    // index 5 may get disk key 2.
                    int nDiskCount = 0;
                    int nAdapterCount = 0;
                    for (int i = 0; i < device.Length; i++)
                    {
                        if (device[i].GetType().Name.IndexOf("VirtualDisk") >= 0)
                        {
                            VirtualDisk disk = (VirtualDisk)device[i];
                            m_VdiskList.Add(nDiskCount, disk);

                            Int32 ncontroller = disk.controllerKey;
                            Int32 nunitnumber = disk.unitNumber;

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Adding Virtual disk with controller key {0} unit number {1}", ncontroller.ToString(), nunitnumber.ToString());
                            #endregion // LOG

                            nDiskCount++;

                            // Only disks backed by raw device mappings are tracked by LUN uuid;
                            // file-backed disks still take up unit numbers through m_VdiskList.
                            if (disk.backing.GetType().Name.IndexOf("VirtualDiskRawDiskMappingVer1BackingInfo") >= 0)
                            {
                                String strLunUuid = ((VirtualDiskRawDiskMappingVer1BackingInfo)disk.backing).lunUuid;

                                #region LOG
                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::initializeLSILogicAdapters() - adding controller '{0}' for LUN '{1}'", ncontroller, strLunUuid);
                                #endregion // LOG

                                // Goes through the property so the table exists; Hashtable.Add
                                // throws ArgumentException if this uuid is already a key, and init
                                // logs and rethrows that.
                                LunControllerList.Add(strLunUuid, ncontroller);
                            }
                        }

                        // If the adapter is a LSI adapter then populate the LSI table
                        if (device[i].GetType().Name.IndexOf("VirtualLsiLogicController") >= 0)
                        {
                            VirtualSCSIController ctr = (VirtualSCSIController)device[i];

                            // The controller values are cast to UInt32; nKey is later compared
                            // with each disk's Int32 controllerKey when free slots are computed.
                            g_hba_LsiLogicAttributes lsi = new g_hba_LsiLogicAttributes();
                            lsi.nBus = (UInt32)ctr.busNumber;
                            lsi.nKey = (UInt32)ctr.key;
                            lsi.nUnitNumber = (UInt32)ctr.unitNumber;

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Adding VirtualSCSIController with bus {0} unit number {1}", lsi.nBus.ToString(), lsi.nUnitNumber.ToString());
                            #endregion // LOG

                            m_LSIList.Add(nAdapterCount, lsi);
                            nAdapterCount++;
                        }
                    }
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::initializeLSILogicAdapters() - Unable to get VM configuration information.");
                #endregion // LOG
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::initializeLSILogicAdapters()");
            #endregion // LOG
        }

        // SSL certificate validation callback method.
        private static bool ESXCertificateValidation(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors Errors)
        {
            Log log = Log.GetLog();

            log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::ESXCertificateValidation()");

            if (Errors == SslPolicyErrors.None)
            {
                log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::ESXCertificateValidation()");
                return true;
            }

            log.TraceInformation("CESXServerProxy::ESXCertificateValidation() - Certificate error:");
            log.TraceInformation("\tServer Certificate Info:");
            log.TraceInformation("\t\tIssuer={0}", cert.Issuer);
            log.TraceInformation("\t\tEffectiveDate={0}", cert.GetEffectiveDateString());
            log.TraceInformation("\t\tExpirationDate={0}", cert.GetExpirationDateString());
            log.TraceInformation("\t\tSubject={0}", cert.Subject);
            log.TraceInformation("\tProblem Info:");
            log.TraceInformation("\t\tError={0}", Errors);
            log.TraceInformation("\t\tChain Info:");

            // Go through the chain (below) for debug code
            X509ChainElementEnumerator enumerator = chain.ChainElements.GetEnumerator();

            while (enumerator.MoveNext())
            {
                X509ChainElement element = enumerator.Current;

                log.TraceInformation("\t\t\tElement issuer name: {0}", element.Certificate.Issuer);
                log.TraceInformation("\t\t\tElement certificate valid until: {0}", element.Certificate.NotAfter);
                // X509Certificate2.Verify builds and checks a chain again with the default policy;
                // its result is only logged.
                log.TraceInformation("\t\t\tElement certificate is valid: {0}", element.Certificate.Verify());
                log.TraceInformation("\t\t\tElement error status length: {0}", element.ChainElementStatus == null ? 0 : element.ChainElementStatus.Length);
                log.TraceInformation("\t\t\tElement information: {0}", element.Information);
                log.TraceInformation("\t\t\tNumber of element extensions: {0}{1}", element.Certificate.Extensions.Count, Environment.NewLine);

                // Per-element status lines are written only when the overall chain reports more
                // than one status entry; with one or none, only the element summary above is
                // logged.
                if (chain.ChainStatus.Length > 1)
                {
                    for (int index = 0; index < element.ChainElementStatus.Length; index++)
                    {
                        log.TraceInformation("\t\t\t\tStatus: {0}", (element.ChainElementStatus[index].Status).ToString());
                        log.TraceInformation("\t\t\t\tStatus info: {0}", element.ChainElementStatus[index].StatusInformation);
                    }
                }
            }

            log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::ESXCertificateValidation()");
            return false;
        }

        /// <summary>
        /// Builds the free-slot queue by pairing every LSI controller key with unit numbers 0
        /// through nLastUnitNumber. It skips nReservedUnitNumber and any pair already used by a
        /// disk in m_VdiskList. Example: one controller with key 1000 whose disks sit at units 0
        /// and 1 yields units 2 to 6 and 8 to 15, thirteen slots queued in ascending order. It
        /// appends to the existing queue, which init has just emptied.
        /// </summary>
        private void CreateControllerKeyUnitNumberTable()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::CreateControllerKeyUnitNumberTable()");
            #endregion // LOG

            // m_LSIList[i] relies on the keys being the ints 0..Count-1 written by
            // initializeLSILogicAdapters.
            for (int i = 0; i < m_LSIList.Count; i++)
            {
                g_hba_LsiLogicAttributes lsiAdapter = (g_hba_LsiLogicAttributes)m_LSIList[i];
                UInt32 nControllerKey = lsiAdapter.nKey;

                for (UInt32 nUnit = 0; nUnit <= nLastUnitNumber; nUnit++)
                {
                    // Reserve Unit Number 7 - it is used by processor
                    if (nUnit == nReservedUnitNumber)
                    {
                        continue;
                    }

                    // Check to see if the unit number already exists
                    bool result = false;

                    // The comparison below widens the disk's Int32 controllerKey and the UInt32
                    // key to long, so a negative disk controller key never matches.
                    for (int i1 = 0; i1 < m_VdiskList.Count; i1++)
                    {
                        VirtualDisk disk = (VirtualDisk)m_VdiskList[i1];
                        if (disk.controllerKey == nControllerKey &&
                            disk.unitNumber == nUnit)
                        {
                            result = true;
                            break;
                        }
                    }

                    // Add the unit number to the available queue
                    if (nUnit != nReservedUnitNumber && result == false)
                    {
                        ControllerNumber ctrlNumber = new ControllerNumber();
                        ctrlNumber.nControllerKey = (int)nControllerKey;
                        ctrlNumber.nUnitNumber = (int)nUnit;

                        // Slots are queued controller by controller, so AddVirtualDisk fills the
                        // lowest free units of the first controller before it moves to the next.
                        m_controllerAvailableQueue.Enqueue(ctrlNumber);
                    }
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "the length of _controllerAvailableQueue is -- {0}", m_controllerAvailableQueue.Count.ToString());
            #endregion // LOG

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::CreateControllerKeyUnitNumberTable()");
            #endregion // LOG
        }


        /// <summary>
        /// Reports the local login flag only; it does not ask the host whether the session is still
        /// valid.
        /// </summary>
        public bool IsConnection()
        {
            return m_bConnection;
        }

        /// <summary>
        /// Stores the URL as given, with no prefix or suffix added; init calls
        /// ReadUserCredentialsFromRegistry, which replaces these values when the registry key
        /// exists.
        /// </summary>
        public void setUserCredentials(string strUrl, string strUser, string strPassword)
        {
            m_url = strUrl;
            m_username = strUser;
            m_password = strPassword;
        }

        /// <summary>
        /// Logs out of any current session, builds a fresh SOAP client with its own cookie
        /// container, fetches the service content, logs in and starts the keep-alive timer. Returns
        /// true on success. A missing credential, or any failure during connect or login, is logged
        /// and thrown, and m_bConnection is left false.
        /// </summary>
        public bool Connect()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::Connect()");
            #endregion // LOG

            if (m_bConnection == true)
                Disconnect();

            // Also reached when DecryptPassword returned null, since
            // ReadUserCredentialsFromRegistry stores that result as the password.
            if (m_url == null || m_username == null || m_password == null)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::Connect() - User credentials not set");
                throw new Exception("CESXServerProxy::Connect() - User credentials not set");
            }

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::Connect() - User credentials being used: Username: {0} url: {1}", m_username, m_url);

            // Added a certificate validation callback when connected to server: it logs any
            // certificate error and accepts only a certificate without one.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ESXCertificateValidation);
            // -1 is Timeout.Infinite, so idle connections to the service are not closed by a
            // timer.
            ServicePointManager.MaxServicePointIdleTime = -1;

            #region LOG
            // Environment.TickCount values are in milliseconds; the differences below are only
            // logged.
            int start = Environment.TickCount;
            #endregion // LOG

            m_VimService = new VimServiceEx();

            #region LOG
            int end = Environment.TickCount;

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::Connect() - Number of Milliseconds to create VimService: {0}", (end - start));
            #endregion // LOG

            m_VimService.Url = m_url;
            // A new cookie container carries the session cookie set by Login on each later request
            // through this client; without it, calls after login would not belong to the session.
            m_VimService.CookieContainer = new System.Net.CookieContainer();

            try
            {
                #region LOG
                start = Environment.TickCount;
                #endregion // LOG

                // Fetches the service content; m_ServiceContent is set here even if the login
                // below then fails.
                m_ServiceContent = m_VimService.Connect();

                #region LOG
                end = Environment.TickCount;

                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::Connect() - Number of Milliseconds to connect: {0}", (end - start));
                #endregion // LOG

                // The third argument is the locale; null leaves the server default in place.
                m_ServiceContent.sessionManager.Login(m_username, m_password, null);

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Login successful");
                #endregion // LOG

                m_bConnection = true;

                // The timer runs SendKeepAlive every TIMER_INTERVAL ms, which is 300000 ms or five
                // minutes, with the first call after one interval.
                TimerCallback tmrcb = new TimerCallback(SendKeepAlive);
                keepAliveTimer = new System.Threading.Timer(tmrcb);
                keepAliveTimer.Change(TIMER_INTERVAL, TIMER_INTERVAL);
            }
            catch (System.Web.Services.Protocols.SoapException soape)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::Connect() - Caught SoapException:\n\tMessage: {0}\n\tDetail: {1}\n\tActor: {2}\n\tCode: {3}\n\tXML Detail: {4}", soape.Message, soape.Detail, soape.Actor, soape.Code, soape.Detail.OuterXml);
                throw soape;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::Connect() - Failed to connect to ESX server the exception is - {0}", e.Message);
                throw e;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::Connect()");
            #endregion // LOG

            return (m_bConnection);
        }

        /// <summary>
        /// Logs out only when connected and then clears the flag. The keep-alive timer keeps
        /// firing, but SendKeepAlive does nothing while the flag is false. A failed Logout is
        /// logged and rethrown, and the flag stays true.
        /// </summary>
        public void Disconnect()
        {
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::Disconnect()");

            try
            {
                if (m_bConnection)
                {
                    m_ServiceContent.sessionManager.Logout();
                    m_bConnection = false;
                }
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::Disconnect() - Failed to disconnect to ESX server the exception is - {0}", e.Message);
                throw e;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::Disconnect()");
            #endregion // LOG
        }

        /// <summary>
        /// Timer callback that sends one property-collector request each interval so the host
        /// session stays in use. An exception escaping a timer callback terminates the process, so
        /// both catches log and return.
        /// </summary>
        private void SendKeepAlive(Object state)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::SendKeepAlive()");
            #endregion // LOG

            if (m_ServiceContent != null && m_bConnection)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CESXServerProxy::SendKeepAlive() - getting current time");

                try
                {
                    // The returned host data is discarded; only the round trip matters.
                    GetHostStorageSystem();
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::SendKeepAlive() - Caught SoapException:\n\tMessage: {0}\n\tDetail: {1}\n\tActor: {2}\n\tCode: {3}\n\tXML Detail: {4}", soape.Message, soape.Detail, soape.Actor, soape.Code, soape.Detail.OuterXml);
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::SendKeepAlive() - Caught Exception:\n\tName: {0}\n]tMessage: {1}\n]tTrace: {2}", e.GetType().Name, e.Message, e.StackTrace);
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::SendKeepAlive()");
            #endregion // LOG
        }

        /// <summary>
        /// Retrieves every HostSystem reachable from the root folder, each with its
        /// configManager.storageSystem reference. Callers read element [0] and its first property,
        /// so the first host the collector returns is the one whose storage is managed. Returns
        /// null while not connected, and reconnects first when the service content is missing.
        /// </summary>
        private ObjectContent[] GetHostStorageSystem()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetHostStorageSystem()");
            #endregion // LOG

            if (m_bConnection == false)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::GetHostStorageSystem() - No connection");
                return null;
            }

            if (m_ServiceContent == null)
            {
                m_bConnection = false;
                Connect();
            }

            ManagedObjectReference mor_FolderContents = m_ServiceContent.rootFolder;

            try
            {
                // The selection named RecurseFolder points back at the Folder traversal vmf, so
                // nested folders are walked to any depth.
                SelectionSpec rfs = new SelectionSpec();
                rfs.name = "RecurseFolder";

                // Leads from each datacenter into its hostFolder; skip keeps the datacenter itself
                // out of the results.
                TraversalSpec ft = new TraversalSpec();
                ft.type = "Datacenter";
                ft.path = "hostFolder";
                // skipSpecified must be set together with skip, otherwise the XML serializer
                // leaves skip out of the request.
                ft.skip = true;
                ft.skipSpecified = true;
                ft.selectSet = new SelectionSpec[] { rfs };

                // Leads from each compute resource to its hosts, which are the objects the
                // HostSystem property spec matches.
                TraversalSpec cf = new TraversalSpec();
                cf.type = "ComputeResource";
                cf.path = "host";

                TraversalSpec vmf = new TraversalSpec();
                vmf.type = "Folder";
                vmf.path = "childEntity";
                vmf.selectSet = new SelectionSpec[] { rfs, ft, cf };
                vmf.skip = true;
                vmf.skipSpecified = true;
                vmf.name = rfs.name;

                // Starts at the root folder, which is skipped so it is not returned itself.
                ObjectSpec oSpec = new ObjectSpec();
                oSpec.obj = mor_FolderContents;
                oSpec.skip = true;
                oSpec.skipSpecified = true;
                oSpec.selectSet = new SelectionSpec[] { vmf };


                // Only HostSystem objects are returned, each with the single requested path.
                PropertySpec pSpec = new PropertySpec();
                pSpec.type = "HostSystem";
                pSpec.pathSet = new string[] { "configManager.storageSystem" };

                PropertyFilterSpec fSpec = new PropertyFilterSpec();
                fSpec.objectSet = new ObjectSpec[] { oSpec };
                fSpec.propSet = new PropertySpec[] { pSpec };

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetHostStorageSystem()");
                #endregion // LOG

                return (m_ServiceContent.propertyCollector.RetrieveProperties(new PropertyFilterSpec[] { fSpec }));
            }
            catch (System.Web.Services.Protocols.SoapException soape)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::GetHostStorageSystem() - Caught SoapException:\n\tMessage: {0}\n\tDetail: {1}\n\tActor: {2}\n\tCode: {3}\n\tXML Detail: {4}", soape.Message, soape.Detail, soape.Actor, soape.Code, soape.Detail.OuterXml);
                throw soape;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::GetHostStorageSystem() - Caught Exception:\n\tName: {0}\n]tMessage: {1}\n]tTrace: {2}", e.GetType().Name, e.Message, e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Asks the host to rescan all HBAs, then rebuilds m_FcpAdapterList, m_ISCSIAdapterList and
        /// m_LunList and refreshes m_ScsiTopology from the storage system's storageDeviceInfo.
        /// Throws if the storage system cannot be obtained, if no datacenter, host folder or
        /// compute resource is found, or on any host error.
        /// </summary>
        public void RescanAndRefreshHBAInformation()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::RescanAndRefreshHBAInformation()");
            #endregion // LOG

            ObjectContent[] objectContent = GetHostStorageSystem();
            if (objectContent != null)
            {
                try
                {
                    // Each of these lookups throws when its object is missing, which aborts the
                    // refresh before any rescan is requested.
                    ManagedObjectReference mor_Datacenter = GetFirstDecendentMoRef(null, "Datacenter");
                    ManagedObjectReference mor_HostFolder = GetMoRefProp(mor_Datacenter, "hostFolder");
                    ManagedObjectReference computeResource = GetFirstDecendentMoRef(mor_HostFolder, "ComputeResource");
                    ManagedObjectReference hostSystem = objectContent[0].obj;
                    ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;

                    #region LOG
                    int start = Environment.TickCount;
                    #endregion // LOG

                    // Runs before the tables are cleared and read again, so the storageDeviceInfo
                    // read below is taken after the rescan.
                    m_ServiceContent.Service.RescanAllHba(storageSystem);

                    #region LOG
                    int end = Environment.TickCount;

                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanAndRefreshHBAInformation() - Number of Milliseconds to rescan: {0}", (end - start));
                    #endregion // LOG

                    // Update the Adapter information
                    if (m_LunList.Count > 0)
                        m_LunList.Clear();

                    if (m_FcpAdapterList.Count > 0)
                        m_FcpAdapterList.Clear();

                    if (m_ISCSIAdapterList.Count > 0)
                        m_ISCSIAdapterList.Clear();

                    ObjectContent[] depList = GetObjectProperties(storageSystem, new string[] { "storageDeviceInfo" });
                    // depList[0] and propSet[0] assume the property came back; otherwise the
                    // indexing throws, and the catch below logs and rethrows.
                    HostStorageDeviceInfo storageDeviceInfo = (HostStorageDeviceInfo)depList[0].propSet[0].val;

                    HostHostBusAdapter[] hostBusAdapter = storageDeviceInfo.hostBusAdapter;
                    ScsiLun[] scsiLUN = storageDeviceInfo.scsiLun;
                    m_ScsiTopology = storageDeviceInfo.scsiTopology;

                    // Create the array with transport as FCP, iSCSI etc
                    int nCount_FCP_HBA = 0;
                    int nCount_iSCSI_HBA = 0;

                    for (int i = 0; i < hostBusAdapter.Length; i++)
                    {
                        // Type names are tested by substring, so an HBA class whose name contains
                        // HostFibreChannelHba is filed here; HBAs of other kinds go into neither
                        // table.
                        if (hostBusAdapter[i].GetType().Name.IndexOf("HostFibreChannelHba") >= 0)
                        {
                            if (m_FcpAdapterList == null)
                            {
                                m_FcpAdapterList = new Hashtable();
                            }

                            HostFibreChannelHba fcHba = (HostFibreChannelHba)hostBusAdapter[i];
                            m_FcpAdapterList.Add(nCount_FCP_HBA, fcHba);

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanAndRefreshHBAInformation() - Added FCP HBA ({0}) to adapter list at index [{1}]", ((HostFibreChannelHba)m_FcpAdapterList[nCount_FCP_HBA]).key, nCount_FCP_HBA);
                            #endregion // LOG

                            nCount_FCP_HBA++;
                        }
                        else if (hostBusAdapter[i].GetType().Name.IndexOf("HostInternetScsiHba") >= 0)
                        {
                            if (m_ISCSIAdapterList == null)
                            {
                                m_ISCSIAdapterList = new Hashtable();
                            }

                            HostInternetScsiHba iSCSIHba = (HostInternetScsiHba)hostBusAdapter[i];
                            m_ISCSIAdapterList.Add(nCount_iSCSI_HBA, iSCSIHba);

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanAndRefreshHBAInformation() - Added iSCSI HBA ({0}) to adapter list at index [{1}]", ((HostInternetScsiHba)m_ISCSIAdapterList[nCount_iSCSI_HBA]).key, nCount_iSCSI_HBA);
                            #endregion // LOG

                            nCount_iSCSI_HBA++;
                        }
                    }

                    // LUNs are keyed by uuid rather than by index, so later lookups by uuid are
                    // direct; Add throws ArgumentException if the host reports the same uuid
                    // twice.
                    for (int j = 0; j < scsiLUN.Length; j++)
                    {
                        if (m_LunList == null)
                        {
                            m_LunList = new Hashtable();
                        }

                        ScsiLun scsiLun = scsiLUN[j];
                        m_LunList.Add(scsiLun.uuid, scsiLun); // scsiLUN[j].uuid is unique and hence used.

                        #region LOG
                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanAndRefreshHBAInformation() - Added Scsi LUN ({0}) to lun list at index [{1}]", ((ScsiLun)m_LunList[scsiLun.uuid]).deviceName, scsiLun.uuid);
                        #endregion // LOG
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RescanAndRefreshHBAInformation() - Caught SoapException:\n\tMessage: {0}\n\tDetail: {1}\n\tActor: {2}\n\tCode: {3}\n\tXML Detail: {4}", soape.Message, soape.Detail, soape.Actor, soape.Code, soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RescanAndRefreshHBAInformation() - Caught Exception:\n\tName: {0}\n]tMessage: {1}\n]tTrace: {2}", e.GetType().Name, e.Message, e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RescanAndRefreshHBAInformation() - Failed to get HostStorageSystem");
                #endregion // LOG

                throw new Exception("CESXServerProxy::RescanAndRefreshHBAInformation() - Failed to get HostStorageSystem");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::RescanAndRefreshHBAInformation()");
            #endregion // LOG
        }

        /// <summary>
        /// Rescans a single HBA named by its device name and leaves the cached tables untouched;
        /// RescanAndRefreshHBAInformation is the call that refreshes them.
        /// </summary>
        public void RescanHba(string strHbaName)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::RescanHba()");
            #endregion // LOG

            ObjectContent[] objectContent = GetHostStorageSystem();
            if (objectContent != null)
            {
                try
                {
                    // Same inventory checks as the full rescan: a missing object throws before the
                    // host is asked to rescan.
                    ManagedObjectReference mor_Datacenter = GetFirstDecendentMoRef(null, "Datacenter");
                    ManagedObjectReference mor_HostFolder = GetMoRefProp(mor_Datacenter, "hostFolder");
                    ManagedObjectReference computeResource = GetFirstDecendentMoRef(mor_HostFolder, "ComputeResource");
                    ManagedObjectReference hostStorageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;

                    // Rescan only the HBA for given LUN
                    #region LOG
                    int start = Environment.TickCount;
                    #endregion // LOG

                    m_ServiceContent.Service.RescanHba(hostStorageSystem, strHbaName);

                    #region LOG
                    int end = Environment.TickCount;

                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanAndRefreshHBAInformation() - Number of Milliseconds to rescan: {0}", (end - start));
                    #endregion // LOG
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RescanHba() - Caught SoapException:\n\tMessage: {0}\n\tDetail: {1}\n\tActor: {2}\n\tCode: {3}\n\tXML Detail: {4}", soape.Message, soape.Detail, soape.Actor, soape.Code, soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RescanHba() - Caught Exception:\n\tName: {0}\n]tMessage: {1}\n]tTrace: {2}", e.GetType().Name, e.Message, e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::RescanHba() - Failed to get HostStorageSystem");
                #endregion // LOG

                throw new Exception("CESXServerProxy::RescanHba() - Failed to get HostStorageSystem");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::RescanHba()");
            #endregion // LOG
        }

        // Iterate through the registry to get the VM Config file and Server Details.
        private void ReadUserCredentialsFromRegistry()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::ReadRegistry()");
            #endregion // LOG

            try
            {
                RegistryKey rkParent = Registry.LocalMachine.OpenSubKey(strReg_Vmware);
                if (rkParent != null)
                {
                    // A missing value comes back null, and the cast keeps it null.
                    m_url = (string)rkParent.GetValue(str_url);
                    m_username = (string)rkParent.GetValue(str_username);
                    m_password = (string)rkParent.GetValue(str_Password);
                    rkParent.Close();

                    m_url = str_urlPrefix + m_url;
                    m_url += str_urlSuffix;

                    // DecryptPassword opens the key again and returns null on any failure, which
                    // Connect then rejects as missing credentials.
                    m_password = DecryptPassword();
                }
                else
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::ReadRegistry() - Could not read the user credentials from the registry ");
                    #endregion // LOG
                }
            }
            catch (Exception e)
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::ReadRegistry() - Could not read the user credentials from the registry {0}", e.Message);
                #endregion // LOG
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::ReadRegistry()");
            #endregion // LOG
        }


        /// <summary>
        /// Finds a LUN to attach. It must be reached through the Fibre Channel HBA whose WWPN
        /// matches strInitiator, carry the requested LUN number, and not already be mapped by an
        /// RDM disk on this VM. The method makes up to RETRY_COUNT passes, each rescanning all HBAs
        /// and reading storageDeviceInfo again, and sleeps WAITING_TIME after every unsuccessful
        /// pass. A LUN that never appears therefore costs three rescans and 15 seconds before false
        /// is returned; on success it fills both ref strings and returns true.
        /// </summary>
        private bool GetLunInformation(UInt32 LUN_id, String strInitiator, ref string strDeviceName, ref string strLUNuuid)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetLunInformation()");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The incoming lun id is {0}+  initiator name is{1}", LUN_id, strInitiator);
            #endregion // LOG

            //Get LUN
            ObjectContent[] objectContent = GetHostStorageSystem();

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Gor the Host Storage System");
            #endregion // LOG

            // When GetHostStorageSystem returns null because there is no connection, the search is
            // skipped and false is returned without an exception.
            if (objectContent != null)
            {
                try
                {
                    // Access the lun for 3 times with a 5 sec interval
                    // Give it a full 15 secs
                    for (int nCounter = 0; nCounter < RETRY_COUNT; ++nCounter)
                    {
                        ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;

                        // Each pass rescans before reading, so a LUN presented to the host during
                        // the wait can be found on the next pass.
                        m_ServiceContent.Service.RescanAllHba(storageSystem);

                        ObjectContent[] depList = GetObjectProperties(storageSystem, new string[] { "storageDeviceInfo" });
                        HostStorageDeviceInfo storageDeviceInfo = (HostStorageDeviceInfo)depList[0].propSet[0].val;
                        HostHostBusAdapter[] hostBusAdapter = storageDeviceInfo.hostBusAdapter;
                        ScsiLun[] scsiLUN = storageDeviceInfo.scsiLun;
                        m_ScsiTopology = storageDeviceInfo.scsiTopology;

                        # region Convert the WWPN string

                        string strDeviceFound = "";
                        // strInitiator must be in FormatWWN's form, lowercase hex pairs joined by
                        // colons, because CompareTo needs an exact match. If several HBAs match,
                        // the device of the last one is used.
                        for (int k = 0; k < hostBusAdapter.Length; k++)
                        {
                            if (hostBusAdapter[k].GetType().Name.IndexOf("HostFibreChannelHba") >= 0)
                            {
                                HostFibreChannelHba fcHba = (HostFibreChannelHba)hostBusAdapter[k];

                                if (0 == strInitiator.CompareTo(FormatWWN(fcHba.portWorldWideName)))
                                {
                                    #region LOG
                                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "HBA Device name is {0}", fcHba.device);
                                    #endregion // LOG

                                    strDeviceFound = fcHba.device;
                                }
                            }
                        }
                        # endregion

                        int nLunCount = scsiLUN.Length;
                        // LUNs are searched from the end of the host's list backwards, so the last
                        // listed match that is still free is chosen.
                        for (int counter = nLunCount - 1; counter >= 0; counter--)
                        {
                            ScsiLun targetlun = scsiLUN[counter];

                            string strSearchString = targetlun.canonicalName;

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Comparing the GetLUNINformation for lun {0}", scsiLUN[counter].canonicalName);
                            #endregion // LOG

                            // Example: the canonical name hba1:0:3 splits into hba1, 0 and 3; part
                            // 0 is compared with the HBA device and part 2 with the LUN number
                            // written in decimal. A name with fewer than three parts makes the
                            // index throw, which the catch logs and rethrows.
                            string[] astrCanonicalName = strSearchString.Split(':');

                            if (astrCanonicalName[0].CompareTo(strDeviceFound) == 0)
                            {
                                if (0 == astrCanonicalName[2].CompareTo(LUN_id.ToString()))
                                {
                                    // A LUN that is already mapped to this VM is skipped so the
                                    // same LUN is not attached twice.
                                    if (CheckForLUNAvailability(ref targetlun) == true)
                                    {
                                        continue;
                                    }

                                    strDeviceName = strSearchString;
                                    // Appends :0, giving hba1:0:3:0 for the example above;
                                    // AddVirtualDisk puts the disks path in front of it to form
                                    // the RDM device name.
                                    strDeviceName = strDeviceName + ":0";
                                    #region LOG
                                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The DeviceName is {0}", strDeviceName);
                                    #endregion // LOG
                                    strLUNuuid = targetlun.uuid;
                                    return true;
                                }
                            }
                        }

                        #region LOG
                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Lun not found, sleep for {0} sec and try again", WAITING_TIME.ToString());
                        #endregion // LOG

                        // The sleep also follows the final pass, before the method gives up.
                        Thread.Sleep(WAITING_TIME);
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in GetLunInformation() -  Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in GetLunInformation()  Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                    throw e;
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetLunInformation()");
            #endregion // LOG

            return false;
        }

        /// <summary>
        /// Counterpart of GetLunInformation for removal. It rescans once with no retries and
        /// matches the same HBA and LUN number, but accepts only a LUN that an RDM disk on this VM
        /// already maps. Returns the device name with :0 appended and the LUN uuid, or false when
        /// no LUN qualifies or the host storage system is unavailable.
        /// </summary>
        private bool GetDeleteLunInformation(UInt32 LUN_id, String strInitiator, ref string strDeviceName, ref string strLUNuuid)
        {

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetDeleteLunInformation()");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The incoming lun id is {0}+  initiator name is{1}", LUN_id, strInitiator);
            #endregion // LOG

            //Get LUN
            ObjectContent[] objectContent = GetHostStorageSystem();

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Gor the Host Storage System");
            #endregion // LOG

            if (objectContent != null)
            {
                try
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "------------Before rescan --------------------");
                    #endregion // LOG

                    // Rescan is neccessary - otherwise the dynamic changes will not take effect in the object
                    ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;

                    m_ServiceContent.Service.RescanAllHba(storageSystem);

                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "----------------- rescanned all HBA ---------------");
                    #endregion // LOG

                    ObjectContent[] depList = GetObjectProperties(storageSystem, new string[] { "storageDeviceInfo" });
                    HostStorageDeviceInfo storageDeviceInfo = (HostStorageDeviceInfo)depList[0].propSet[0].val;
                    HostHostBusAdapter[] hostBusAdapter = storageDeviceInfo.hostBusAdapter;
                    ScsiLun[] scsiLUN = storageDeviceInfo.scsiLun;
                    m_ScsiTopology = storageDeviceInfo.scsiTopology;

                    # region Convert the WWPN string

                    string strDeviceFound = "";
                    for (int k = 0; k < hostBusAdapter.Length; k++)
                    {
                        if (hostBusAdapter[k].GetType().Name.IndexOf("HostFibreChannelHba") >= 0)
                        {
                            HostFibreChannelHba fcHba = (HostFibreChannelHba)hostBusAdapter[k];

                            if (0 == strInitiator.CompareTo(FormatWWN(fcHba.portWorldWideName)))
                            {
                                #region LOG
                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "HBA Device name is {0}", fcHba.device);
                                #endregion // LOG
                                strDeviceFound = fcHba.device;
                            }
                        }
                    }
                    # endregion

                    int nLunCount = scsiLUN.Length;
                    // Searched backwards as on the add path, so with two mapped matches the one
                    // listed later is returned.
                    for (int counter = nLunCount - 1; counter >= 0; counter--)
                    {
                        ScsiLun targetlun = scsiLUN[counter];

                        string strSearchString = targetlun.canonicalName;

                        #region LOG
                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Comparing the DeleteLunInformation for lun {0}", scsiLUN[counter].canonicalName);
                        #endregion // LOG

                        string[] astrCanonicalName = strSearchString.Split(':');

                        if (astrCanonicalName[0].CompareTo(strDeviceFound) == 0)
                        {
                            if (0 == astrCanonicalName[2].CompareTo(LUN_id.ToString()))
                            {
                                if (CheckForLUNAvailability(ref targetlun) == true)
                                {
                                    strDeviceName = strSearchString;
                                    strDeviceName = strDeviceName + ":0";
                                    #region LOG
                                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The DeviceName is {0}", strDeviceName);
                                    #endregion // LOG
                                    strLUNuuid = targetlun.uuid;
                                    return true;
                                }
                            }
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in GetDeleteLunInformation() -  Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in GetDeleteLunInformation()  Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                    throw e;
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetDeleteLunInformation()");
            #endregion // LOG

            return false;
        }

        /// <summary>
        /// Returns true when this VM already has an RDM disk whose lunUuid contains the given LUN's
        /// uuid. It returns false otherwise, including when the VM's config cannot be read. The ref
        /// parameter is only read, and Contains is a substring test, so a uuid that appears inside
        /// a longer lunUuid also counts as mapped.
        /// </summary>
        private bool CheckForLUNAvailability(ref ScsiLun lun)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CheckForLUNAvailability()-- START");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The lun information is {0}+ {1} + {2}+{3}", lun.canonicalName, lun.deviceName, lun.uuid, lun.vendor);
            #endregion // LOG

            // Get the LSI Adapter Information from the VM
            VirtualMachineConfigInfo config = null;
            VirtualHardware hardware = null;
            VirtualDevice[] device = null;

            // The config is fetched from the host on every call, so a disk attached since init is
            // seen.
            ObjectContent[] objContents = GetObjectProperties(m_ThisVM, new String[] { "config" });
            if (objContents != null)
            {
                config = (VirtualMachineConfigInfo)objContents[0].propSet[0].val;
                hardware = config.hardware;
                device = hardware.device;

                if (device != null)
                {
                    for (int i = 0; i < device.Length; i++)
                    {
                        if (device[i].GetType().Name.IndexOf("VirtualDisk") >= 0)
                        {
                            VirtualDisk disk = (VirtualDisk)device[i];

                            if (disk.backing.GetType().Name.IndexOf("VirtualDiskRawDiskMappingVer1BackingInfo") >= 0)
                            {
                                String strLunUuid = ((VirtualDiskRawDiskMappingVer1BackingInfo)disk.backing).lunUuid;

                                // If the UUID match
                                if (strLunUuid.Contains(lun.uuid))
                                {
                                    #region LOG
                                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "The Lun is not available");

                                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CheckForLUNAvailability()-- END");
                                    #endregion // LOG

                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "Unable to check for lun Avaialability.");
                #endregion // LOG
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CheckForLUNAvailability()-- END");
            #endregion // LOG

            return false;
        }

        /// <summary>
        /// Returns a reference for every VirtualMachine under each datacenter's vmFolder, walking
        /// nested folders through the RecurseFolder selection. Reconnects first if the service
        /// content is missing.
        /// </summary>
        private ObjectContent[] GetVirtualMachines()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetVirtualMachines()");
            #endregion // LOG

            if (m_ServiceContent == null)
            {
                m_bConnection = false;
                Connect();
            }

            ManagedObjectReference mor_FolderContents = m_ServiceContent.rootFolder;

            try
            {
                SelectionSpec rfs = new SelectionSpec();
                rfs.name = "RecurseFolder";

                TraversalSpec ft = new TraversalSpec();
                ft.type = "Datacenter";
                ft.path = "vmFolder";
                ft.skip = true;
                ft.skipSpecified = true;
                ft.selectSet = new SelectionSpec[] { rfs };

                TraversalSpec vmf = new TraversalSpec();
                vmf.type = "Folder";
                vmf.path = "childEntity";
                vmf.selectSet = new SelectionSpec[] { rfs, ft };
                vmf.skip = true;
                vmf.skipSpecified = true;
                vmf.name = rfs.name;

                ObjectSpec oSpec = new ObjectSpec();
                oSpec.obj = mor_FolderContents;
                oSpec.skip = true;
                oSpec.skipSpecified = true;
                oSpec.selectSet = new SelectionSpec[] { vmf };


                // No pathSet is given; callers use only the obj references and fetch any
                // properties separately.
                PropertySpec pSpec = new PropertySpec();
                pSpec.type = "VirtualMachine";
                PropertyFilterSpec fSpec = new PropertyFilterSpec();
                fSpec.objectSet = new ObjectSpec[] { oSpec };
                fSpec.propSet = new PropertySpec[] { pSpec };

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetVirtualMachines()");
                #endregion // LOG

                return (m_ServiceContent.propertyCollector.RetrieveProperties(new PropertyFilterSpec[] { fSpec }));
            }
            catch (System.Web.Services.Protocols.SoapException soape)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException -in GetVirtualMachines()  Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                throw soape;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in GetVirtualMachines()  Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                throw e;
            }
        }

        // Set the Virtualization Management's Virtual Machine
        private void SetThisVM()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::SetThisVM()");
            #endregion // LOG

            // Get a list of the Registered VMs
            ObjectContent[] vmList = GetVirtualMachines();

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Got the Virtual machines");
            #endregion // LOG

            if (vmList.Length > 0)
            {
                try
                {
                    // Get this Machine name
                    String machineName = Environment.MachineName;

                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "the current machine name is {0}", machineName);
                    #endregion // LOG

                    // For all the Virtual Machines
                    foreach (ObjectContent oc in vmList)
                    {
                        // Get the Virtual Machine summary information
                        ObjectContent[] ocn = GetObjectProperties(oc.obj, new String[] { "summary" });
                        // Makes one property request per VM, so start-up time grows with the
                        // number of VMs on the host.
                        VirtualMachineSummary ocnDetail = (VirtualMachineSummary)ocn[0].propSet[0].val;
                        // If the current Virtual Machine matches our name
                        if ((ocnDetail.guest.hostName != null) && ocnDetail.guest.hostName.ToLower().Contains(machineName.ToLower()))
                        {
                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Got the virtual machine");
                            #endregion // LOG

                            // Store the VM
                            m_ThisVM = oc.obj;
                        }
                    }
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in SetThisVM() - Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception : in SetThisVM() - Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::SetThisVM() - Unable to get VMs.");
                #endregion // LOG
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::SetThisVM()");
            #endregion // LOG
        }

        /// <summary>
        /// Attaches the host LUN chosen by GetLunInformation to this VM as a new physical-mode RDM
        /// disk on the next free controller slot. It returns that slot's controller key through
        /// nControllerKey and records the LUN uuid against it in LunControllerList. Throws a
        /// COMException when no slot is free, and an Exception when no LUN is found or the
        /// reconfigure task fails five times.
        /// </summary>
        public void AddVirtualDisk(UInt32 nControllerId, UInt32 LUN_id, ulong nSizeInKB,
                                String strInitiator, ref UInt32 nControllerKey)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::AddVirtualDisk()");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The incoming lun id is {0}+ size is {1}+ initiator name is{2}", LUN_id, nSizeInKB, strInitiator);
            #endregion // LOG

            // Checked before the LUN search, so a VM with no free slot fails at once without
            // rescanning; this failure is a COMException, unlike the plain Exception used for the
            // others.
            if (m_controllerAvailableQueue.Count == 0)
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::AddVirtualDisk() - There are no available SCSI controllers.");
                #endregion // LOG

                throw new COMException("There are no available SCSI controllers.");
            }

            // Get a list of the Registered VMs
            ObjectContent[] vmList = GetVirtualMachines();

            try
            {
                // Initialize a new empty configspec
                VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();

                spec.deviceChange = new VirtualDeviceConfigSpec[1];
                spec.deviceChange[0] = new VirtualDeviceConfigSpec();
                // The add operation with fileOperation create asks the host to create the mapping
                // file together with the new device.
                spec.deviceChange[0].operation = VirtualDeviceConfigSpecOperation.add;
                // Each Specified flag makes the serializer send the matching value; operation and
                // fileOperation are enum fields that need it.
                spec.deviceChange[0].operationSpecified = true;
                spec.deviceChange[0].fileOperation = VirtualDeviceConfigSpecFileOperation.create;
                spec.deviceChange[0].fileOperationSpecified = true;

                // Get LUN information
                string strDevicename = "";
                string strLunUuid = "";
                if (GetLunInformation(LUN_id, strInitiator, ref strDevicename, ref strLunUuid) != true)
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "GetLunInformation returned invalid entries ");
                    #endregion // LOG

                    throw new Exception("Error Adding Raw Device Mapping - could not find a lun for the specified initiator");
                }

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The Device name is {0}+ LUN uuid {1}", strDevicename, strLunUuid);
                #endregion // LOG

                if (strDevicename == "")
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The Device name is NULL");
                    #endregion // LOG
                }

                VirtualDisk disk = new VirtualDisk();
                // capacityInKB takes the caller's size in KB; in the default unchecked context, a
                // ulong above long.MaxValue wraps to a negative number in the cast.
                disk.capacityInKB = (long)nSizeInKB;

                spec.deviceChange[0].device = disk;

                VirtualDiskRawDiskMappingVer1BackingInfo rdm = new VirtualDiskRawDiskMappingVer1BackingInfo();
                // The compatibility mode string is physicalMode; deviceName becomes, for example,
                // /vmfs/devices/disks/hba1:0:3:0.
                rdm.compatibilityMode = str_physicalMode;
                rdm.deviceName = str_devicePath + strDevicename;

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The DeviceName is {0}", rdm.deviceName);
                #endregion // LOG

                rdm.fileName = "";
                rdm.diskMode = "";

                spec.deviceChange[0].device.backing = rdm;
                // The device starts connected, and the guest cannot disconnect it.
                spec.deviceChange[0].device.connectable =
                    new VirtualDeviceConnectInfo();
                spec.deviceChange[0].device.connectable.allowGuestControl = false;
                spec.deviceChange[0].device.connectable.connected = true;
                spec.deviceChange[0].device.connectable.startConnected = true;

                // Create the device
                ControllerNumber ctrlNumber = (ControllerNumber)m_controllerAvailableQueue.Dequeue();

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The length of _controllerAvailableQueue is -- {0}", m_controllerAvailableQueue.Count.ToString());

                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Adding Virtual disk with controller key {0} unit number {1}", ctrlNumber.nControllerKey.ToString(), ctrlNumber.nUnitNumber.ToString());
                #endregion // LOG

                spec.deviceChange[0].device.controllerKey = ctrlNumber.nControllerKey;

                // New controller key is assigned - have to output that to caller
                nControllerKey = (uint)ctrlNumber.nControllerKey;

                spec.deviceChange[0].device.controllerKeySpecified = true;
                // A negative key marks a device that is being added in the spec; the host assigns
                // the real key.
                spec.deviceChange[0].device.key = -1;
                spec.deviceChange[0].device.unitNumber = ctrlNumber.nUnitNumber;

                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The unit number is{0}", ctrlNumber.nUnitNumber);
                #endregion // LOG

                spec.deviceChange[0].device.unitNumberSpecified = true;

                // Reconfigure the VM
                int tryCounter = 5;
                while (tryCounter > 0)
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::AddVirtualDisk() - Attempt #{0}", tryCounter);
                    #endregion // LOG

                    // ReconfigVM_Task returns at once with a task reference while the change
                    // completes on the host, which is why WaitForValues follows.
                    ManagedObjectReference mor_Task = m_ServiceContent.Service.ReconfigVM_Task(m_ThisVM, spec);

                    if (mor_Task != null)
                    {
                        #region LOG
                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Got Valid Task Reference for ReconfigVM_Task -- AddVirtualDisk");
                        #endregion // LOG

                        // Wait for the Reconfigure task to finish
                        object[] result = WaitForValues(mor_Task, new string[] { "info.state", "info.error" }, new string[] { "state" }, new object[][] { new object[] { TaskInfoState.success, TaskInfoState.error } });

                        // Check the result of the Reconfigure operation
                        if (result[0].Equals(TaskInfoState.success))
                        {
                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::AddVirtualDisk() - adding controller '{0}' for LUN '{1}and LUN_ID {2}'", nControllerKey, strLunUuid, LUN_id);
                            #endregion // LOG
                            // Add throws ArgumentException if this uuid is already a key; the
                            // outer catch then logs and rethrows it.
                            LunControllerList.Add(strLunUuid, (int)nControllerKey);

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Successful disk add for VM");
                            #endregion // LOG

                            tryCounter = 0;
                        }
                        else
                        {
                            LocalizedMethodFault fault = (LocalizedMethodFault)result[1];

                            #region LOG
                            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::AddVirtualDisk() := Failed disk add for VM: {0}", fault.localizedMessage);
                            #endregion // LOG

                            // On the last attempt the slot goes back to the end of the queue
                            // before the throw; earlier failures retry with the same spec and
                            // slot.
                            if (tryCounter == 1)
                            {
                                // If failed and last trial, free up allocated controller number
                                // Free up controller number on failures.
                                AddScsicontrollerAndChannel(ctrlNumber.nControllerKey, ctrlNumber.nUnitNumber);
                                throw new Exception("Failed to add disk");
                            }
                        }
                    }

                    --tryCounter;
                }
            }// try
            catch (System.Web.Services.Protocols.SoapException soape)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException -in AddVirtualDisk() -  Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                throw soape;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in AddVirtualDisk() -  Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                throw e;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::AddVirtualDisk()");
            #endregion // LOG
        }

        /// <summary>
        /// Detaches the RDM disk that maps the requested LUN through the given initiator.
        /// GetDeleteLunInformation finds the mapped LUN, then DeleteRawDeviceMapping removes the
        /// matching disk and frees its slot. Throws when the LUN is not found or no disk on this VM
        /// matches.
        /// </summary>
        public void DeleteVirtualDisk(UInt32 controller_id, string strInitiatorName, UInt32 LUN_id)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::DeleteVirtualDisk()");
            #endregion // LOG

            // Get LUN information
            string strDevicename = "";
            string strLunUuid = "";
            if (GetDeleteLunInformation(LUN_id, strInitiatorName, ref strDevicename, ref strLunUuid) != true)
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "GetDeleteLunInformation returned invalid entries ");
                #endregion // LOG

                throw new Exception("Error Deleting Raw Device Mapping - could not find the Raw Device mapping on ESX Server");
            }

            // GetDeleteLunInformation sets the uuid from the host before it returns true, so this
            // guard covers a LUN that reports an empty uuid.
            if (strLunUuid == "")
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Error, "Unable to find LUN on server()");

                throw new Exception("Unable to find LUN on server");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "CESXServerProxy::DeleteVirtualDisk() - Lun info is device name {0} + lun uuid {1} + LUN ID {2}", strDevicename, strLunUuid, LUN_id);
            #endregion // LOG


            // AddVirtualDisk gives the host the device name under the disks path, so the mapping is
            // looked up by that same name.
            if (DeleteRawDeviceMapping(str_devicePath + strDevicename, strLunUuid) != true)
            {
                throw new Exception("Error Deleting Raw Device Mapping - could not remove the Raw Device mapping from this VM");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::DeleteVirtualDisk()");
            #endregion // LOG
        }

        /// <summary>
        /// Finds the RDM disk on this VM whose deviceName and lunUuid both equal the inputs
        /// exactly, and removes it with a destroy file operation. On success it drops the LUN from
        /// LunControllerList and returns the disk's controller slot to the free queue, then stops
        /// scanning. Returns true only when that reconfigure task succeeds; it returns false when
        /// the VM cannot be read, no disk matches, or the task fails.
        /// </summary>
        private bool DeleteRawDeviceMapping(string strInputDeviceName, string strInputLUNuuid)
        {
            bool bresult = false;

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::DeleteRawDeviceMapping()");

            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The input params are device name = {0}, input LUN UUID {1}", strInputDeviceName, strInputLUNuuid);
            #endregion // LOG

            // Get the LSI Adapter Information from the VM
            VirtualMachineConfigInfo config = null;
            VirtualHardware hardware = null;
            VirtualDevice[] device = null;

            // Get the current virtual machine properties
            ObjectContent[] objContents = GetObjectProperties(m_ThisVM, new String[] { "name" });
            String vmname;
            String vmpath;

            if (objContents != null)
            {
                vmname = objContents[0].obj.Value;
                vmpath = ((String)objContents[0].propSet[0].val);
            }
            else
            {
                bresult = false;
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Error, (int)LogTraceEventType.Error, "CESXServerProxy::DeletRawdeviceMapping() - Unable to get VM information.");
                #endregion // LOG

                return bresult;
            }

            Int32 removeControllerKey = -1;
            Int32 removeUnitNumber = -1;

            objContents = GetObjectProperties(m_ThisVM, new String[] { "config" });
            if (objContents != null)
            {
                config = (VirtualMachineConfigInfo)objContents[0].propSet[0].val;
                hardware = config.hardware;
                device = hardware.device;

                if (device != null)
                {
                    for (int i = 0; i < device.Length; i++)
                    {
                        #region LOG
                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "inside for loop count = {0}", i);
                        #endregion // LOG

                        if (device[i].GetType().Name.IndexOf("VirtualDisk") >= 0)
                        {
                            VirtualDisk disk = (VirtualDisk)device[i];

                            // Taken from every VirtualDisk before the backing test; when a match
                            // is removed, these hold that disk's controller key and unit number.
                            removeControllerKey = disk.controllerKey;
                            removeUnitNumber = disk.unitNumber;

                            string strBackinginfoType = disk.backing.GetType().Name;
                            // Exact type-name equality here, unlike the substring tests used
                            // elsewhere in this class.
                            if (strBackinginfoType == "VirtualDiskRawDiskMappingVer1BackingInfo")
                            {
                                VirtualDiskRawDiskMappingVer1BackingInfo rdm = (VirtualDiskRawDiskMappingVer1BackingInfo)disk.backing;
                                String strBackingFileName = rdm.fileName;
                                String strCompMode = rdm.compatibilityMode;
                                String strDevName = rdm.deviceName;
                                String strDiskMode = rdm.diskMode;
                                String strLunUuid = rdm.lunUuid;

                                #region LOG
                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The VirtualDiskRawDiskMappingVer1BackingInfo BackingFileName is  {0}", strBackingFileName);

                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The strCompMode is  {0}", strCompMode);

                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The strDevName is {0}", strDevName);

                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The strLunUuid is {0}", strLunUuid);

                                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The Controller number and unit number of the RDM is {0}+ {1}", disk.controllerKey, disk.unitNumber);
                                #endregion // LOG

                                // Both must match exactly, so the device name has to carry the
                                // same /vmfs/devices/disks/ prefix and :0 suffix that
                                // AddVirtualDisk used.
                                if (strDevName == strInputDeviceName && strLunUuid == strInputLUNuuid)
                                {
                                    VirtualMachineConfigSpec configSpecRemove = new VirtualMachineConfigSpec();

                                    configSpecRemove.deviceChange = new VirtualDeviceConfigSpec[1];
                                    configSpecRemove.deviceChange[0] = new VirtualDeviceConfigSpec();
                                    configSpecRemove.deviceChange[0].operation = VirtualDeviceConfigSpecOperation.remove;
                                    configSpecRemove.deviceChange[0].operationSpecified = true;
                                    // remove with destroy deletes the mapping file as well as
                                    // detaching the device.
                                    configSpecRemove.deviceChange[0].fileOperation = VirtualDeviceConfigSpecFileOperation.destroy;
                                    configSpecRemove.deviceChange[0].fileOperationSpecified = true;
                                    configSpecRemove.deviceChange[0].device = disk;
                                    configSpecRemove.deviceChange[0].device.backing = rdm;

                                    // Reconfigure the VM

                                    ManagedObjectReference mor_Task = m_ServiceContent.Service.ReconfigVM_Task(m_ThisVM, configSpecRemove);

                                    if (mor_Task != null)
                                    {
                                        #region LOG
                                        m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "Got Valid Task Reference");
                                        #endregion // LOG

                                        // Wait for the Reconfigure task to finish
                                        object[] result = WaitForValues(mor_Task, new string[] { "info.state", "info.error" }, new string[] { "state" }, new object[][] { new object[] { TaskInfoState.success, TaskInfoState.error } });

                                        // Check the result of the Reconfigure operation
                                        if (result[0].Equals(TaskInfoState.success))
                                        {
                                            #region LOG
                                            m_Log.TraceInformation(" : Successful disk remove for VM");

                                            m_Log.TraceInformation("The controllerKey and unitnumber are {0} + {1}", removeControllerKey, removeUnitNumber);
                                            #endregion // LOG

                                            if (m_LunControllerList.Contains(strLunUuid))
                                            {
                                                m_LunControllerList.Remove(strLunUuid);
                                            }

                                            if (removeControllerKey >= 0 && removeUnitNumber >= 0)
                                            {
                                                // The slot goes to the back of the queue, so it is
                                                // reused only after the slots already waiting.
                                                AddScsicontrollerAndChannel(removeControllerKey, removeUnitNumber);
                                            }

                                            bresult = true;
                                            break;
                                        }
                                        else
                                        {
                                            LocalizedMethodFault fault = (LocalizedMethodFault)result[1];

                                            #region LOG
                                            m_Log.TraceInformation(" : Failed to delete disk from VM: " + fault.localizedMessage);
                                            #endregion // LOG

                                            // A failed task does not end the scan; the remaining
                                            // disks are still compared.
                                            bresult = false;
                                        }
                                    }
                                    else
                                    {
                                        bresult = false;
                                    }
                                }
                                else
                                {
                                    bresult = false;
                                }
                            }
                        }
                    }
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::DeleteRawDeviceMapping()");
            #endregion // LOG

            return bresult;
        }

        /// <summary>
        /// Adds static iSCSI targets to the HBA named by its device name on the first host's
        /// storage system. Throws when not connected or when the host call fails.
        /// </summary>
        public void AddStaticiSCSITarget(string hba, HostInternetScsiHbaStaticTarget[] targets)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::AddStaticiSCSITarget()");
            #endregion // LOG

            ObjectContent[] objectContent = GetHostStorageSystem();

            if (objectContent != null)
            {
                try
                {
                    ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;
                    m_ServiceContent.Service.AddInternetScsiStaticTargets(storageSystem, hba, targets);
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in AddStaticiSCSITarget() -  Actor : " + soape.Actor + " Code : " + soape.Code + " Detail XML : " + soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in AddStaticiSCSITarget()  Name : " + e.GetType().Name + " Message : " + e.Message + " Trace : " + e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::AddStaticiSCSITarget() - Unable to get HostStorageSystem object, throwing exception");
                #endregion // LOG

                throw new Exception("Unable to get HostStorageSystem object");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::AddStaticiSCSITarget()");
            #endregion // LOG
        }

        /// <summary>
        /// Removes the given static targets from the named iSCSI HBA, using the same storage-system
        /// lookup and error handling as AddStaticiSCSITarget.
        /// </summary>
        public void RemoveStaticiSCSITarget(string hba, HostInternetScsiHbaStaticTarget[] targets)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::RemoveStaticiSCSITarget()");
            #endregion // LOG

            ObjectContent[] objectContent = GetHostStorageSystem();

            if (objectContent != null)
            {
                try
                {
                    ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;
                    m_ServiceContent.Service.RemoveInternetScsiStaticTargets(storageSystem, hba, targets);
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in RemoveStaticiSCSITarget() - Actor : {0} Code : {1} Detail XML : {2}", soape.Actor, soape.Code, soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in RemoveStaticiSCSITarget() Name : {0} Message : {1} Trace : {2}", e.GetType().Name, e.Message, e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::RemoveStaticiSCSITarget() - Unable to get HostStorageSystem object, throwing exception");
                #endregion // LOG

                throw new Exception("Unable to get HostStorageSystem object");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::RemoveStaticiSCSITarget()");
            #endregion // LOG
        }

        /// <summary>
        /// Replaces the named iSCSI HBA's authentication properties with authProps on the first
        /// host's storage system; throws when not connected or on a host error.
        /// </summary>
        public void UpdateiScsiAuthenticationProperties(string hba, HostInternetScsiHbaAuthenticationProperties authProps)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::UpdateiScsiAuthenticationProperties()");
            #endregion // LOG
            ObjectContent[] objectContent = GetHostStorageSystem();

            if (objectContent != null)
            {
                try
                {
                    ManagedObjectReference storageSystem = (ManagedObjectReference)objectContent[0].propSet[0].val;
                    m_ServiceContent.Service.UpdateInternetScsiAuthenticationProperties(storageSystem, hba, authProps);
                }
                catch (System.Web.Services.Protocols.SoapException soape)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught SoapException in UpdateiScsiAuthenticationProperties() - Actor : {0} Code : {1} Detail XML : {2}", soape.Actor, soape.Code, soape.Detail.OuterXml);
                    throw soape;
                }
                catch (Exception e)
                {
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "Caught Exception :in UpdateiScsiAuthenticationProperties() Name : {0} Message : {1} Trace : {2}", e.GetType().Name, e.Message, e.StackTrace);
                    throw e;
                }
            }
            else
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::UpdateiScsiAuthenticationProperties() - Unable to get HostStorageSystem object, throwing exception");
                #endregion // LOG

                throw new Exception("Unable to get HostStorageSystem object");
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::UpdateiScsiAuthenticationProperties()");
            #endregion // LOG
        }

        /// <summary>
        /// Searches every VM on the host, not only this one, for an LSI Logic controller whose bus
        /// number equals ncontroller_id, and returns that device's key. Returns 0 when none
        /// matches; the first matching VM in inventory order wins.
        /// </summary>
        private int GetControllerKey(UInt32 ncontroller_id)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::GetControllerKey()");
            #endregion // LOG

            // Get the LSI Adapter Information from the VM
            ObjectContent[] objectContent = GetVirtualMachines();
            if (objectContent != null)
            {
                for (int j = 0; j < objectContent.Length; j++)
                {
                    // Get the LSI Adapter Information from the VM
                    VirtualMachineConfigInfo config = null;
                    VirtualHardware hardware = null;
                    VirtualDevice[] device = null;

                    // Get the current virtual machine properties
                    ObjectContent[] objContents = GetObjectProperties(objectContent[j].obj, new String[] { "name" });
                    String vmname;
                    String vmpath;

                    if (objContents != null)
                    {
                        vmname = objContents[0].obj.Value;
                        vmpath = ((String)objContents[0].propSet[0].val);
                    }

                    objContents = GetObjectProperties(objectContent[j].obj, new String[] { "config" });

                    if (objContents != null)
                    {
                        config = (VirtualMachineConfigInfo)objContents[0].propSet[0].val;
                        hardware = config.hardware;
                        device = hardware.device;

                        if (device != null)
                        {
                            for (int i = 0; i < device.Length; i++)
                            {
                                // If the adapter is a LSI adapter then populate the LSI table
                                if (device[i].GetType().Name.IndexOf("VirtualLsiLogicController") >= 0)
                                {
                                    VirtualSCSIController ctr = (VirtualSCSIController)device[i];

                                    // The UInt32 id and the Int32 bus number are both widened to
                                    // long for the comparison.
                                    if (ncontroller_id == ctr.busNumber)
                                    {
                                        return device[i].key;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::GetControllerKey()");
            #endregion // LOG

            return 0;
        }

        /// <summary>
        /// Converts a 64-bit World Wide Name into eight colon-separated lowercase hex pairs for
        /// comparison with an initiator string. Example: 0x2100001B32A1B2C3 becomes
        /// 2100001b32a1b2c3 and then 21:00:00:1b:32:a1:b2:c3.
        /// </summary>
        private String FormatWWN(Int64 nWWN)
        {
            String strWWN = "";

            // Convert.ToString drops leading zeros, so a WWN whose top hex digit is 0 gives fewer
            // than 16 digits; a negative value gives all 16 two's-complement digits.
            String strWWNHex = Convert.ToString(nWWN, 16);

            if (strWWNHex.Length == 16)
            {
                strWWN = String.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}",
                    strWWNHex.Substring(0, 2), strWWNHex.Substring(2, 2),
                    strWWNHex.Substring(4, 2), strWWNHex.Substring(6, 2),
                    strWWNHex.Substring(8, 2), strWWNHex.Substring(10, 2),
                    strWWNHex.Substring(12, 2), strWWNHex.Substring(14, 2));
            }
            else
            {
                // Any other length yields one fixed all-zero form, so such WWNs cannot be told
                // apart from each other.
                strWWN = "00:00:00:00:00:00:00:00";
            }

            return strWWN;
        }

        #endregion // Public Methods

        #region Private Methods and Properties

        /// <summary>
        /// One free slot: an LSI controller's device key and a unit number on it. It is a value
        /// type, so the queue stores boxed copies.
        /// </summary>
        private struct ControllerNumber
        {
            public int nControllerKey;
            public int nUnitNumber;
        };


        /// <summary>
        /// Removes one given pair from the free queue by dequeuing entries and re-enqueuing those
        /// that do not match until the pair is found; entries ahead of it move to the back, so the
        /// order rotates. The pair must be in the queue, because the loop ends only when it is
        /// found, and Dequeue throws InvalidOperationException on an empty queue.
        /// </summary>
        private void DeleteScsicontrollerAndChannel(int inController, int inUnitNumber)
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The size of avail controller Queue is {0}", m_controllerAvailableQueue.Count.ToString());
            #endregion // LOG

            bool bFound = false;

            while (!bFound)
            {
                ControllerNumber ctrNumber = (ControllerNumber)m_controllerAvailableQueue.Dequeue();
                if (ctrNumber.nControllerKey == inController &&
                    ctrNumber.nUnitNumber == inUnitNumber)
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The key is removed");
                    #endregion // LOG
                    bFound = true;
                }
                else
                {
                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The key is not removed");
                    #endregion // LOG
                    m_controllerAvailableQueue.Enqueue(ctrNumber);
                }
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "The size of avail controller Queue is {0}", m_controllerAvailableQueue.Count.ToString());
            #endregion // LOG
        }

        /// <summary>
        /// Appends a slot to the back of the free queue with no duplicate check, so a slot returned
        /// twice becomes available twice.
        /// </summary>
        private void AddScsicontrollerAndChannel(int inController, int inUnitNumber)
        {
            ControllerNumber cn = new ControllerNumber();
            cn.nControllerKey = inController;
            cn.nUnitNumber = inUnitNumber;
            m_controllerAvailableQueue.Enqueue(cn);
        }

        // Decrypt Password
        private string DecryptPassword()
        {
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CESXServerProxy::DecryptPassword()");
            #endregion // LOG

            string strPassword = null;
            try
            {
                RegistryKey rkParent = Registry.LocalMachine.OpenSubKey(strReg_Vmware);
                // A missing key leaves rkParent null, so GetValue throws, and the catch turns that
                // into a null result.
                string strEncryptedPassword = (string)rkParent.GetValue(str_Password);
                rkParent.Close();

                // Convert Base 64
                byte[] dec_pwd = Convert.FromBase64String(strEncryptedPassword);

                // Get decrypted string: encryptPassword protected it with this machine's data
                // protection key
                byte[] decryptedpwd_bytes = ProtectedData.Unprotect(dec_pwd, null, DataProtectionScope.LocalMachine);

                strPassword = System.Text.Encoding.UTF8.GetString(decryptedpwd_bytes);
            }
            catch (System.Exception e)
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::DecryptPassword() - Decrypt Failed {0}", e.Message);
                #endregion // LOG
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CESXServerProxy::DecryptPassword()");
            #endregion // LOG

            return strPassword;
        }

        /// <summary>
        /// Reports whether the DisplayName value under the memory-controller service key equals
        /// strVmMemCtlDisplayName exactly, using a case-sensitive culture comparison. A missing key
        /// or value gives false; a registry access error is logged and rethrown.
        /// </summary>
        public bool validateGuestOS()
        {
            bool bESXGuestOS = false;
            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::ValidateGuestOS()");
            #endregion // LOG

            try
            {
                RegistryKey rkParent = Registry.LocalMachine.OpenSubKey(strReg_VmMemCtl);
                if (rkParent != null)
                {
                    // Read the Display Name key from registry
                    String strTempValue = (string)rkParent.GetValue(strDisplayName);
                    rkParent.Close();
                    if (strTempValue != null)
                    {
                        if (0 == strTempValue.CompareTo(strVmMemCtlDisplayName))
                        {
                            bESXGuestOS = true;
                        }
                    }
                }
                else
                {
                    bESXGuestOS = false;

                    #region LOG
                    m_Log.TraceEvent(System.Diagnostics.TraceEventType.Information, (int)LogTraceEventType.Information, "This is not a VMware Esx Server Guest OS");
                    #endregion // LOG
                }
            }
            catch (System.Exception e)
            {
                #region LOG
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::ValidateGuestOS()- Failed to read the registry entry for ESX flag -- The exception message is - {0}", e.Message);
                #endregion // LOG

                throw e;
            }

            #region LOG
            m_Log.TraceEvent(System.Diagnostics.TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::ValidateGuestOS()");
            #endregion // LOG

            return (bESXGuestOS);
        }


        /// <summary>
        /// Returns about.version from the service content; before any connect, m_ServiceContent is
        /// null, and the resulting exception is logged and rethrown.
        /// </summary>
        public String getVersionInfo()
        {
            try
            {
                m_Log.TraceInformation(m_ServiceContent.about.version);
                return (m_ServiceContent.about.version);
            }
            catch (System.Exception e)
            {
                m_Log.TraceEvent(System.Diagnostics.TraceEventType.Critical, (int)LogTraceEventType.Critical, "CESXServerProxy::getVersionInfo()- Failed to get the version Info- The exception message is -", e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Reads the properties of one managed object with no traversal. A null or empty property
        /// list asks for all properties, and a null object returns null without a server call.
        /// Callers index [0].propSet[0], so a property the server leaves out makes them throw.
        /// </summary>
        private ObjectContent[] GetObjectProperties(ManagedObjectReference mobj, string[] properties)
        {
            if (mobj == null)
            {
                return null;
            }

            PropertyFilterSpec pfSpec = new PropertyFilterSpec();

            pfSpec.propSet = new PropertySpec[] { new PropertySpec() };
            // allSpecified follows all, so the all flag is serialized only when every property is
            // wanted.
            pfSpec.propSet[0].all = (properties == null || properties.Length == 0);
            pfSpec.propSet[0].allSpecified = pfSpec.propSet[0].all;
            pfSpec.propSet[0].type = mobj.type;
            pfSpec.propSet[0].pathSet = properties;

            pfSpec.objectSet = new ObjectSpec[] { new ObjectSpec() };
            pfSpec.objectSet[0].obj = mobj;
            // skip is false so that the object itself, the only one in the spec, is returned.
            pfSpec.objectSet[0].skip = false;

            return (m_ServiceContent.propertyCollector.RetrieveProperties(new PropertyFilterSpec[] { pfSpec }));
        }

        /// <summary>
        /// Returns the reference of the first object of the given type found below root, or below
        /// the root folder when root is null, and throws if there is none. With several matches,
        /// the first one the collector returns is used.
        /// </summary>
        private ManagedObjectReference GetFirstDecendentMoRef(ManagedObjectReference root, String type)
        {
            ArrayList morefs = GetDecendentMoRefs(root, type);
            ManagedObjectReference mor = null;
            if (morefs.Count > 0)
            {
                // Each list element is an object[] of reference and name; index 0 is the
                // reference.
                mor = (ManagedObjectReference)((object[])morefs[0])[0];
            }
            else
            {
                throw new Exception("Unable to find " + type + " in Inventory");
            }
            return mor;
        }

        /// <summary>
        /// Retrieve content recursively, starting with the object denoted
        /// <code>root</code>. The server-supplied ObjectSpec used to retrieve the
        /// existing properties selects from all inventory types, using the
        /// TraversalSpec names[] array. The server traverses the inventory tree
        /// starting with the supplied object, recursively exploring all properties
        /// of that object. It then examines the <code>typeinfo</code> parameter for a
        /// list of properties to return.
        /// <para>
        /// Note that this API will properly handle cyclical inventory references by
        /// returning a particular property value only once for an object.
        /// </para>
        /// </summary>
        /// <param name="root">
        /// - Starting point of property retrieval. If null, the RootFolder
        /// is used as the starting point.
        /// </param>
        /// <param name="typeinfo">
        /// - An array of TypeInfo data objects indicating the types of
        /// objects and their properties to be retrieved.
        /// </param>
        /// <param name="recurse">
        /// - if true, recursively retrieve contents, else only retrieve
        /// contents at the level of the indicated root object.
        /// </param>
        /// <returns>An array of ObjectContent data objects containing the requested
        /// property values for each returned object.</returns>
        private ObjectContent[] GetContentsRecursively(
            ManagedObjectReference root, string[][] typeinfo, bool recurse)
        {
            // make sure alive and connected.
            if (m_ServiceContent == null)
            {
                // The flag is reset first so Connect does not try to log out through service
                // content that does not exist.
                m_bConnection = false;
                Connect();
            }

            // Empty type info returns null; GetDecendentMoRefs then returns an empty list.
            if ((typeinfo == null) || (typeinfo.Length == 0))
            {
                return null;
            }

            ManagedObjectReference rootFolder = root;
            if (rootFolder == null)
            {
                rootFolder = m_ServiceContent.rootFolder;
            }

            TraversalSpec ts = null;
            // The folder traversal follows childEntity and re-enters itself by the name
            // traverseChild; from each datacenter it follows vmFolder back into the same
            // traversal, so folders, datacenters and VM folders are reached at any depth. Without
            // recurse, no traversal is built.
            if (recurse)
            {
                // create ts for the datacenter m_vmFolder traversal
                TraversalSpec tsDataCenterVM = new TraversalSpec();
                tsDataCenterVM.type = "Datacenter";
                tsDataCenterVM.path = "vmFolder";
                tsDataCenterVM.skip = false;
                tsDataCenterVM.selectSet = new SelectionSpec[]
                    {
                        new SelectionSpec()
                    };
                tsDataCenterVM.selectSet[0].name = "traverseChild";

                // create ts for the hostFolder traversal
                ts = new TraversalSpec();
                ts.type = "Folder";
                ts.name = "traverseChild";
                ts.path = "childEntity";
                ts.skip = false;
                ts.selectSet = new SelectionSpec[] {
                    new SelectionSpec(), tsDataCenterVM
                };
                ts.selectSet[0].name = ts.name;
            }

            PropertySpec[] props = BuildPropertySpecArray(typeinfo);

            PropertyFilterSpec spec = new PropertyFilterSpec();
            spec.propSet = props;
            spec.objectSet = new ObjectSpec[] { new ObjectSpec() };
            spec.objectSet[0].obj = rootFolder;
            spec.objectSet[0].skip = false;
            spec.objectSet[0].selectSet = new SelectionSpec[] { ts };

            return m_ServiceContent.propertyCollector
                    .RetrieveProperties(new PropertyFilterSpec[] { spec });
        }

        /// <summary>
        /// Helper routine to build a PropertySpec[] array from the user-passed
        /// TypeInfo data structure.
        /// </summary>
        /// <param name="typeinfo">
        /// - The user-passed object/property names to retrieve
        /// recursively.
        /// </param>
        /// <returns>A flattenend PropertySpec[] array.</returns>
        private PropertySpec[] BuildPropertySpecArray(String[][] typeinfo)
        {
            // Eliminate duplicates
            Hashtable tInfo = new Hashtable();
            // Each typeinfo row is a type name followed by property names; rows for the same type
            // are merged and their names deduplicated. Example: rows {Datacenter, name} and
            // {Datacenter, name, hostFolder} give one spec for Datacenter with paths name and
            // hostFolder, in Hashtable order.
            for (int ti = 0; ti < typeinfo.Length; ++ti)
            {
                Hashtable props = (Hashtable)tInfo[typeinfo[ti][0]];
                if (props == null)
                {
                    props = new Hashtable();
                    tInfo[typeinfo[ti][0]] = props;
                }
                // The first element of each row is the type itself and is skipped when names are
                // collected.
                bool typeSkipped = false;
                for (int pi = 0; pi < typeinfo[ti].Length; ++pi)
                {
                    String name = typeinfo[ti][pi];
                    if (typeSkipped)
                    {
                        if (!props.Contains(name))
                        {
                            props[name] = string.Empty;
                        }
                    }
                    else
                    {
                        typeSkipped = true;
                    }
                }
            }
            ArrayList pSpecs = new ArrayList();
            foreach (String type in tInfo.Keys)
            {
                PropertySpec pSpec = new PropertySpec();
                Hashtable props = (Hashtable)tInfo[type];
                pSpec.type = type;
                // A type listed with no property names gets all set to true.
                pSpec.all = (props.Count == 0);
                pSpec.pathSet = new string[props.Count];
                int pi = 0;
                foreach (String name in props.Keys)
                {
                    pSpec.pathSet[pi++] = name;
                }
                pSpecs.Add(pSpec);
            }
            return ((PropertySpec[])pSpecs.ToArray(typeof(PropertySpec)));
        }

        /// <summary>
        /// Retrieve content recursively. This method simply constructs the required
        /// arguments and calls the getContentsRecursively() method. All objects,
        /// types and their properties are retrieved.
        /// </summary>
        /// <param name="root">
        /// - Starting point of property retrieval. If null, the RootFolder
        /// is used as the starting point.
        /// </param>
        /// <param name="recurse">
        /// - if true, recursively retrieve contents, else only retrieve
        /// contents at the level of the indicated root object.
        /// </param>
        /// <returns>Appropriately constructed SOAP ObjectContent array[]</returns>
        private ObjectContent[] GetContentsRecursively(
            ManagedObjectReference root, bool recurse)
        {
            // A single ManagedEntity row with no property names, which BuildPropertySpecArray
            // turns into a spec with all set.
            String[][] typeinfo =
                new String[][] {
                    new String[] { "ManagedEntity" }
                };
            return (GetContentsRecursively(root, typeinfo, recurse));
        }


        // A quick and clean way to return all managed objects starting at "root"
        private ArrayList GetDecendentMoRefs(ManagedObjectReference root, String type)
        {
            // Requests the name property of every object of the given type, recursively from root;
            // the result list holds object[] pairs of reference and name.
            String[][] typeinfo =
                new String[][] {
                    new String[] {
                        type, "name",
                    }
                };

            ObjectContent[] ocs = GetContentsRecursively(root, typeinfo, true);
            ArrayList retval = new ArrayList();
            if ((ocs == null) || (ocs.Length == 0))
            {
                return retval;
            }

            ObjectContent oc = null;
            ManagedObjectReference mor = null;
            DynamicProperty[] propary = null;
            String sName = null;

            for (int ci = 0; ci < ocs.Length; ++ci)
            {
                oc = ocs[ci];
                mor = oc.obj;
                propary = oc.propSet;
                // The type test is an exact match on the reference's type string; with a null
                // type, every returned object is kept.
                if ((type == null) ||
                    ((type != null) && mor.type.Equals(type)))
                {
                    // The name stays null when an object came back without properties; sName is
                    // reset each time so a name never carries over to the next object.
                    if (propary.Length > 0)
                        sName = (string)propary[0].val;
                    retval.Add(new object[] { mor, sName });
                    sName = null;
                }
            }
            return retval;
        }

        /// <summary>
        /// Wrapper to get at a MOREF via a propertyname.
        /// </summary>
        /// <param name="objMor">
        /// - The MOR for which to return the indicated property
        /// contents
        /// </param>
        /// <param name="propName">
        /// - Name of property to return. If property name is null, the
        /// value of "childEntity" is used for the property name.
        /// </param>
        private ManagedObjectReference GetMoRefProp(
            ManagedObjectReference objMor, string propName)
        {
            // Throws when objMor is null, when the property is absent, and, through the cast, when
            // the property value is not a single reference. A null propName reads childEntity.
            if (objMor == null)
            {
                throw new Exception(
                    "Need an Object Reference to get Contents from.");
            }
            if (propName == null)
            {
                propName = "childEntity";
            }
            ObjectContent[] ocs = GetObjectProperties(objMor, new string[] { propName });
            ManagedObjectReference retVal = null;
            if (ocs.Length > 0
                && ocs[0].propSet.Length > 0)
            {
                retVal = (ManagedObjectReference)ocs[0].propSet[0].val;
            }
            else
            {
                throw new Exception("Did not find first "
                    + propName + " in " + objMor.type);
            }
            return retVal;
        }

        /// <summary>
        /// <para>
        /// Wait on a state change of an Managed Object from the server. This call
        /// blocks until a state change on this server occurs, so you will want to
        /// call this at an appropriate time, like at the end of your client code when
        /// you have nothing left to do except receive updates.
        /// </para>
        /// <para>
        /// Use the filterProps parameter to hapily filter which properties for the
        /// given managed object you wish to hear updates on.
        /// </para>
        /// </summary>
        /// <param name="objmor">
        /// - The vSphere managed entity getting updated over time.
        /// </param>
        /// <param name="filterProps">
        /// - Filter indicating which property values to watch over time.
        /// </param>
        /// <param name="endWaitProps">
        /// - Vector of String property names to watch for change. First
        /// change gets the call back, then the call ends.
        /// </param>
        /// <param name="expectedVals">
        /// - The expected values on the remote object that indicates
        /// the chage has ended and this method is satisfied. For example, for a task object that we wait to pass
        /// all the progress states, we can wait until we get a max=value, min =0
        /// value and progress= current state, then the object we are waiting on
        /// has finished, we hope.
        /// </param>
        /// <returns>
        /// - a loaded named object array with the property values.
        /// </returns>

        private Object[] WaitForValues(
            ManagedObjectReference objmor,
            String[] filterProps,
            String[] endWaitProps,
            Object[][] expectedVals)
        {
            // version string is initially null
            String version = "";

            // endVals follows endWaitProps and filterVals follows filterProps index by index; both
            // start as nulls and are filled from property changes.
            Object[] endVals = new Object[endWaitProps.Length];
            Object[] filterVals = new Object[filterProps.Length];

            PropertyFilterSpec spec = new PropertyFilterSpec();
            spec.objectSet = new ObjectSpec[] { new ObjectSpec() };
            spec.objectSet[0].obj = objmor;
            spec.propSet = new PropertySpec[] { new PropertySpec() };
            spec.propSet[0].pathSet = (filterProps);
            spec.propSet[0].type = objmor.type;
            spec.objectSet[0].selectSet = (null);
            spec.objectSet[0].skip = false;
            spec.objectSet[0].skipSpecified = true;

            // Registers the spec with the property collector, with true as the partial-updates
            // argument; the filter stays on the server until DestroyPropertyFilter below.
            ManagedObjectReference filterSpecRef = m_ServiceContent.Service.CreateFilter(m_ServiceContent.Service.PropertyCollector, spec, true);

            bool reached = false;
            UpdateSet updates = null;
            PropertyFilterUpdate[] filtupary = null;
            PropertyFilterUpdate filtup = null;
            ObjectUpdate[] objupary = null;
            ObjectUpdate objup = null;
            PropertyChange[] propchgary = null;
            PropertyChange propchg = null;
            while (!reached)
            {
                // WaitForUpdates blocks until the collector has changes newer than version; the
                // first call passes an empty version and so returns the current values. The loop
                // has no timeout and waits as long as the task takes.
                updates = m_ServiceContent.Service.WaitForUpdates(
                        m_ServiceContent.Service.PropertyCollector, version);
                version = updates.version;
                // If version is not there, continue polling for updates
                if (updates == null || updates.filterSet == null)
                {
                    continue;
                }

                filtupary = (updates.filterSet);
                filtup = null;
                for (int fi = 0; fi < filtupary.Length; ++fi)
                {
                    filtup = filtupary[fi];
                    objupary = filtup.objectSet;
                    objup = null;
                    propchgary = null;
                    for (int oi = 0; oi < objupary.Length; ++oi)
                    {
                        objup = objupary[oi];
                        // Enter, leave and modify updates all carry change sets; each change is
                        // applied to both value arrays.
                        if ((objup.kind == ObjectUpdateKind.enter) ||
                            (objup.kind == ObjectUpdateKind.leave) ||
                            (objup.kind == ObjectUpdateKind.modify))
                        {
                            propchgary = objup.changeSet;
                            for (int ci = 0; ci < propchgary.Length; ++ci)
                            {
                                propchg = propchgary[ci];
                                UpdateValues(endWaitProps, endVals, propchg);
                                UpdateValues(filterProps, filterVals, propchg);
                            }
                        }
                    }
                }
                Object expctdval = null;
                // Check if the expected values have been reached and exit the loop if
                // done.
                // Also exit the WaitForUpdates loop if this is the case.
                for (int chgi = 0; chgi < endVals.Length && !reached; ++chgi)
                {
                    for (int vali = 0; vali < expectedVals[chgi].Length && !reached; ++vali)
                    {
                        expctdval = expectedVals[chgi][vali];
                        reached = expctdval.Equals(endVals[chgi])
                                    ? true : reached;
                    }
                }

            }
            // The filter is destroyed only after an expected value was seen. filterVals is
            // returned in filterProps order, which is why callers read result[0] as info.state and
            // result[1] as info.error.
            m_ServiceContent.Service.DestroyPropertyFilter(filterSpecRef);
            return filterVals;
        }

        // ws-WaitForValues
        // Handle Updates for a single object.
        // waits till expected values of properties to check are reached
        // Destroys the ObjectFilter when done.

        /// <summary>
        /// Updates values in the array based on the updates from the property
        /// collector.
        /// </summary>
        /// <param name="props">List of Properties.</param>
        /// <param name="vals">List of Values.</param>
        /// <param name="propchg">List of Property Change Values.</param>
        protected void UpdateValues(String[] props, Object[] vals, PropertyChange propchg)
        {
            // A change counts for a property when the change name contains the property name as a
            // substring, so info.state matches state. A change reported on a parent path does not
            // match: a change named info does not contain info.state. A remove operation stores an
            // empty string instead of the value.
            for (int findi = 0; findi < props.Length; ++findi)
            {
                if (propchg.name.LastIndexOf(props[findi]) >= 0)
                {
                    if (propchg.op == PropertyChangeOp.remove)
                    {
                        vals[findi] = "";
                    }
                    else
                    {
                        vals[findi] = propchg.val;
                    }
                }
            }
        }

        #endregion // Private Methods and Properties


        #region Member Variables

        /// <summary>
        /// Used as both the due time and the period of the keep-alive timer.
        /// </summary>
        const int TIMER_INTERVAL = 300000; // 5 Minutes
        /// <summary>
        /// Milliseconds slept after each unsuccessful search pass in GetLunInformation.
        /// </summary>
        const int WAITING_TIME = 5000; // 5 seconds before it accesses the LUN
        /// <summary>
        /// Number of rescan-and-search passes GetLunInformation makes before it returns false.
        /// </summary>
        const int RETRY_COUNT = 3; // 5 seconds * 3 times for none connections

        /// <summary>
        /// HKLM path checked by validateGuestOS; the DisplayName value there must equal
        /// strVmMemCtlDisplayName.
        /// </summary>
        private string strReg_VmMemCtl = "SYSTEM\\CurrentControlSet\\Services\\VMMEMCTL";
        private string strDisplayName = "DisplayName";
        private string strVmMemCtlDisplayName = "VMware server memory controller";

        /// <summary>
        /// HKLM key holding the url, username and password values read at init; the password value
        /// is Base64 text of DPAPI-protected bytes.
        /// </summary>
        private string strReg_Vmware = "SYSTEM\\CurrentControlSet\\Services\\SWSvc\\VMwareEsx";
        private string str_url = "url";
        private string str_username = "username";
        private string str_Password = "password";
        /// <summary>
        /// Placed around the stored url to form the service address.
        /// </summary>
        private string str_urlPrefix = "https://";
        private string str_urlSuffix = ":443/sdk";

        private string str_physicalMode = "physicalMode";
        /// <summary>
        /// Prefix for RDM device names, used both when a disk is added and when a disk to delete is
        /// matched.
        /// </summary>
        private string str_devicePath = "/vmfs/devices/disks/";
        /// <summary>
        /// Unit number never offered as a free slot. nLastUnitNumber is inclusive, so each
        /// controller offers units 0 to 6 and 8 to 15, fifteen in all.
        /// </summary>
        Int32 nReservedUnitNumber = 7;
        Int32 nLastUnitNumber = 15;


        /// <summary>
        /// Created by each successful Connect, and stopped and disposed by the constructor and the
        /// finalizer.
        /// </summary>
        System.Threading.Timer keepAliveTimer = null;

        #endregion // Member Variables
    }
}
