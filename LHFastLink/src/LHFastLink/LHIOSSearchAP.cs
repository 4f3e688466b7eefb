/*
 * iOS access to Wi-Fi through platform services resolved from DependencyService. It can open the
 * system Wi-Fi settings for a gateway type, send a local notification and read the current SSID.
 * The SSID and password properties only hold values for other code to use.
 */
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;

namespace LHFastLink
{
    public class LHIOSSearchAP
    {
        public string ConnectWifiSSID { get; set; }
        public string ConnectWifiPSW { get; set; }
        public string ConnectAPSSID { get; set; }

        private LHIOSSearchAP()
        {}

        public static readonly LHIOSSearchAP Instance = new LHIOSSearchAP();

        public void OpenWifiSettingPage(LHGatewayType type = LHGatewayType.Unknown)
        {
            ILHWifiMgr wifiMgr = DependencyService.Get<ILHWifiMgr>();

            // The completion callback is left empty, so nothing runs when the settings page
            // returns.
            wifiMgr.openWifiSettingPage(type, () => { 
            
            });
        }

		public void SendLocalNotification()
		{
			ILHWifiMgr wifiMgr = DependencyService.Get<ILHWifiMgr>();

			wifiMgr.sendLocalNotification();
		}

        public string GetSelectedSSID()
        {
            ILHFetchNetworkInfo localWifi = DependencyService.Get<ILHFetchNetworkInfo>();
            return localWifi.fetchSSid();
        }
    }
}
