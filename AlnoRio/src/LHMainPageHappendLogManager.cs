/*
 * Shows a one-line banner at the top of the main page for the newest automation log entry, and
 * lets the user open the matching log page or dismiss it. ManageHappenedLogWindow stores the page
 * and layout, makes sure a banner view exists and starts FetchRecentHappendLog. The fetch callback
 * decides whether to show the banner through ShowTheLogWindowOnMainPage. Tapping the banner or its
 * close control calls TapToCloseAndRecord, which saves the entry's newsId and time in preferences
 * so the same entry is not shown again, then removes and drops the view. ManageHappenedLogWindow
 * has to run first, because it sets the container the banner is added to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Plugin.Settings;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHMainPageHappendLogManager
    {
        /// <summary>
        /// Single shared instance; the fields below carry state between the fetch, show and close
        /// steps.
        /// </summary>
        public static readonly LHMainPageHappendLogManager Instance = new LHMainPageHappendLogManager();

        /// <summary>
        /// Preference key read by IsOpenTheWindow; its stored value is compared against CLOSE.
        /// </summary>
        public static readonly string isOpenMainPageHappenLogWindowKey = "isOpenMainPageHappenLogWindowKey";
        public static readonly string OPEN = "Open";
        public static readonly string CLOSE = "Close";
        
        private static readonly double titleHeight = 45 * LHAppConstants.ScaleWidth;  // 标题的高度
        public readonly string ApiStr = "/ifttt/news/query/list";

        public LHMainPage MainPage;
        /// <summary>
        /// Latest log entry as parsed from the response; TapToCloseAndRecord reads its newsId and
        /// time from here.
        /// </summary>
        public Dictionary<string, object> LogDic;

        private RelativeLayout mainContainer;

        public LHMainTopMessageView TopMessageView;

        public void ManageHappenedLogWindow(LHMainPage mainPage,RelativeLayout layout)
        {
            if (!IsOpenTheWindow())
            {
                return;
            }
            // LogDic is reset before each fetch, so a close before the response arrives does not
            // record the previous entry's values.
            LogDic = new Dictionary<string, object>();
            MainPage = mainPage;
            mainContainer = layout;
            // CloseTopMessageView sets the view to null, so a fresh one is created here on the
            // next call.
            if (TopMessageView == null)
            {
                TopMessageView = new LHMainTopMessageView(null,null);
            }
            FetchRecentHappendLog();
        }

        /// <summary>
        /// 是否开启了主页的日志窗口
        /// </summary>
        /// <returns></returns>
        public static bool IsOpenTheWindow()
        {
            // The window is on by default: an empty value, or any value other than exactly
            // "Close", counts as open.
            string status = LHPreferencesHelper.GetStringValue(isOpenMainPageHappenLogWindowKey, "");  // Open 表示打开，CLOSE 表示关闭
            if (status != null && status.Equals(CLOSE))
            {
                return false;
            }
            return true;
        }

        public void FetchRecentHappendLog()
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            string userId = LHUser.instance.UserId;
            p.Add("userId", userId);
            p.Add("homeId", "");
            // Requests only the single newest entry for this user.
            p.Add("count", 1);

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ApiStr, p), new Action<Dictionary<string, object>, Exception>((response, err) =>
            {   
                if (err == null)
                {
                    Dictionary<string, object> dict = response;
                    if (dict != null && dict.ContainsKey("result"))
                    {
                        // The result field holds a JSON array as a string; only its first element
                        // is used.
                        List<object> result = LHJsonParser.JsonStringToList(dict["result"].ToString());
                        if (result != null && result.Count > 0)
                        {
                            string name = "";
                            string type = "";

                            Dictionary<string, object> obj = LHJsonParser.JsonStringToDictionary(result[0].ToString());
                            LogDic = obj;
                            if (obj != null && obj.ContainsKey("time"))
                            {
                                string newsId = LHValidation.ToString(obj,"newsId");
                                string time = LHValidation.ToString(obj, "time");
                                // Skips the entry when both its newsId and its time equal the
                                // values saved by TapToCloseAndRecord, meaning the user already
                                // dismissed it.
                                if (newsId != null && newsId.Equals(LHPreferencesHelper.GetStringValue("mainPageNewsId", "")) &&
                                    time.Equals(LHPreferencesHelper.GetStringValue("lastHappendTime","")))
                                {
                                    return;
                                }
                                name = LHValidation.ToString(obj, "newsName");
                                type = LHValidation.ToString(obj, "newsType");
                                // Values below int.MaxValue are treated as seconds and scaled to
                                // milliseconds; e.g. 1,700,000,000 becomes 1,700,000,000,000,
                                // while a value already in milliseconds is above 2,147,483,647 and
                                // is left as is.
                                long theTime = (long)obj["time"];
                                if (theTime < int.MaxValue)
                                {
                                    theTime *= 1000;
                                }
                                // Only entries younger than 300000 ms are shown; an entry 6
                                // minutes (360000 ms) old is ignored.
                                if (LHTimeUtils.DateTimeToUnixMills(DateTime.UtcNow) - theTime < 300000)   // 五分钟之内的信息才显示在顶部
                                {
                                    DateTime destime = LHTimeUtils.JavaTimeMills2DateTime(theTime);
                                    TopMessageView?.buildData(name, destime.ToString());
                                    ShowTheLogWindowOnMainPage(type);
                                }
                            }
                        }
                    }
                }
            }));
        }

        public void ShowTheLogWindowOnMainPage(string nameType)
        {
            if (TopMessageView == null)
            {
                return;
            }

            // Both the close control and a tap on the content record the entry; the tap also opens
            // the log page for this entry's type.
            TopMessageView.OnClose = TapToCloseAndRecord;
            TopMessageView.OnContentTapAction = () =>
            {
                TapToCloseAndRecord();
                PushToLogPageWithType(nameType);
            };
            (TopMessageView.Parent as RelativeLayout)?.Children.Remove(TopMessageView);
            // Placed full width just below the navigation bar: 64 units down on iOS, the custom
            // bar height elsewhere, with the height fixed at titleHeight.
            mainContainer.Children.Add(TopMessageView,
                                              xConstraint: Constraint.RelativeToParent(parent => 0),
                                              yConstraint: Constraint.RelativeToParent(parent => Device.RuntimePlatform == "iOS" ? 64 : LHCustomNaviBarPage.AppCustomBarHeight),
                                              widthConstraint: Constraint.RelativeToParent(parent => parent.Width),
                                              heightConstraint: Constraint.RelativeToParent(parent => titleHeight));
        }

        /// <summary>
        /// 跳转到日志
        /// </summary>
        /// <param name="nameType"></param>
        public void PushToLogPageWithType(string nameType)
        {
            LHBaseAIOTURL.AIOT_URLType type = LHBaseAIOTURL.AIOT_URLType.LinkageLog;
            string title = "";
            // A null type opens nothing; "scene" opens the scene log and any other value opens the
            // linkage log.
            if (nameType != null)
            {
                if (nameType.Equals("scene"))
                {
                    type = LHBaseAIOTURL.AIOT_URLType.SceneLog;
                    title = PrisalinResources.Log_Scene;
                }
                else
                {
                    type = LHBaseAIOTURL.AIOT_URLType.LinkageLog;
                    title = PrisalinResources.Log_Linkage;
                }
            } 
            else
            {
                return;
            }

            // Query string passed to the log page's URL; language is the current culture name,
            // such as "en-US".
            String urlStr = "?userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&language=" + CultureInfo.CurrentCulture.Name;
            LHWebViewPage webPage = new LHWebViewPage(title, type, false, false, false, null, true);
            webPage.ReloadURL(urlStr);
            MainPage.Navigation.PushAsync(webPage);
        }

        /// <summary>
        /// 当前的记录下来
        /// </summary>
        public void TapToCloseAndRecord()
        {
            // Saving these lets the duplicate check in FetchRecentHappendLog skip this entry next
            // time.
            LHPreferencesHelper.SetStringValue("mainPageNewsId", LHValidation.ToString(LogDic, "newsId"));
            LHPreferencesHelper.SetStringValue("lastHappendTime", LHValidation.ToString(LogDic, "time"));
            
            CloseTopMessageView();
        }

        public void CloseTopMessageView()
        {
            if (TopMessageView != null)
            {
                mainContainer.Children.Remove(TopMessageView);
                TopMessageView = null;
            }
        }
    }
}
