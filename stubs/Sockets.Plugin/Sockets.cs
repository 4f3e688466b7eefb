// Stands in for Sockets.Plugin's UDP sockets (UdpSocketClient, UdpSocketReceiver,
// UdpSocketMulticastClient, UdpSocketMessageReceivedEventArgs): real UDP on System.Net.Sockets.
// ALNORIO_HOSTS ("name=address[:port];...") points an address the code names (a multicast group,
// a host) at another one, e.g. a gateway on loopback; a redirected multicast client sends to that
// address from its own port and hears what comes back there.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Sockets.Plugin.Abstractions;

namespace Sockets.Plugin.Abstractions
{
    public class UdpSocketMessageReceivedEventArgs : EventArgs
    {
        public UdpSocketMessageReceivedEventArgs(string remoteAddress, string remotePort, byte[] byteData)
        {
            RemoteAddress = remoteAddress;
            RemotePort = remotePort;
            ByteData = byteData;
        }

        public string RemoteAddress { get; }
        public string RemotePort { get; }
        public byte[] ByteData { get; }
    }
}

namespace Sockets.Plugin
{
    public abstract class UdpSocketBase : IDisposable
    {
        protected UdpClient Client;

        public event EventHandler<UdpSocketMessageReceivedEventArgs> MessageReceived;

        /// <summary>Raises MessageReceived for each datagram until the socket is closed.</summary>
        protected async void RunReceiveLoop(UdpClient client)
        {
            while (client == Client)
            {
                UdpReceiveResult result;
                try
                {
                    result = await client.ReceiveAsync();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    continue;
                }
                MessageReceived?.Invoke(this, new UdpSocketMessageReceivedEventArgs(
                    result.RemoteEndPoint.Address.ToString(), result.RemoteEndPoint.Port.ToString(), result.Buffer));
            }
        }

        public Task SendToAsync(byte[] data, string address, int port)
        {
            address = MapHost(address, ref port);
            if (Client == null)
                Client = new UdpClient(0);
            return Client.SendAsync(data, data.Length, address, port);
        }

        public void Dispose()
        {
            var client = Client;
            Client = null;
            client?.Dispose();
        }

        internal static string MapHost(string host, ref int port)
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

    /// <summary>Sends datagrams from a port of its own.</summary>
    public class UdpSocketClient : UdpSocketBase
    {
    }

    /// <summary>Listens on a port and answers from it.</summary>
    public class UdpSocketReceiver : UdpSocketBase
    {
        public Task StartListeningAsync(int port = 0)
        {
            if (Client != null)
                throw new InvalidOperationException("Already listening");
            Client = new UdpClient(port);
            RunReceiveLoop(Client);
            return Task.CompletedTask;
        }
    }

    public class UdpSocketMulticastClient : UdpSocketBase
    {
        IPEndPoint target;

        /// <summary>Time to live of the datagrams sent to the group; set before joining.</summary>
        public int TTL { get; set; } = 1;

        public Task JoinMulticastGroupAsync(string multicastAddress, int port)
        {
            if (Client != null)
                throw new InvalidOperationException("Already joined");
            var groupPort = port;
            var address = MapHost(multicastAddress, ref port);
            // A redirected group is never joined. The socket is bound to a fresh local port with
            // no ReuseAddress, it sends to the first address the target resolves to, and it hears
            // only replies sent back to that port.
            if (address != multicastAddress || port != groupPort)
            {
                target = new IPEndPoint(Dns.GetHostAddresses(address)[0], port);
                Client = new UdpClient(0);
            }
            else
            {
                target = new IPEndPoint(IPAddress.Parse(multicastAddress), port);
                var client = new UdpClient();
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                client.Client.Bind(new IPEndPoint(IPAddress.Any, port));
                client.JoinMulticastGroup(target.Address, TTL);
                Client = client;
            }
            RunReceiveLoop(Client);
            return Task.CompletedTask;
        }

        public Task SendMulticastAsync(byte[] data)
        {
            if (Client == null)
                throw new InvalidOperationException("Must join a multicast group before sending");
            return Client.SendAsync(data, data.Length, target);
        }
    }
}
