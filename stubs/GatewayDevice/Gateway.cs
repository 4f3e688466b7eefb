// Stands in for the gateway device on the LAN that the app's fast link talks to over UDP
// (LorlaRia.LHUdpManager, LHFastLink.LHGatewayConnector and LHDongleConnecter). It listens on
// 127.0.0.1:Port in place of the router address and multicast group 230.0.0.1 port 10008 that the
// code names; ALNORIO_HOSTS (see HostsEntry) points the app's sends there. Packets are AES as in
// LorlaRia.LHSecurity (key "LHSecurityAESKey", ECB, PKCS7); the app's register callback comes plain.
//  - Wi-Fi details {ssid, passwd, uid, cid, longitude, latitude, lang, timeZone, positionId}: the
//    gateway joins that network (one of Networks, when set) and then the cloud, bound to uid.
//  - {command:"whois", address, port}: answers {command:"iam", mac, model, firmware_version, registered}.
//  - {command:"register", mac, uid, ...} for its own mac: joins the cloud bound to uid, answers "iam".
//  - PairSubDevice: a sub-device joins through it while the app has it pairing.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using AiotCloud;
using Newtonsoft.Json.Linq;

namespace GatewayDevice
{
    public class Gateway : IDisposable
    {
        static readonly byte[] Key = Encoding.UTF8.GetBytes("LHSecurityAESKey");

        readonly CloudServer cloud;
        UdpClient udp;

        public int Port { get; private set; }
        public string Mac { get; }
        public string Did => "dev.gw." + Mac.Replace(":", "");
        public string Model { get; }
        public string FirmwareVersion { get; set; } = "1.0.0";
        /// <summary>The Wi-Fi networks in range (ssid -> password); null takes any ssid it is given.</summary>
        public Dictionary<string, string> Networks { get; set; }
        /// <summary>The last Wi-Fi details the app sent, as sent; null before.</summary>
        public JObject WifiDetails { get; private set; }
        /// <summary>The network it joined; null while on its own hotspot.</summary>
        public string Ssid { get; private set; }
        /// <summary>Set once the gateway has reached the cloud.</summary>
        public bool Online { get; private set; }
        /// <summary>The last plain answer the app passed on from /dev/connect/gateway (LHDongleConnecter.Registe).</summary>
        public JObject Registration { get; private set; }
        public Action<string> Log;

        /// <param name="port">0 picks a free port.</param>
        public Gateway(CloudServer cloud, int port = 0, string model = "prisalin.gateway.v3", string mac = null)
        {
            this.cloud = cloud;
            Port = port;
            Model = model;
            Mac = mac ?? string.Join(":", Array.ConvertAll(RandomNumberGenerator.GetBytes(6), b => b.ToString("x2")));
        }

        /// <summary>An ALNORIO_HOSTS entry that points an address the app names (the router, 230.0.0.1) at this gateway.</summary>
        public string HostsEntry(string address) => address + "=127.0.0.1:" + Port;

        public void Start()
        {
            cloud.AddGatewayRoutes();
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
            Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            Receive(udp);
        }

        public void Stop() { udp?.Dispose(); udp = null; }
        public void Dispose() => Stop();

        async void Receive(UdpClient client)
        {
            while (client == udp)
            {
                UdpReceiveResult r;
                try { r = await client.ReceiveAsync(); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                try { Handle(r.Buffer, r.RemoteEndPoint); }
                catch (Exception e) { Log?.Invoke("gateway: bad packet from " + r.RemoteEndPoint + ": " + e.Message); }
            }
        }

        void Handle(byte[] data, IPEndPoint from)
        {
            JObject msg;
            try { msg = JObject.Parse(Decrypt(data)); }
            catch (CryptographicException)
            {
                Registration = JObject.Parse(Encoding.UTF8.GetString(data));
                Log?.Invoke("gateway: registered " + Registration.ToString(Newtonsoft.Json.Formatting.None));
                return;
            }
            Log?.Invoke("gateway: from " + from + " " + msg.ToString(Newtonsoft.Json.Formatting.None));
            switch ((string)msg["command"])
            {
                case null when msg["ssid"] != null:
                    WifiDetails = msg;
                    string ssid = (string)msg["ssid"], pwd = (string)msg["passwd"];
                    if (string.IsNullOrEmpty(ssid) || (Networks != null && (!Networks.TryGetValue(ssid, out var p) || p != pwd)))
                    {
                        Log?.Invoke("gateway: cannot join Wi-Fi " + ssid);
                        return;
                    }
                    Ssid = ssid;
                    Join((string)msg["uid"], (string)msg["positionId"]);
                    break;
                case "whois":
                    Iam(from);
                    int port = msg.Value<int?>("port") ?? 0;
                    if (port > 0 && IPAddress.TryParse((string)msg["address"], out var address)) Iam(new IPEndPoint(address, port));
                    break;
                case "register" when (string)msg["mac"] == Mac:
                    Join((string)msg["uid"], null);
                    Iam(from);
                    break;
            }
        }

        /// <summary>The gateway reaches the cloud and reports the user it was given.</summary>
        public void Join(string uid, string positionId)
        {
            cloud.Connect(Did, Mac, Model, FirmwareVersion, uid, positionId);
            Online = true;
            Log?.Invoke("gateway: " + Did + " online, user " + uid);
        }

        /// <summary>A sub-device's pairing button is pressed near the gateway: it joins through it while the cloud has
        /// it pairing (/dev/connect/subdevice/start). Returns the new record, or null.</summary>
        public JObject PairSubDevice(string model, string name) => cloud.JoinSubDevice(Did, model, name);

        void Iam(IPEndPoint to)
        {
            var iam = new JObject { ["command"] = "iam", ["mac"] = Mac, ["model"] = Model, ["firmware_version"] = FirmwareVersion, ["registered"] = cloud.IsBound(Mac) };
            byte[] b = Encrypt(iam.ToString(Newtonsoft.Json.Formatting.None));
            udp?.Send(b, b.Length, to);
        }

        static Aes NewAes()
        {
            var aes = Aes.Create();
            aes.Key = Key;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
        static byte[] Encrypt(string text) { using var aes = NewAes(); return aes.EncryptEcb(Encoding.UTF8.GetBytes(text), PaddingMode.PKCS7); }
        static string Decrypt(byte[] data) { using var aes = NewAes(); return Encoding.UTF8.GetString(aes.DecryptEcb(data, PaddingMode.PKCS7)); }
    }
}
