/*
 * Android Wi-Fi helper behind ILHWifiMgr, registered as a Xamarin.Forms dependency.
 * openWifiSettingPage opens the system Wi-Fi settings, picks a hotspot name from the gateway type,
 * and looks for it in the latest scan. On a match it adds the hotspot as an open network through
 * LHWifiAdmin and requests a Wi-Fi network, so NetCallBack can bind the process to it once it is
 * available. Other methods test an SSID's band, re-enable saved profiles, and reduce a scan to one
 * LHWifiSimpleInfo per SSID for a callback.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net.Wifi;
using Android.Net;

using LHAbstractLogic;
using System.Net;
using Android.App;

[assembly: Xamarin.Forms.Dependency(typeof(LHAbstractLogicAndroid.LHAndroidWifiMgr))]
namespace LHAbstractLogicAndroid
{
    public class LHAndroidWifiMgr : ILHWifiMgr
    {
        public LHAndroidWifiMgr()
        { }

        public void openWifiSettingPage(LHGatewayType type, Action connAction = null)
        {
            Context context = Application.Context;
            Intent wifiIntent = new Intent(Android.Provider.Settings.ActionWifiSettings);
            // The settings activity is started from the application context rather than an
            // activity, which Android only allows with the new-task flag.
            wifiIntent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(wifiIntent);
            //连接WIFI
            string ssid = "prisalin-gateway";
            // Maps the device type to the hotspot name searched for below; any other type uses the
            // gateway name, the same as the initial value.
            switch (type)
            {
                case LHGatewayType.LHGatewayType_Gateway:
                    ssid = "prisalin-gateway";
                    break;
                case LHGatewayType.LHGatewayType_AcPartner:
                    ssid = "prisalin-acpartner";
                    break;
                case LHGatewayType.LHGatewayType_Camera:
                    ssid = "prisalin-camera";
                    break;
                default:
                    ssid = "prisalin-gateway";
                    break;
            }
            WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
            var info = wifiManager.ConnectionInfo;
            // StartScan only requests a scan, so ScanResults holds the latest results the system
            // already has, which may come from an earlier scan.
            wifiManager.StartScan();
            var scanResults = wifiManager.ScanResults;
            foreach (var item in scanResults)
            {
                // Contains means any SSID that includes the name also matches, for example one
                // with a suffix; only the first match is handled, and then the method returns.
                if (item.Ssid.Contains(ssid))
                {
                    // Turns Wi-Fi on, replaces any saved profile with this SSID by an open one,
                    // enables it, and saves the configuration.
                    LHWifiAdmin mWifiAdmin = new LHWifiAdmin(Application.Context);
                    mWifiAdmin.OpenWifi();
                    mWifiAdmin.AddNetwork(mWifiAdmin.CreateNoPasswordWifiInfo(item.Ssid));
                    mWifiAdmin.SaveConfig();

                    ConnectivityManager Manager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
                    // Asking for a network with the Wi-Fi transport lets NetCallBack route this
                    // process's traffic over Wi-Fi once such a network comes up.
                    var builder = new NetworkRequest.Builder();
                    builder.AddTransportType(TransportType.Wifi);
                    NetworkRequest request = builder.Build();
                    NetCallBack callback = new NetCallBack(Manager);
                    // Two NetCallBack instances are used: one is registered as a listener and the
                    // other is passed with the request. Each unregisters itself when its own
                    // OnAvailable runs.
                    Manager.RegisterNetworkCallback(request, new NetCallBack(Manager));
                    Manager.RequestNetwork(request, callback);

                    return;
                }
            }
        }
        void ILHWifiMgr.sendLocalNotification()
        {
        }
        /// <summary>
        /// Returns false only when a result with exactly this SSID lies between 2400 and 2500 MHz,
        /// or when the scan list is empty. For example, an SSID seen at 2437 gives false, while one
        /// seen only at 5180, not seen at all, or a null list gives true.
        /// </summary>
        public bool JudgeIs5G(string ssid)
        {
            WifiManager wm = WifiManager.FromContext(Application.Context);
            var wifiList = wm.ScanResults;
            bool is5g = true;
            if (wifiList != null)
            {
                if (wifiList.Count == 0)
                {
                    return false;
                }
                foreach (ScanResult wifiScanResult in wifiList)
                {
                    if (wifiScanResult.Ssid == ssid && wifiScanResult.Frequency > 2400 && wifiScanResult.Frequency < 2500)
                    {
                        is5g = false;
                    }
                }
            }
            return is5g;
        }
        public void init()
        {
        }

        public void start(System.Action<List<LHSearchAP>> wifiReceived)
        {
        }

        public void destroy()
        {
        }

        public void openWifi()
        {
        }

        public void connectAP(string ssid, Action<bool, Exception> callback)
        {
        }

        public void scanAndChangeWifi(string gatewayAPName)
        {
        }

        /// <summary>
        /// On the first available network it makes Wi-Fi the preferred type, binds the whole
        /// process to that network, and then unregisters itself so it acts once.
        /// </summary>
        private class NetCallBack : ConnectivityManager.NetworkCallback
        {
            private ConnectivityManager cm;
            public NetCallBack(ConnectivityManager cm)
            {
                this.cm = cm;
            }
            public override void OnAvailable(Network network)
            {
                base.OnAvailable(network);
                cm.NetworkPreference = ConnectivityType.Wifi;
                ConnectivityManager.SetProcessDefaultNetwork(network);
                cm.UnregisterNetworkCallback(this);
            }
        }

        /// <summary>
        /// Walks the saved profiles: one whose SSID equals gatewayId triggers a reassociate, and
        /// one whose SSID contains wifiSsid is enabled with the true flag, which disables the
        /// others. A null list does nothing, and any exception is swallowed.
        /// </summary>
        public void ConnectedWifiManager(string gatewayId, string wifiSsid)
        {

            try
            {
                WifiManager wm = WifiManager.FromContext(Application.Context);
                //判断是为网关的wifi
                var configuredNetworks = wm.ConfiguredNetworks;
                if (configuredNetworks == null)
                {
                    return;
                }
                foreach (WifiConfiguration item in configuredNetworks)
                {
                    if (item?.Ssid == gatewayId)
                    {
                        wm.Reassociate();
                    }
                    if (item.Ssid != null && item.Ssid.Contains(wifiSsid))
                    {
                        wm.EnableNetwork(item.NetworkId, true);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        public List<string> scanWifi(string s)
        {
            return new List<string>();
        }

        public void connectGateway(string ssid)
        {
            // Removes any saved profile with the same SSID, then adds and enables an open profile;
            // Wi-Fi is not switched on here.
            LHWifiAdmin mWifiAdmin = new LHWifiAdmin(Application.Context);
            mWifiAdmin.AddNetwork(mWifiAdmin.CreateNoPasswordWifiInfo(ssid));
        }

        public string currentWifiSSID()
        {
            return string.Empty;
        }

        public void sendLocalNotification()
        {
        }

        private string int2Ip(int i)
        {
            // Reads the address with its first octet in the low byte and replaces the last octet
            // with 1. For example, 0x0A01A8C0 gives 192.168.1.1.
            return (i & 0xFF) + "." + ((i >> 8) & 0xFF) + "." + ((i >> 16) & 0xFF) + ".1";
        }

        /// <summary>
        /// Runs a fresh scan and keeps the first result per SSID in GetWifiList's ascending-level
        /// order, so the weakest access point for an SSID sets its security label. Blank SSIDs are
        /// skipped, and the callback runs synchronously and is skipped when null.
        /// </summary>
        public void GetWifiSimpleInfoList(Action<List<LHWifiSimpleInfo>> CallBack)
        {
            List<LHWifiSimpleInfo> result = new List<LHWifiSimpleInfo>();

            LHWifiAdmin mLHWifiAdmin = new LHWifiAdmin(Application.Context);
            mLHWifiAdmin.StartScan();
            List<ScanResult> wifiList = mLHWifiAdmin.GetWifiList();
            List<WifiConfiguration> wifiConfigurationList = mLHWifiAdmin.GetWifiConfigurationList();

            foreach (var scanResult in wifiList)
            {
                if (string.IsNullOrWhiteSpace(scanResult?.Ssid))
                {
                    continue;
                }

                // Several access points can share one SSID; only the first one seen adds an entry.
                LHWifiSimpleInfo existItem = result.Find(obj => obj.SSID.Equals(scanResult.Ssid));
                if (existItem == null)
                {
                    string security = LHWifiAdmin.GetWifiSecurity(scanResult);
                    result.Add(new LHWifiSimpleInfo(scanResult.Ssid, security));
                }
            }

            if (CallBack != null)
            {
                CallBack(result);
            }
        }
    }
}
