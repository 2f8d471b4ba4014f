// The host service's part for VirtualizationDLL, and no more: writes the settings the library reads,
// hands it the password, creates CVirtualMachine and calls its interfaces in the order a host would,
// printing each result.
// Usage: VirtualizationHost.exe [server] [user] [password] [lun] [initiatorWWPN] [sizeKB] [iscsiAddress] [iscsiName]
using System;
using Microsoft.Win32;
using VirtualizationDLL;

class Program
{
    static void Main(string[] args)
    {
        string server = Arg(args, 0, "localhost"), user = Arg(args, 1, "root"), password = Arg(args, 2, "vmware");
        // uint.Parse throws FormatException on a non-numeric argument, before the registry or the
        // library is touched.
        uint lun = uint.Parse(Arg(args, 3, "3"));
        string wwpn = Arg(args, 4, "21:00:00:1b:32:a4:c5:d6");
        // The default size is 1048576 KB, that is 1024 MB or 1 GB. It is used only by
        // addVirtualDisk below.
        ulong sizeInKB = ulong.Parse(Arg(args, 5, "1048576"));
        string iscsiAddress = Arg(args, 6, "10.10.10.51"), iscsiName = Arg(args, 7, "iqn.1992-08.com.netapp:sn.1002");

        // CreateSubKey opens or creates the key under HKEY_LOCAL_MACHINE, which normally needs
        // administrator rights. The url value gets just the server name, while
        // validateUserCredentials below is handed a full https URL built from it.
        RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\SWSvc\VMwareEsx");
        key.SetValue("url", server);
        key.SetValue("username", user);
        key.Close();

        IVirtualMachine vm = new CVirtualMachine();
        // Each call goes through Run, so a call that throws is printed and the later calls still
        // run.
        Run("encryptPassword", delegate { vm.encryptPassword(password); return "stored"; });
        Run("validateUserCredentials", delegate { string s; bool b = vm.validateUserCredentials("https://" + server + ":443/sdk", user, password, out s); return b + " " + s; });
        Run("isGuestOS", delegate { bool b; vm.isGuestOS(out b); return b; });
        Run("initialize", delegate { return vm.initialize(); });
        Run("getVersionInfo", delegate { string s; vm.getVersionInfo(out s); return s; });
        Run("getNumberOfLsiLogicAdapters", delegate { return vm.getNumberOfLsiLogicAdapters(); });
        // Adapter 0 is queried whatever count the line above printed, and the fields of a are
        // printed whatever status comes back.
        Run("getLSILogicAttributes(0)", delegate { g_hba_LsiLogicAttributes a; uint st = vm.getLSILogicAttributes(0, out a); return "status " + st + " bus " + a.nBus + " key " + a.nKey + " unit " + a.nUnitNumber; });

        IFcp fcp;
        // getFcp, and getiSCSI further down, are called outside Run, so an exception from either
        // ends the program.
        vm.getFcp(out fcp);
        Run("IFcp.GetNumberOfAdapters", delegate { return fcp.GetNumberOfAdapters(); });
        Run("IFcp.GetAdapterName(0)", delegate { string s; uint st = fcp.GetAdapterName(0, out s); return "status " + st + " " + s; });
        Run("IFcp.GetAdapterAttributes(0)", delegate { v_hba_AdapterAttributes a; uint st = fcp.GetAdapterAttributes(0, out a); return "status " + st + " model " + a.strModel + " driver " + a.strDriverName + " node " + a.NodeWWN.strwwn; });
        // This is filled by the port-attributes call through the captured variable. If that call
        // throws, rescanHba at the end receives the empty string.
        string fcDevice = "";
        Run("IFcp.GetAdapterPortAttributes(0, 0)", delegate { v_hba_PortAttributes p; uint st = fcp.GetAdapterPortAttributes(0, 0, out p); fcDevice = p.strOSDeviceName; return "status " + st + " port " + p.PortWWN.strwwn + " state " + p.nPortState + " device " + p.strOSDeviceName; });
        Run("IFcp.GetPortAttributesByWWN(0, " + wwpn + ")", delegate { v_hba_PortAttributes p; uint st = fcp.GetPortAttributesByWWN(0, wwpn, out p); return "status " + st + " node " + p.NodeWWN.strwwn; });
        Run("IFcp.GetFcpTargetMapping(0)", delegate { v_hba_FCPTargetMapping m; uint st = fcp.GetFcpTargetMapping(0, out m); return "status " + st + " entries " + m.nNumberOfEntries; });

        IiSCSI iscsi;
        vm.getiSCSI(out iscsi);
        Run("IiSCSI.GetNumberOfAdapters", delegate { return iscsi.GetNumberOfAdapters(); });
        Run("IiSCSI.GetAdapterAttributes(0)", delegate { V_ISCSI_HBA_INFO h; uint st = iscsi.GetAdapterAttributes(0, out h); return "status " + st + " name " + h.Name + " device " + h.PnpDeviceId; });
        // The session is declared here so EstablishSession can fill it through its out argument,
        // and GetLUNCount and TerminateSession can reuse it. If establishing fails, they get this
        // default value.
        V_ISCSI_UNIQUE_SESSION_ID session = new V_ISCSI_UNIQUE_SESSION_ID();
        // Port 3260 is the standard iSCSI port, and TerminateSession below is given the same
        // address and port.
        Run("IiSCSI.EstablishSession(" + iscsiAddress + ")", delegate { V_ISCSI_UNIQUE_CONNECTION_ID c; uint st = iscsi.EstablishSession(0, "", 0, iscsiName, iscsiAddress, 3260, out session, out c); return "status " + st + " session " + session.AdapterUnique + "/" + session.AdapterSpecific; });
        Run("IiSCSI.RefreshInformation", delegate { iscsi.RefreshInformation(0); return "done"; });
        Run("IiSCSI.GetIScsiSessionConnectionList", delegate { V_ISCSI_CONNECTION_LIST l; uint st = iscsi.GetIScsiSessionConnectionList(iscsiAddress, out l); return "status " + st + " connections " + l.size; });
        Run("IiSCSI.GetLUNCount", delegate { uint n; uint st = iscsi.GetLUNCount(session, out n); return "status " + st + " LUNs " + n; });
        Run("IiSCSI.TerminateSession", delegate { return "status " + iscsi.TerminateSession(0, iscsiAddress, 3260, session); });
        // The secret is set and then read back, so the next line shows what the library stored.
        Run("IiSCSI.SetIScsiInitiatorCHAPSharedSecret", delegate { return "status " + iscsi.SetIScsiInitiatorCHAPSharedSecret("chap-secret-1"); });
        Run("IiSCSI.GetIScsiInitiatorCHAPSharedSecret", delegate { string s; uint st = iscsi.GetIScsiInitiatorCHAPSharedSecret(out s); return "status " + st + " " + s; });

        Run("addVirtualDisk(" + lun + ", " + wwpn + ")", delegate { uint k; bool b; vm.addVirtualDisk(lun, wwpn, sizeInKB, out k, out b); return b + " controller key " + k; });
        // Deletes with the same LUN and WWPN that were just used to add the disk.
        Run("deleteVirtualDisk(" + lun + ", " + wwpn + ")", delegate { bool b; vm.deleteVirtualDisk(lun, wwpn, out b); return b; });
        // The label is built when this line runs, after the port call, so it shows the device name
        // actually captured.
        Run("rescanHba(" + fcDevice + ")", delegate { bool b; vm.rescanHba(fcDevice, out b); return b; });
    }

    static string Arg(string[] args, int index, string fallback)
    {
        // An argument that is present is used as given, even when it is empty; only a missing one
        // falls back.
        return args.Length > index ? args[index] : fallback;
    }

    /// <summary>
    /// The call is made inside the try, so exceptions both from it and from printing its result are
    /// caught. A null result prints as an empty string after the name.
    /// </summary>
    static void Run(string name, Func<object> call)
    {
        try
        {
            Console.WriteLine(name + ": " + call());
        }
        catch (Exception e)
        {
            Console.WriteLine(name + ": " + e.GetType().Name + ": " + e.Message);
        }
    }
}
