/*
 * Shows a modal door-lock alert for the device whose id is passed in. The user can confirm, which
 * sends a lock-state command, or dismiss it. The constructor records in preferences that the page
 * is showing and which id it is for. buildSubViews then fills the texts, starts an image-cycling
 * timer and looks up the device in the primary position's cached device list. Both button handlers
 * clear the showing flag and pop the top modal page, and leaving the page restores the tab page's
 * custom navigation bar.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using System.Linq;

namespace AlnoRio
{
    public partial class LHDoorlockAlarmPushPage : LHPageBase
    {
        private List<String> logoImageNames;
        private String doorLockDid;
        private LHDeviceCtrlDoorlock doorlockDevice;
         		

        /// <summary>
        /// strDid may be null: it is stored as given, and a null id matches no cached device, so
        /// confirm ends up disabled whenever the cache exists.
        /// </summary>
        public LHDoorlockAlarmPushPage(string strDid = null)
        {
            InitializeComponent();
            LorlaRia.LHPreferencesHelper.SetStringValue("isShowingPageNow", "YES");
            LorlaRia.LHPreferencesHelper.SetStringValue("doorlockMsgId", strDid);
			NoBackButton = true;
			doorLockDid = strDid;
			IsNaviChange = true;
			Title = PrisalinResources.Push_DoorLock;
			buildSubViews();
        }
		private void buildSubViews()
		{
			topNaviLayout.BackgroundColor = LHAppConstants.NavigationBarColor;
			pageTitle.Text = PrisalinResources.Push_DoorLock;
            logoImageNames = new List<string>();
            logoTips1.FontSize = 18;
            logoImage.Source = LHImage.FetchImageFromFile("mensuo_daicon.png");
            logoImage1.Source = LHImage.FetchImageFromFile("mensuo_ss1.png");
            logoImage2.Source = LHImage.FetchImageFromFile("mensuo_ss2.png");
            logoImage3.Source = LHImage.FetchImageFromFile("mensuo_ss3.png");
            logoImageNames.Add("mensuo_ss1.png");
            logoImageNames.Add("mensuo_ss2.png");
            logoImageNames.Add("mensuo_ss3.png");

            confirmButton.Text = PrisalinResources.Push_DoorLock_confirm_Tips;
            cancelButton.Text = PrisalinResources.Push_DoorLock_cancel_Tips;
            // The list always holds three names here, so the timer always starts. Each half-second
            // tick hides all three frames and shows one chosen by the incremented counter mod 3.
            // The first tick gives 1 and shows logoImage2, then logoImage3, then logoImage1 at 3,
            // and the cycle repeats.
            if (logoImageNames.Count > 1)
            {
                int version = 0;
                LHSystemTimer.StartTimer(0.5, () =>
                {
                    this.logoImage1.IsVisible = false;
                    this.logoImage2.IsVisible = false;
                    this.logoImage3.IsVisible = false;
                    if (++version % 3 == 0) this.logoImage1.IsVisible = true;
                    else if (version % 3 == 1) this.logoImage2.IsVisible = true;
                    else if (version % 3 == 2) this.logoImage3.IsVisible = true;
                    return true;
                });
            }
            // When the cache returns null, the device stays null and confirm stays enabled;
            // confirmClicked then skips the lock command through its null-conditional call.
            var deviceArray = LHDeviceCache.FetchDeviceListCache(LHPositionCache.GetPrimaryPostion());

            if (deviceArray != null)
            {
                // The match is cast to the door-lock type, so a matching device of any other type
                // throws InvalidCastException here.
                doorlockDevice = (LHDeviceCtrlDoorlock)deviceArray.Find(obj => obj.did.Equals(doorLockDid));
                if (doorlockDevice == null)
                {
                    confirmButton.IsEnabled = false;
                }
                else
                {
                    var ok = PrisalinResources.Push_DoorLock_Tips;
                    // When the localized tip contains the fixed placeholder wording, the device's
                    // own name replaces it; otherwise the tip is shown unchanged.
                    if (ok.Contains("智能门锁"))
                    {
                        ok = ok.Replace("智能门锁", doorlockDevice.name);
                        logoTips1.Text = ok;
                    }
                    else
                    {
                        logoTips1.Text = PrisalinResources.Push_DoorLock_Tips;
                    }
                }
            }
		}
        private void confirmClicked(object sender, EventArgs e)
        {
            // The command's result and error are ignored, and the page closes without waiting for
            // the command to finish.
            doorlockDevice?.ControlDoorLockState(0,(returnValue,error)=> {} );
            LorlaRia.LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
            // The page pops only when a modal page is on the stack, and the pop is not awaited.
            if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
                Application.Current.MainPage.Navigation.PopModalAsync();
        }

        private void cancelClicked(object sender, EventArgs e)
        {
            LorlaRia.LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
            if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
                Application.Current.MainPage.Navigation.PopModalAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
        public void recoverCustomBar()
        {
            (App.TabMainPage.CurrentPage as LHCustomNaviBarPage)?.ChangeToCustomBar();
        }
        protected override void OnDisappearing()
        {
            recoverCustomBar();
            base.OnDisappearing();
        }
    }
}
