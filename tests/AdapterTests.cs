using System;
using System.Runtime.InteropServices;
using VirtualizationDLL;
using Xunit;

public class AdapterTests
{
    static IFcp Fcp()
    {
        IFcp fcp;
        Esx.Initialized().getFcp(out fcp);
        return fcp;
    }

    static IiSCSI IScsi()
    {
        IiSCSI iscsi;
        Esx.Initialized().getiSCSI(out iscsi);
        return iscsi;
    }

    [Fact]
    public void FcpReportsTheHostsFibreChannelAdapter()
    {
        IFcp fcp = Fcp();
        string name;
        v_hba_AdapterAttributes adapter;
        v_hba_PortAttributes port;
        v_hba_FCPTargetMapping mapping;
        // The interface counts two adapters. Only index 0 is named and described here, and adapter
        // 1 later reports an empty target mapping.
        Assert.Equal(2u, fcp.GetNumberOfAdapters());
        Assert.Equal(0u, fcp.GetAdapterName(0, out name));
        Assert.Equal("key-vim.host.FibreChannelHba-vmhba1", name);
        Assert.Equal(0u, fcp.GetAdapterAttributes(0, out adapter));
        Assert.Equal("20:00:00:1b:32:a4:c5:d6", adapter.NodeWWN.strwwn);
        Assert.Equal(0u, fcp.GetAdapterPortAttributes(0, 0, out port));
        Assert.Equal(Esx.Wwpn, port.PortWWN.strwwn);
        Assert.Equal("vmhba1", port.strOSDeviceName);
        Assert.Equal(2u, port.nPortState);
        // Looking the port up by WWN on adapter 0 gives back the node WWN reported for that
        // adapter, which ties the port to it.
        Assert.Equal(0u, fcp.GetPortAttributesByWWN(0, Esx.Wwpn, out port));
        Assert.Equal("20:00:00:1b:32:a4:c5:d6", port.NodeWWN.strwwn);
        Assert.Equal(0u, fcp.GetFcpTargetMapping(0, out mapping));
        // In the default inventory adapter 0 maps three targets and adapter 1 maps none.
        Assert.Equal(3u, mapping.nNumberOfEntries);
        Assert.Equal(0u, fcp.GetFcpTargetMapping(1, out mapping));
        Assert.Equal(0u, mapping.nNumberOfEntries);
        // Refreshing adapter 0 does not change the adapter count.
        fcp.RefreshInformation(0);
        Assert.Equal(2u, fcp.GetNumberOfAdapters());
        byte[] response, sense;
        uint responseSize, senseSize;
        // SendScsiInquiry signals its failure by raising a COMException rather than by returning a
        // code.
        Assert.Throws<COMException>(() => fcp.SendScsiInquiry(0, Esx.Wwpn, 3, 0, 0, out response, out responseSize, out sense, out senseSize));
    }

    [Fact]
    public void FcpRejectsABadIndexAndAWrongWwn()
    {
        IFcp fcp = Fcp();
        v_hba_AdapterAttributes adapter;
        v_hba_PortAttributes port;
        // Index 2 is one past the last of the two adapters, so both lookups report
        // AGENT_INDEX_OUT_OF_BOUNDS. A valid index with a WWN that no port has gives
        // AGENT_BAD_PORT_ID instead.
        Assert.Equal(WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS, fcp.GetAdapterAttributes(2, out adapter));
        Assert.Equal(WS_SCSI_AGENT_ERROR.AGENT_INDEX_OUT_OF_BOUNDS, fcp.GetPortAttributesByWWN(2, Esx.Wwpn, out port));
        Assert.Equal(WS_SCSI_AGENT_ERROR.AGENT_BAD_PORT_ID, fcp.GetPortAttributesByWWN(0, "21:00:00:00:00:00:00:01", out port));
    }

    [Fact]
    public void IScsiReportsTheHostsAdapter()
    {
        IiSCSI iscsi = IScsi();
        string name;
        V_ISCSI_HBA_INFO info;
        Assert.Equal(1u, iscsi.GetNumberOfAdapters());
        Assert.Equal(0u, iscsi.GetAdapterName(0, out name));
        Assert.Equal("key-vim.host.InternetScsiHba-vmhba40", name);
        Assert.Equal(0u, iscsi.GetAdapterAttributes(0, out info));
        Assert.Equal("iqn.1998-01.com.vmware:esx-standin", info.Name);
        // The iSCSI interface reports a bad index with ERROR_INVALID_PARAMETER, not with the agent
        // error codes the fibre-channel interface uses.
        Assert.Equal((uint)ERROR.ERROR_INVALID_PARAMETER, iscsi.GetAdapterAttributes(1, out info));
    }

    [Fact]
    public void ASessionOnAFreeTargetListsItsLunsAndTerminatingItRemovesTheTarget()
    {
        IiSCSI iscsi = IScsi();
        V_ISCSI_UNIQUE_SESSION_ID session, again;
        V_ISCSI_UNIQUE_CONNECTION_ID connection;
        Assert.Equal(0u, iscsi.EstablishSession(0, "10.10.10.9", 0, "iqn.1992-08.com.netapp:sn.1002", "10.10.10.51", 3260, out session, out connection));
        // Establishing the same target a second time also succeeds and returns the same session
        // id, so the existing session is reused.
        Assert.Equal(0u, iscsi.EstablishSession(0, "10.10.10.9", 0, "iqn.1992-08.com.netapp:sn.1002", "10.10.10.51", 3260, out again, out connection));
        Assert.Equal(session, again);
        // The new session appears on the host as a configured static target, read here over an
        // independent connection.
        Assert.Equal("10.10.10.51", Esx.IScsiHba(Esx.Connect()).configuredStaticTarget[0].address);
        // The refresh comes before the list queries, so that they read adapter state taken after
        // the session was added.
        iscsi.RefreshInformation(0);

        V_ISCSI_CONNECTION_LIST connections;
        V_ISCSI_ACTIVE_TARGET_LUN_LIST luns;
        uint count;
        Assert.Equal(0u, iscsi.GetIScsiSessionConnectionList("10.10.10.51", out connections));
        Assert.Equal(1, connections.size);
        Assert.Equal(0u, iscsi.ReportActiveIScsiTargetLunList("10.10.10.51", out luns));
        Assert.Equal(1, luns.size);
        Assert.Equal(0u, iscsi.GetLUNCount(session, out count));
        Assert.Equal(1u, count);

        V_ISCSI_UNIQUE_SESSION_ID foreign = session;
        // Shifting AdapterSpecific by 100 gives an id that matches no session. TerminateSession
        // rejects it with ERROR_INVALID_DATA, and the real id is then accepted.
        foreign.AdapterSpecific += 100;
        Assert.Equal((uint)ERROR.ERROR_INVALID_DATA, iscsi.TerminateSession(0, "10.10.10.51", 3260, foreign));
        Assert.Equal(0u, iscsi.TerminateSession(0, "10.10.10.51", 3260, session));
        // Ending the only session removes the static target, so the host's list becomes null
        // rather than empty, and the connection-list lookup for that address then reports
        // ERROR_NOT_FOUND.
        Assert.Null(Esx.IScsiHba(Esx.Connect()).configuredStaticTarget);
        Assert.Equal((uint)ERROR.ERROR_NOT_FOUND, iscsi.GetIScsiSessionConnectionList("10.10.10.51", out connections));
    }

    [Fact]
    public void TerminateSessionKeepsATargetWhoseLunBacksADiskOfThisVm()
    {
        IiSCSI iscsi = IScsi();
        V_ISCSI_UNIQUE_SESSION_ID session;
        V_ISCSI_UNIQUE_CONNECTION_ID connection;
        // In the default inventory this target's LUN backs a disk of the guest VM.
        // TerminateSession therefore throws a COMException, and the static target stays
        // configured.
        Assert.Equal(0u, iscsi.EstablishSession(0, "10.10.10.9", 0, "iqn.1992-08.com.netapp:sn.1001", "10.10.10.50", 3260, out session, out connection));
        iscsi.RefreshInformation(0);
        Assert.Throws<COMException>(() => iscsi.TerminateSession(0, "10.10.10.50", 3260, session));
        Assert.Equal("10.10.10.50", Esx.IScsiHba(Esx.Connect()).configuredStaticTarget[0].address);
    }

    [Fact]
    public void AnUnknownTargetHasNoLuns()
    {
        // The target behind 10.10.10.52 is reported with no address, and is passed over.
        IiSCSI iscsi = IScsi();
        V_ISCSI_UNIQUE_SESSION_ID session;
        V_ISCSI_UNIQUE_CONNECTION_ID connection;
        Assert.Equal(0u, iscsi.EstablishSession(0, "10.10.10.9", 0, "iqn.1992-08.com.netapp:sn.1003", "10.10.10.52", 3260, out session, out connection));
        iscsi.RefreshInformation(0);
        V_ISCSI_ACTIVE_TARGET_LUN_LIST luns;
        // Asking about an address that no session uses succeeds but yields an empty list: size
        // zero and a zero LUN pointer.
        Assert.Equal(0u, iscsi.ReportActiveIScsiTargetLunList("10.10.10.99", out luns));
        Assert.Equal(0, luns.size);
        Assert.Equal(IntPtr.Zero, luns.pLunList);
    }

    [Fact]
    public void TheChapSecretAndTheSampleSessionListAreKeptAsWritten()
    {
        IiSCSI iscsi = IScsi();
        string secret;
        V_ISCSI_SESSION_LIST_TEST sessions;
        // The CHAP secret round-trips unchanged through set and get. TestGetIScsiSessionList
        // returns a fixed sample whose first entry is named TestTarget.
        Assert.Equal(0u, iscsi.SetIScsiInitiatorCHAPSharedSecret("chap-secret-1"));
        Assert.Equal(0u, iscsi.GetIScsiInitiatorCHAPSharedSecret(out secret));
        Assert.Equal("chap-secret-1", secret);
        Assert.Equal(0u, iscsi.TestGetIScsiSessionList(out sessions));
        Assert.Equal("TestTarget", ((V_ISCSI_SESSION_INFO)sessions.Sessions.GetValue(0)).TargetName);
    }
}
