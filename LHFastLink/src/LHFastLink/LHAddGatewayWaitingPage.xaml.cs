/*
 * Drives one gateway add attempt and shows a 120-second countdown that ends on a success or
 * failure view. A device passed in is shown as added at once. Otherwise the page hands the Wi-Fi
 * name and password to the AP add manager, then polls the device list every 5 seconds for an
 * online gateway whose id is not in the known set. Android sends the Wi-Fi data after 1s, forces
 * the Wi-Fi connection at 15s and polls from 20s; other platforms send at once and poll from 25s.
 * The connecting, success and rename flags are shared by the timers, callbacks and navigation
 * handlers.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHFastLink
{
    public partial class LHAddGatewayWaitingPage : LHBaseRootPage
    {
        private string wifiSsid;
        private string wifiPwd;

        /// <summary>
        /// isRunProgress is the countdown timer's continue flag; isFirst makes sure count is raised
        /// at most once per page instance.
        /// </summary>
        private bool isRunProgress = false, isFirst = true;

        //网关的ssid
        private string gatewaySSid;
        /// <summary>
        /// Position filter for device-list queries, read from the position cache by GetHomeType.
        /// </summary>
        private string positionId, positionType;
        private LHDeviceBase newAddDevice;

        /// <summary>
        /// Latches true on the first success so a later timeout cannot replace the success view
        /// with the failure view.
        /// </summary>
        private bool isSuccess;
        /// <summary>
        /// Set by the first discovered device, which sends the add-success message; any later
        /// discovery only refreshes the success view.
        /// </summary>
        public bool IsRename;
        /// <summary>
        /// Device ids known before this attempt; a polled gateway counts as new only if its id is
        /// not in this set.
        /// </summary>
        private HashSet<string> DeviceIds;

        private string currGatewayId;
        /// <summary>
        /// Shared by all instances, so it is reset to 0 in OnFinish and OnBack, and it feeds the
        /// success title.
        /// </summary>
        static int count = 0;
        LHGatewayType gatewayType;
        //标记Android或iOS正在连接Wifi
        bool connectingflag = false;
        //wifiSSID 选中的Wifi名字 pwd密码 type Wifi类型 deviceIds用于判断是新增还是重新连接AP 
        //gatewayId为重新连接AP传入的网关Id, device是由快连插网线入网时使用
        public LHAddGatewayWaitingPage(string wifiSSID = null, string pwd = null, LHGatewayType type = LHGatewayType.General, HashSet<string> deviceIds = null, string gatewayId = null, LHDeviceBase device = null)
        {
            InitializeComponent();
            
            NoBackButton = false;
            // A device passed in is taken as already connected: its type comes from its runtime
            // class, the success view is shown and the constructor returns early, so positionId,
            // positionType and DeviceIds are left unset in this path.
            if (device != null)
            {
                newAddDevice = device;
                gatewayType = LHGatewayType.General;
                if (newAddDevice is LHDeviceACGateway)
                {
                    gatewayType = LHGatewayType.AC;
                }
                else if (newAddDevice is LHDeviceCameraGateway)
                {
                    gatewayType = LHGatewayType.Camera;
                } 
                else if (newAddDevice is LHDevicePlugGateway)
                {
                    gatewayType = LHGatewayType.Plug;
                }
                
                refreshAfterConnect(true);
                return;
            }
            else
            {
                currGatewayId = gatewayId;
                // Each gateway type sets its own title, tip text and fixed AP name; an unmatched
                // type leaves gatewaySSid null, which OnContinue later replaces with the general
                // name.
                if (type == LHGatewayType.General)
                {
                    Title = LHFastLinkResources.Device_Default_Gateway;
                    tips1.Text = Title + LHFastLinkResources.Device_Add_Gateway_ConnectingTip1;
                    gatewaySSid = "prisalin-gateway";
                }
                else if (type == LHGatewayType.AC)
                {
                    Title = LHFastLinkResources.Device_Default_Acpartner;
                    tips1.Text = Title + LHFastLinkResources.Device_Add_Gateway_ConnectingTip1;
                    gatewaySSid = "prisalin-acpartner";
                }
                else if (type == LHGatewayType.Camera)
                {
                    Title = LHFastLinkResources.Device_Default_Camera;
                    tips1.Text = Title + LHFastLinkResources.Device_Add_Gateway_ConnectingTip1;
                    gatewaySSid = "prisalin-camera";
                }
                else if (type == LHGatewayType.Plug)
                {
                    Title = LHFastLinkResources.Device_86plug_Gateway;
                    tips1.Text = Title + LHFastLinkResources.Device_Add_Gateway_ConnectingTip1;
                    gatewaySSid = "prisalin-plug-sgwacn01";
                }
                gatewayType = type;
                wifiSsid = wifiSSID;
                wifiPwd = pwd;
                title_label.Text = LHFastLinkResources.Device_Add_Gateway_iOSTips1_part1 + gatewaySSid + LHFastLinkResources.Device_Add_Gateway_iOSTips1_part3;
                buildSubview();

                // On Android the Wi-Fi manager is initialised before AndroidCheck schedules the
                // 1s, 15s and 20s steps; other platforms send the Wi-Fi data right away and start
                // polling after 25 seconds.
                if (Device.RuntimePlatform == "Android")
                {
                    DependencyService.Get<ILHWifiMgr>().init();
                    AndroidCheck();
                }
                else
                {
                    sendWifiData();
                    LHSystemTimer.StartTimerWithOutRepeat(25, QueryAllDevicesList);
                }

            }
            
            GetHomeType();
            DeviceIds = deviceIds;
            connectingflag = false;
        }

        #region 界面布局
        //创建界面
        void buildSubview()
        {
            succeedStack.IsVisible = false;
            failedStack.IsVisible = false;
            connectStack.IsVisible = true;
            Content = connectStack;

            // The loading area is a square two-thirds of... no, ScreenWidth minus 20 on each side,
            // and the 200x200 circle is placed at side/2 - 100 so it sits centred in that square.
            double side = BelroTorConstants.ScreenWidth - 20;
            loadingLayout.WidthRequest = side;
            loadingLayout.HeightRequest = side;
            //计时器实时显示时间进度条
            circleWidget.totalValue = 120;
            circleWidget.roundValue = 120;
            circleWidget.progressWidth = 200;
            circleWidget.progressHeight = 200;
            isRunProgress = true;
            AbsoluteLayout.SetLayoutBounds(circleWidget, new Rectangle(side / 2 - 100, side / 2 - 100, 200, 200));

            showAddView();
        }
        void showAddView()
        {
            circleWidget.currentValue = 0;
            circleWidget.title = "120s";

            // Ticks every second. For example, after 30 ticks currentValue is 30 and the title
            // reads "90s"; at tick 120 num is 0 and the failure path runs. The counter wraps to 0
            // after passing totalValue, and the tick stops when the widget has no refresh action
            // or when isRunProgress has been cleared.
            LHSystemTimer.StartTimer(1, () =>
            {
                circleWidget.currentValue += 1;
                if (circleWidget.currentValue == circleWidget.totalValue + 1)
                {
                    circleWidget.currentValue = 0;
                }
                int num = circleWidget.totalValue - circleWidget.currentValue;
                circleWidget.title = string.Format("{0}s", num);
                if (circleWidget.RefreshWidgetAction == null)
                {
                    isRunProgress = false;
                    return isRunProgress;
                }
                circleWidget.beginProgress();
                if (num == 0)
                {
                    // refreshAfterConnect(false) only shows the failure view if isSuccess is still
                    // false, so a success before the timeout is kept.
                    refreshAfterConnect(false);   //120s 到时自动返回错误 刷新界面
                }
                else
                {
                    circleWidget.IsVisible = true;
                }
                return isRunProgress;
            });
        }

        //刷新界面
        void refreshAfterConnect(bool connectSuccess)
        {
            connectingflag = false;
            if (connectSuccess)
            {
                succeedStack.IsVisible = true;

                if (isFirst)
                {
                    count++;
                    isFirst = false;
                }
                // The title shows count on both sides, e.g. " (1/1)" after the first success.
                Title = LHFastLinkResources.Device_Add_Subdevice_Succeed_Title + " (" + count + "/" + count + ")";
                failedStack.IsVisible = false;
                connectStack.IsVisible = false;
                // Content is switched to the stack itself as well as toggling visibility, so only
                // the chosen view is on the page.
                Content = succeedStack;
                isSuccess = true;
            }
            else
            {
                // Once success has been shown, failure reports from the timer or the connect
                // callback are ignored.
                if (!isSuccess)
                {
                    succeedStack.IsVisible = false;
                    failedStack.IsVisible = true;
                    connectStack.IsVisible = false;
                    Content = failedStack;
                }
            }
        }

        #region 连接网关

        //在Android做检测查检网关
        void AndroidCheck()
        {
            //1秒后发送Wifi给网关
            LHSystemTimer.StartTimerWithOutRepeat(1, () =>
            {
                sendWifiData();
            });

            //15秒后强制连接网关
            LHSystemTimer.StartTimerWithOutRepeat(15, () =>
            {
                // At 15 seconds the Wi-Fi manager is told to connect using the gateway id and the
                // chosen Wi-Fi name.
                DependencyService.Get<ILHWifiMgr>().ConnectedWifiManager(currGatewayId, wifiSsid);
            });

            //20秒后开始查网络
            LHSystemTimer.StartTimerWithOutRepeat(20, () =>
            {
                QueryAllDevicesList();
            });
        }



        //保存显示的位置数据
        void GetHomeType()
        {
            positionId = LHPositionCache.GetPrimaryPostionId();
            positionType = LHPositionCache.GetPrimaryPositionType();
        }

        //查询网关的Ids
        void QueryDeviceListBackground()
        {
            // Lists devices for the saved position on a background thread; UI work is posted back
            // with BeginInvokeOnMainThread. A query that fails with an exception is ignored and
            // the next poll tries again.
            LHDevicesListManager.FetchAllDeviceListByPositionBackground(
                (devices, exception) =>
                {
                    if (exception == null)
                    {
                        foreach (var device in devices)
                        {
                            // A gateway counts as new only if it is online, is a gateway and its
                            // did is absent from the known-id set.
                            if (!DeviceIds.Contains(device.did) && device.IsOnline && device is LHDeviceGateway)
                            {
                                
                                newAddDevice = device;
                                if (device != null && !IsRename)
                                {
                                    IsRename = true;
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        // The message carries false with the new device; other
                                        // subscribers react to SubDeviceAddSuccess, and this page
                                        // only sets IsRename.
                                        var message = new KeyValuePair<bool, LHDeviceBase>(false, newAddDevice);
                                        MessagingCenter.Send((object)this, LHSystemMessageManager.SubDeviceAddSuccess, message);
                                    });
                                }
                                else
                                {
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        refreshAfterConnect(true);
                                    });
                                }
                            }
                        }
                    }
                }, positionId, positionType);
        }

        //查询网关的Ids
        private async void QueryAllDevicesList()
        {
            // Polling starts at once on iOS; elsewhere it waits until the connectivity check
            // reports a connection and a reachable network.
            if ("iOS" == Device.RuntimePlatform || ((LHConnectivityCheck.Instance.IsConnect) && (await LHConnectivityCheck.Instance.IsReachable())))
            {
                // Queries every 5 seconds and stops after a query once success is latched or
                // connectingflag has been cleared, for example by OnBack.
                LHSystemTimer.StartTimer(5, () =>
                {
                    QueryDeviceListBackground();
                    if (isSuccess || !connectingflag)
                    {
                        return false;
                    }
                    return true;
                });
            }
            else
            {
                // Without a network, it retries the whole check every 5 seconds by calling itself,
                // but only while still connecting and not yet successful.
                if (!isSuccess && connectingflag)
                {
                    await System.Threading.Tasks.Task.Delay(5000);
                    QueryAllDevicesList();
                }

            }
        }

        //链接新网关
        void sendWifiData()
        {
            // connectingflag keeps a second call from starting another connect while one is
            // running.
            if (!connectingflag)
            {
                connectingflag = true;

                var addManager = LHAddGatewayApManager.Instance;

                addManager.SetIdPwd(wifiSsid, wifiPwd);
                // On Android this callback does nothing; results there come only from polling.
                // Elsewhere a null device means failure, the first non-null device sends the
                // add-success message, and later ones show the success view.
                addManager.ConnectFinish = device =>
                {
                    if (Device.RuntimePlatform == "Android")
                    {
                        return;
                    }
                    newAddDevice = device;
                    if (device != null && !IsRename)
                    {
                        IsRename = true;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            var message = new KeyValuePair<bool, LHDeviceBase>(false, newAddDevice);
                             MessagingCenter.Send((object)this, LHSystemMessageManager.SubDeviceAddSuccess, message);
                        });
                    }
                    else
                    {
                        refreshAfterConnect(device != null);
                    }
                    
                };
                // The connect uses the primary position read fresh from the cache, not the
                // positionId field, which is filled only after this call in the constructor.
                addManager.ConnectGateway(LHPositionCache.GetPrimaryPostionId(), LHPositionCache.GetPrimaryPositionType());
            }

        }

        #endregion

        #endregion

        #region parentView实现

        /// <summary>
        /// 获取Wifi失败。连接Wifi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChange(object sender, EventArgs e)
        {
            LHIOSSearchAP.Instance.OpenWifiSettingPage(LHGatewayType.General);
        }
        

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private async void OnFinish(object sender, EventArgs e)
        {
            // The shared count restarts so the next add flow's title begins at 1.
            count = 0;
            if (newAddDevice != null)
            {
                //添加成功
                LHNewDeviceInfo.addNewDeviceByDid(newAddDevice.did);
                LHNewDeviceInfo.cacheNewDevice(newAddDevice);
                MessagingCenter.Send<object>(this, LHSystemMessageManager.GatewayPageRefresh);
            }
            else {
                await LHTips.instance.ShowFailed(LHFastLinkResources.GateWay_Fail_Reconnect, 2, true);
            }

            await Navigation.PopToRootAsync();
        }

        //添加设备按钮点击
        private async void OnContinue(object o, EventArgs e)
        {
            string type = null;
            LHLocation.instance.FetchLocation();
            if (newAddDevice == null)
            {
                if (string.IsNullOrEmpty(gatewaySSid))
                {
                    // With no device found, the model name is taken from the AP name by replacing
                    // dashes with dots, e.g. "a-b" becomes "a.b".
                    gatewaySSid = "prisalin-gateway";
                }
                type = gatewaySSid.Replace("-", ".");
            }
            else
            {
                type = newAddDevice.model; 
            }
            var Nickname = LHDeviceModelInfo.GetTypeNameByModel(type);
            // An unknown model yields no type name, so the button does nothing.
            if (Nickname == null)
                return;
            await Navigation.PushAsync(new LHAddGatewayPage(Nickname, gatewayType));
            
        }

        /// <summary>
        /// 重试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRetry(object sender, EventArgs e)
        {
            try
            {
                // Pops three pages to return to where the add flow began; only the last pop is
                // animated, so the in-between pages are not seen.
                Navigation.PopAsync(false);
                Navigation.PopAsync(false);
                Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error,"LHAddGatewayWaitingPage OnRetry " + ex.Message);
            }

        }

        /// <summary>
        /// 退出页面
        /// </summary>
        public override void OnBack()
        {
            if (isRunProgress = true)
            {
                // Clearing connectingflag ends the 5-second polling and the offline retry, and
                // clearing isRunProgress ends the countdown on its next tick.
                connectingflag = false;
                isRunProgress = false;
            }

            count = 0;
            try
            {
                Navigation.PopAsync(false);
                Navigation.PopAsync(false);
                Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error, "LHAddGatewayWaitingPage OnBack " + ex.Message);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true blocks the default back action; OnBack does the navigation itself.
            return true;
        }

        #endregion
    }
}
