using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using WebApi;
using Xunit;

public class SystemInfoTests
{
    [Fact]
    public void GetNetworkAdapterInfoListsTheEnabledAdapters()
    {
        string info = SystemInfo.GetNetworkAdapterInfo();

        var adapters = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToList();
        // Every IPv4 address of an adapter that is up and is not loopback has to appear.
        foreach (var address in adapters.SelectMany(n => n.GetIPProperties().UnicastAddresses).Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
        {
            Assert.Contains(address.Address.ToString(), info);
        }
        // There is one MAC Address line for each such adapter that has any unicast address, and
        // adapters without one are left out.
        Assert.Equal(adapters.Count(n => n.GetIPProperties().UnicastAddresses.Count > 0), info.Split('\n').Count(line => line.StartsWith("MAC Address: ")));
        Assert.DoesNotContain("127.0.0.1", info);
    }
}
