/*
 * Builds the user center screen, where the signed-in user can change avatar, nickname, password
 * and email binding, unbind a social account or log out. The page and LHUserCenterViewModel hold
 * references to each other: the view model copies fields from the LHUser singleton, and the page
 * pushes changes back into its table cells and reloads the table. Account actions show a loading
 * tip, call an LHUser method with a completion callback, and then close the tip or show the error
 * message. Logging out clears the user and opens the login page modally, and the LoginSuccess
 * callback decides between a full relogin broadcast and a simple data refresh.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using Plugin.Media.Abstractions;
using Plugin.Media;
using LorlaRia;
using BelroTor;
using Plugin.Settings;
using System.Diagnostics;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHUserCenterPage : LHPageBase
    {

        /// <summary>
        /// Its constructor calls OnRefresh, which calls back into RefreshEmail on this page, so it
        /// must be created after InitializeComponent.
        /// </summary>
        LHUserCenterViewModel viewModel;

        LHTabMainPage tabPage;

        /// <summary>
        /// Keeps the path picked before cropping; ClipPhoto's callback sends it to PhotoCallBack
        /// beside the cropped result.
        /// </summary>
        public String sourceImagePath;

        /// <summary>
        /// Gets (original path, cropped path) only when cropping returns a non-blank result.
        /// </summary>
        public Action<String, String> PhotoCallBack;

        public LHUserCenterPage(LHTabMainPage tabPage)
        {
            InitializeComponent();
            // Fixed offsets are taken off the screen height; with ScreenHeight 812 the table area
            // is 812 - 64 - 44 - 24 = 680.
            TableViewStackLayout.HeightRequest = LHAppConstants.ScreenHeight - 64 - 44 - 24;

            this.BindingContext = viewModel = new LHUserCenterViewModel(this);
            this.tabPage = tabPage;

            PhotoCell.Tapped += PhotoChange_Tapped;
            NicknameCell.Tapped += NickName_CellTapped;
            ChangePwdCell.Tapped += ChangPwd_CellTapped;

            PhoneNumCell.Tapped += PhoneNumCellTapped;
            EmailCell.Tapped += EmailCellTapped;

            // Adds the social-account row only when a Facebook or WeChat id exists, and its rows
            // are then re-ranked.
            buildSNCell();

            //绑定手机和邮箱
            if(string.IsNullOrEmpty(viewModel.Email))
            {
                EmailCell.Indicator = true;
            }

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reloads from LHUser on every appearance, so changes made on pushed pages (email
            // binding, password) show up on return.
            viewModel.OnRefresh();
            // ReloadTable is a delegate and may be unset, so the call is skipped then.
            UserTable.ReloadTable?.Invoke();
        }

        public void RefreshEmail(String name) {
            EmailCell.Detail = name;
            UserTable.ReloadTable?.Invoke();
        }

        public void RefreshNickName(String name) {
            NicknameCell.Detail = name;
            // OnRefresh re-reads LHUser as well, so the bound NickName property matches the detail
            // text just set.
            viewModel.OnRefresh();
            UserTable.ReloadTable?.Invoke();
        }

        /// <summary>
        /// 头像选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void PhotoChange_Tapped(Object sender, EventArgs args)
        {
            LHPhotoSelectManager.instance.ShowImageSelDialog((filePath, rst) =>
            {
                // An empty path means nothing was picked, and nothing happens then.
                if (!String.IsNullOrEmpty(filePath))
                {
                    ClipPhoto(filePath, rst);
                    sourceImagePath = filePath;
                }
            });
        }


        private void PhoneNumCellTapped(Object sender, EventArgs args)
        {
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void EmailCellTapped(Object sender, EventArgs args)
        {
            // With no email bound, tapping opens the bind page; with one bound, the only action is
            // the branch below, which depends on that exact stored phone number.
            if (string.IsNullOrWhiteSpace(LHUser.instance.Email))
            {
                this.Navigation.PushAsync(new LHUserEmailBindPage());
            }
            else
            {
                if (LHUser.instance.PhoneNum == "10000000000")
                {
                    LHUser.instance.BindEmail(LHUser.instance.Email, false, (arg1, arg2) =>
                    {
                        // A null second argument is the case where the local Email is cleared.
                        if (arg2 == null)
                        {
                            LHUser.instance.Email = null;
                        }
                    });
                }

            }
        }

        /// <summary>
        /// Cropping is platform code found through DependencyService; a blank result closes the tip
        /// instead of raising PhotoCallBack.
        /// </summary>
        async void ClipPhoto(String path, bool isNewTake)
        {
            DependencyService.Get<ILHClipPhoto>().ClipPhoto(path, isNewTake, async (result) =>
            {
                if (!string.IsNullOrWhiteSpace(result))
                {
                    PhotoCallBack?.Invoke(sourceImagePath, result);
                }
                else
                {
                    await BelroTor.LHTips.instance.OnClose();
                }

            });
        }

        //修改昵称
        private async void NickName_CellTapped(Object sender, EventArgs args)
        {
            // Hands viewModel.ChangeNickName over as a delegate together with the current
            // nickname; the other optional arguments are null.
            await BelroTor.LHTipsWithAction.instance.ShowTipsWithInput(PrisalinResources.User_Info_NickName_Change, PrisalinResources.User_Info_NickName_ChangeTips, viewModel.ChangeNickName, null, null, null, viewModel.NickName);
        }
        //修改密码
        private void ChangPwd_CellTapped(Object sender, EventArgs args) {
            LHUserChangePasswordPage a = new LHUserChangePasswordPage();
            // Setting LogoutAction lets the password page start the same logout flow this page
            // uses.
            a.LogoutAction = Logout;
            this.Navigation.PushAsync(a);
        }
        //微信和facebook账号绑定
        void buildSNCell()
        {
            // With neither a Facebook nor a WeChat id, no row is added.
            if (string.IsNullOrEmpty(LHUser.instance.FacebookId) && string.IsNullOrEmpty(LHUser.instance.WechatId))
            {
                return;
            }
            var cell = new LHTextActionCell();
            cell.HasBackground = false;
            cell.Title = PrisalinResources.User_Info_SN;
            if(!string.IsNullOrEmpty(LHUser.instance.FacebookId))
            {
                cell.ActionIcon = "login_10.png";
            }
            // Checked after Facebook, so when both ids exist the WeChat icon wins.
            if(!string.IsNullOrEmpty(LHUser.instance.WechatId))
            {
                cell.ActionIcon = "login_9.png";
            }
            cell.Indicator = true;
            // Tapping the row and clicking its action both lead to the same unbind confirmation.
            cell.Tapped += (sender, e) =>
            {
                unBindSN();
            };
            cell.Clicked += (sender, e) =>
            {
                unBindSN();
            };
            Section0.Add(cell);
            SettingCellRankByTableSection(Section0);
        }

        private async void unBindSN() {

            // The loading tip and the unbind call run only after the user confirms in the
            // two-button dialog.
            await BelroTor.LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.User_Info_UnbindTips, async () => {
                await BelroTor.LHTips.instance.ShowLoading(PrisalinResources.User_Info_Unbinding);
                LHUser.instance.UnBind("wechat", async (error) =>
                {


                    if (error == null)
                    {
                        await BelroTor.LHTips.instance.OnClose();
                        // A successful unbind goes straight into the full logout flow.
                        Logout();
                    }
                    else
                    {
                        await BelroTor.LHTips.instance.ShowFailed(error.Message);
                    }
                });
            });
        }

        //退出登录
        private async void Logout_Clicked(Object sender, EventArgs args) {
            // Logout runs only once the user confirms.
            await BelroTor.LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.User_Logout_Confirm, Logout);
        }

        private async void Logout() {
            await BelroTor.LHTips.instance.ShowLoading(PrisalinResources.User_Logout);

            LHUser.instance.Logout(async (response, err) =>
            {
                // Besides a null error, errors whose Source is "402" or "412" also take the
                // success path; err.Source is reached only after err is known to be non-null.
                if (err == null || err?.Source == "402" || err.Source == "412")
                {
                    await BelroTor.LHTips.instance.OnClose();
                    await ClearUserData();

                    // On iOS the widget service cache, the widget's auth info and the watch
                    // session are also cleared through platform services.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        LHServiceCache.DeleteShowWidgetServicesCache();
                        DependencyService.Get<ILHTodayExtensionDataManager>().ClearWidgetUserAuthInfo();

                        
                        DependencyService.Get<ILHWatchSupport>().SendLogoutToWatch();
                    }

                }
                else
                {
                    await BelroTor.LHTips.instance.ShowFailed(err.Message);
                }
            });
                         
        }

        private async Task ClearUserData()
        {
            // Captured before LogoutClearUser wipes it, so LoginSuccess can tell whether the same
            // account signed back in.
            string tmpUserId = LHUser.instance.UserId;

            LHUser.instance.LogoutClearUser();

            var loginPage = new LHUserLoginMainPage()
            {
                lastPopPage = tabPage,
                IsNaviChange = true
            };

            // The login page gets its own navigation page so it can be shown modally over the
            // current main page.
            var nav = new LHBaseNavigationPage(loginPage);
            loginPage.LoginSuccess = new Action(async () =>
            {
                try
                {
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        await this.Navigation.PopAsync();
                    }
                    // A different user triggers a ReLogin broadcast; the same user only refreshes
                    // the user center data through the tab page.
                    if (tmpUserId != LHUser.instance.UserId)
                    {
                        MessagingCenter.Send<Object>(this, LHSystemMessageManager.ReLogin);
                    }
                    else
                    {
                        this.tabPage.userCenter.RefreshUserData();
                    }
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        DependencyService.Get<ILHWatchSupport>().SendUserInfoToWatch();
                    }
                }
                catch (Exception e)
                {
                    // Errors in this callback are logged and not rethrown, since an async Action
                    // has no caller to observe them.
                    LHLog.Log(LHLog.Error, $"LHUserCenterPage:learUserData {e.ToString()}");
                }
                
            });



            try
            {
                // On Android this page is popped before the modal push, and neither call is
                // awaited; iOS awaits the push and pops this page later in LoginSuccess.
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (this.Navigation.NavigationStack?.Count >= 1)
                        this.Navigation.PopAsync();
                }

                if (Device.RuntimePlatform == Device.Android)
                {
                    Application.Current.MainPage.Navigation.PushModalAsync(nav);
                    
                }
                else
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(nav);
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, $"LHUserCenterPage:learUserData {e.StackTrace}");
            }

        }
    }

    /// <summary>
    /// 个人中心 ---View Model
    /// </summary>
    public class LHUserCenterViewModel : BelroTor.LHViewModelBase
    {

        public String UserName { get; set; }

        public String NickName { get; set; }

        public String PhoneNum { get; set; }
        public String Email { get; set; }

        LHUserCenterPage currentPage;

        /// <summary>
        /// The base constructor receives the page too; OnRefresh runs at once, so bindings have
        /// values on first display.
        /// </summary>
        public LHUserCenterViewModel(LHUserCenterPage page) : base(page)
        {
            this.Title = PrisalinResources.User_Center;
            currentPage = page;
            OnRefresh();
        }

        public void OnRefresh()
        {
            UserName = LHUser.instance.UserName;
            NickName = LHUser.instance.NickName;
            PhoneNum = LHUser.instance.PhoneNum;
            Email = LHUser.instance.Email;
            OnPropertyChanged("UserName");
            OnPropertyChanged("NickName");
            OnPropertyChanged("PhoneNum");
            
            // Email raises no property change; the page's email cell is updated directly through
            // RefreshEmail instead.
            currentPage.RefreshEmail(Email);
        }

        public async void ChangeNickName(String newName) {
            // An empty or null name returns before any loading tip is shown, so nothing needs
            // closing.
            if (string.IsNullOrEmpty(newName)) {
                return;
            }

            await BelroTor.LHTips.instance.ShowLoading(PrisalinResources.sending);

            // On success the loading tip closes before the page updates; on failure the error
            // message replaces it and the old nickname stays.
            LHUser.instance.UpdateUserData(nickName: newName, completion: async (error) => {

                if (error == null)
                {
                    await BelroTor.LHTips.instance.OnClose();                    
                    currentPage.RefreshNickName(newName);
                } else {
                    await BelroTor.LHTips.instance.ShowFailed(error.Message);
                }
            });
        }
    }
}
