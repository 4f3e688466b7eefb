/*
 * Guides the user to join a gateway's own Wi-Fi access point, then pushes a waiting page once the
 * phone's current SSID matches the name expected for the chosen gateway type. InitData must run
 * before the page is shown. It stores the home Wi-Fi credentials, sets the title, tip text and
 * image for the type, and fills DeviceIds from the device cache. Android re-checks the SSID in
 * OnAppearing when the user returns from settings, and iOS re-checks in OnResume. The page passes
 * the credentials, type, online device ids and current SSID to LHAddGatewayWaitingPage, and
 * sendFlag lets that push happen at most once per page instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

using LHAbstractLogic;
using BelroTor;
using LorlaRia;

using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
    public partial class LHAddGatewayApiOSPage : LHBaseRootPage
    {
        /// <summary>
        /// Static, so these are shared by every instance of this page, and the latest InitData call
        /// overwrites them.
        /// </summary>
        static string wifiSsid;
        static string wifiPwd;
        /// <summary>
        /// Static so that WaitCloudPushInfo is called once per process rather than once per
        /// constructed page.
        /// </summary>
        private static bool hasSubscribe = false;
        /// <summary>
        /// Holds the last SSID read by checkWifi, even an empty or non-matching one, and is handed
        /// to the waiting page.
        /// </summary>
        private string currGatewayId;
        HashSet<string> DeviceIds;
        private LHGatewayType gatewayType;

        /// <summary>
        /// The timer callback reads this on each tick and stops itself once it is false.
        /// </summary>
        private bool continueTimer = false;
        private bool sendFlag = false;
        /// <summary>
        /// Set when the page disappears, so the next OnAppearing is treated as a return from
        /// elsewhere rather than the first display.
        /// </summary>
        private bool showFlag = false;

        public LHAddGatewayApiOSPage()
        {
            InitializeComponent();
            if (!hasSubscribe)
            {
                LHAddGatewayApManager.Instance.WaitCloudPushInfo();
                hasSubscribe = true;
            }

            DeviceIds = new HashSet<string>();
        }

        public void InitData(string wifiSSID, string pwd, LHGatewayType type)
        {
            wifiSsid = wifiSSID;
            wifiPwd = pwd;
            gatewayType = type;
            var tips1 = "prisalin-gateway...";
            Title = AlraVioResources.Device_Default_Gateway;
            // LGHUB keeps the default title, the "prisalin-gateway..." tip and the XAML image;
            // only the other three types replace them.
            if (gatewayType == LHGatewayType.LGHUB_ACPARTNER)
            {
                Title = AlraVioResources.Device_Default_Acpartner;
                tips1 = "prisalin-acpartner...";
                TipsImage.Source = LHImage.FetchImageFromFile("kt_pp_10.png");
            }
            else if (gatewayType == LHGatewayType.LGHUB_CAMERA)
            {
                Title = AlraVioResources.Device_Default_Camera;
                tips1 = "prisalin-camera...";
                TipsImage.Source = LHImage.FetchImageFromFile("tjwg_5_camera.png");
            }
            else if (gatewayType == LHGatewayType.LGHUB_86_PLUG)
            {
                Title = AlraVioResources.Device_86plug_Gateway;
                tips1 = "prisalin-plug-sgwacn01...";
                TipsImage.Source = LHImage.FetchImageFromFile("plug_wifi.png");
            }
            Tips1.Text = AlraVioResources.Device_Add_Gateway_iOSTips1_part1 + tips1 + AlraVioResources.Device_Add_Gateway_iOSTips1_part3;

            //获取设备列表
            LHPositionCache.GetPrimaryPostion();
            var primaryPosId = LHPositionCache.GetPrimaryPostionId();
            var primaryPosType = LHPositionCache.GetPrimaryPositionType();
            // Seeds DeviceIds from the cache so the set has contents even when the network fetch
            // below fails or returns nothing.
            var cachedDevices = LHDeviceCache.FetchDeviceListCache(LHPositionCache.GetPrimaryPostion());
            if (cachedDevices != null)
            {
                foreach (var device in cachedDevices)
                {
                    if (device.IsOnline)
                    {
                        DeviceIds.Add(device.did);
                    }
                }
            }
            LHDevicesListManager.FetchAllDeviceListByPositionUI((devices, exception) =>
            {
                // Cached ids are replaced only when the fetch succeeds with at least one device;
                // an error or an empty list leaves the cached set in place.
                if (exception == null && devices?.Count > 0)
                {
                    DeviceIds.Clear();
                    //获取当前位置的在线设备，准备 WiFi 绑定
                    foreach (var device in devices)
                    {
                        if (device.IsOnline)
                        {
                            DeviceIds.Add(device.did);
                        }
                    }
                }
            }, primaryPosId, primaryPosType);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing this makes any running notification timer stop on its next tick.
            continueTimer = false;

            // iOS does its re-check in OnResume instead.
            if (Device.RuntimePlatform == Device.iOS)
            {
                return;
            }

            // Connects only when returning to this page, and only if no waiting page has been
            // pushed yet.
            if (showFlag)
            {
                showFlag = false;
                if (!sendFlag)
                {
                    connectGateway();
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            showFlag = true;
        }

        /// <summary>
        /// 当界面重新启动的时候,安卓使用 OnAppearing 直接匹配。 iOS 使用这个方法
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            if (Device.RuntimePlatform == Device.Android)
            {
                return;
            }

            // Index of the top page, for example 2 for a stack of 3; it falls back to 0 when
            // Navigation or the stack is null.
            var count =  Math.Max(0, Navigation?.NavigationStack?.Count - 1 ?? 0);
            if (Navigation?.NavigationStack?.Count > 0)
            {
                    // Connects only when this page is the topmost one, so resuming while a later
                    // page is showing does nothing.
                    if (Navigation?.NavigationStack[count] == this && !sendFlag)
                {
                    connectGateway();
                }
            }
        }

        private void OnChange(object sender, EventArgs e)
        {
            LHIOSSearchAP.Instance.OpenWifiSettingPage(gatewayType);
        }

        private void StartLocalNotificationTimer()
        {
            continueTimer = true;
            // Returning true repeats the callback. It stops after sending one local notification
            // once the SSID matches, or as soon as continueTimer is false.
            LHSystemTimer.StartTimer(1f, () =>
            {
                if (continueTimer)
                {
                    if (checkWifi())
                    {
                        LHIOSSearchAP.Instance.SendLocalNotification();
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            });
        }
        private async void connectGateway()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                //因为安卓刚打开有弹窗（要绕过一次弹窗）才能访问 网关路由
                await Task.Delay(250);
            }
            // checkWifi also refreshes currGatewayId, so it has to run before the waiting page is
            // built.
            if (checkWifi() && !sendFlag)
            {
                // Set before the await, so a second call made during the push fails the check
                // instead of pushing again.
                sendFlag = true;
                var page = new LHAddGatewayWaitingPage(wifiSsid, wifiPwd,gatewayType ,DeviceIds, currGatewayId);
                await Navigation.PushAsync(page);
            }
            else
            {
                // Also reached when a waiting page was already pushed.
                await LHTips.instance.ShowFailed(AlraVioResources.GateWay_Fail_Reconnect);
            }
        }

        private bool checkWifi()
        {
            var ssid = LHIOSSearchAP.Instance.GetSelectedSSID();
            currGatewayId = ssid;
            if (string.IsNullOrEmpty(ssid))
            {
                return false;
            }
            else
            {
                // Matching is by substring, so an SSID such as "prisalin-hub-xyz" is accepted for
                // LGHUB; any other gateway type returns false.
                if (gatewayType == LHGatewayType.LGHUB)
                {
                    return ssid.Contains("prisalin-gateway")||ssid.Contains("prisalin-hub");
                }
                if (gatewayType == LHGatewayType.LGHUB_ACPARTNER)
                {
                    return ssid.Contains("prisalin-acpartner");
                }
                if (gatewayType == LHGatewayType.LGHUB_CAMERA)
                {
                    return ssid.Contains("prisalin-camera");
                }
                if (gatewayType == LHGatewayType.LGHUB_86_PLUG)
                {
                    return ssid.Contains("prisalin-plug-sgwacn01");
                }
            }
            // Reached for any gateway type not listed above.
            return false;
        }
    }
}
