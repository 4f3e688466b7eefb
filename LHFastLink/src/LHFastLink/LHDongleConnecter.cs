/*
 * Runs gateway discovery and registration over UDP, with a push subscription for the final result.
 * Init installs one receiver that collects unique devices from incoming replies, and Scan and Send
 * multicast commands whose "iam" replies go to their callbacks. Registe subscribes to a
 * gateway-connected push, then sends an HTTP register request and relays the server's answer back
 * to the device over UDP. StopServer stops the UDP server and drops that push subscription. The
 * device list is shared singleton state that only Init clears.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LHAbstractLogic;
using LorlaRia;

namespace LHFastLink
{
	internal class LHDongleConnecter
	{
		private LHDongleConnecter(){}
		public static readonly LHDongleConnecter Instance = new LHDongleConnecter();
		private List<LHSearchDevice> MSearchDeviceList = new List<LHSearchDevice>();

		/// <summary>
		/// Each reply's "result" string is parsed as JSON and tagged with the sender's address and
		/// port. The caller then gets the whole list gathered so far, the same List instance each
		/// time. A parse result of null reports a "no response" exception to the caller instead.
		/// </summary>
		public void Init(Action<List<LHSearchDevice>, Exception> completionHandler)
		{
			MSearchDeviceList.Clear();
			LHUdpManager.Instance.InitReceiver(response =>
			{
				var responseJsonStr = (string)response["result"];
				var responseAddress = response["address"];
				var responsePort = response["port"];
				Dictionary<string, object> responseObj = LHJsonParser.JsonStringToDictionary(responseJsonStr);
				responseObj?.Add("address", responseAddress);
				responseObj?.Add("port", responsePort);

				if (responseObj == null || responseObj.Equals(""))
				{
					completionHandler(null, new Exception("no response"));
					return;
				}

				LHSearchDevice device = new LHSearchDevice(responseObj);

				// Contains and IndexOf use LHSearchDevice's equality, so a repeat reply only
				// refreshes the stored device's Address and Port and adds no duplicate.
				if (!MSearchDeviceList.Contains(device))
				{
					MSearchDeviceList.Add(device);
				}
				else
				{
					LHSearchDevice fetchDevice = MSearchDeviceList[MSearchDeviceList.IndexOf(device)];
					fetchDevice.Address = device.Address;
					fetchDevice.Port = device.Port;
				}

				completionHandler(MSearchDeviceList, null);
				LHLog.Log(responseJsonStr);
			}, 0);
		}

		/// <summary>
		/// Sends a "whois" carrying this receiver's address and port, so devices know where to
		/// reply. Only replies whose command is "iam" reach completion; other replies are dropped.
		/// </summary>
		public void Scan(Action<Dictionary<string, object>> completion)
		{
			var opt = new Dictionary<string, object>();
			opt.Add("command", "whois");
			opt.Add("address", LHUdpManager.Instance.MIpAddress);
			opt.Add("port", System.Convert.ToInt32(LHUdpManager.Instance.MPort));

			var sendToken = LHJsonParser.DictionayToJsonString(opt);

			LHUdpManager.Instance.Broadcast(sendToken, result =>
			{
				var json = LHJsonParser.JsonStringToDictionary(LHValidation.ToString(result, "result"));
				var cmd = LHValidation.ToString(json, "command");

				if (completion != null && cmd == "iam")
					completion(json);
			}, true, 0, "230.0.0.1");
		}

		/// <summary>
		/// Multicasts a "register" payload with the device MAC, the user, the location, the push
		/// client id and the culture name. Replies are filtered to "iam" the same way as in Scan.
		/// </summary>
		public void Send(LHSearchDevice device, Action<Dictionary<string, object>> completion)
		{
			var opt = new Dictionary<string, object>();
			opt.Add("command", "register");
			opt.Add("mac", device.Mac);
			opt.Add("uid", LHUser.instance.UserId);
			opt.Add("longitude", LHLocation.instance.Longitude);
			opt.Add("latitude", LHLocation.instance.Latitude);
			opt.Add("cid", LHPushInfo.Instance.ClientId);
			opt.Add("lang", System.Globalization.CultureInfo.CurrentCulture.Name);

			var sendToken = LHJsonParser.DictionayToJsonString(opt);

			LHUdpManager.Instance.Broadcast(sendToken, result =>
			{
				var json = LHJsonParser.JsonStringToDictionary(LHValidation.ToString(result, "result"));
				var cmd = LHValidation.ToString(json, "command");

				if (completion != null && cmd == "iam")
					completion(json);
			}, true, 0, "230.0.0.1");
		}

		public void StopClient()
		{
			LHUdpManager.Instance.StopClient();
		}

		public void StopServer()
		{
			LHUdpManager.Instance.StopServer();
			LHPushManager.ClearSubscribe(LHPushManager.SegmentType.Dev_Connect_Gateway, null);
		}

		/// <summary>
		/// The push subscription is made before the request, so a connection push that comes in
		/// soon after registration still reaches completionHandler. A request error gives (null,
		/// "register failed"). On success the server response is only forwarded to the device's
		/// address and port, and the caller hears of success through the push.
		/// </summary>
		public void Registe(LHSearchDevice device, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			LHPushManager.SubscribeGatewayConnected(pushResult =>
			{
				var dict = (Dictionary<string, object>)pushResult;
				completionHandler(dict, null);
			});

			var opt = new Dictionary<string, object>();
			opt.Add("uid", LHUser.instance.UserId);
			opt.Add("mac", device.Mac);
			opt.Add("model", device.Model);
			opt.Add("firmwareVersion", device.FirmwareVersion);
			opt.Add("longitude", LHLocation.instance.Longitude);
			opt.Add("latitude", LHLocation.instance.Latitude);
			LHNetworkManager.SendRequest(new LHDeviceRegisterProxyRequest(opt), (response, err) =>
			{
				if (err != null)
				{
					completionHandler(null, new Exception("register failed"));
					return;
				}

				var resultObj = LHDeviceRegisterProxyResponse.DeviceRegisterProxyResponse(response);
				LHUdpManager.Instance.SendServerCallback(device.Address, device.Port, resultObj);
			});
		}
	}
}
