/*
 * Singleton wrapper over LHFastLinkTools for Wi-Fi scanning on Android. Both list methods run the
 * same scan and split its results on the SSID marker. Gateway access points are those whose SSID
 * contains the marker, and ordinary networks are all the others. ConnectAP and Init pass straight
 * through to the tools.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;

namespace LHFastLink
{
	internal class LHAndroidSearchAP
	{
		public string ConnectWifiSSID { get; set; }
		public string ConnectWifiPSW { get; set; }
		public string ConnectAPSSID { get; set; }
		private LHAndroidSearchAP(){}
		public static readonly LHAndroidSearchAP Instance = new LHAndroidSearchAP();
		/// <summary>
		/// Gives only scanned access points whose SSID contains the gateway marker; an empty list
		/// is still passed to the handler.
		/// </summary>
		public void GetConnectableDeviceList(Action<List<LHSearchAP>> handler)
		{
			Scan(result => {
				List<LHSearchAP> list = new List<LHSearchAP>();
				foreach (var obj in result)
				{
					if (obj.SSID.Contains("prisalin-gateway-v"))
					{
						list.Add(obj);
					}
				}
				handler(list);
			});
		}

		/// <summary>
		/// Exact complement of GetConnectableDeviceList: keeps every scanned network whose SSID
		/// lacks the gateway marker.
		/// </summary>
		public void GetWifiInfo(Action<List<LHSearchAP>> handler)
		{
			Scan(result => {
				List<LHSearchAP> list = new List<LHSearchAP>();
				foreach (var obj in result)
				{
					if (!obj.SSID.Contains("prisalin-gateway-v"))
					{
						list.Add(obj);
					}
				}
				handler(list);
			});
		}

		/// <summary>
		/// Calls the tools' init before openWifi.
		/// </summary>
		public void Init()
		{
			LHFastLinkTools.init();
			LHFastLinkTools.openWifi();
		}

		public void ConnectAP(string ssid, Action<bool, Exception> action)
		{
			LHFastLinkTools.connectAP(ssid, action);
		}

		private void Scan(Action<List<LHSearchAP>> handler)
		{
			LHFastLinkTools.start(handler);
		}
	}
}
