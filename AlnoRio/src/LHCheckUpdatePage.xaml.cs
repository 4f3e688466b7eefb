using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using AlnoRio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlResourceId("AlnoRio.src.LHCheckUpdatePage.xaml", "src/LHCheckUpdatePage.xaml", typeof(AlnoRio.LHCheckUpdatePage))]

namespace AlnoRio
{
    [XamlFilePath("AlnoRio/LHHybrid/LHCheckUpdatePage.xaml")]
    public class LHCheckUpdatePage : LHPageBase
    {
        List<string> currentHomeGatewayDids;
        
        [GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private LHBaseWebView browser;
        
        [GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private LHActivityIndicator indicator;

        public LHCheckUpdatePage()
        {
            this.InitializeComponent();
            this.Title = PrisalinResources.More_Setting_CheckUpdate;

            browser.JsCallAction = (obj) =>
            {
                indicator.IsVisible = indicator.IsVisible && obj != "loaded";
            };

            CheckFirmwareRate();
        }



		public void ReloadUrl(LHBaseAIOTURL.AIOT_URLType type)
		{
            var param = "?userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
            String url = LHBaseAIOTURL.GetAIOTURL(type) + param;
            url = url + "&fullscreen=1";
			this.browser.Uri = url;
		}
			


        void CheckFirmwareRate()
        {
			currentHomeGatewayDids = new List<string>();
            LHHome currentHome = null;

            LHPositionCache.GetPrimaryPostion(async (arg1, arg2) =>
            {
                currentHome = arg1;
                await LHTips.instance.ShowLoading(null, true);

                LHDevicesListManager.FetchUsersAllGateWayListBackground(async (result, error) =>
                {
                    await LHTips.instance.OnClose();
                    List<LHDeviceBase> deviceList = result;
                    try
                    {
                        PickOutGateWayDevice(deviceList, currentHome);
                    }
                    catch (Exception e)
                    {
                        LHLog.Log(LHLog.Error, ("LHCheckUpdatePage checkFirmwartRate" + e));
                    }
                });
            });
        }



        void PickOutGateWayDevice(List<LHDeviceBase> deviceList, LHHome currentHome)
        {
            try
            {
                foreach (var device in deviceList)
                {
                    if (device.model.Contains("prisalin.gateway") || device.model.Contains("prisalin.dongle") || device.model.Contains("prisalin.acpartner"))
                    {
                        if (currentHome.DeviceIds.Contains(device.did))
                        {
                            currentHomeGatewayDids.Add(device.did);
                        }

                        foreach (LHRoom room in currentHome.Rooms)
                        {
                            if (room.DeviceIds.Contains(device.did))
                            {
                                currentHomeGatewayDids.Add(device.did);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, string.Format("LHCheckUpdatePage:pickOutGateWayDevice {0}", e.ToString()));
            }


            LHPushManager.SubscribeAttr(LHPushManager.SegmentType.gateway, currentHomeGatewayDids, (obj) =>
            {
                string did = EscapeJs(LHValidation.ToString(obj, "did"));
                string rate = EscapeJs(LHValidation.ToString(obj, "progress"));
                String command = string.Format("upgradeProgress('{0}', '{1}')", did, rate);
                browser.CallJsFunction?.Invoke(command);
            });

        }


        static string EscapeJs(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }


		void ShowAddMenu()
		{
			var url = LHBaseAIOTURL.AIOT_URLType.Setting_UpdateHistory_aiot;
			var webviewPage = new LHWebViewPage(PrisalinResources.More_Setting_UpdateHistory, url);
			this.Navigation.PushAsync(webviewPage);
		}




		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			LHPushManager.UnSubscribeAttr(LHPushManager.SegmentType.gateway, currentHomeGatewayDids);
			LHPushManager.UnSubscribeAttr(LHPushManager.SegmentType.led, currentHomeGatewayDids);
		}

        [GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(LHCheckUpdatePage));
            browser = this.FindByName<LHBaseWebView>("browser");
            indicator = this.FindByName<LHActivityIndicator>("indicator");
        }
    }
}
