using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Sockets.Plugin;

namespace LorlaRia
{
	/// <summary>
	/// Singleton holding one multicast client and one receiver. New calls stop the old ones
	/// before replacing them.
	/// </summary>
	public class LHUdpManager
	{
		public static readonly LHUdpManager Instance = new LHUdpManager();

		// 本地ip地址
		public string MIpAddress;

		// 本地监听端口
		public int MPort;

        // 局域网广播包实例
        UdpSocketMulticastClient _MBroastClient;
        // 服务监听udp端口实例
        UdpSocketReceiver _MUDPServer;

		private LHUdpManager()
		{
		}

		/// <summary>
		/// 直接send消息到指定ip和端口
		/// </summary>
		/// <param name="address">Address.</param>
		/// <param name="port">Port.</param>
		/// <param name="payloadString">Payload string.</param>
		public void SendToAddrPayload(string address, int port, string payloadString)
		{
			LHUdpClient.BuildUDPClient(port, address, payloadString);
		}

		/// <summary>
		/// Initialize recevier for the specified port.
		/// 初始化应用本身要接收的端口
		/// </summary>
		/// <returns>The recevier.</returns>
		/// <param name="port">Port.</param>
		public void InitReceiver(Action<Dictionary<string, object>> completionHandler, int port = 0)
		{
            MIpAddress = DependencyService.Get<ILHFetchNetworkInfo>().fetchIpAddress();
			MPort = port;
			LHUdpReceiver.StopUDPReceiver(_MUDPServer);
			_MUDPServer = LHUdpReceiver.BuildUdpReceiver(MPort, (Dictionary<string, object> result, Exception ex) =>
            {
                if (completionHandler != null)
                {
                    LHThread2UIHandler.HandleAction<Dictionary<string, object>>(completionHandler, result);
                }
            });
        }

		/// <summary>
		/// Broadcast the specified payloadString.
		/// 广播发送数据包
		/// </summary>
		/// <param name="payloadString">Payload string.</param>
        /// <param name="completion">Method handle.</param>
		/// <param name="isSecurity">If set to <c>true</c> is security.</param>
		/// <param name="port">Port.</param>
		/// <param name="ipAddress">IP address.</param>
		public async void Broadcast(string payloadString, Action<Dictionary<string, object>> completion = null, bool isSecurity = true, int port = 0, string ipAddress = "230.0.0.1")
        {
            string targetAddress = ipAddress;
            int targetPort = 10008;
            if (port != 0)
            {
                targetPort = port; 
            }
            try
            {
				// 每次发送都重建client
                if (_MBroastClient != null)
                {
                    LHUdpClient.StopMulticastUDPClient(_MBroastClient);
                }
                _MBroastClient = await LHUdpClient.BuildMulticastUDPClient(targetPort, targetAddress, (Dictionary<string, object> result, Exception ex) =>
                {
                    if(completion != null)
					{
						LHThread2UIHandler.HandleAction<Dictionary<string, object>>(completion,result);
					}
                });
                // Not awaited, so send errors are only logged inside SendBroadcast.
                LHUdpClient.SendBroadcast(_MBroastClient, payloadString, isSecurity);
                   

            }catch(Exception ex)
            {
                LHLog.Log(LHLog.Error, "LHUdpManager Line80  " + ex.Message);
            }
			
		}
        /// <summary>
        /// Stops the client.
        /// </summary>
        public void StopClient()
        {
            LHUdpClient.StopMulticastUDPClient(_MBroastClient);
        }

        /// <summary>
        /// Stops the server.
        /// </summary>
        public void StopServer()
        {
            LHUdpReceiver.StopUDPReceiver(_MUDPServer);
        }

        /// <summary>
        /// Sends the server callback.
        /// 服务端做状态返回
        /// </summary>
        /// <param name="address">Address.</param>
        /// <param name="port">Port.</param>
        /// <param name="payload">Payload.</param>
        public void SendServerCallback(string address, int port, Dictionary<string, object> payload)
        {
            string s = LHJsonParser.DictionayToJsonString(payload);
            // The reply is sent as plain JSON from the receiver socket, unlike FindSendMsg, which
            // encrypts.
            LHUdpReceiver.UdpServerResponse(_MUDPServer, address, port, s);
        }

        /// <summary>
        /// Finds the send the message.
        /// 发送udp给网关
		/// 传出去的都是被加密的数据，有加密性质的
        /// </summary>
        /// <param name="address">Address.</param>
        /// <param name="port">Port.</param>
        /// <param name="payload">Payload.</param>
        public void FindSendMsg(string address, int port, Dictionary<string, object> payload)
        {
           string s =  LHJsonParser.DictionayToJsonString(payload);
			byte[] b = LHSecurity.AES_DefaultEncrypt(s);
			LHLog.Log("send address : {0}, port : {1}, msg : {2}, secret {3}",address,port,s,b);
			LHUdpReceiver.UdpSendServerData(_MUDPServer, address, port, b);
        }

        /// <summary>
        /// Finds the stop.
        /// </summary>
        public void FindStop()
        {
			LHUdpReceiver.StopUDPReceiver(_MUDPServer);
        }

    }
}
