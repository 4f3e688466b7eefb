/*
 * Collects the Wi-Fi name and password to send to a gateway, then opens the AP page with them and
 * the gateway type. On iOS the name comes from the system Wi-Fi settings and is read again when
 * the app resumes. On Android it is picked from a Wi-Fi list page. Passwords are stored in
 * preferences under a key built from a fixed prefix and the name, so choosing the same network
 * again fills the password in. A 5G network greys out the next button and blocks Next_Clicked.
 */
using System;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
namespace LHFastLink
{
    public partial class LHAddGatewayWiFiSetPage : LHBaseRootPage
    {
        LHAddGatewayWiFiSetViewModel viewModel;
        private string wifiSSID;
        private string wifiPwd;
        private LHGatewayType gatewayType;
        /// <summary>
        /// Prefix for the preferences key; the full key is this prefix followed by the SSID.
        /// </summary>
        private static readonly string wifi_key_header = "WiFi_Key";
        public string WifiSSID
        {
            get { return wifiSSID; }
            set
            {
                wifiSSID = value;
                // The second OnPlatform argument runs only on Android, where the name is taken
                // from between the first pair of double quotes, e.g. "\"Home\"" becomes "Home"; a
                // name with no quote becomes empty.
                Device.OnPlatform(null, () =>
                {
                    var strs = wifiSSID.Split('"');
                    if (strs.Length > 1)
                    {
                        wifiSSID = strs[1];
                    }
                    else
                    {
                        wifiSSID = "";
                    }
                }, null, null);

                // An empty name shows the input tip in faint text (alpha 0.3); a real name is
                // shown at alpha 0.9.
                if (string.IsNullOrEmpty(wifiSSID))
                {
                    SSidTitle.Text = LHFastLinkResources.Device_Add_Gateway_InputWifiTip;
                    SSidTitle.TextColor = Color.FromRgba(0, 0, 0, 0.3);
                }
                else
                {
                    SSidTitle.Text = wifiSSID;
                    SSidTitle.TextColor = Color.FromRgba(0, 0, 0, 0.9);
                }
            }
        }
        bool is5GWifi;
        public LHAddGatewayWiFiSetPage(LHGatewayType type)
        {
            InitializeComponent();
            gatewayType = type;
            BindingContext = viewModel = new LHAddGatewayWiFiSetViewModel(this);
          
            CheckShowFaildTips();
        }
        //选择Wifi的Cell
        void Cell_Tapped(object sender, EventArgs e)
        {
            if ("iOS" == Device.RuntimePlatform)
            {
                LHIOSSearchAP.Instance.OpenWifiSettingPage(LHGatewayType.General);
            }
            else
            {
                var page = new LHAndroidWifiListPage();
                page.SelectWifiCallBack = obj =>
                {
                    // The list page sets the field directly, so no quote stripping and no
                    // empty-name tip are applied here.
                    wifiSSID =  obj?.SSID;
                    var pwd = LHPreferencesHelper.GetStringValue(wifi_key_header + wifiSSID, "");
                    SSidTitle.Text = wifiSSID;
                    PasswordEntry.Text =  pwd;
                    // A 5G pick greys the next button and shows a tip, and is5GWifi makes
                    // Next_Clicked return early.
                    is5GWifi = DependencyService.Get<ILHWifiMgr>().JudgeIs5G(wifiSSID);
                    if (is5GWifi)
                    {                        
                            nextBtn.BackgroundColor = Color.Gray;
                            LHTips.instance.ShowFailed(LHFastLinkResources.Gateway_5G_Wifi_Tips, 2, true);                        
                    }
                    else {
                        nextBtn.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                    }
                };
                Navigation.PushAsync(page);
            }
        }
        //密码前的图标
        void OnPassword(object sender, EventArgs e)
        {
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
            // The icon follows the new state: login_7 while the text is hidden, login_6 while it
            // is shown.
            PasswordHintBtn.Source = PasswordEntry.IsPassword ? LHImage.FetchImageFromFile("login_7.png") : LHImage.FetchImageFromFile("login_6.png");
        }
        //下一步
        async void Next_Clicked(object sender, EventArgs e)
        {
            // A 5G network was already reported when chosen, so the tap is ignored.
            if (is5GWifi)
            {
                return;
            }
            string realPwd = PasswordEntry.Text;
            if (string.IsNullOrEmpty(wifiSSID))
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHFastLinkResources.Device_Add_Gateway_NoWifi);
            }
            else if (string.IsNullOrEmpty(realPwd))
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHFastLinkResources.Device_Add_Gateway_NoWifiPwd);
            }
            else
            {
                // The password is saved before moving on so the same SSID is pre-filled next time.
                LHPreferencesHelper.SetStringValue(wifi_key_header + wifiSSID, realPwd);
                var page = new LHAddGatewayApiOSPage();
                page.InitData(wifiSSID, realPwd,gatewayType);
                await Navigation.PushAsync(page);
            }
        }

        bool updateWifi()
        {
            // Goes through the WifiSSID setter so the name is cleaned and the label updated before
            // the password lookup uses it.
            WifiSSID = LHIOSSearchAP.Instance.GetSelectedSSID();
            wifiPwd = LHPreferencesHelper.GetStringValue(wifi_key_header + wifiSSID, "");
            PasswordEntry.Text = wifiPwd;
            is5GWifi = DependencyService.Get<ILHWifiMgr>().JudgeIs5G(wifiSSID);
            if (is5GWifi)
            {
                nextBtn.BackgroundColor = Color.Gray;
                // false means a 5G network; CheckShowFaildTips shows the tip only in that case.
                return false;
            }
            else {
                nextBtn.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                return true;
            }
        }

        async void CheckShowFaildTips()
        {
            if (!updateWifi()) {
                await LHTips.instance.ShowFailed(LHFastLinkResources.Gateway_5G_Wifi_Tips, 2, true);
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            //从系统Wifi页面返回 不会触发OnAppearing 此时调用无效
            var index = Math.Max(0, Navigation?.NavigationStack?.Count - 1 ?? 0);
            if (Navigation?.NavigationStack?.Count > 0
                && Navigation?.NavigationStack?[index] == this)
            {
                CheckShowFaildTips();
            }
        }
    }
}
