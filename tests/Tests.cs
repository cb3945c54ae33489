/*
 * Checks that bringing up a virtual Ethernet pair with an address reports Connected and counts as
 * fast, but not as Wi-Fi or mobile.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Xunit;
using System.Diagnostics;
using MIVEFEN.WindowsPlugins.ConnectivityPlugin;

public class ConnectivityTests
{
    [Fact]
    public void ALinkComingUpIsToldAndFast()
    {
        Assert.False(Connectivity.isConnected());
        Assert.False(Connectivity.isConnectedFast());
        string? told = null;
        Connectivity.onConnectionChanged = s => told = s;
        Connectivity.Register();
        Process.Start("sh", "-c \"ip link add name va type veth peer name vb; ip link set va up; ip link set vb up; ip addr add 192.0.2.1/24 dev va\"").WaitForExit();
        // The one-second pause lets the notification arrive before Deregister; told keeps only the
        // last string reported.
        Thread.Sleep(1000);
        Connectivity.Deregister();
        Assert.Equal("Connected", told);
        Assert.True(Connectivity.isConnectedFast());
        Assert.False(Connectivity.isConnectedWifi());
        Assert.False(Connectivity.isConnectedMobile());
    }
}
