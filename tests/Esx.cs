using System;
using System.Net;
using System.Reflection;
using EsxStandIn;
using Microsoft.Win32;
using VimWrap;
using VirtualizationDLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the ESX stand-in in the test process on port 443 and sets VirtualizationDLL up the way the host
// service does. Each test starts from a fresh stand-in and a fresh CESXServerProxy.
static class Esx
{
    public const string User = "root", Password = "vmware", Wwpn = "21:00:00:1b:32:a4:c5:d6";
    public const string Settings = @"SYSTEM\CurrentControlSet\Services\SWSvc\VMwareEsx";
    static EsxHost host;

    public static void Start(string inventory = "inventory.xml")
    {
        if (host != null)
            host.Stop();
        host = new EsxHost(inventory);
        host.Start("https://+:443/sdk/");
        // Clearing the private static m_ThisProxy field by reflection makes the library build a
        // new proxy from the current settings instead of reusing the one bound to the stopped
        // server.
        typeof(CESXServerProxy).GetField("m_ThisProxy", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        // Only url and username are written here; Initialized stores the password through
        // encryptPassword.
        SetSetting("url", "localhost");
        SetSetting("username", User);
    }

    public static void SetSetting(string name, object value)
    {
        // CreateSubKey opens the key, or creates it when absent, so settings can be written on a
        // machine that has none yet.
        RegistryKey key = Registry.LocalMachine.CreateSubKey(Settings);
        key.SetValue(name, value);
        key.Close();
    }

    public static CVirtualMachine Initialized(string inventory = "inventory.xml")
    {
        Start(inventory);
        CVirtualMachine vm = new CVirtualMachine();
        // The password has to be stored before initialize, which logs in with it; Assert.True
        // fails the calling test if that login does not succeed.
        vm.encryptPassword(Password);
        Assert.True(vm.initialize());
        return vm;
    }

    public static ServiceContentEx Connect()
    {
        // Opens its own session with a fresh cookie container and leaves the library's proxy
        // untouched.
        ServiceContentEx content = new VimServiceEx().Connect("https://localhost/sdk", new CookieContainer());
        content.sessionManager.Login(User, Password, null);
        return content;
    }

    public static VirtualMachine GuestVm(ServiceContentEx content)
    {
        Datacenter datacenter = (Datacenter)content.rootFolder.childEntity[0];
        foreach (ManagedEntity entity in datacenter.vmFolder.childEntity)
            if (entity.name == "guest-vm")
                return (VirtualMachine)entity;
        throw new Exception("no guest-vm");
    }

    public static HostStorageSystem Storage(ServiceContentEx content)
    {
        Datacenter datacenter = (Datacenter)content.rootFolder.childEntity[0];
        HostSystem hostSystem = ((ComputeResource)datacenter.hostFolder.childEntity[0]).host[0];
        // Wrap turns the host's config manager into its wrapper, so storageSystem comes back as a
        // HostStorageSystem.
        return content.Service.Wrap(hostSystem.configManager).storageSystem;
    }

    public static VirtualDisk DiskAt(ServiceContentEx content, int unitNumber)
    {
        // Only disks on controller key 1000 count. Returns null when no disk holds the unit, which
        // tests use to confirm a removal.
        foreach (VirtualDevice device in GuestVm(content).config.hardware.device)
            if (device is VirtualDisk && device.controllerKey == 1000 && device.unitNumber == unitNumber)
                return (VirtualDisk)device;
        return null;
    }

    public static string LunUuid(ServiceContentEx content, string canonicalName)
    {
        foreach (ScsiLun lun in Storage(content).storageDeviceInfo.scsiLun)
            if (lun.canonicalName == canonicalName)
                return lun.uuid;
        return null;
    }

    public static HostInternetScsiHba IScsiHba(ServiceContentEx content)
    {
        // Returns the host's first iSCSI adapter, or null when it has none.
        foreach (HostHostBusAdapter hba in Storage(content).storageDeviceInfo.hostBusAdapter)
            if (hba is HostInternetScsiHba)
                return (HostInternetScsiHba)hba;
        return null;
    }
}
