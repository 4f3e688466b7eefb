/*
 * Builds the account tab: a header with the user's avatar and name, and a table of cells that open
 * the log, chart, help, settings and, on iOS with a paired watch, watch pages. The constructor
 * builds the cells once through BuildSubView and subscribes to the "ReLoadLHUserAccountPage"
 * message. Both that message and each OnAppearing run RefreshData, which rereads the shared LHUser
 * singleton and adjusts the table. On Android the page hides the parent tab's navigation bar and
 * adds a custom bar while visible, then restores the bar in OnDisappearing, unless
 * LorlaRia.DontSetNaviBar is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHUserAccountPage : LHCustomNaviBarPage
    {
        private LHUserAccountViewModel viewModel;
        /// <summary>
        /// Created once in BuildSubView and kept outside the table, so RefreshData can insert or
        /// remove it as watch pairing changes.
        /// </summary>
        private LHTextCell watchCell;


        public LHUserAccountPage()
        {
            InitializeComponent();

            // The watch session is started only on iOS, and only when the platform service reports
            // watch support.
            if (Device.RuntimePlatform == Device.iOS)
            {
                if (DependencyService.Get<ILHWatchSupport>().IsSupportWatch())
                {
                    DependencyService.Get<ILHWatchSupport>().StartSession();
                }
            }

            BindingContext = viewModel = new LHUserAccountViewModel(this);
            CenterItem.Title = PrisalinResources.MainPage_Mine;

            // Add Cell and Init Cell
            BuildSubView();

            try
            {
                // Any sender may publish this message, and asc then reruns RefreshData; if
                // subscribing throws, the error is logged and construction still completes.
                MessagingCenter.Subscribe<object>(this, "ReLoadLHUserAccountPage", asc);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHUserAccountPage constructor " + e.Message);
            }

            LHFirmwareUpgradeManager.QueryAllFirmware(); // 获取最新的固件版本信息
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            RefreshData();
        }

        /// <summary>
        /// The watch cell is added or removed before SettingCellRankByTableSection runs, so the
        /// ranking sees the section's final set of cells.
        /// </summary>
        private void RefreshData()
        {
            RefreshUserData();
            if (Device.RuntimePlatform == Device.iOS)
            {
                AddOrRemoveWatchCell();
            }
            else
            {
                ChangeToCustomBar();
            }

            SettingCellRankByTableSection(tableSection);
            SettingCell.Badge = LHUser.instance.IsFirmwareUpdate;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Undoes ChangeToCustomBar by showing the parent tab's navigation bar again and
            // removing the custom bar, unless DontSetNaviBar is set.
            if(Device.RuntimePlatform == Device.Android && !LorlaRia.LorlaRia.DontSetNaviBar)
            {
                TabbedPage parentTab = Parent as TabbedPage;
                NavigationPage.SetHasNavigationBar(parentTab, true);

                if(MainRelative.Children.Contains(barRelative) && barRelative !=null)
                {
                    MainRelative.Children.Remove(barRelative);
                }
            }
        }

        public override void ChangeToCustomBar()
        {
            TabbedPage parentTab = Parent as TabbedPage;
            // DontSetNaviBar works as a one-shot skip: when it is set, the bars are left alone and
            // the flag is cleared, so the next call hides the navigation bar and adds the custom
            // bar again.
            if (!LorlaRia.LorlaRia.DontSetNaviBar)
            {
                NavigationPage.SetHasNavigationBar(parentTab, false);
                AddCustomBar(MainRelative);
                UpdateChildrenLayout();
            }
            else
            {
                LorlaRia.LorlaRia.DontSetNaviBar = false;
            }
            base.ChangeToCustomBar();
        }

        /// <summary>
        /// 适当的添加或者删除AppleWatch cell
        /// </summary>
        private void AddOrRemoveWatchCell()
        {
            if (DependencyService.Get<ILHWatchSupport>().IsSupportWatch())
            {
                bool isPair = DependencyService.Get<ILHWatchSupport>().CheckWatchPaired();
                // The Contains checks make repeated refreshes idempotent: a paired watch inserts
                // the cell only once, and an unpaired one removes it only if it is present.
                if (isPair && !tableSection.Contains(watchCell))
                {
                    // 插入watch cell
                    tableSection.Insert(0, watchCell); // 保持第一
                }
                else if (!isPair && tableSection.Contains(watchCell))
                {
                    // 删除watch cell
                    tableSection.Remove(watchCell);
                }
            }
            else
            {
                // Without watch support the cell is removed, even if an earlier refresh inserted
                // it.
                if (tableSection.Contains(watchCell))
                    tableSection.Remove(watchCell);
            }
        }

        private void User_Tapped(object sender, EventArgs e)
        {
            LHUserCenterPage userPage = new LHUserCenterPage((Parent as LHTabMainPage));
            // The callback receives two local image paths; only result is uploaded, and both files
            // are deleted afterwards whether the upload succeeds or fails.
            userPage.PhotoCallBack = async (source, result) =>
            {
                if(Device.Android == Device.RuntimePlatform)
                {
                    // The loading tip is shown and closed only on Android.
                    await LHTips.instance.ShowLoading(PrisalinResources.setting, true);
                }
                viewModel?.UploadAvatar(result, async (respone, ex) =>
                {
                    if (Device.Android == Device.RuntimePlatform)
                    {
                        await LHTips.instance.OnClose();
                    }
                    if (ex != null)
                    {
                        await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 2);
                    }
                    else
                    {
                        await LHTips.instance.ShowSuccessed(PrisalinResources.setting_succeed, 2);

                        // The token is read before fillUser runs, so the user record is refilled
                        // from the upload response while keeping the current token.
                        var token = LHUser.instance.Token;
                        Dictionary<string, Object> dic = LHLoginResponse.LoginResponse(respone);
                        LHUser.instance.fillUser(dic, token);
                        RefreshUserData();
                    }

                    // 无论如何删掉本地的图片文件
                    DependencyService.Get<ILHFileOperation>().DeleteFile(source);
                    DependencyService.Get<ILHFileOperation>().DeleteFile(result);
                });
            };
            CustomPushAsync(userPage);
        }

        private void BuildSubView()
        {
            // Half the width as the corner radius draws the avatar as a circle when its width and
            // height requests match.
            UserNameIcon.CornerRadius = UserNameIcon.WidthRequest / 2;

            LogCell.Tapped += (object sender, EventArgs e) =>
            {
                // 日常活动记录
                string urlString = "?userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&language=" + CultureInfo.CurrentCulture.Name;
                // The query string carries the user id, token and culture name, for example
                // "?userId=42&token=abc&language=en-US", and is passed to ReloadURL.
                LHWebViewPage webPage = new LHWebViewPage(PrisalinResources.Log, LHBaseAIOTURL.AIOT_URLType.LogUrlType);
                webPage.ReloadURL(urlString);
                CustomPushAsync(webPage);
            };

            ChartCell.Tapped += (object sender, EventArgs e) =>
            {
                // 图标页面
                LHChartListPage chartPage = new LHChartListPage();
                CustomPushAsync(chartPage);
            };

            HelpCell.Tapped += (object sender, EventArgs e) =>
            {
                // 帮助页面
                //此部分国际化需后台和设备端人员协商
                string urlString = "?userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&language=" + CultureInfo.CurrentCulture.Name;
                LHWebViewPage webPage = new LHWebViewPage(PrisalinResources.More_Help, LHBaseAIOTURL.AIOT_URLType.HelpType);
                webPage.isCanGoBackWeb = true;
                webPage.ReloadURL(urlString);

                CustomPushAsync(webPage);
            };

            SettingCell.Tapped += (object sender, EventArgs e) =>
            {
                var settingPage = new LHSettingPage(PrisalinResources.More_Setting);
                CustomPushAsync(settingPage);
            };

            // The null check stops the watch cell from being created twice and its Tapped handler
            // from being attached twice.
            if (watchCell == null)
            {
                watchCell = new LHTextCell();
                watchCell.HasBackground = false;
                watchCell.Title = (PrisalinResources.Watch_Setting_EntryTitle + LHSystemInfo.AppName());
                watchCell.Icon = "leftbar_info_iwatch.png";
                watchCell.Indicator = true;
                watchCell.Height = 50;

                watchCell.Tapped += (object sender, EventArgs e) =>
                {
                    Navigation.PushAsync(new LHWatchMainPage());
                };
            }

            // On iOS the custom bar is added once here; on Android, RefreshData calls
            // ChangeToCustomBar on every appearance instead.
            if (Device.RuntimePlatform == Device.iOS)
            {
                AddCustomBar(MainRelative);
            }
        }

        public void RefreshUserData()
        {
            // Update the UI
            var UserProperty = LHUser.instance;
            string url = UserProperty.UserIcon;
            if (!string.IsNullOrEmpty(url))
            {
                // Android loads the avatar through the image's own URL action. Other platforms
                // cache the image first and set Source from the cache once caching completes. An
                // empty URL falls back to the bundled default icon.
                if (Device.RuntimePlatform == Device.Android)
                {
                    UserNameIcon.LoadFromUrlAction?.Invoke(url);
                }
                else
                {
                    LHCacheImage.CacheImage(url, (obj) =>
                    {
                        UserNameIcon.Source = LHCacheImage.FetchImageSource(url);
                    });    
                }
            }
            else
            {
                UserNameIcon.Source = LHImage.FetchImageFromFile("leftbar_info_user.png");
            }

            // An empty or null nickname falls back to the account's user name.
            if (string.IsNullOrEmpty(UserProperty.NickName))
            {
                UserNameLabel.Text = UserProperty.UserName;
            }
            else
            {                
                UserNameLabel.Text = UserProperty.NickName;
            }

            UserTable?.ReloadTable?.Invoke();
        }

        private void asc(object sender)
        {
            RefreshData();
        }
    }
}
