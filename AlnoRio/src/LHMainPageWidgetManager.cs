/*
 * Builds a device control panel (a "widget") that slides down from the top of the main page when a
 * grid item is tapped, and offers static helpers that open a full page for an item instead. One
 * manager is created per widget type. AddMainPageWidget picks the drawing method for that type,
 * adds the view to the shared RelativeLayout and animates it in. CloseWidget clears the main
 * page's selected item, and AsyncClose then animates the view out, removes it and resets the
 * manager's fields. Several widgets have full-screen handlers that push a detailed page and then
 * close the widget, and only one view is held at a time, in currentView.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LHAbstractLogic;
using LHIFTCOM;
using LorlaRia;
using CynoRen;
using BelroTor;
using Plugin.Settings;
using System.Reflection;

namespace AlnoRio
{
    /// <summary>
    /// Holds at most one open widget of a fixed type, plus the layout it is placed in and the main
    /// page it reports back to.
    /// </summary>
    public class LHMainPageWidgetManager
    {
        private static readonly double topMargin = 0; // 打开或关闭的高度
        private static readonly double leftMargin = 10 * LHAppConstants.ScaleWidth;   // 两边的边距
        private static readonly double itemHeight = 95 * LHAppConstants.ScaleHeigth;  // 一个item的高度
        private static readonly double titleHeight = 45 * LHAppConstants.ScaleWidth;  // 标题的高度
        /// <summary>
        /// Device.OnPlatform takes the iOS, Android and Windows Phone values in that order, so 44
        /// is added on iOS only; with both scales at 1 this gives 95*2+45 = 235 on Android and 279
        /// on iOS.
        /// </summary>
        private static readonly double infoHeight = itemHeight * 2 + titleHeight + Device.OnPlatform<double>(44,0,0); // 具体信息的高度
        /// <summary>
        /// Height of the panel and its full slide distance: the navigation bar height plus
        /// infoHeight plus 5, minus topMargin (0).
        /// </summary>
        private static readonly double currentViewHeight = LHCustomNaviBarPage.AppCustomBarHeight + infoHeight - topMargin + 5; // widget具体的高度

        /// <summary>
        /// Fixed for the manager's lifetime; decides which draw method AddMainPageWidget calls.
        /// </summary>
        private readonly LHMainPageWidgetType currentWidgetType;
        private readonly LHMainPage mainPage;
        private readonly RelativeLayout mainContainer;

        /// <summary>
        /// Non-null while a widget is shown; AddMainPageWidget returns early as long as it is set.
        /// </summary>
        public ContentView currentView;
        /// <summary>
        /// Set only for the camera type; AsyncClose calls stopAudioAndeVideoChannel on it and then
        /// clears it.
        /// </summary>
        public LHMainCameraControlView MainCameraControlView;   // 这个用来关闭的时候停止音频和视频发送，否则返回都难再次连接到该设备
        public string currentDeviceSid = "";
        /// <summary>
        /// AsyncClose sets this back to true after every close, so a false value affects a single
        /// close only.
        /// </summary>
        public bool isCloseWithAnimation = true;                // 是否执行动画关闭
        public bool isShowWithAnimation = true;                 // 是否执行动画出现
        /// <summary>
        /// Invoked by AsyncClose after the view is removed, and only when a view was actually
        /// shown.
        /// </summary>
        public Action CloseWidgetNofityAction;

        /// <summary>
        /// Only stores the references; nothing is drawn until AddMainPageWidget is called.
        /// </summary>
        public LHMainPageWidgetManager(LHMainPage page,RelativeLayout layout,LHMainPageWidgetType widgetType)
        {
            mainPage = page;
            mainContainer = layout;
            currentWidgetType = widgetType;
        }

        #region 静态方法
        /// <summary>
        /// 处理首页点击的各种item时，跳转到对应的page
        /// 一般用于 Widget 还没加载出来，直接跳转到对应的page
        /// </summary>
        /// <param name="data"></param>
        public static void PushWebPage(LHGridItemData data)
        {
            // An item with no service opens nothing: ServiceType, AppType and SetServiceLogParams
            // all dereference it.
            LHBaseService service = data.Service;
            if (service == null)
            {
                return;
            }
            // CameraAlarmRecord is passed whatever the service is; the page content comes from
            // LocalHtmlPath, which is chosen by service type and app type.
            LHWebViewPage webPage = new LHWebViewPage(service?.Name, LHBaseAIOTURL.AIOT_URLType.CameraAlarmRecord, true, false, false, service, true, null);
            webPage.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(service.ServiceType.type, service.AppType, 1);;
            // SetServiceLogParams runs only after the page has been pushed.
            Application.Current.MainPage.Navigation.PushAsync(webPage);
            webPage.SetServiceLogParams(service);
        }
        
        /// <summary>
        /// 处理首页点击的各种item时，跳转到对应的详情page
        /// 一般用于 Widget 还没加载出来，直接跳转到对应的page
        /// </summary>
        /// <param name="data"></param>
        public static void PushDetailPage(LHGridItemData data,Action RefreshCallBack = null,Action<LHGridItemData,int> UpdateCellCallBack = null)
        {
            // Items without a service or without an app id open nothing.
            if (data.Service != null && data.Service.AppId != null)
            {
                // Branches are tried in order and the first AppType substring that matches wins:
                // scene, then alarm or IFTTT, then virtual position, then every other model.
                if (data.Service.AppType.Contains(LHDeviceModelInfo.LHSceneDevice))
                {
                    if (data.Service.AppId != null)
                    {
                        LHIFTSceneEditPage sceneEditPage = new LHIFTSceneEditPage(null, data.Service.AppId);
                        sceneEditPage.IsNaviChange = true;
                        Application.Current.MainPage.Navigation.PushAsync(sceneEditPage);
                    }

                }
                else if (data.Service.AppType.Contains(LHDeviceModelInfo.LHAlarmDevice) || data.Service.AppType.Contains(LHDeviceModelInfo.LHIFTttDevice))
                {
                    if (data.Service.AppId != null)
                    {
                        LHLinkagePage page = new LHLinkagePage("", null, null, data.Service.AppId);
                        page.IsNaviChange = true;
                        // Lets the caller refresh the main page once the linkage has been saved.
                        page.LinkageSaveSuccessCallBack = RefreshCallBack;
                        Application.Current.MainPage.Navigation.PushAsync(page);
                    }
                }
                else if (data.Service.AppType.Contains(LHDeviceModelInfo.LHVirtualPositionDevice))
                {
                    LHVirtualPositionDevice virtualdevice = new LHVirtualPositionDevice();
                    virtualdevice.name = data.Service.Name;
                    virtualdevice.did = data.Service.AppId;
                    virtualdevice.model = data.Service.AppType;
                    // The second argument is true when the device id contains "room".
                    LHPositionDevicePage page = new LHPositionDevicePage(virtualdevice, virtualdevice.did.Contains("room"));
                    page.IsNaviChange = true;
                    Application.Current.MainPage.Navigation.PushAsync(page);
                }
                else
                {
                    // Every other model is turned into a device object by the factory and opened
                    // through PushDevicePage.
                    LHDeviceBase device = LHFactory.CreateDeviceByModel(data.Service.AppType);
                    device.did = data.Service.AppId;
                    device.IsOnline = data.Service.IsOnline;
                    device.name = data.Service.AppName;
                    PushDevicePage(device);
                }
            }
        }

        /// <summary>
        /// 点击触发跳转到具体设备的详情page
        /// </summary>
        /// <param name="device"></param>
        /// 这里不用具体引用，为了解耦
        public static void PushDevicePage(LHDeviceBase device)
        {
            // The page is found by name through reflection, so this assembly needs no compile-time
            // reference to the device page types. The page class must live in the CynoRen
            // namespace and have a constructor that accepts (device, null).
            string pageName = device.GetDevicePageNameString();
            string fullName = "CynoRen." + pageName;

            // The type is looked up by full name in the loaded assembly; when no such type exists,
            // type is null and nothing is pushed.
            System.Type type = System.Reflection.Assembly.Load(new AssemblyName("CynoRen.dll")).GetType(fullName);
            Object[] con = new Object[] { device, null };
            if (type != null && con != null)
            {
                LHDevicePage page = Activator.CreateInstance(type, con) as LHDevicePage;
                page.IsNaviChange = true;
                Application.Current.MainPage.Navigation.PushAsync(page);
            }
        }

        /// <summary>
        /// 根据GridItemData中的类型获得对应的类型枚举
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static LHMainPageWidgetType GetWidgetType(LHGridItemDataType type)
        {
            // Grid types not listed below map to Unknow, for which AddMainPageWidget draws
            // nothing.
            LHMainPageWidgetType widgetType = LHMainPageWidgetType.LHMainPageWidgetType_Unknow;

            if (type == LHGridItemDataType.LHGridItemDataType_Info)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_WebInfo;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Acpartner)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_AcControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Nightlight)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_NightLightControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Dimmer)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_DimmerControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_RGBlight)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_RGBControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Curtain)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_CurtainControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Camera)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_CameraControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_FM)
            {
                widgetType = LHMainPageWidgetType.LHMainPageWidgetType_FM;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_CT)
            {
                widgetType = LHMainPageWidgetType.LHMainpageWidgetType_CTControl;
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_VRV)
            {
                widgetType = LHMainPageWidgetType.LHMainpageWidgetType_VRVAircon;
            }

            return widgetType;
        }
        #endregion
       
        /// <summary>
        /// 实例化Widget同时并作为子节点添加到主页上
        /// </summary>
        /// <param name="d"></param>
        public async void AddMainPageWidget(LHGridItemData d)
        {
            // A manager shows one widget at a time; a second call while one is open does nothing.
            if (currentView != null)
            {
                return;
            }
            
            // Kept until AsyncClose resets it to an empty string.
            currentDeviceSid = d.Sid;
            switch (currentWidgetType)
            {
                case LHMainPageWidgetType.LHMainPageWidgetType_WebInfo:
                    currentView = drawInfoType(d);
                    break;

                case LHMainPageWidgetType.LHMainPageWidgetType_AcControl:
                    currentView = drawAcType(d);
                    break;

                case LHMainPageWidgetType.LHMainPageWidgetType_NightLightControl:
                    currentView = drawNightLightType(d);
                    break;
                case LHMainPageWidgetType.LHMainPageWidgetType_RGBControl:
                    currentView = drawRGBType(d);
                    break;
                case LHMainPageWidgetType.LHMainPageWidgetType_CurtainControl:
                    currentView = drawCurtainType(d);
                    break;
                case LHMainPageWidgetType.LHMainPageWidgetType_DimmerControl:
                    currentView = drawDimmerView(d);
                    break;
                case LHMainPageWidgetType.LHMainPageWidgetType_CameraControl:
                    currentView = drawCameraControlView(d);
                    // Kept with its concrete type so AsyncClose can stop the camera's audio and
                    // video channels.
                    MainCameraControlView = currentView as LHMainCameraControlView;
                    break;
                case LHMainPageWidgetType.LHMainPageWidgetType_FM:
                    currentView = drawFmControlView(d);
                    break;
                case LHMainPageWidgetType.LHMainpageWidgetType_CTControl:
                    currentView = drawCTControlView(d);
                    break;
                case LHMainPageWidgetType.LHMainpageWidgetType_VRVAircon:
                    currentView = drawVRVViewType(d);
                    break;
                // Unmatched types leave currentView null, so nothing is added below.
                default:
                    break;
            }

            if (currentView != null)
            {
                // With animation the panel starts one full height above the top edge (y =
                // -currentViewHeight) and is then translated down by the same amount, ending at y
                // = 0; without animation it is placed at topMargin directly. The y lambda reads
                // isShowWithAnimation each time the layout is recomputed.
                mainContainer.Children.Add(currentView,
                                       xConstraint: Constraint.RelativeToParent(parent => 0),
                                       yConstraint: Constraint.RelativeToParent(parent => isShowWithAnimation ? -currentViewHeight : topMargin),
                                       widthConstraint: Constraint.RelativeToParent(parent => parent.Width),
                                       heightConstraint: Constraint.RelativeToParent(parent => currentViewHeight));
                if (isShowWithAnimation)
                {
                    // TranslateTo sets an offset from the layout position, so moving by
                    // currentViewHeight over 200 ms brings the panel fully into view.
                    await currentView.TranslateTo(0,currentViewHeight,200);   
                }
            }

        }

        /// <summary>
        /// 关闭Widget
        /// </summary>
        /// <param name="animation"></param>
        public void CloseWidget(bool animation = true)
        {
            // Clears the main page's selected item and redraws its cell before the view is
            // removed, so the grid no longer marks it as showing a widget; a ClickPos below zero
            // means there is no cell to refresh.
            if (mainPage != null && mainPage.ClickItemData != null && mainPage.ClickPos >= 0)
            {
                mainPage.ClickItemData.IsShowWidget = false;
                LHGridItemData tempitemdata = mainPage.ClickItemData;
                mainPage.ClickItemData = null;
                mainPage.RefreshGridItem(tempitemdata, mainPage.ClickPos);
            }
            // Not awaited, so CloseWidget returns before the slide-out animation ends.
            AsyncClose(animation);
        }

        private async void AsyncClose(bool animation = true)
        {
            if (currentView != null)
            {
                // Translating to -currentViewHeight slides the panel above the top edge over 200
                // ms, whether or not it was animated in.
                if (isCloseWithAnimation && animation)
                {
                    await currentView.TranslateTo(0,-currentViewHeight,200);  
                }
                MainCameraControlView?.stopAudioAndeVideoChannel();
                // Checked again after the await, and the view is removed only if the layout still
                // contains it.
                if (mainContainer != null && mainContainer.Children != null && currentView != null && mainContainer.Children.Contains(currentView))
                {
                    mainContainer.Children.Remove(currentView);
                }
                CloseWidgetNofityAction?.Invoke();
            }
            // These resets run even when no view was shown, returning the manager to its starting
            // state so AddMainPageWidget can open a new widget.
            MainCameraControlView = null;
            currentView = null;
            currentDeviceSid = "";
            isCloseWithAnimation = true;
        }
        
        #region 实例化具体类型widget
        private ContentView drawInfoType(LHGridItemData d)
        {
            ContentView currentWidget = null;
            // AddMainPageWidget calls the draw methods only when currentView is null, so this
            // check always passes on that path.
            if (currentView == null)
            {
                currentWidget = new LHMainInfoView()
                {
                    OnClose = CloseWidget,
                OnShowDetail = mainPage.ShowOffLineDetail
                };
                ((LHMainInfoView)currentWidget).FetchServiceInfoAsync(d.Service);
            }
            return currentWidget;
        }

        private ContentView drawAcType(LHGridItemData d)
        {
            if (d == null) return null;

            ContentView currentWidget = null;
            if (currentView == null)
            {
                // The device object is rebuilt from the grid item's service: model from AppType,
                // id from AppId, plus name and online state.
                LHDeviceBase device = LHFactory.CreateDeviceByModel(d.Service.AppType);
                device.did = d.Service.AppId;
                device.name = d.Service.AppName;
                device.IsOnline = d.Service.IsOnline;
                LHACState acstate = new LHACState(d.DeviceDid, d.Service.AppType);//根据 arctrlpartnerinfo 生成遥控的状态
                currentWidget = new LHMainAcPartnerView(device, acstate,d)
                {
                    OnClose = CloseWidget
                };
                ((LHMainAcPartnerView)currentWidget).ACStateRefreshAction = ((LHMainAcPartnerView)currentWidget).updateUI;
                ((LHMainAcPartnerView)currentWidget).OnFullScreen = async (fullDevice, fullState) =>
                {
                    LHACControlPage ACpage = new LHACControlPage(fullDevice, fullState, true);
                    mainPage.IsCustomNaviPage = true;
                    await mainPage.Navigation.PushAsync(ACpage);
                    CloseWidget();  // 跳到回话界面之后关闭该Widget
                    if (Device.RuntimePlatform == "Android")
                    {
                        LHSystemTimer.StartTimerWithOutRepeat(0.1, () =>
                        {
                            mainPage?.StatusBarChanged?.Invoke(true);
                        });
                    }
                };
            }
            return currentWidget;
        }

        private ContentView drawVRVViewType(LHGridItemData d)
        {
            if (d == null) return null;

            ContentView currentWidget = null;
            if (currentView == null)
            {
                LHDeviceBase device = LHFactory.CreateDeviceByModel(d.Service.AppType);
                device.did = d.Service.AppId;
                device.name = d.Service.AppName;
                device.IsOnline = d.Service.IsOnline;
                LHVRVAirconStatus vrvAirconStatus = new LHVRVAirconStatus(device);
                // The status is flagged as the VRV center one before the view receives it.
                vrvAirconStatus.IsVRVCenter = true;
                currentWidget = new LHMainVRVView(device, vrvAirconStatus)
                {
                    OnClose = CloseWidget,
                    OnFullScreen = (LHAbstractLogic.LHDeviceBase vrvDevice, LHAbstractLogic.LHVRVAirconStatus state) =>
                    {
                        LHVRVAirconControlPage page = new LHVRVAirconControlPage(vrvDevice.name, state);
                        mainPage.IsCustomNaviPage = true;
                        mainPage.Navigation.PushAsync(page);
                        if (Device.RuntimePlatform == "Android")
                        {
                            LHSystemTimer.StartTimerWithOutRepeat(0.1, () =>
                            {
                                mainPage.StatusBarChanged?.Invoke(true);
                            });
                        }
                    }
                };
            }
            return currentWidget;
        }
        private ContentView drawNightLightType(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
               currentWidget = new LHGatewayLightControlView(d)
                {
                    OnClose = CloseWidget
                };
            }
            return currentWidget;
        }

        private ContentView drawRGBType(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                currentWidget = new LHMainRGBLightControlView(d)
                {
                    OnClose = CloseWidget
                };
            }
            return currentWidget;
        }

        private ContentView drawCTControlView(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                currentWidget = new LHMainCTControlView(d)
                {
                    OnClose = CloseWidget
                };
            }
            return currentWidget;
        }

        private ContentView drawCurtainType(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                // Roll curtains get a view chosen by platform, one class on Android and another
                // elsewhere; every other curtain model uses LHMainCurtainControlView.
                if (d.Service.AppType.Contains(LHDeviceModelInfo.LHRollCurtainModel))
                {
                    if ("Android" == Device.RuntimePlatform)
                    {
                        currentWidget = new LHMainRollCurtain_Android(d)
                        {
                            OnClose = CloseWidget
                        };
                        ((LHMainRollCurtain_Android)currentWidget).OnFullScreen += (viewmodel) =>
                        {
                            // The full-screen page gets a new curtain device that carries only the
                            // id and model from the grid item; the view model passed to the
                            // handler is not used.
                            LHDeviceCtrlCurtain device = new LHDeviceCtrlCurtain();
                            device.did = d.Service.AppId;
                            device.model = d.Service.AppType;

                            LHRollCurtainControlPage page = new LHRollCurtainControlPage(device);
                            page.IsNaviChange = true;
                            // The page is pushed without awaiting, and the widget is closed right
                            // after.
                            mainPage.Navigation.PushAsync(page);
                            CloseWidget();  // 跳到回话界面之后关闭该Widget

                            if (Device.RuntimePlatform == "Android")
                            {
                                LHSystemTimer.StartTimerWithOutRepeat(0.1, () =>
                                {
                                    mainPage.StatusBarChanged?.Invoke(true);
                                });
                            }
                        };
                    }
                    else
                    {
                        currentWidget = new LHMainRollCurtainView(d)
                        {
                            OnClose = CloseWidget
                        };
                        ((LHMainRollCurtainView)currentWidget).OnFullScreen += (viewmodel) =>
                        {
                            LHDeviceCtrlCurtain device = new LHDeviceCtrlCurtain();
                            device.did = d.Service.AppId;
                            device.model = d.Service.AppType;

                            LHRollCurtainControlPage page = new LHRollCurtainControlPage(device);
                            page.IsNaviChange = true;
                            mainPage.Navigation.PushAsync(page);
                            CloseWidget();  // 跳到回话界面之后关闭该Widget

                            if (Device.RuntimePlatform == "Android")
                            {
                                LHSystemTimer.StartTimerWithOutRepeat(0.1, async () =>
                                {
                                    mainPage.StatusBarChanged?.Invoke(true);
                                });
                            }
                        };
                    }
                }
                else
                {
                    currentWidget = new LHMainCurtainControlView(d)
                    {
                        OnClose = CloseWidget
                    };
                    ((LHMainCurtainControlView)currentWidget).OnFullScreen += (viewmodel) =>
                    {
                        LHDeviceCtrlCurtain device = new LHDeviceCtrlCurtain();
                        device.did = d.Service.AppId;
                        device.model = d.Service.AppType;

                        // Curtains that are not roll curtains open LHCurtainControlPage, with a
                        // null second argument.
                        LHCurtainControlPage page = new LHCurtainControlPage(device, null);
                        page.IsNaviChange = true;
                        mainPage.Navigation.PushAsync(page);
                        CloseWidget();  // 跳到回话界面之后关闭该Widget

                        if (Device.RuntimePlatform == "Android")
                        {
                            LHSystemTimer.StartTimerWithOutRepeat(0.1, async () =>
                            {
                                mainPage.StatusBarChanged?.Invoke(true);
                            });
                        }
                    };
                }
            }
            return currentWidget;
        }

        private ContentView drawDimmerView(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                currentWidget = new LHMainDimmerControlView(d)
                {
                    OnClose = CloseWidget
                };
            }
            return currentWidget;
        }

        private ContentView drawCameraControlView(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                // Without a service no camera widget is built; currentView stays null and
                // AddMainPageWidget adds nothing.
                if (d.Service != null)
                {
                    // The camera device carries only the id and model taken from the service.
                    LHDeviceCameraGateway camera = new LHDeviceCameraGateway() { did = d.Service.AppId, model = d.Service.AppType };
                    currentWidget = new LHMainCameraControlView(camera)
                    {
                        OnClose = CloseWidget
                    };
                }
               
            }
            return currentWidget;
        }

        private ContentView drawFmControlView(LHGridItemData d)
        {
            ContentView currentWidget = null;
            if (currentView == null)
            {
                // Starts from a new FM status object; the view gets a base device holding only the
                // id and model.
                LHFmStaus fmsatus = new LHFmStaus();
                currentWidget = new LHGatewayFmControlView(new LHDeviceBase() { did = d.Service.AppId, model = d.Service.AppType }, fmsatus,d)
                {
                    OnClose = CloseWidget
                };
                ((LHGatewayFmControlView)currentWidget).OnFullScreen = async (newDevice, newStatus) =>
                {
                    // The handler waits for the channel page push and then closes the widget, so
                    // the FM panel is gone when the user comes back.
                    LHFmChannelPage page = new LHFmChannelPage(newDevice, newStatus);
                    await mainPage.Navigation.PushAsync(page);
                    CloseWidget();  // 跳到回话界面之后关闭该Widget

                    if (Device.RuntimePlatform == "Android")
                    {
                        LHSystemTimer.StartTimerWithOutRepeat(0.1, () =>
                        {
                            mainPage.StatusBarChanged?.Invoke(true);
                        });
                    }
                };
            }
            return currentWidget;
        }
        #endregion
    }
}
