using System;
using System.Net;
using System.Threading;
using System.Web.Services.Protocols;
using VimWrap;
using Xunit;

public class VimWrapTests
{
    static ManagedObjectReference Ref(string type, string value)
    {
        return new ManagedObjectReference { type = type, Value = value };
    }

    [Fact]
    public void CreateBuildsTheWrapperOfTheReferenceType()
    {
        VimServiceEx service = new VimServiceEx();
        // The wrapper keeps the service it was created with and converts back to its reference by
        // an explicit cast.
        ManagedObject vm = ManagedObject.Create(Ref("VirtualMachine", "vm-1"), service);
        Assert.IsType<VirtualMachine>(vm);
        Assert.Same(service, vm.Service);
        Assert.Equal("vm-1", ((ManagedObjectReference)vm).Value);

        // The array overload returns the wrappers in input order.
        HostSystem[] hosts = HostSystem.Create(new[] { Ref("HostSystem", "host-1"), Ref("HostSystem", "host-2") }, service);
        Assert.Equal(new[] { "host-1", "host-2" }, new[] { hosts[0].MoRef.Value, hosts[1].MoRef.Value });

        // An unknown type name yields null from both the single and the array overload.
        Assert.Null(ManagedObject.Create(Ref("NoSuchType", "x-1"), service));
        Assert.Null(ManagedObject.Create(new[] { Ref("NoSuchType", "x-1") }, service));
    }

    [Fact]
    public void WrapTurnsReferencesIntoWrappersAndBack()
    {
        VimServiceEx service = new VimServiceEx();
        TaskInfo info = new TaskInfo { task = Ref("Task", "task-1"), locked = new[] { Ref("VirtualMachine", "vm-1") } };
        // The wrapped object is a view over info: reading gives wrappers, and assigning a wrapper
        // writes its reference back into the underlying TaskInfo, which the cast returns as the
        // same instance.
        TaskInfoEx wrapped = service.Wrap(info);
        Assert.Equal("task-1", wrapped.task.MoRef.Value);
        Assert.IsType<VirtualMachine>(wrapped.locked[0]);

        wrapped.task = Task.Create(Ref("Task", "task-2"), service);
        Assert.Equal("task-2", info.task.Value);
        Assert.Same(info, (TaskInfo)wrapped);
    }

    [Fact]
    public void ConnectHandsOutTheServiceContentWithWrappedManagers()
    {
        Esx.Start();
        VimServiceEx service = new VimServiceEx();
        ServiceContentEx content = service.Connect("https://localhost/sdk", new CookieContainer());
        Assert.IsType<SessionManager>(content.sessionManager);
        Assert.IsType<Folder>(content.rootFolder);
        // The service holds the same property collector instance that the content exposes.
        Assert.Same(content.propertyCollector, service.PropertyCollector);
        Assert.Equal("3.5.0", content.about.version);
    }

    [Fact]
    public void WrappersReadTheirPropertiesThroughGetProperty()
    {
        Esx.Start();
        ServiceContentEx content = Esx.Connect();
        Assert.Equal("Datacenters", content.rootFolder.name);
        VirtualMachine vm = Esx.GuestVm(content);
        Assert.Equal(Environment.MachineName, vm.summary.guest.hostName);
        // GetProperty reads a single property by path for a given wrapper.
        Assert.Equal("guest-vm", content.Service.GetProperty("name", vm));
    }

    [Fact]
    public void OperationsRunBlockingBeginEndAndAsyncThroughTheCompletedEvent()
    {
        Esx.Start();
        ServiceContentEx content = Esx.Connect();
        VirtualMachine vm = Esx.GuestVm(content);
        PropertyFilterSpec spec = new PropertyFilterSpec
        {
            objectSet = new[] { new ObjectSpec { obj = vm } },
            propSet = new[] { new PropertySpec { type = "VirtualMachine", pathSet = new[] { "name" } } }
        };
        PropertyFilterSpec[] specSet = new[] { spec };
        Assert.Equal("guest-vm", content.propertyCollector.RetrieveProperties(specSet)[0].propSet[0].val);
        // Begin takes no callback and no state; End waits for the result and returns it.
        IAsyncResult pending = content.propertyCollector.BeginRetrieveProperties(specSet, null, null);
        Assert.Equal("guest-vm", content.propertyCollector.EndRetrieveProperties(pending)[0].propSet[0].val);

        RetrievePropertiesCompletedEventArgs completed = null;
        ManualResetEvent done = new ManualResetEvent(false);
        // The completion event is subscribed on the service, not on the collector. It sets a wait
        // handle because RetrievePropertiesAsync returns before the result arrives; the test
        // allows up to 30 seconds.
        content.Service.RetrievePropertiesCompleted += delegate(object sender, RetrievePropertiesCompletedEventArgs e) { completed = e; done.Set(); };
        content.propertyCollector.RetrievePropertiesAsync(specSet, "call-1");
        Assert.True(done.WaitOne(30000));
        Assert.Equal("call-1", completed.UserState);
        Assert.Equal("guest-vm", completed.Result[0].propSet[0].val);
    }

    [Fact]
    public void ACallAfterLogoutIsRefused()
    {
        Esx.Start();
        ServiceContentEx content = Esx.Connect();
        content.sessionManager.Logout();
        // After logout the server refuses the next property read with a SoapException that carries
        // a detail element.
        SoapException e = Assert.Throws<SoapException>(() => content.rootFolder.name);
        Assert.NotNull(e.Detail);
    }
}
