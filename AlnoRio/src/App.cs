/*
 * Sets up the application and routes outside events into pages. The constructor initializes the
 * modules, restores authentication, applies the saved skin and background from preferences, and
 * installs one root navigation page wrapping the tab main page. Static entry points then open
 * pages on that stack: ProcessPushInfo picks a page from the current push message type,
 * Process3DTouchInfo maps shortcut identifiers to pages, and ProcessWidgetInfo opens widget
 * settings. Push pages are cached in static fields. Together with the shared isShowingPageNow
 * preference, this lets a repeated push refresh the visible page instead of stacking a new one.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Contracts;
using System.Diagnostics;
using LHFastLink;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using CynoRen;
using LHIFTCOM;
using LHPositionCOM;

namespace AlnoRio
{
    public class App : Application
    {
        /// <summary>
        /// Copied into LHAuth at the end of Init, after Restore has run, so these values win over
        /// anything Restore set on Appid and Appkey.
        /// </summary>
        public static string AIOT_AppID = "YOUR_AIOT_APP_ID";
        public static string AIOT_AppKey = "YOUR_AIOT_APP_KEY";
        /// <summary>
        /// Root of the navigation stack and the constructor's MainPage; every push in this class
        /// goes through Application.Current.MainPage.
        /// </summary>
        public static LHBaseNavigationPage LHRootNavigationPage = null;
        /// <summary>
        /// Cached push pages, kept between pushes so a later push of the same kind can reload or
        /// update the page already shown rather than open another.
        /// </summary>
        private static LHWebViewPage pushWebViewPage;
        private static LHReceiveTransferPage receivePage;
        private static LHGatewayAlarmPushPage gatewayAlarmPage;
        public static int TaskId = 0;
        /// <summary>
        /// When true in OnStart, and both Android receiver fields in LHAppConstants are set, the
        /// stored push is replayed.
        /// </summary>
        public static bool isActivePage = false;
        /// <summary>
        /// Changed only on Android, by OnSleep and OnResume; on other platforms these handlers
        /// leave it as it is.
        /// </summary>
        public static bool isForeground = false;
        /// <summary>
        /// Static, so it outlives an App instance: the constructor builds the tab page and root
        /// navigation page only while this is still null.
        /// </summary>
        public static LHTabMainPage TabMainPage { get; set; }
        /// <summary>
        /// Shortcut titles and subtitles are read from PrisalinResources on every access rather
        /// than cached.
        /// </summary>
        public static string SHORT_CUT_ITEM_ADDDEVICE
        {
            get
            {
                return PrisalinResources.Device_Add;
            }
        }
        public static string SHORT_CUT_ITEM_SCENE
        {
            get
            {
                return PrisalinResources.Scene_Add;
            }
        }
        public static string SHORT_CUT_ITEM_AUTO
        {
            get
            {
                return PrisalinResources.Linkage_Recom;
            }
        }
        public static string SHORT_CUT_ITEM_ADDDEVICE_SUBTITLE
        {
            get
            {
                return PrisalinResources.Device_Add;
            }
        }
        public static string SHORT_CUT_ITEM_SCENE_SUBTITLE
        {
            get
            {
                return PrisalinResources.Device_Add;
            }
        }
        public static string SHORT_CUT_ITEM_AUTO_SUBTITLE
        {
            get
            {
                return PrisalinResources.Linkage_Edit;
            }
        }
        public static String SHOR_PREVIEWACTION_ITEM_FULLSCREEN
        {
            get
            { 
                return PrisalinResources.Device_3DTouch_FullScreen;
            }
        }
        /// <summary>
        /// Clears the stored door lock message id so the duplicate check in ProcessPushInfo starts
        /// fresh for this run. Init runs before preferences are read and pages are created, so
        /// locale, modules and constants are ready first.
        /// </summary>
        public App()
        {
            LHLog.Log(LHLog.Trace, "AlnoRio Application create!!!!");
            LHPreferencesHelper.SetStringValue("doorlockMsgId", "");
            // 初始化程序
            Init();
            string skinName = LHPreferencesHelper.GetStringValue(LHAppThemeManager.Instance.CurrentThemeNameKey, "").ToString();
            string bgName = LHPreferencesHelper.GetStringValue(LHAppThemeManager.Instance.CurrentBgNameKey, "").ToString();
            LHStartUpManager.instance.HasShowStartupTips = LHPreferencesHelper.GetBoolValue(LHStartUpManager.instance.StartupTipsKey, false);
            LHStartUpManager.instance.HasShowGatewayTips = LHPreferencesHelper.GetBoolValue(LHStartUpManager.instance.AddGatewayTipsKey, false);
            //配置皮肤
            LHAppThemeManager.Instance.CurrentThemeName = skinName;
            // A non-empty saved background name selects the custom theme with that image file; an
            // empty one falls back to the default theme, while the saved skin name is applied
            // either way.
            if (string.IsNullOrEmpty(bgName))
                LHAppThemeManager.Instance.AppThemeType = ThemeType.Default;
            else
            {
                LHAppThemeManager.Instance.AppThemeType = ThemeType.CustomTheme;
                LHAppThemeManager.Instance.BackgroundImgFile = bgName;
            }
            // Reuses an existing page tree; the tab page is shown without the root navigation
            // page's bar.
            if (null == TabMainPage)
            {
                TabMainPage = new LHTabMainPage();
                LHRootNavigationPage = new LHBaseNavigationPage(TabMainPage);
                NavigationPage.SetHasNavigationBar(TabMainPage, false);
            }
            MainPage = LHRootNavigationPage;
        }

        /// <summary>
        /// Sets the locale first, then passes PrisalinResources.Culture to each module, refreshes
        /// both constants classes after all modules are initialized, and only then restores auth
        /// and assigns the id and key.
        /// </summary>
        private void Init()
        {
            LHLangLocalize.SetLocale();
            LHAbstractLogic.LHAbstractLogic.Init(true, PrisalinResources.Culture);
            BelroTor.BelroTor.Init(PrisalinResources.Culture);
            CynoRen.CynoRen.Init(PrisalinResources.Culture);
            LHFastLink.LHFastLink.Init(PrisalinResources.Culture);
            LHIFTCOM.LHIFTCOM.Init(PrisalinResources.Culture);
            LHPositionCOM.LHPositionCOM.Init(PrisalinResources.Culture);
            WelveTro.WelveTro.Init(PrisalinResources.Culture);
            BelroTor.BelroTorConstants.Update();
            LHAppConstants.Update();

            LHAuth.Instance.Restore();
            LHAuth.Instance.Appid = AIOT_AppID;
            LHAuth.Instance.Appkey = AIOT_AppKey;

            LHLog.Log(LHLog.Warn, "init ok: " + BelroTor.BelroTorConstants.ScreenWidth + " / " + BelroTor.BelroTorConstants.ScreenWidth);
        }

        protected override void OnStart()
        {
            // Handle when your app starts
            LHStartUpManager.InitStartUp();
            // 判断是否为推送启动
            
            if (isActivePage && LHAppConstants.AndroidReceiverInfo!=null && LHAppConstants.AndroidReceiverJson != null)
            {
                // The flag is cleared before processing so a later OnStart does not show the same
                // push again.
                isActivePage = false;
                ProcessPushInfo(LHAppConstants.AndroidReceiverInfo, LHAppConstants.AndroidReceiverJson);
            }
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            BelroTor.BelroTor.OnAppSleep?.Invoke(this, null);
            // 为了处理android版搜索蒙版
            if (Device.OS == TargetPlatform.Android)
            {
                // Runs only on Android; other platforms only get the OnAppSleep event above,
                // raised with null event args.
                TabMainPage.mainPage.OnResign();
                isForeground = false;
            }
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            BelroTor.BelroTor.OnAppResume?.Invoke(this, null);
            // 为了处理android版搜索蒙版
            if (Device.OS == TargetPlatform.Android)
            {
                TabMainPage.mainPage.OnResume();
                isForeground = true;
            }
        }
        /// <summary>
        /// The message type comes from LHPushManager.getMessage(), not from msg or userinfo; a null
        /// type becomes empty and matches no branch. Branches are tested with Contains in order and
        /// the first match wins. msg and userinfo feed the chosen page, and isFromNocBar matters
        /// only for trigger_report on iOS.
        /// </summary>
        public async static void ProcessPushInfo(string msg, Dictionary<string, object> userinfo, bool isFromNocBar = false)
        {
            string typeString = LHPushManager.getMessage() ?? string.Empty;
            // 网关告警推送
            if (typeString.Contains("alarming"))
            {
                // Copies userinfo into a new dictionary for the alarm page; a null userinfo makes
                // this constructor throw outside the try block below.
                Dictionary<string, object> aps = new Dictionary<string, object>(userinfo);
                // An alarm page already on screen is reloaded with the new data instead of pushing
                // a second modal.
                if (gatewayAlarmPage != null && gatewayAlarmPage.IsShowing)
                {
                    gatewayAlarmPage.ReloadData(aps);
                }
                else
                {
                    try
                    {
                        // Blur view sized to the full screen from LHAppConstants and handed to the
                        // alarm page.
                        LHBlurView blurView = new LHBlurView();
                        blurView.WidthRequest = LHAppConstants.ScreenWidth;
                        blurView.HeightRequest = LHAppConstants.ScreenHeight;
                        gatewayAlarmPage = new LHGatewayAlarmPushPage(msg, aps, blurView);
                        TabMainPage.mainPage.IsCustomNaviPage = true;
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(gatewayAlarmPage);
                    }
                    catch (Exception e)
                    {
                        LHLog.Log(LHLog.Error, "AlnoRio ProcessPushInfo " + e.Message);
                    }
                }
            }
            // 门锁开锁推送
            else if (typeString.Contains("doorlock_unlock_request"))
            {
                string isShowingString = LHPreferencesHelper.GetStringValue("isShowingPageNow", "");
                string earlierMsgId = LHPreferencesHelper.GetStringValue("doorlockMsgId", "");
                // Shows the page when the showing flag is missing or NO, or when the stored id
                // differs from msg. Example: flag YES with the stored id equal to msg skips the
                // push, while a different msg opens another page.
                if (null == isShowingString || isShowingString.Equals("NO") || earlierMsgId != msg)
                {
                    try
                    {
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new LHDoorlockAlarmPushPage(msg), false);
                    }
                    catch (Exception e)
                    {
                        LHLog.Log(LHLog.Error, "AlnoRio ProcessPushInfo " + e.Message);
                    }
                }
            }
            // 自研门锁推送
            else if (typeString.Contains("dalvorix_lock_unlock_request"))
            {
                // The lock's did is read from the result entry of userinfo and used both as the
                // page argument and as the value compared with the stored doorlockMsgId.
                Dictionary<string, object> eDic = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(LHValidation.ToObject(userinfo, "result"));
                string realDid = LHValidation.ToString(eDic, "did");
                string isShowingString = LHPreferencesHelper.GetStringValue("isShowingPageNow", "");
                string earlierMsgId = LHPreferencesHelper.GetStringValue("doorlockMsgId", "");
                if (null == isShowingString || isShowingString.Equals("NO") || earlierMsgId != realDid)
                {
                    try
                    {
                        // Unlike the other lock branch, this page is wrapped in its own navigation
                        // page and pushed with the default animation.
                        LHBaseNavigationPage nav = new LHBaseNavigationPage(new LHCustomDoorAlarmPushPage(realDid));
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(nav);
                    }
                    catch (Exception e)
                    {
                        LHLog.Log(LHLog.Error, "AlnoRio ProcessPushInfo " + e.Message);
                    }
                }
            }
            else if (typeString.Contains("trigger_report"))
            {
                // On iOS a report push is handled only when it came from the notification bar;
                // Android always goes on.
                if (Device.OS == TargetPlatform.iOS && !isFromNocBar)
                {
                    return;
                }
                // 在存在收集报表页时，直接刷新报表
                string parameter = "?userId=" + LHAbstractLogic.LHUser.instance.UserId + "&token=" + LHAbstractLogic.LHUser.instance.Token + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                string collectIsShowingString = LHPreferencesHelper.GetStringValue("isShowingPageNow", "");
                // Refreshes in place only when the preference says a page is showing and this
                // class still holds the cached report page; otherwise a new page replaces the
                // cache.
                if (collectIsShowingString != null && collectIsShowingString == "YES" && pushWebViewPage != null)
                {
                    pushWebViewPage.ReloadURL(parameter);
                    return;
                }
                // 以下为不存在收集报表页时，用默认方式加载报表
                if (Device.OS == TargetPlatform.Android)
                    pushWebViewPage = new LHWebViewPage(PrisalinResources.Log, LHBaseAIOTURL.AIOT_URLType.Smart_Result_Page);
                else
                    pushWebViewPage = new LHWebViewPage(PrisalinResources.Log, LHBaseAIOTURL.AIOT_URLType.Smart_Result_Page);
                // Log type and URL are set before the push so the page opens on the linkage
                // report.
                pushWebViewPage.SelectedLogType = LHWebViewPage.Log_URLType.Linkage;
                pushWebViewPage.ReloadURL(parameter);
                try
                {
                    // Android pushes onto the root stack; other platforms show the page modally
                    // inside its own navigation page.
                    if (Device.OS == TargetPlatform.Android)
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(pushWebViewPage);
                    else
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new LHBaseNavigationPage(pushWebViewPage));
                }
                catch (Exception e)
                {
                    LHLog.Log(LHLog.Error, "AlnoRio ProcessPushInfo " + e.Message);
                }
            }
            // IOS端这儿两个if是区别在不同状态下，同样的页面如何进去的方式不一样
            else if (typeString.Contains("transfer_position_notify"))
            {
                // Transfer details come from the result entry of userinfo; deviceCount is read as
                // an int.
                Dictionary<string, object> result = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(LHValidation.ToObject(userinfo, "result"));
                string ownerId = LHValidation.ToString(result, "owner");
                string positionId = LHValidation.ToString(result, "positionId");            
				string positionName = LHValidation.ToString(result, "positionName");
				int deviceCount = LHValidation.ToInt(result, "deviceCount");
				string ownerHeadUrl = LHValidation.ToString(result, "ownerAvatarUrl");

                // An existing transfer page is updated in place when it is appearing or the
                // showing preference is YES. The last argument is false on Android and true
                // elsewhere, matching how the page is opened below.
                if (receivePage != null)
                {
                    if (receivePage.IsAppearing || LHPreferencesHelper.GetStringValue("isShowingPageNow", "").Equals("YES"))
                    {
                        if (Device.OS == TargetPlatform.Android)
                        {
							receivePage.UpdateSubviews(positionId, ownerId, positionName, deviceCount, ownerHeadUrl, false);
                        }
                        else
                        {
							receivePage.UpdateSubviews(positionId, ownerId, positionName, deviceCount, ownerHeadUrl, true);
                        }
                        return;
                    }
                }
                // Otherwise a new page replaces the cached one and is pushed normally on Android,
                // or modally in a navigation page elsewhere.
                if (Device.OS == TargetPlatform.Android)
                {
					receivePage = new LHReceiveTransferPage(positionId, ownerId, positionName, deviceCount, ownerHeadUrl, false);
                }
                else
                {
					receivePage = new LHReceiveTransferPage(positionId, ownerId, positionName, deviceCount, ownerHeadUrl, true);
                }
                try
                {
                    if (Device.OS == TargetPlatform.Android)
                    {
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(receivePage);
                    }
                    else
                    {
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new LHBaseNavigationPage(receivePage));
                    }
                }
                catch (Exception e)
                {
                    LHLog.Log(LHLog.Error, "AlnoRio ProcessPushInfo " + e.Message);
                }
            }
        }

        /// <summary>
        /// Does nothing unless UserId is non-null and non-empty. The type is compared with the
        /// ShortcutIdentifier constants; any other value, Share included, opens nothing, and a null
        /// type throws from Equals.
        /// </summary>
        public async static void Process3DTouchInfo(string type)
        {
            if (LHUser.instance.UserId == null || LHUser.instance.UserId.Equals(""))
            {
                return;
            }
            if (type.Equals(ShortcutIdentifier.AddDevice))
            {
                await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new LHFastLink.LHAddDevicePage());
            }
            else if (type.Equals(ShortcutIdentifier.Auto))
            {
                await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new LHIFTRecomLinkListPage());
            }
            else if (type.Equals(ShortcutIdentifier.Scene))
            {
                await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new LHIFTRecomSceneListPage());
            }
        }

        /// <summary>
        /// Same UserId guard as Process3DTouchInfo; type is not inspected, so each passing call
        /// opens the widget settings page.
        /// </summary>
        public async static void ProcessWidgetInfo(string type)
        {
            if (LHUser.instance.UserId == null || LHUser.instance.UserId.Equals(""))
            {
                return;
            }
            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new LHWidgetSettingPage());
        }

        /// <summary>
        /// Values compared with the type passed to Process3DTouchInfo; Share has no branch there.
        /// </summary>
        public static class ShortcutIdentifier
        {
            public const string Share = "com.dalvorix.share";
            public const string AddDevice = "com.dalvorix.adddevice";
            public const string Scene = "com.dalvorix.scene";
            public const string Auto = "com.dalvorix.auto";
        }
    }
}
