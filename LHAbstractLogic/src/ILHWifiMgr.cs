using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// Platform hook for scanning, joining and switching Wi-Fi during gateway setup.
	/// </summary>
	public interface ILHWifiMgr
	{
		void init();

		/// <summary>
		/// Start WIFI scanner engine
		/// </summary>
		void start(Action<List<LHSearchAP>> wifiReceived);

		/// <summary>
		/// stop WIFI scanner engine
		/// </summary>
		void destroy();

		/// <summary>
        /// on/off Open Wifi 
		/// </summary>
		void openWifi();

		/// <summary>
		/// connect a specific AP。
		/// </summary>
		/// <param name="ssid">AP's SSID</param>
        void connectAP(string ssid, Action<bool, Exception> callback);


        /// <summary>
        /// Scan AP and connect to the gateway
        /// </summary>
        void scanAndChangeWifi(string gatewayAPName);

        /// <summary>
        /// ConnectedWifiManager
        /// </summary>
        /// <param name="ssid">ssid</param>
        void ConnectedWifiManager(string ssid,string pwd);

        /// <summary>
        /// 这个AP是否是一个网关设备
        /// </summary>
        /// <param name="ssid">AP's SSID</param>
        List<string> scanWifi(string s);

        /// <summary>
        /// 连接网关设备 gateway 1
        /// </summary>
        void connectGateway(string ssid);

        /// <summary>
        /// 当前所连接的AP的SSID
        /// </summary>
        string currentWifiSSID();

        /// 获取搜索到的wifi列表
        void GetWifiSimpleInfoList(Action<List<LHWifiSimpleInfo>> CallBack);

        // 判断是否是5gApp
        bool JudgeIs5G(string ssid);

        /// <summary>
        /// The gateway type picks the settings page; ConnAction, if given, runs after connection.
        /// </summary>
        void openWifiSettingPage(LHGatewayType gatewayType=LHGatewayType.DefaultGateway,Action ConnAction=null);

        void sendLocalNotification();
	}
}
