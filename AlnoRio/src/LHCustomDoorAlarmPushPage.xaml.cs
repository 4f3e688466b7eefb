/*
 * Shows a door-lock prompt as a modal page for the device whose did matches the id it is given.
 * The constructor records that id and sets the "isShowingPageNow" preference to "YES", and OnBack
 * sets it back to "NO". The device is looked up in the cached device lists of the cached homes.
 * Confirm sends a trigger report through that device, while refuse and the hardware back button
 * close the page.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHCustomDoorAlarmPushPage : LHPageBase
    {
        LHDeviceDoor curDevice;
        string doorLockDid;
        public LHCustomDoorAlarmPushPage(string strId)
        {
            InitializeComponent();
            this.doorLockDid = strId;
            IsReloadTitle = true;
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "YES");
            LHPreferencesHelper.SetStringValue("doorlockMsgId", strId);
            BuildSubview();
        }

        void BuildSubview()
        {
            this.RefuseButton.Text = PrisalinResources.Door_Lock_Refuse;
            this.ConfirmButton.Text = PrisalinResources.Door_Lock_Agree ;
            List<LHHome> homes = LHPositionCache.GetHomeListCache();
            foreach(LHHome home in homes)
            {
                List<LHDeviceBase> deviceList = LHDeviceCache.FetchDeviceListCache(home, null, null);
                if(deviceList != null)
                {
                    // The matching device must be an LHDeviceDoor, or this cast throws.
                    LHDeviceDoor device = (LHDeviceDoor)deviceList.Find(obj => obj.did.Equals(doorLockDid));
                    if(device != null)
                    {
                        curDevice = device;
                        this.Title = device.name;
                        SetLockTips(home.Name);
                        // The first home whose cache holds the device sets the title and the tips,
                        // and the search stops there.
                        break;
                    }
                }
            }
        }

        void SetLockTips(string homeName)
        {
            FormattedString fs = new FormattedString();
            fs.Spans.Add(new Span {  Text = PrisalinResources.Door_Lock_Open_Tips1 , ForegroundColor = LHAppConstants.LHHardBlackColor });
            fs.Spans.Add(new Span {  Text = homeName , ForegroundColor = LHAppConstants.BackgroundBlueColor });
            fs.Spans.Add(new Span {  Text = PrisalinResources.Door_Lock_Open_Tips2 ,  ForegroundColor = LHAppConstants.LHHardBlackColor });
            UnlockDoorTips.FormattedText = fs;
        }

        void ConfirmClicked(object sender, EventArgs e)
        {
            // If no cached device matched, curDevice is null and confirm does nothing.
            if(curDevice != null)
            {
                curDevice.SendTrgReport(0, async exp => {
                    // A non-null exception shows its message and keeps the page open; success
                    // closes the page.
                    if(exp != null)
                        await LHTips.instance.ShowFailed(exp.Message, 2, true);
                    else
                        OnBack();
                });
            }
        }

        void RefuseClicked(object sender, EventArgs e)
        {
            OnBack();
        }

        public override void OnBack()
        {
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
            // The flag is reset even when there is no modal page to pop.
            if(Application.Current.MainPage.Navigation.ModalStack.Count >0)
            {
                App.LHRootNavigationPage.PopModalAsync(false);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true stops the default back navigation, so OnBack alone decides what
            // closes.
            return true;
        }

        public void recoverCustomBar()
        {
            // The result is null when the current tab is not an LHCustomNaviBarPage, and then
            // nothing changes.
            LHCustomNaviBarPage currentPage = App.TabMainPage.CurrentPage as LHCustomNaviBarPage;
            if(currentPage != null)
            {
                currentPage.ChangeToCustomBar();
            }
        }
        protected override void OnDisappearing()
        {
            recoverCustomBar();
            base.OnDisappearing();
        }
    }
}
