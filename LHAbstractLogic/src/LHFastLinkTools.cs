/*
 * Static facade over the platform Wi-Fi and network-info services, resolved through Xamarin.Forms
 * DependencyService, so shared code can scan, join networks and open settings without platform
 * code. Each call resolves the service anew and forwards its arguments, and the wrapper keeps no
 * state of its own.
 */
using System;
using System.Collections.Generic;

using LHAbstractLogic;
using Xamarin.Forms;

using LorlaRia;

namespace LHAbstractLogic
{
	public class LHFastLinkTools
	{
        public static void init()
        {
            DependencyService.Get<ILHWifiMgr>().init();
        }
        /// <summary>
        /// Scan results are delivered through wifiReceived as lists of LHSearchAP rather than
        /// returned.
        /// </summary>
        public static void start(Action<List<LHSearchAP>> wifiReceived)
        {
            DependencyService.Get<ILHWifiMgr>().start(wifiReceived);
        }
        public static void destroy()
        {
            DependencyService.Get<ILHWifiMgr>().destroy();
        }

        /// <summary>
        /// 打开Wi-Fi
        /// </summary>
        public static void openWifi()
        {
            DependencyService.Get<ILHWifiMgr>().openWifi();
        }

        /// <summary>
        /// 连接AP
        /// </summary>
        /// <param name="ssid"></param>
        /// <param name="callback"></param>
        public static void connectAP(string ssid, Action<bool,System.Exception> callback)
        {
            DependencyService.Get<ILHWifiMgr>().connectAP(ssid, callback);
        }

        /// <summary>
        /// 打开Wi-Fi配置界面
        /// </summary>
        public static void openWifiSettingPage()
        {
            // Always opens the settings page for the default gateway type and passes null as the
            // second argument.
            DependencyService.Get<ILHWifiMgr>().openWifiSettingPage(LHGatewayType.DefaultGateway, null);
        }
        public static string fetchRouterAddress()
        {
            return DependencyService.Get<ILHFetchNetworkInfo>().fetchRouterAddress();
        }

	}
}
