/*
 * Hosts a web view that shows log and chart pages for one service or a list of services, and turns
 * messages from the page's script into native actions. The constructor stores the options, lays
 * out the browser and the optional window-toggle row, and then installs the script handler through
 * JsCallMethod. Script messages do one of several things: open scene or linkage edit pages, update
 * the shared date range, date type and callback name that FetchData uses to query log data and
 * send a script back, or switch between the curve chart and the text view. ReloadURL builds the
 * address from htmlType plus query parameters and keeps both, so that OnAppearing and
 * SwitchChanged can reuse them. The isRight flag tracks the rotated landscape layout, which
 * LandscapeMethod and LoadVerticalScreen swap in and out as the page Content.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using LHIFTCOM;
using System.Linq;
using System.Globalization;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHWebViewPage : LHPageBase
    {
        /// <summary>
        /// Base address from LHBaseAIOTURL.GetAIOTURL. ReloadURL, OnAppearing and SwitchChanged
        /// each append urlParas to it to form the loaded address.
        /// </summary>
        string url;
        /// <summary>
        /// True while the rotated landscape layout is the page Content. It stops LandscapeMethod
        /// from running twice and keeps the navigation bar hidden in OnAppearing and
        /// OnDisappearing.
        /// </summary>
        bool isRight = false;
        /// <summary>
        /// SwitchChanged casts the title switch index straight to this enum, so 0 is Linkage and 1
        /// is Scene. This order must match the label list built in ReloadURL.
        /// </summary>
        public enum Log_URLType
        {
            Linkage,
            Scene
        }

        public LHWebViewPage(string title, LHBaseAIOTURL.AIOT_URLType htmlType = LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LOG, bool isFullScreen = false, bool isModel = false, bool showSwitchTitle = false,
                            LHBaseService service = null, bool isNaviChange = true, List<LHBaseService> services = null )
        {
            InitializeComponent();

            Title = title;
            this.isModel = isModel;
            this.ShowSwitchTitle = showSwitchTitle;
            this.htmlType = htmlType;
            currentService = service;
            this.services = services;
            IsNaviChange = isNaviChange;

            // The combined scene-and-linkage type is always scrollable, and a single-service page
            // is not. In other cases the browser default stays, and ReloadURL can later only
            // switch scrolling off, because it uses &=.
            if (htmlType == LHBaseAIOTURL.AIOT_URLType.AIOT_USER_SCENE_AND_LINKAGE)
            {
                browser.ScrollAble = true;
            }
            else if (service != null)
            {
                browser.ScrollAble = false;
            }

            // Set to YES while this page is open; OnBack sets it back to NO when the page actually
            // leaves.
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "YES");
            if (isModel)
            {
                IsReloadTitle = true;

            }

            // Created even when the page is not full screen, because the text2Curve handler and
            // PushCurve2TextWebPage set its Title and ClickAction without checking.
            scapeItemBar = new LHBaseToolBarItem() { };
            // Only the full-screen path adds the toolbar item and creates landRelativeLayout,
            // which LandscapeMethod later fills.
            if (isFullScreen)
            {
                LandScapeItemBar();
            }

            // With the switch row, the browser is re-laid out 65 units shorter to leave room for
            // the toggle row. Without it, both the indicator and the row are taken out of
            // MainLayout.
            if (showSwitchTitle)
            {
                MainPageHappenWindowLayout.IsVisible = true;
                MainPageHappenWindowLayout.BackgroundColor = BelroTorConstants.CellBackgroundColor;
                RebuildSubviews();
                SetMainPageHappenLogWindowOnOffInfo();
            }
            else
            {
                MainLayout.Children.Remove(indicator);
                MainLayout.Children.Remove(MainPageHappenWindowLayout);
            }

            browser.BackgroundColor = BelroTorConstants.PageBackgroundColor; // 让其他约束比较好设置

            JsCallMethod();
        }

        LHBaseToolBarItem scapeItemBar;

        void LandScapeItemBar()
        {
            scapeItemBar.Title = PrisalinResources.MainPage_WebView_Landscape_Screen;
            scapeItemBar.ClickAction = () => LandscapeMethod();
            BarItems.Add(scapeItemBar);

            // 横屏时： 不显示 导航栏
            landRelativeLayout = new RelativeLayout();
            landRelativeLayout.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Installs the single handler for every message the page script sends. Most branches
        /// compare the whole string, but turn2 and date requests are matched by substring, so their
        /// order in the if-chain decides which branch wins.
        /// </summary>
        void JsCallMethod()
        {
            if (browser == null)
            {
                return;
            }

            browser.JsCallAction = (obj) =>
            {
                // 如果报指针异常，检查一下indicator，特别是其不会及时被释放

                indicator.IsVisible = indicator.IsVisible && obj != "loaded";
                if (obj == null)
                {
                    return;
                }

                //  // arg0 转折，对应的id(目前场景或联动id) //时间
                if (obj.Contains("turn2"))
                {
                    string[] splitStrings = obj.Split(',');
                    if (splitStrings.Length < 2)
                    {
                        return;
                    }
                    string jsFunction = splitStrings[0];
                    switch (jsFunction)
                    {
                        case "turn2Scene":
                            {
                                if (!string.IsNullOrWhiteSpace(splitStrings[1]))
                                {
                                    PushToSceneEditPageWithId(splitStrings[1]);
                                }
                                break;
                            }
                        case "turn2Linkage":
                            {
                                if (!string.IsNullOrWhiteSpace(splitStrings[1]))
                                {
                                    PushToLinkageEditPageWithId(splitStrings[1]);
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }
                else if (obj.Contains("startDate") && obj.Contains("endDate") && currentService != null)
                {
                    LHLog.Log("jsCalled : {0}", obj);
                    Dictionary<string, object> jsonDictionary = LHJsonParser.JsonStringToDictionary(obj);
                    if (jsonDictionary.ContainsKey("startDate"))
                    {
                       currentStartDate = jsonDictionary["startDate"].ToString();
                    }

                    if (jsonDictionary.ContainsKey("endDate"))
                    {
                        currentEndDate = jsonDictionary["endDate"].ToString();
                    }

                    if (jsonDictionary.ContainsKey("onSuccess"))
                    {
                        jsFunction = jsonDictionary["onSuccess"].ToString();
                    }

                    // Mapping: "0" gives day, "1" gives week, and any other number gives month.
                    // Text that fails to parse leaves the value at 0, so "abc" gives day.
                    if (jsonDictionary.ContainsKey("dateType"))
                    {
                        string dt = jsonDictionary["dateType"].ToString();
                        int dateTypeValue = 0;
                        int.TryParse(dt, out dateTypeValue);
                        if ( dateTypeValue == 0)
                        {
                            dateType = QueryDateType.dayType;
                        }
                        else if (dateTypeValue == 1)
                        {
                            dateType = QueryDateType.weekType;
                        }
                        else
                        {
                            dateType = QueryDateType.monthType;
                        }
                    }

                    FetchData();
                }
                else if (obj.Equals("curve2Text"))
                {
                    // On iOS the flag is set first, so PushCurve2TextWebPage loads the full text
                    // URL directly. On other platforms it goes through ReloadURL or the
                    // device-lookup path.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        isTextWeb = true;
                    }
                     PushCurve2TextWebPage();
                }
                else if (obj.Equals("text2Curve")) // 文本到曲线
                {
                    scapeItemBar.Title = PrisalinResources.MainPage_WebView_Landscape_Screen;
                    scapeItemBar.ClickAction = () => LandscapeMethod();
                    ReloadRightItem?.Invoke();
                    LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(currentService.ServiceType.type,currentService.AppType);
                    browser?.LoadHtmlString?.Invoke(localFilePath);
                    isTextWeb = false;
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        browser?.WebViewReady?.Invoke();
                    }

                }
                else if (obj.Equals("getData"))
                {
                    // Fetches log data for the default date range from DebugH5Data and hands the
                    // returned script to the page as writeData(script).
                    DebugH5Data((script) =>
                    {
                        browser?.CallJsFunction?.Invoke("writeData(" + script + ")");
                    });
                }
                else if (obj.Equals("androidSelectImg")) // 选择图片
                {
                    // The path returned by the image picker is passed as-is to CallJsFunction as
                    // the script to run.
                    LHPhotoSelectManager.instance.ShowImageSelDialog((path, rst) =>
                    {
                        browser?.CallJsFunction?.Invoke(path);
                    });  
                }
            };

        }

        /// <summary>
        /// Lays the browser over the full width with its height reduced by 65 for the toggle row.
        /// The 30×30 indicator is placed 15 units from the top, centred on the page Width rather
        /// than the parent width.
        /// </summary>
        void RebuildSubviews()
        {
            MainLayout.Children.Remove(browser);
            MainLayout.Children.Remove(indicator);

            MainLayout.Children.Add(browser,
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - 65;
                })
            );

            MainLayout.Children.Add(indicator,
                Constraint.RelativeToParent((parent) =>
                {
                    return Width / 2 - 15;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 15;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 30;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 30;
                })
            );
        }

        /// <summary>
        /// Retries the load when ReloadURL found no LoadHtmlString delegate, and keeps the
        /// navigation bar hidden while in landscape.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (isReloadFail)
            {
                string newURL = url + this.urlParas;
                browser?.LoadHtmlString?.Invoke(newURL);
                isReloadFail = false;
            }

            if (isRight)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }

        }


        #region 需求1-4
        #region 告警页面相关操作

        /// <summary>
        /// Shows the current on/off state from LHMainPageHappendLogManager and persists every later
        /// toggle through DealMainPageHappenLogWindowOnOff.
        /// </summary>
        void SetMainPageHappenLogWindowOnOffInfo()
        {
            titleLabel.Text = PrisalinResources.WebViewPage_CloseMainPageHappenWindowTips;
            var isOpen = LHMainPageHappendLogManager.IsOpenTheWindow();
            openSwitch.Checked = isOpen;
            openSwitch.SwithedAction = DealMainPageHappenLogWindowOnOff;
        }

        /// <summary>
        /// Stores the manager's OPEN or CLOSE constant under its preferences key. The switch state
        /// itself is not kept anywhere else on this page.
        /// </summary>
        void DealMainPageHappenLogWindowOnOff(bool isOn)
        {
            string openStatus;
            if (isOn)
            {
                openStatus = LHMainPageHappendLogManager.OPEN;
            }
            else
            {
                openStatus = LHMainPageHappendLogManager.CLOSE;
            }
            LHPreferencesHelper.SetStringValue(LHMainPageHappendLogManager.isOpenMainPageHappenLogWindowKey, openStatus);
        }

        /// <summary>
        /// Set by ReloadURL when the browser had no LoadHtmlString delegate; OnAppearing retries
        /// with url + urlParas and then clears it.
        /// </summary>
        bool isReloadFail = false;

        #endregion
        #region 请求横竖屏幕显示
        bool isModel;
        RelativeLayout landRelativeLayout;
        /// <summary>
        /// Moves the browser into landRelativeLayout rotated 90 degrees, hides the navigation and
        /// status bars, adds a rotated back image, portrait button and title on the right edge, and
        /// replaces Content. Each control is removed before it is added, so entering landscape
        /// again does not duplicate children.
        /// </summary>
        void LandscapeMethod()
        {
            if ( isRight )
            {
                return;
            }

            isRight = true;
            if (indicator != null)
            {
                MainLayout?.Children?.Remove(indicator);
            }

            if (browser != null)
            {
                MainLayout?.Children?.Remove(browser);
                browser.Rotation = 90;
            }

            NavigationPage.SetHasNavigationBar(this, false);
            SetStatusBarHidden?.Invoke(true);

            // Sizes the browser so that after rotating about its centre it fills the screen minus
            // a 44-unit strip. With a 400×800 parent: width 800, height 356, x = -(800-400)/2-22 =
            // -222, y = 222. Rotated, it then covers x 0 to 356 and the full height, leaving the
            // right strip for the buttons placed at Width-50 and Width-36.
            landRelativeLayout?.Children?.Add(browser, Constraint.RelativeToParent((parent) => { return -1 * (parent.Height - parent.Width) / 2 - 22; }), Constraint.RelativeToParent((parent) => { return (parent.Height - parent.Width) / 2 + 22; }), Constraint.RelativeToParent((parent) => { return parent.Height; }), Constraint.RelativeToParent((parent) => { return parent.Width - 44; }));

            if (indicator != null)
            {
                // The spinner shows only while no local chart file has been set.
                indicator.IsVisible = string.IsNullOrEmpty(localFilePath);
            }

            landRelativeLayout?.Children?.Remove(indicator);
            landRelativeLayout?.Children?.Add(indicator, Constraint.RelativeToParent((parent) => { return parent.Width / 2 - 15; }), Constraint.RelativeToParent((parent) => { return 15; }), Constraint.RelativeToParent((parent) => { return 30; }), Constraint.RelativeToParent((parent) => { return 30; }));

            // The portrait button, back image and title are created once and reused each time the
            // page enters landscape.
            if (verticalButton == null)
            {
                verticalButton = new LHButton() { Text = PrisalinResources.MainPage_WebView_Vertical_Screen, TextColor = LHAppConstants.LHMiddleUpBlackColor, FontSize = 16, Rotation = 90 };
                verticalButton.Clicked += VerticalButton_OnClicked;
            }

            landRelativeLayout?.Children?.Remove(verticalButton);
            landRelativeLayout?.Children?.Add(verticalButton, Constraint.RelativeToParent((parent) => { return Width - 50; }), Constraint.RelativeToParent((parent) => { return Height * 0.85; }), Constraint.RelativeToParent((parent) => { return 60; }), Constraint.RelativeToParent((parent) => { return 60; }));

            // 竖屏按钮样式调整
            if (backImage == null)
            {
                backImage = new LHImage() { WidthRequest = 25, HeightRequest = 25, Source = LHFetchImageFIle.FetchImageFromFile("dh_fanhui_ss"), Rotation = 90 };
                var tap = new TapGestureRecognizer();
                tap.Tapped += (object s, EventArgs e) =>
                {
                    OnBack();
                };
                backImage.GestureRecognizers.Add(tap);
            }
            landRelativeLayout?.Children?.Remove(backImage);
            landRelativeLayout?.Children?.Add(backImage, Constraint.RelativeToParent((parent) => { return Width - 36; }), Constraint.RelativeToParent((parent) => { return 15; }), Constraint.RelativeToParent((parent) => { return 25; }), Constraint.RelativeToParent((parent) => { return 25; }));

            if (vertitcalTitle == null)
            {
                vertitcalTitle = new LHLabel() { Text = Title, TextColor = Color.Black, FontSize = 18, VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Center };
                // Titles longer than 15 characters are cut; a 20-character title shows its first
                // 15 characters followed by "...". The text is fixed when the label is first
                // created.
                if (Title.Length > 15)
                {
                    vertitcalTitle.Text = Title.Substring(0, 15) + "...";
                }

            }

            landRelativeLayout?.Children?.Remove(vertitcalTitle);
            vertitcalTitle.Rotation = 90;
            landRelativeLayout.Children.Add(vertitcalTitle, Constraint.RelativeToParent((parent) => { return Width - 150 - 20; }), Constraint.RelativeToParent((parent) => { return Height / 2 - 20; }), Constraint.RelativeToParent((parent) => { return 300; }), Constraint.RelativeToParent((parent) => { return 40; }));
            Content = landRelativeLayout;

        }

        void VerticalButton_OnClicked(object sender, EventArgs e)
        {
            LoadVerticalScreen();
        }

        /// <summary>
        /// Reverses LandscapeMethod: the browser is unrotated and returned to MainLayout, the bars
        /// are shown, and Content is swapped back. The portrait button, back image and title stay
        /// in landRelativeLayout for the next switch.
        /// </summary>
        void LoadVerticalScreen()
        {
            isRight = false;
            browser.Rotation = 0;
            NavigationPage.SetHasNavigationBar(this, true);
            SetStatusBarHidden?.Invoke(false);
            landRelativeLayout.Children.Remove(browser);
            landRelativeLayout.Children.Remove(indicator);

            MainLayout.Children.Add(
                browser,
                Constraint.RelativeToParent(
                    (parent ) =>
                    {
                        return 0;
                    }
                ),
                Constraint.RelativeToParent(
                    (parent ) =>
                    {
                        return 0;
                    }
                ),
                Constraint.RelativeToParent(
                    (parent ) =>
                    {
                        return parent.Width;
                    }
                ),
                Constraint.RelativeToParent(
                    (parent ) =>
                    {
                        // Matches RebuildSubviews: the 65-unit toggle row is kept free only when
                        // ShowSwitchTitle is on.
                        return ShowSwitchTitle ? parent.Height - 65 : parent.Height;
                    }
                )
            );
            MainLayout.Children.Add(
                indicator,
                Constraint.RelativeToParent(
                    (parent ) =>
                    {
                        return parent.Width / 2 - 15;
                    }
                ),
                Constraint.RelativeToParent((parent) => { return 15; }),
                Constraint.RelativeToParent((parent) => { return 30; }),
                Constraint.RelativeToParent((parent) => { return 30; })
            );

            indicator.IsVisible = string.IsNullOrEmpty(localFilePath);
            Content = MainLayout;

        }

        #endregion

        #region 1-6 转折： 图表页面点击标题跳对应的编辑界面

        /// <summary>
        /// Fetches the linkage by id and pushes its edit page. A fetch error, or an exception while
        /// building or pushing the page, shows the shared exception tip instead.
        /// </summary>
        void PushToLinkageEditPageWithId(string linkageId)
        {
            LHIFTLinkageGroup.FetchLinkageGroupDetailById(linkageId, async (result, ex) =>
            {
                string rst = null;
                if (ex == null)
                {
                    try
                    {
                        rst = LHJsonParser.DictionayToJsonString(result);
                        var linkage = new LHIFTLinkageGroup(result);
                        LHLinkagePage linkageEditVC = new LHLinkagePage(appType: "", linkage: linkage);
                        await this.Navigation.PushAsync(linkageEditVC);
                    }
                    catch (System.Exception e)
                    {
                        LHLog.Log(LHLog.Error, "LHWebViewPage pushToLinkageEditPageWithId " + e.Message);
                        await LHGotoEditPageFunc.ShowExceptionTips();
                    }
                }
                else
                {
                    await LHGotoEditPageFunc.ShowExceptionTips();
                }

            });
        }

        /// <summary>
        /// Fetches the scene detail by id and pushes an edit page for a clone of it. An exception
        /// while building or pushing shows the shared exception tip.
        /// </summary>
        void PushToSceneEditPageWithId(String sceneId)
        {
            LHIFTSceneRequestManager.FetchSceneDetailById(sceneId, async (result, ex) =>
            {
                string rst = null;
                if (ex == null)
                {
                    try
                    {
                        rst = LHJsonParser.DictionayToJsonString(result);
                        LHIFTScene scene = new LHIFTScene(result);
                        LHIFTSceneEditPage controller = new LHIFTSceneEditPage(scene.Clone(), "", false);
                        await this.Navigation.PushAsync(controller);
                    }
                    catch (System.Exception e)
                    {
                        LHLog.Log(LHLog.Error, "LHWebViewPage pushToSceneEditPageWithId " + e.Message);
                        await LHGotoEditPageFunc.ShowExceptionTips();
                    }
                }
            });
        }

        /// <summary>
        /// True while the text view is showing or is about to be loaded. It decides whether
        /// PushCurve2TextWebPage loads the full URL directly and whether WebViewReady reopens the
        /// text page.
        /// </summary>
        public bool isTextWeb = false;
        /// <summary>
        /// Returns to portrait first and clears the landscape toolbar title. It then builds a query
        /// with user id, token, device id, model, culture name, fullscreen=1, page=txt and the app
        /// version with dots removed ("1.2.3" becomes "123").
        /// </summary>
        void PushCurve2TextWebPage()
        {

            if (isRight)
            {
                LoadVerticalScreen();
            }

            scapeItemBar.Title = "";
            ReloadRightItem?.Invoke();

            if (currentService == null || String.IsNullOrWhiteSpace( currentService?.AppType))
            {
                return;
            }

            var version = LHAppVersionManager.FetchAppVersion().Replace(".", "");

            // Virtual position devices use AppId and the fixed model constant with no device
            // lookup. Other devices are looked up by did to get their model first.
            if (currentService.AppType.Contains(LHDeviceModelInfo.LHVirtualPositionDevice))
            {
                string txtUrl = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + currentService?.AppId + "&model=" + LHDeviceModelInfo.LHVirtualPositionDevice + "&language=" + CultureInfo.CurrentCulture.Name + "&fullscreen=1&page=txt&version=" + version;
                if (isTextWeb)
                {
                    var allUrl = LHBaseAIOTURL.GetAIOTURL(htmlType) + txtUrl;
                    browser?.LoadHtmlString?.Invoke(allUrl);
                }
                else
                {
                    ReloadURL(txtUrl);
                    isTextWeb = true;
                }
            }
            else
            {
                LHDevicesListManager.FetchDeviceByDid(currentService?.AppId, async (LHDeviceBase CurrentDevice, Exception ex) =>
                {
                    if (ex == null)
                    {
                        if (CurrentDevice != null)
                        {
                            string txtUrl = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + CurrentDevice.did + "&model=" + CurrentDevice.model + "&language=" + CultureInfo.CurrentCulture.Name + "&fullscreen=1&page=txt&version=" + version;
                            if (isTextWeb)
                            {
                                var allUrl = LHBaseAIOTURL.GetAIOTURL(htmlType) + txtUrl;
                                browser?.LoadHtmlString?.Invoke(allUrl);
                            }
                            else
                            {
                                // iOS callers set isTextWeb before calling, so they reach the
                                // direct-load branch above. Here only Android closes the
                                // orientation loading tip and reloads.
                                if ( Device.RuntimePlatform == Device.Android )
                                {
                                    await LHTips.instance.OnClose(); //关闭横竖屏切换的loading
                                    ReloadURL(txtUrl);
                                }
                                isTextWeb = true;

                            }

                        }
                    }
                });
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Stores the base URL and turns scrolling off for the scene, linkage and log types. For
        /// linkage it builds the switch title or applies SelectedLogType. Non-empty parameters get
        /// "&amp;fullscreen=1" appended, so "did=1" loads url + "did=1&amp;fullscreen=1".
        /// </summary>
        public void ReloadURL(string urlParas)
        {
            if (browser == null)
            {
                return;
            }
            this.url = LHBaseAIOTURL.GetAIOTURL(htmlType);

            browser.ScrollAble &= htmlType != LHBaseAIOTURL.AIOT_URLType.AIOT_USER_SCENE &&
                                 htmlType != LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LINKAGE &&
                                 htmlType != LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LOG;

            // The switch labels are listed as linkage then scene, matching the Log_URLType values
            // that SwitchChanged casts to.
            if (htmlType == LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LINKAGE && ShowSwitchTitle)
            {
                 SwitchTitle = new LHTitleSwitch(new List<string>() { BelroTorLangCode.Instance.Linkage_Simplify, PrisalinResources.Scene });
                SwitchTitle.SelectedAction = SwitchChanged;
                ReloadTitle?.Invoke(SwitchTitle);
            }
            else if (htmlType == LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LINKAGE)
            {
                SwitchChanged((int)SelectedLogType);
            }

            this.urlParas = urlParas;
            if (!string.IsNullOrEmpty(urlParas))
            {
                this.urlParas += "&fullscreen=1";
            }
            string newURL = url + this.urlParas;

            // With no loader delegate yet, the address is set on Uri instead, and isReloadFail
            // makes OnAppearing load it again later.
            if (browser?.LoadHtmlString == null) // 不是因为平台问题加载页面异常
            {
                isReloadFail = true;
                if (browser != null)
                {
                    browser.Uri = newURL;
                }
            }
            else
            {
                browser?.LoadHtmlString?.Invoke(newURL);
            }
        }

        /// <summary>
        /// In landscape the bar stays hidden so that returning to the page keeps the rotated layout
        /// intact.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (!isRight)
            {
                NavigationPage.SetHasNavigationBar(this, true);
            }
        }

        /// <summary>
        /// When isCanGoBackWeb is on, it steps back in web history first. The page only leaves once
        /// the browser reports no more history: modal pages are popped from the root, a page pushed
        /// directly above a TabbedPage pops to root, and anything else pops one level.
        /// </summary>
        public override void OnBack()
        {
            if (isCanGoBackWeb)
            {
                browser.GoToBack();
            }

            if (!browser.isCanGoBack)
            {
                LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
                SetStatusBarHidden?.Invoke(false);
                if (isModel)
                {
                    App.LHRootNavigationPage.PopModalAsync(false);
                }
                else
                {
                    if (Navigation.NavigationStack.Count> 1 && Navigation.NavigationStack[Navigation.NavigationStack.Count - 2] is TabbedPage)
                    {
                        Navigation.PopToRootAsync();
                    }
                    else
                    {

                        if (Navigation.NavigationStack.Count> 0)
                        {
                            Navigation.PopAsync();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns true so the system never handles the hardware back itself; OnBack decides
        /// whether to step back in web history or leave the page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            OnBack();
            return true;
        }
        #region 日志类型变化
        /// <summary>
        /// 按转折和场景日志进行切换页面
        /// </summary>
        /// <param name="index"></param>
        void SwitchChanged(int index)
        {
            // An index other than 0 or 1 leaves url unchanged, but Uri is still reassigned with
            // the current urlParas.
            Log_URLType logType = (Log_URLType)index;
            selectedIndex = index;
            switch (logType)
            {
                case Log_URLType.Linkage:
                    url = LHBaseAIOTURL.GetAIOTURL(LHBaseAIOTURL.AIOT_URLType.AIOT_USER_LINKAGE);
                    break;
                case Log_URLType.Scene:
                    url = LHBaseAIOTURL.GetAIOTURL(LHBaseAIOTURL.AIOT_URLType.AIOT_USER_SCENE);
                    break;
            }

            browser.Uri = url + urlParas;
        }
        #endregion

        /// <summary>
        /// Setting the path hides the spinner and replaces WebViewReady with a callback that loads
        /// the path. If the text view is pending, that callback then pushes the text page and
        /// closes the loading tip. LoadedFinish is replaced with a no-op.
        /// </summary>
        public string LocalHtmlPath
        {
            get
            {
                return localFilePath;
            }
            set
            {
                localFilePath = value;
                indicator.IsVisible = false;
                browser.WebViewReady = async () =>
                {
                    browser?.LoadHtmlString?.Invoke(localFilePath);
                    if ( isTextWeb ) {
                        PushCurve2TextWebPage();
                        await LHTips.instance.OnClose();
                    }
                };

                browser.LoadedFinish = () =>
                {

                };
            }
        }

        /// <summary>
        /// 注入数据处理
        /// </summary>
        public void DebugH5Data(Action<string> ScriptAction)
        {
            // Before 23:00 the range starts on the previous day; from 23:00 it starts today. At
            // 10:00 on day N the range is N-1 to N, and at 23:30 it is N to N.
            DateTime now = DateTime.Now;
            var hour = now.Hour;
            currentStartDate = hour < 23 ? now.AddDays(-1).ToString("yyyy-MM-dd") : now.ToString("yyyy-MM-dd");
            currentEndDate = now.ToString("yyyy-MM-dd");

            // A services list takes precedence over currentService. The callback name and date
            // type come from the last date request, if one was received.
            if (services != null)
            {
                LHMainInfoDataManager.FetchServicesLogInfo(services: services, startDate: currentStartDate, endDate: currentEndDate, jsonCallback: (script, needLoading) => { ScriptAction?.Invoke(script); }, jsFunction: jsFunction, dateType: dateType);
            }
            else
            {
                LHMainInfoDataManager.FetchServiceLogInfo(currentService, currentStartDate, currentEndDate, (script, needLoading) => { ScriptAction?.Invoke(script); }, jsFunction: jsFunction, dateType: dateType);
            }
        }

        /// <summary>
        /// Uses the same date rule as DebugH5Data and sets the service for later date requests and
        /// fetches.
        /// </summary>
        public void SetServiceLogParams(LHBaseService service)
        {
            DateTime now = DateTime.Now;
            var hour = now.Hour;
            currentStartDate = hour < 23 ? now.AddDays(-1).ToString("yyyy-MM-dd") : now.ToString("yyyy-MM-dd");
            currentEndDate = now.ToString("yyyy-MM-dd");
            currentService = service;
        }

        /// <summary>
        /// Uses the date range, callback name and date type last set by the script handler. Each
        /// returned script is sent to the page, then LoadedData runs.
        /// </summary>
        void FetchData(Action LoadedData = null)
        {
            if (services != null)
            {
                LHMainInfoDataManager.FetchServicesLogInfo(services: services, startDate: currentStartDate, endDate: currentEndDate, jsonCallback: async (script, needLoading)
                    =>
                    {
                        LoadBrowerHtml(script);
                        LoadedData?.Invoke();
                    }, jsFunction: jsFunction, dateType:dateType);
            }
            else
            {
                LHMainInfoDataManager.FetchServiceLogInfo(currentService: currentService, startDate: currentStartDate, endDate: currentEndDate, jsonCallback: async (script, needLoading)
                    =>
                    {
                        LoadBrowerHtml(script);
                        LoadedData?.Invoke();
                    }, jsFunction: jsFunction, dateType: dateType);
            }
        }

        /// <summary>
        /// Null or empty scripts are not sent to the page.
        /// </summary>
        void LoadBrowerHtml(string script)
        {
            if (!string.IsNullOrEmpty(script))
            {
                browser?.CallJsFunction?.Invoke(script);
            }
        }

        /// <summary>
        /// When true, OnBack steps back in browser history before checking whether it can leave the
        /// page.
        /// </summary>
        public bool isCanGoBackWeb = false;
        private string urlParas;
        /// <summary>
        /// Assigned by the host page; called with true when entering landscape and with false when
        /// returning to portrait or leaving the page.
        /// </summary>
        public Action<bool> SetStatusBarHidden;
        LHBaseAIOTURL.AIOT_URLType htmlType;
        public Log_URLType SelectedLogType = Log_URLType.Linkage;
        private LHImage backImage = null;
        private LHButton verticalButton;
        LHLabel vertitcalTitle;
        /// <summary>
        /// Path of the local chart page. While it is empty, LandscapeMethod and LoadVerticalScreen
        /// show the spinner.
        /// </summary>
        string localFilePath; // 保存本地图表页面 
        QueryDateType dateType = QueryDateType.dayType;
        LHBaseService currentService = null;
        string currentStartDate;
        string currentEndDate;
        /// <summary>
        /// Callback name taken from the "onSuccess" key of the last date request and passed to each
        /// log-data fetch.
        /// </summary>
        string jsFunction;
        List<LHBaseService> services = null;
    }
}
