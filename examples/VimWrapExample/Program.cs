// VimWrap example: connects to a vim25 server, reads properties through the wrappers and calls one
// operation in its blocking, Begin/End and XAsync forms.
// Usage: VimWrapExample.exe [url] [user] [password]   (default https://localhost/sdk root vmware)
using System;
using System.Net;
using System.Threading;
using VimWrap;

class Program
{
    static void Main(string[] args)
    {
        string url = args.Length > 0 ? args[0] : "https://localhost/sdk";
        string user = args.Length > 1 ? args[1] : "root";
        string password = args.Length > 2 ? args[2] : "vmware";

        VimServiceEx service = new VimServiceEx();
        // The CookieContainer passed here lets the client keep cookies the server sets, such as
        // the session cookie from Login, across later calls.
        ServiceContentEx content = service.Connect(url, new CookieContainer());
        content.sessionManager.Login(user, password, null);
        Console.WriteLine("about.version: " + content.about.version);
        Console.WriteLine("root folder: " + content.rootFolder.name);

        // This assumes the root folder's first child is a Datacenter; any other type makes the
        // cast throw InvalidCastException.
        Datacenter datacenter = (Datacenter)content.rootFolder.childEntity[0];
        foreach (ManagedEntity entity in datacenter.vmFolder.childEntity)
        {
            // Every entity in the VM folder is cast to VirtualMachine, so a subfolder there would
            // throw.
            VirtualMachine vm = (VirtualMachine)entity;
            Console.WriteLine("vm " + vm.name + ": guest host name " + vm.summary.guest.hostName);
        }

        HostSystem host = ((ComputeResource)datacenter.hostFolder.childEntity[0]).host[0];
        HostStorageSystem storage = service.Wrap(host.configManager).storageSystem;
        storage.RescanAllHba();
        Console.WriteLine("RescanAllHba: done");
        // Begin is given no callback or state, and End is called on its result at once, so this
        // waits just like the blocking call.
        storage.EndRescanAllHba(storage.BeginRescanAllHba(null, null));
        Console.WriteLine("BeginRescanAllHba/EndRescanAllHba: done");
        ManualResetEvent completed = new ManualResetEvent(false);
        // The handler is attached to the service before RescanAllHbaAsync starts, so the
        // completion is not missed. The string passed to that call comes back here as e.UserState.
        service.RescanAllHbaCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            Console.WriteLine("RescanAllHbaCompleted: error " + (e.Error == null ? "none" : e.Error.Message) + ", user state " + e.UserState);
            completed.Set();
        };
        storage.RescanAllHbaAsync("rescan-1");
        // This waits at most 30 seconds. The result of WaitOne is not checked, so logout follows
        // whether or not the event fired.
        completed.WaitOne(30000);

        content.sessionManager.Logout();
        Console.WriteLine("logged out");
    }
}
