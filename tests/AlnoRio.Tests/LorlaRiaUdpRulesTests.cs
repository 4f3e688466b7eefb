/*
 * Builds a multicast client with LHUdpClient and sends a broadcast. It checks that the bytes on
 * the wire differ from the JSON but decrypt back to it. A loopback UdpClient then answers with an
 * encrypted reply, and the test checks that the handler receives the decrypted text and the
 * sender's address.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorlaRia;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LorlaRiaUdpRulesTests
    {
        [Fact]
        public async Task BroadcastGoesOutEncryptedAndAReplyComesBackDecrypted()
        {
            using var gateway = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var hosts = Environment.GetEnvironmentVariable("ALNORIO_HOSTS");
            // Maps the multicast group to the loopback socket's port, so the client's sends land
            // on that socket. The variable is set only around building the client and restored
            // right after.
            Environment.SetEnvironmentVariable("ALNORIO_HOSTS", "230.0.0.1=127.0.0.1:" + ((IPEndPoint)gateway.Client.LocalEndPoint).Port);
            Dictionary<string, object> reply = null;
            var heard = new ManualResetEventSlim();
            var group = await LHUdpClient.BuildMulticastUDPClient(10008, "230.0.0.1", (r, e) => { reply = r; heard.Set(); });
            Environment.SetEnvironmentVariable("ALNORIO_HOSTS", hosts);
            try
            {
                LHUdpClient.SendBroadcast(group, "{\"cmd\":\"whois\"}");
                // WaitAsync caps the wait at ten seconds, so a lost datagram fails the test
                // instead of hanging it.
                var sent = await gateway.ReceiveAsync().WaitAsync(TimeSpan.FromSeconds(10));
                Assert.NotEqual("{\"cmd\":\"whois\"}", Encoding.UTF8.GetString(sent.Buffer));
                Assert.Equal("{\"cmd\":\"whois\"}", LHSecurity.AES_DefaultDecrypt(sent.Buffer));

                var answer = LHSecurity.AES_DefaultEncrypt("{\"cmd\":\"iam\"}");
                // Answers the endpoint the broadcast came from, which is where the client listens
                // for the reply.
                await gateway.SendAsync(answer, answer.Length, sent.RemoteEndPoint);
                Assert.True(heard.Wait(TimeSpan.FromSeconds(10)), "no reply reached the handler");
                // The handler's dictionary holds the decrypted text under result and the sender's
                // IP under address.
                Assert.Equal("{\"cmd\":\"iam\"}", reply["result"]);
                Assert.Equal("127.0.0.1", reply["address"]);
            }
            finally { LHUdpClient.StopMulticastUDPClient(group); }
        }
    }
}
