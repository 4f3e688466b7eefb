// Stands in for Plugin.Connectivity (CrossConnectivity.Current): the machine's real network
// state from System.Net.NetworkInformation, and real reachability probes. ALNORIO_HOSTS
// ("name=address[:port];...") points a host name the code probes at another address, as a
// hosts file would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType
    {
        Cellular,
        WiFi,
        Desktop,
        Wimax,
        Other,
        Bluetooth
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }
        IEnumerable<ConnectionType> ConnectionTypes { get; }
        Task<bool> IsReachable(string host, int msTimeout = 5000);
        Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000);
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static IConnectivity Current { get; } = new ConnectivityImplementation();
    }

    class ConnectivityImplementation : IConnectivity
    {
        static IEnumerable<NetworkInterface> Active => NetworkInterface.GetAllNetworkInterfaces().Where(n =>
            n.OperationalStatus == OperationalStatus.Up
            && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
            && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel);

        public bool IsConnected => Active.Any();

        public IEnumerable<ConnectionType> ConnectionTypes => Active.Select(n =>
        {
            switch (n.NetworkInterfaceType)
            {
                case NetworkInterfaceType.Wireless80211: return ConnectionType.WiFi;
                case NetworkInterfaceType.Wman: return ConnectionType.Wimax;
                case NetworkInterfaceType.Ppp:
                case NetworkInterfaceType.Wwanpp:
                case NetworkInterfaceType.Wwanpp2: return ConnectionType.Cellular;
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.GigabitEthernet:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.FastEthernetFx: return ConnectionType.Desktop;
                default: return ConnectionType.Other;
            }
        }).Distinct().ToList();

        /// <summary>An echo (ping); where the system allows none, a TCP probe of the echo port that any answer, even a refusal, passes.</summary>
        public async Task<bool> IsReachable(string host, int msTimeout = 5000)
        {
            // Port 7 is used only by the TCP fallback, and a port given in ALNORIO_HOSTS can
            // replace it.
            int port = 7;
            host = MapHost(host, ref port);
            try
            {
                using (var ping = new Ping())
                    return (await ping.SendPingAsync(host, msTimeout)).Status == IPStatus.Success;
            }
            catch (PingException)
            {
                return await Connect(host, port, msTimeout, refusedCounts: true);
            }
        }

        /// <summary>A TCP connection to host:port within the timeout.</summary>
        public Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000)
        {
            host = MapHost(host, ref port);
            return Connect(host, port, msTimeout, refusedCounts: false);
        }

        static async Task<bool> Connect(string host, int port, int msTimeout, bool refusedCounts)
        {
            using (var client = new TcpClient())
            {
                try
                {
                    var connect = client.ConnectAsync(host, port);
                    if (await Task.WhenAny(connect, Task.Delay(msTimeout)) != connect)
                        return false;
                    await connect;
                    return true;
                }
                catch (SocketException e)
                {
                    return refusedCounts && e.SocketErrorCode == SocketError.ConnectionRefused;
                }
            }
        }

        static string MapHost(string host, ref int port)
        {
            var map = Environment.GetEnvironmentVariable("ALNORIO_HOSTS") ?? "";
            foreach (var entry in map.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = entry.Split(new[] { '=' }, 2);
                if (pair.Length != 2 || !string.Equals(pair[0].Trim(), host, StringComparison.OrdinalIgnoreCase))
                    continue;
                var target = pair[1].Trim();
                var colon = target.LastIndexOf(':');
                if (colon > 0 && target.IndexOf(':') == colon && int.TryParse(target.Substring(colon + 1), out var p))
                {
                    port = p;
                    target = target.Substring(0, colon);
                }
                return target;
            }
            return host;
        }
    }
}
