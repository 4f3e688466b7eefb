using System;
using System.Collections.Generic;
using Sockets.Plugin;
using Sockets.Plugin.Abstractions;

namespace LorlaRia
{
	/// <summary>
	/// The app's own UDP port over Sockets.Plugin: receives gateway replies and answers from the
	/// same socket. Errors are logged.
	/// </summary>
	public static class LHUdpReceiver
	{
		/// <summary>
		/// Listens on port (0 lets the system choose). Like the multicast client, every packet is
		/// taken as AES-encrypted; the handler gets "result" (the decrypted text), "address" and
		/// "port". A packet that cannot be decrypted is logged and dropped.
		/// </summary>
		public static UdpSocketReceiver BuildUdpReceiver(int port, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			var receiver = new UdpSocketReceiver();
			receiver.MessageReceived += (object sender, UdpSocketMessageReceivedEventArgs args) =>
			{
				try
				{
					var decryptedText = LHSecurity.AES_DefaultDecrypt(args.ByteData);
					Dictionary<string, object> response = new Dictionary<string, object>();
					response.Add("result", decryptedText);
					response.Add("address", args.RemoteAddress);
					response.Add("port", args.RemotePort);
					LHLog.Log(args.RemoteAddress + ":" + args.RemotePort + " - " + decryptedText);
					completionHandler(response, null);
				}
				catch (Exception ex)
				{
					LHLog.Log(LHLog.Error, ex.ToString());
				}
			};
			StartListening(receiver, port);
			return receiver;
		}

		async static void StartListening(UdpSocketReceiver receiver, int port)
		{
			try
			{
				await receiver.StartListeningAsync(port);
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, ex.ToString());
			}
		}

		/// <summary>
		/// Sends msg as plain UTF-8 text.
		/// </summary>
		public static void UdpServerResponse(UdpSocketReceiver receiver, string address, int port, string msg)
		{
			UdpSendServerData(receiver, address, port, System.Text.Encoding.UTF8.GetBytes(msg));
		}

		public async static void UdpSendServerData(UdpSocketReceiver receiver, string address, int port, byte[] data)
		{
			try
			{
				if (receiver != null)
				{
					await receiver.SendToAsync(data, address, port);
				}
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, ex.ToString());
			}
		}

		public static void StopUDPReceiver(UdpSocketReceiver receiver)
		{
			try
			{
				if (receiver != null)
				{
					receiver.Dispose();
				}
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, ex.ToString());
			}
		}
	}
}
