using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml.Linq;
using Microsoft.Win32;
using VimWrap;
using VirtualizationDLL;
using Xunit;

public class VirtualMachineTests
{
    [Fact]
    public void ValidateUserCredentialsLogsInAndReportsTheServersMessage()
    {
        Esx.Start();
        CVirtualMachine vm = new CVirtualMachine();
        string result;
        // On success the call returns true and the text Passed; a wrong password throws instead of
        // returning false, and the server's message is part of the exception.
        Assert.True(vm.validateUserCredentials("https://localhost:443/sdk", Esx.User, Esx.Password, out result));
        Assert.Equal("Passed", result);

        COMException e = Assert.Throws<COMException>(() => vm.validateUserCredentials("https://localhost:443/sdk", Esx.User, "wrong", out result));
        Assert.Contains("incorrect user name or password", e.Message);

        // The stand-in's certificate names localhost, so the same server under its address is refused.
        Assert.Throws<COMException>(() => vm.validateUserCredentials("https://127.0.0.1:443/sdk", Esx.User, Esx.Password, out result));
    }

    [Fact]
    public void InitializeLogsInWithThePasswordThatEncryptPasswordStored()
    {
        CVirtualMachine vm = Esx.Initialized();
        // The stored value is not the plain password. It is Base64 of UTF-8 bytes protected with
        // DPAPI at machine scope, and unprotecting it gives the password back.
        string stored = (string)Registry.LocalMachine.OpenSubKey(Esx.Settings).GetValue("password");
        Assert.NotEqual(Esx.Password, stored);
        Assert.Equal(Esx.Password, System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.LocalMachine)));
        IFcp fcp;
        IiSCSI iscsi;
        vm.getFcp(out fcp);
        vm.getiSCSI(out iscsi);
        Assert.True(fcp.IsLoaded());
        Assert.True(iscsi.IsLoaded());

        // Restarting resets the proxy, so the next initialize logs in afresh with the newly stored
        // wrong password and throws.
        Esx.Start();
        vm.encryptPassword("wrong");
        COMException e = Assert.Throws<COMException>(() => vm.initialize());
        Assert.Contains("incorrect user name or password", e.Message);
    }

    [Fact]
    public void IsGuestOSReadsTheMemoryControllerService()
    {
        CVirtualMachine vm = new CVirtualMachine();
        bool guest;
        SetDisplayName("VMware server memory controller");
        // isGuestOS reads the DisplayName of the memory controller service: the first name gives
        // true, the other name false.
        vm.isGuestOS(out guest);
        Assert.True(guest);
        SetDisplayName("Some other driver");
        vm.isGuestOS(out guest);
        Assert.False(guest);
    }

    /// <summary>
    /// Writes the display name under HKLM, creating the service key if needed, so the test needs
    /// write access to that hive.
    /// </summary>
    static void SetDisplayName(string name)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\VMMEMCTL");
        key.SetValue("DisplayName", name);
        key.Close();
    }

    [Fact]
    public void LsiLogicAttributesComeFromThisVmsControllerAndRejectABadIndex()
    {
        CVirtualMachine vm = Esx.Initialized();
        g_hba_LsiLogicAttributes lsi;
        Assert.Equal(1u, vm.getNumberOfLsiLogicAdapters());
        Assert.Equal(0u, vm.getLSILogicAttributes(0, out lsi));
        // In the default inventory the single adapter has bus 0, key 1000 and unit number 3.
        Assert.Equal(new uint[] { 0, 1000, 3 }, new[] { lsi.nBus, lsi.nKey, lsi.nUnitNumber });
        Assert.Equal((uint)V_HBA_STATUS.V_HBA_STATUS_ERROR_ILLEGAL_INDEX, vm.getLSILogicAttributes(1, out lsi));
    }

    [Fact]
    public void AddVirtualDiskMapsTheLunAndDeleteVirtualDiskRemovesIt()
    {
        CVirtualMachine vm = Esx.Initialized();
        ServiceContentEx content = Esx.Connect();
        uint controllerKey;
        bool success;
        // Maps LUN 3 as seen by port Wwpn. On this inventory the disk lands on unit 2 of
        // controller 1000, with a physical-mode raw mapping whose lunUuid belongs to the LUN named
        // vmhba1:0:3.
        vm.addVirtualDisk(3, Esx.Wwpn, 1048576, out controllerKey, out success);
        Assert.True(success);
        Assert.Equal(1000u, controllerKey);
        VirtualDisk disk = Esx.DiskAt(content, 2);
        VirtualDiskRawDiskMappingVer1BackingInfo rdm = (VirtualDiskRawDiskMappingVer1BackingInfo)disk.backing;
        Assert.Equal(Esx.LunUuid(content, "vmhba1:0:3"), rdm.lunUuid);
        Assert.Equal("physicalMode", rdm.compatibilityMode);

        // Deleting by the same LUN and port removes that disk, leaving unit 2 empty.
        vm.deleteVirtualDisk(3, Esx.Wwpn, out success);
        Assert.True(success);
        Assert.Null(Esx.DiskAt(content, 2));
    }

    [Fact]
    public void DeleteVirtualDiskFailsWhenTheMappingOfTheLunIsNotOneItAdded()
    {
        CVirtualMachine vm = Esx.Initialized();
        ServiceContentEx content = Esx.Connect();
        VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
        // This mapping of the same LUN is added straight through the host, not through
        // addVirtualDisk, and deleteVirtualDisk then refuses it: it throws and the disk on unit 2
        // stays.
        VirtualDisk mapped = new VirtualDisk { key = -1, controllerKey = 1000, controllerKeySpecified = true, unitNumber = 2, unitNumberSpecified = true, backing = new VirtualDiskRawDiskMappingVer1BackingInfo { deviceName = "vmhba1:0:3:0", compatibilityMode = "physicalMode" } };
        spec.deviceChange = new[] { new VirtualDeviceConfigSpec { operation = VirtualDeviceConfigSpecOperation.add, operationSpecified = true, device = mapped } };
        Esx.GuestVm(content).ReconfigVM_Task(spec);

        bool success;
        Assert.Throws<COMException>(() => vm.deleteVirtualDisk(3, Esx.Wwpn, out success));
        Assert.NotNull(Esx.DiskAt(content, 2));
    }

    [Fact]
    public void AddVirtualDiskFailsForALunThatNoPortWithThatWwpnSees()
    {
        CVirtualMachine vm = Esx.Initialized();
        uint controllerKey;
        bool success;
        // No port has this WWN, so the LUN cannot be found and addVirtualDisk throws with that
        // message.
        COMException e = Assert.Throws<COMException>(() => vm.addVirtualDisk(3, "21:00:00:00:00:00:00:01", 1048576, out controllerKey, out success));
        Assert.Contains("could not find a lun", e.Message);
    }

    [Fact]
    public void AddVirtualDiskFailsWhenTheHostRefusesTheSlotAndMovesOn()
    {
        CVirtualMachine vm = Esx.Initialized();
        ServiceContentEx content = Esx.Connect();
        VirtualMachineConfigSpec spec = new VirtualMachineConfigSpec();
        // A file-backed disk added directly through the host takes unit 2.
        VirtualDisk taken = new VirtualDisk { key = -1, controllerKey = 1000, controllerKeySpecified = true, unitNumber = 2, unitNumberSpecified = true, capacityInKB = 1024, backing = new VirtualDeviceFileBackingInfo { fileName = "[storage1] guest-vm/other.vmdk" } };
        spec.deviceChange = new[] { new VirtualDeviceConfigSpec { operation = VirtualDeviceConfigSpecOperation.add, operationSpecified = true, device = taken } };
        Esx.GuestVm(content).ReconfigVM_Task(spec);

        uint controllerKey;
        bool success;
        COMException e = Assert.Throws<COMException>(() => vm.addVirtualDisk(3, Esx.Wwpn, 1048576, out controllerKey, out success));
        Assert.Contains("Failed to add disk", e.Message);
        // After the first attempt fails, a retry succeeds and its raw mapping lands on unit 3, so
        // the refused slot is not tried again.
        vm.addVirtualDisk(3, Esx.Wwpn, 1048576, out controllerKey, out success);
        Assert.IsType<VirtualDiskRawDiskMappingVer1BackingInfo>(Esx.DiskAt(content, 3).backing);
    }

    [Fact]
    public void FreeSlotsSkipUnitSevenAndTakenUnitsAndARemovedDisksSlotComesBack()
    {
        // Units 0-6 and 8-14 of the controller hold disks; unit 7 is free on the host but reserved.
        XDocument inventory = XDocument.Load("inventory.xml");
        // Finds the disk at unit 0 of controller 1000 and clones it for units 2 to 14, skipping 7,
        // with key 3000 plus the unit; for example, unit 5 gets key 3005.
        XElement systemDisk = null;
        foreach (XElement unit in inventory.Descendants(XName.Get("unitNumber", "urn:vim25")))
            if (systemDisk == null && unit.Value == "0" && unit.Parent.Element(XName.Get("controllerKey", "urn:vim25")).Value == "1000")
                systemDisk = unit.Parent;
        for (int n = 2; n <= 14; n++)
        {
            if (n == 7)
                continue;
            XElement disk = new XElement(systemDisk);
            disk.Element(XName.Get("key", "urn:vim25")).Value = (3000 + n).ToString();
            disk.Element(XName.Get("unitNumber", "urn:vim25")).Value = n.ToString();
            systemDisk.AddAfterSelf(disk);
        }
        string path = Path.GetFullPath("inventory-full.xml");
        inventory.Save(path);

        CVirtualMachine vm = Esx.Initialized(path);
        ServiceContentEx content = Esx.Connect();
        uint controllerKey;
        bool success;
        // With unit 7 reserved, the only free unit is 15 and LUN 1 goes there. A second add then
        // finds no slot and throws, and unit 7 stays empty throughout.
        vm.addVirtualDisk(1, Esx.Wwpn, 1048576, out controllerKey, out success);
        Assert.NotNull(Esx.DiskAt(content, 15));
        COMException e = Assert.Throws<COMException>(() => vm.addVirtualDisk(2, Esx.Wwpn, 1048576, out controllerKey, out success));
        Assert.Contains("no available SCSI controllers", e.Message);
        Assert.Null(Esx.DiskAt(content, 7));

        // Deleting LUN 1 frees unit 15, and LUN 2 is then placed there; its mapping points at
        // vmhba1:0:2.
        vm.deleteVirtualDisk(1, Esx.Wwpn, out success);
        vm.addVirtualDisk(2, Esx.Wwpn, 1048576, out controllerKey, out success);
        VirtualDiskRawDiskMappingVer1BackingInfo rdm = (VirtualDiskRawDiskMappingVer1BackingInfo)Esx.DiskAt(content, 15).backing;
        Assert.Equal(Esx.LunUuid(content, "vmhba1:0:2"), rdm.lunUuid);
    }

    [Fact]
    public void RescanHbaRescansAKnownAdapterOnly()
    {
        CVirtualMachine vm = Esx.Initialized();
        bool success;
        // A known adapter name returns success, and an unknown name throws.
        vm.rescanHba("vmhba1", out success);
        Assert.True(success);
        Assert.Throws<COMException>(() => vm.rescanHba("vmhba9", out success));
    }

    [Fact]
    public void GetVersionInfoReportsTheServersVersion()
    {
        CVirtualMachine vm = Esx.Initialized();
        string version;
        vm.getVersionInfo(out version);
        Assert.Equal("3.5.0", version);
    }

    [Fact]
    public void UpdateiScsiAuthenticationPropertiesReachesTheHostsAdapter()
    {
        Esx.Initialized();
        HostInternetScsiHbaAuthenticationProperties properties = new HostInternetScsiHbaAuthenticationProperties { chapAuthEnabled = true, chapName = "initiator-1", chapSecret = "secret-1" };
        // The update goes through the proxy singleton that Initialized set up; reading the adapter
        // back over a separate session shows the new CHAP name and the enabled flag.
        CESXServerProxy.GetESXServerProxy().UpdateiScsiAuthenticationProperties("vmhba40", properties);
        HostInternetScsiHbaAuthenticationProperties stored = Esx.IScsiHba(Esx.Connect()).authenticationProperties;
        Assert.Equal("initiator-1", stored.chapName);
        Assert.True(stored.chapAuthEnabled);
    }

    [Fact]
    public void TheLogKeepsOnlyEventsAtTheRegistrysTraceLevel()
    {
        // The log is a process-wide singleton that reads its level once, so a host process of its own
        // (the example) writes it: first with no level set (the default is Verbose), then at Error.
        Esx.Start();
        RegistryKey key = Registry.LocalMachine.CreateSubKey(Esx.Settings);
        // Passing false ignores an absent value, so the first host run finds no level and logs at
        // the default.
        key.DeleteValue("tracelevel", false);
        key.Close();
        Assert.Contains("Start CVirtualMachine::CVirtualMachine()", RunHostAndReadItsLog());

        // At Error level only failures are written: the failed login appears in the log, but the
        // constructor's start trace does not.
        Esx.SetSetting("tracelevel", (int)LogTraceEventType.Error);
        try
        {
            string written = RunHostAndReadItsLog();
            Assert.Contains("Failed to validate user to ESX server", written);
            Assert.DoesNotContain("Start CVirtualMachine::CVirtualMachine()", written);
        }
        finally
        {
            // Restoring Verbose in finally keeps later tests from inheriting the Error level even
            // when an assertion above fails.
            Esx.SetSetting("tracelevel", (int)LogTraceEventType.Verbose);
        }
    }

    static string RunHostAndReadItsLog()
    {
        // Each run gets a fresh temporary directory as its working directory, and the log is read
        // from there, so each run's log is read on its own.
        string directory = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid());
        Directory.CreateDirectory(directory);
        // The host runs under mono with localhost, root and a wrong password, so its login fails
        // and it prints the server's message.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.GetFullPath("VirtualizationHost.exe") + "\" localhost root wrong");
        start.WorkingDirectory = directory;
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        Process host = Process.Start(start);
        // Standard output is read to the end before WaitForExit, so a full pipe cannot stall the
        // child process.
        Assert.Contains("incorrect user name or password", host.StandardOutput.ReadToEnd());
        host.WaitForExit();
        return File.ReadAllText(Path.Combine(directory, "VirtualizationDLL.log"));
    }
}
