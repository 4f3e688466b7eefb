/*
 * Sends and receives UDP through the Sockets.Plugin clients. BuildUDPClient sends one UTF-8
 * message to an address and port. BuildMulticastUDPClient joins a multicast group and reports each
 * received datagram to a handler as a dictionary of result, address and port, with the result
 * decrypted by LHSecurity. SendBroadcast sends on such a group, encrypted by default, and the two
 * Stop methods dispose clients. Failures in the send and stop methods are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Sockets.Plugin;
using Sockets.Plugin.Abstractions;

namespace LorlaRia
{
	public class LHUdpClient
	{
		/// <summary>
		/// Builds the UDPC lient.
		/// 构建UDP客户端来发送数据
		/// </summary>
		/// <param name="port">Port.</param>
		/// <param name="address">Address.</param>
		/// <param name="msg">Message.</param>
		public async static void BuildUDPClient(int port, string address, string msg)
        {
            try
            {
                // A new client is created for each call, and nothing is returned to the caller.
                var udp = new UdpSocketClient();
                //使用UDPClient发送数据
                byte[] sendData = Encoding.UTF8.GetBytes(msg);
                await udp.SendToAsync(sendData, address, port);
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error,ex.Message);
			}
		}

		/// <summary>
		/// Builds the multicast UDP client.
		/// 构建UDP广播包
		/// method handle 执行接收到response之后的方法
		/// </summary>
		/// <param name="port">Port.</param>
		/// <param name="address">Address.</param>
		/// <param name="completionHandler">Method handle.</param>
		public async static Task<UdpSocketMulticastClient> BuildMulticastUDPClient(int port, string address, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			var group = new UdpSocketMulticastClient();
			// BroadCastJoin attaches the message handler before starting the join, then this
			// awaits the join and returns the group.
			await BroadCastJoin(group, port, address, completionHandler);
			return group;
		}

		/// <summary>
		/// Broadcasts the join.
		/// </summary>
		/// <param name="group">Group.</param>
		/// <param name="port">Port.</param>
		/// <param name="address">Address.</param>
		/// <param name="completionHandler">Completion handler.</param>
		private static Task BroadCastJoin(UdpSocketMulticastClient group, int port, string address, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			try
			{
				// A TTL of 5 lets multicast packets cross at most five router hops.
				group.TTL = 5;
				group.MessageReceived += (object sender, UdpSocketMessageReceivedEventArgs args) =>
				{
					string remoteInfo = $"{args.RemoteAddress}:{args.RemotePort}";
					var rawText = System.Text.Encoding.UTF8.GetString(args.ByteData,0,args.ByteData.Length);
					// Every datagram goes through AES_DefaultDecrypt whether or not the sender
					// encrypted it, and the handler gets the decrypted text under result.
					var decryptedText = LHSecurity.AES_DefaultDecrypt(args.ByteData);
					Dictionary<string, object> response = new Dictionary<string, object>();
					response.Add("result", decryptedText);
					response.Add("address", args.RemoteAddress);
					response.Add("port", args.RemotePort);
					LHLog.Log(remoteInfo + " - " + decryptedText);
					completionHandler(response, null);

				};

				// The join task goes back to the awaiting caller. A synchronous failure is logged
				// and handed to completionHandler, and null is returned.
				return group.JoinMulticastGroupAsync(address, port);
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, ex.ToString());
				completionHandler(null,ex);
			}
			return null;
		}

		/// <summary>
		/// Sends the broadcast.
		/// </summary>
		/// <param name="client">Client.</param>
		/// <param name="msg">Message.</param>
		public async static void SendBroadcast(UdpSocketMulticastClient client, string msg, bool isSecurity = true)
		{
			try
			{
				// A null client makes the call do nothing.
				if (client != null)
				{
					byte[] sendBytes;
					// isSecurity defaults to true, so plain UTF-8 is sent only when the caller
					// passes false.
					if (isSecurity)
					{
						sendBytes = LHSecurity.AES_DefaultEncrypt(msg);
					}
					else
					{
						sendBytes = System.Text.Encoding.UTF8.GetBytes(msg);

					}
					
					await client.SendMulticastAsync(sendBytes);
				}
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, ex.ToString());
			}
		}

		/// <summary>
		/// Stops the multicast UD pclient.
		/// </summary>
		/// <param name="client">Client.</param>
		public static void StopMulticastUDPClient(UdpSocketMulticastClient client)
        {
            
            try{
				if (client != null)
				{
					client.Dispose();
				}
            }catch(Exception ex)
            {
                LHLog.Log(LHLog.Error, ex.ToString());
			}
		}

        /// <summary>
        /// Stops the U dpclient.
        /// </summary>
        /// <param name="client">Client.</param>
		public static void StopUDPClient(UdpSocketClient client)
        {
            
            try{
				if (client != null)
				{
					client.Dispose();
				}
            }catch(Exception ex)
            {
                LHLog.Log(LHLog.Error, ex.ToString());
			}
		}
	}

}
