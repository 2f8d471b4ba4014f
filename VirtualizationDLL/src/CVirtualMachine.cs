/*
 * Exposes a virtual machine's storage operations by routing each call to the proxy returned by
 * CESXServerProxy.GetESXServerProxy, opening a connection first where the proxy reports none.
 * initialize must run before getFcp and getiSCSI give back anything but null, because it creates
 * and initializes the FCP and iSCSI objects. Most methods trace a start and a finish line, catch
 * any exception, log it as Critical and rethrow it as a COMException that carries the original
 * message. Credentials are tested by connecting and then disconnecting. A password is sealed with
 * machine-scope data protection and stored as base64 in the registry.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace VirtualizationDLL
{
#pragma warning disable 0219, 0168
    public class CVirtualMachine : IVirtualMachine
    {
        /// <summary>
        /// Null until initialize assigns a CESXFcp, and getFcp hands this reference out as is, so a
        /// caller that asks before initialize receives null.
        /// </summary>
        IFcp m_Fcp = null;
        /// <summary>
        /// Assigned by initialize only after the FCP step succeeds. If FCP initialization fails,
        /// this stays null while m_Fcp is already assigned.
        /// </summary>
        IiSCSI m_iSCSI = null;
        Log m_Log = null;
        /// <summary>
        /// Written only by isGuestOS with the proxy's latest answer, and nothing else reads it.
        /// </summary>
        bool m_bGuestOS = false;

        public CVirtualMachine()
        {
            // Every member traces through m_Log, so it is fetched here before anything else runs.
            // GetLog returns the same shared instance to every caller.
            m_Log = Log.GetLog();
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::CVirtualMachine()");
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::CVirtualMachine()");
        }

        /// <summary>
        /// Only traces. Log.TraceEvent returns without writing once runtime shutdown has begun,
        /// which is when finalizers commonly run.
        /// </summary>
        ~CVirtualMachine()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::~CVirtualMachine()");
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::~CVirtualMachine()");
        }

        public void getFcp(out IFcp fcp)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::getFcp()");
            fcp = m_Fcp;
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::getFcp()");
        }

        public void getiSCSI(out IiSCSI iSCSI)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::getiSCSI()");
            iSCSI = m_iSCSI;
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::getiSCSI()");
        }

        /// <summary>
        /// Asks the proxy afresh on each call instead of returning m_bGuestOS from an earlier call.
        /// There is no try here, so any exception from the proxy reaches the caller unwrapped.
        /// </summary>
        public void isGuestOS(out bool bGuest)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::isGuestOS()");
            CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
            m_bGuestOS = objEsxServerProxy.validateGuestOS();
            bGuest = m_bGuestOS;
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::isGuestOS()");
        }

        /// <summary>
        /// Runs in a fixed order: connect the proxy if needed, then FCP, then iSCSI. Each step must
        /// report true, or a COMException is thrown. Because every failure throws, a normal return
        /// always yields true. The inner COMExceptions are caught by the outer catch and wrapped
        /// again, so the caller's message ends with the inner text, for example "...The exception
        /// message is - CVirtualMachine::initialize()- Failed to initialize ESX FCP".
        /// </summary>
        public bool initialize()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::initialize()");
            bool bInitialized = false;

            try
            {
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                // An existing connection is reused: init is called only when IsConnection reports
                // none, so repeated calls do not reconnect.
                if (!objEsxServerProxy.IsConnection())
                {
                    objEsxServerProxy.init();
                }
                m_Fcp = new CESXFcp();
                if (m_Fcp.initialize() == true)
                {
                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "VirtualMachine::initialize() - m_Fcp initialized");
                }
                else
                {
                    m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::initialize()- Failed to initialize ESX FCP");
                    throw new COMException("CVirtualMachine::initialize()- Failed to initialize ESX FCP");
                }
                m_iSCSI = new CESXiSCSI();
                if (m_iSCSI.initialize() == true)
                {
                    bInitialized = true;
                    m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "VirtualMachine::initialize() - m_iSCSI initialized");
                }
                else
                {
                    m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::initialize()- Failed to initialize ESX iSCSI");
                    throw new COMException("CVirtualMachine::initialize() - failed to initialize ESX iSCSI");
                }
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::initialize()- Failed to initialize CVirtualMachine class -- The exception message is - {0}", e.Message);
                throw new COMException(String.Format("CVirtualMachine::initialize()- Failed to initialize CVirtualMachine class -- The exception message is - {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Virtual Machine is Initialized ");
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::initialize()");
            return bInitialized;
        }

        /// <summary>
        /// Adds a disk of nSizeInKB for the LUN and initiator through the proxy and returns the
        /// controller key that the proxy fills in. The out values reach the caller only on a normal
        /// return, where bSuccess is true. Any failure leaves as a COMException, so the caller
        /// never observes the false assigned in the catch.
        /// </summary>
        public void addVirtualDisk(UInt32 nLunId, String strInitiatorName, UInt64 nSizeInKB, out UInt32 outControllerKey, out bool bSuccess)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::addVirtualDisk()");
            try
            {
                UInt32 controller_key = 0;
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                m_Log.TraceInformation("got the ESXserverProxy ");
                //checked whther connection is establlished or not        
                if (!objEsxServerProxy.IsConnection())
                {
                    m_Log.TraceInformation("connection is not established ");
                    //if connectin is not establlished establish it
                    objEsxServerProxy.init();
                }
                // controller_key starts at 0 and is overwritten through the ref argument, so if
                // the proxy leaves it alone the caller gets 0. The arguments here come in the
                // order LUN, size, then initiator name.
                objEsxServerProxy.AddVirtualDisk(0, nLunId, nSizeInKB, strInitiatorName, ref controller_key);
                outControllerKey = controller_key;

                bSuccess = true;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "Failed to Add virtual disk-- The exception message is - {0}", e.Message);
                bSuccess = false;
                throw new COMException(String.Format("Failed to Add virtual disk -- {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::addVirtualDisk()");
        }

        /// <summary>
        /// Mirrors addVirtualDisk: connect if needed, then delete. Success is reported by a normal
        /// return with bSuccess true, and failure by a COMException.
        /// </summary>
        public void deleteVirtualDisk(UInt32 nLunId, String strInitiatorName, out bool bSuccess)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::deleteVirtualDisk()");
            try
            {
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                if (!objEsxServerProxy.IsConnection())
                {
                    objEsxServerProxy.init();
                }
                // The proxy takes the initiator name before the LUN id here, the reverse of the
                // order AddVirtualDisk uses.
                objEsxServerProxy.DeleteVirtualDisk(0, strInitiatorName, nLunId);
                bSuccess = true;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "Failed to delete virtual disk-- The exception message is - {0}", e.Message);
                bSuccess = false;
                throw new COMException(String.Format("Failed to delete virtual disk-- The exception message is - {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::deleteVirtualDisk()");
        }

        /// <summary>
        /// Unlike add and delete, this neither checks IsConnection nor calls init first, so it runs
        /// on whatever connection state the proxy already has.
        /// </summary>
        public void rescanHba(String strHbaName, out bool bSuccess)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::rescanHba()");
            try
            {
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                objEsxServerProxy.RescanHba(strHbaName);
                bSuccess = true;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "Failed to rescan HBA -- The exception message is - {0}", e.Message);
                bSuccess = false;
                throw new COMException(String.Format("Failed to rescan HBA -- The exception message is - {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::rescanHba()");
        }

        /// <summary>
        /// Sets the given URL, user and password on the proxy that every other method here also
        /// uses. It then connects purely as a test and disconnects again if the connection
        /// succeeded. It returns the Connect result, with strConnect set to "Passed" or "Failed".
        /// If anything throws, strConnect gets the exception message, but the method still ends
        /// with a COMException.
        /// </summary>
        public bool validateUserCredentials(String strUrl, String strUser, String strPassword, out string strConnect)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::ValidateUserCredentials()");

            // Bugid: 225990 : setting default value to false
            bool bConnected = false;
            try
            {
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                objEsxServerProxy.setUserCredentials(strUrl, strUser, strPassword);

                bConnected = objEsxServerProxy.Connect();
                if (bConnected)
                {
                    // The test connection is not kept open, and it is closed only when Connect
                    // reported success.
                    objEsxServerProxy.Disconnect();
                }
                strConnect = bConnected ? "Passed" : "Failed";
                m_Log.TraceInformation("Connection Successfull");
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "Failed to validate user to ESX server the exception is - {0}", e.Message);
                strConnect = e.Message;
                throw new COMException(String.Format("Failed ValidateUserCredentials() -- The exception message is - {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::ValidateUserCredentials()");
            return bConnected;
        }

        /// <summary>
        /// Stores the password for later use instead of returning anything. The UTF-8 bytes are
        /// sealed with ProtectedData under machine scope and no extra entropy, so the blob can be
        /// unprotected only on this machine. The base64 text is then written as the "password"
        /// string value. Any failure, including a denied registry write, becomes a COMException.
        /// </summary>
        public void encryptPassword(String strPassword)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::EncryptPassword()");
            try
            {
                //Direct conversion from string to byte[] will lose some characters
                byte[] passwordData = System.Text.Encoding.UTF8.GetBytes(strPassword);

                // Protected with this machine's data protection key, which init reads it back with
                byte[] encrypted = ProtectedData.Protect(passwordData, null, DataProtectionScope.LocalMachine);

                // Base64 turns the binary blob into text so it fits a string registry value.
                // Reading it back needs Convert.FromBase64String and then ProtectedData.Unprotect
                // with the same scope.
                string strEncrypted = System.Convert.ToBase64String(encrypted, 0, encrypted.Length);

                // CreateSubKey opens the key, or creates it if absent. It is the same key that Log
                // reads its tracelevel value from.
                RegistryKey hKey = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\SWSvc\VMwareEsx");
                hKey.SetValue("password", strEncrypted, RegistryValueKind.String);
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "CVirtualMachine::EncryptPassword() - Password encrypted and stored");
                hKey.Close();
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::EncryptPassword() - Encrypt Failed: {0}", e.Message);
                throw new COMException(String.Format("Failed to encrypt password - {0}", e.Message));
            }
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::EncryptPassword()");
        }

        /// <summary>
        /// Returns the number of entries in the proxy's LSIList. There is no try here, so proxy
        /// exceptions are not converted to COMException.
        /// </summary>
        public UInt32 getNumberOfLsiLogicAdapters()
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::GetNumberOfLsiLogicAdapters()");
            CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::GetNumberOfLsiLogicAdapters()");
            return (UInt32)objEsxServerProxy.LSIList.Count;
        }


        /// <summary>
        /// Returns a status code instead of throwing when the index is absent. On a hit it returns
        /// 0, with the entry's bus, key and unit number copied into a new g_hba_LsiLogicAttributes.
        /// On a miss it returns V_HBA_STATUS_ERROR_ILLEGAL_INDEX, with that new object left at its
        /// defaults. The starting value 1 is overwritten on both branches, and only unexpected
        /// exceptions, such as a failed cast, turn into a COMException.
        /// </summary>
        public UInt32 getLSILogicAttributes(UInt32 nAdapterIndex, out g_hba_LsiLogicAttributes hbaattributes)
        {
            m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::GetLSILogicAttributes()");
            UInt32 nStatus = 1;
            try
            {
                g_hba_LsiLogicAttributes h = new g_hba_LsiLogicAttributes();
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
                // Contains is called with the index itself. For example, if LSIList reports 2 as
                // present, the entry at [2] is read; otherwise an nAdapterIndex of 2 yields the
                // illegal-index status.
                if (objEsxServerProxy.LSIList.Contains((int)nAdapterIndex))
                {
                    // Only three fields are copied, so any other fields of the stored entry are
                    // not passed on.
                    g_hba_LsiLogicAttributes h1 = (g_hba_LsiLogicAttributes)objEsxServerProxy.LSIList[(int)nAdapterIndex];
                    h.nBus = h1.nBus;
                    h.nKey = h1.nKey;
                    h.nUnitNumber = h1.nUnitNumber;
                    nStatus = 0;
                    m_Log.TraceInformation("Got LsiLogic Attributes");
                }
                else
                {
                    nStatus = (UInt32)V_HBA_STATUS.V_HBA_STATUS_ERROR_ILLEGAL_INDEX;
                    m_Log.TraceInformation("Illegal Index Error");
                }
                hbaattributes = h;
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Finish CVirtualMachine::GetLSILogicAttributes()");
                return nStatus;
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::getLSILogicAttributes() - Failed: {0}", e.Message);
                throw new COMException(String.Format("Failed to get LSILogicAttributes- {0}", e.Message));
            }

        }

        /// <summary>
        /// Reads the version string from the proxy without checking the connection first. A proxy
        /// failure surfaces as a COMException with the proxy's message.
        /// </summary>
        public void getVersionInfo(out String strVersionInfo)
        {
            try
            {
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "Start CVirtualMachine::getVersionInfo()");
                CESXServerProxy objEsxServerProxy = CESXServerProxy.GetESXServerProxy();
#pragma warning disable 168
                strVersionInfo = objEsxServerProxy.getVersionInfo();
#pragma warning restore 168
                m_Log.TraceEvent(TraceEventType.Verbose, (int)LogTraceEventType.Verbose, "End CVirtualMachine::getVersionInfo()");
            }
            catch (Exception e)
            {
                m_Log.TraceEvent(TraceEventType.Critical, (int)LogTraceEventType.Critical, "CVirtualMachine::getVersionInfo() - Failed: {0}", e.Message);
                throw new COMException(String.Format("Failed to get Esx Server Version Info- {0}", e.Message));
            }
        }
    }
}
