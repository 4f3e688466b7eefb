/*
 * Runs a manual scheme-matching screen for an AC gateway, where the user steps through numbered
 * schemes and tests each one by pressing on-screen remote keys. The constructor makes an
 * LHACManualMatchViewModel the binding context and wires five icons so that a press sends one
 * command and shows a pressed image. ShowOrHideLeftIcon and ShowOrHideRightIcon set the flags that
 * gate OnPrevious and OnNext. When OnNext reaches the end, a no-fit button appears that leads to
 * the view model's failure page. Leaving the page marks the view model invalid and calls
 * SetOriginACModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CynoRen
{
    public partial class LHACPartnerManualMatchPage : LHBaseRootPage
    {
        public int currentPlan;

        public List<int> remoteList;

        public List<uint> hexRemoteList;

        public int currentRemote;

        private LHDeviceACGateway currentDevice;

        private LHACManualMatchViewModel viewModel;

        private LHButton nofitBtn;

        /// <summary>
        /// Both flags start true in the constructor and are cleared by ShowOrHideLeftIcon or
        /// ShowOrHideRightIcon when that direction is unavailable.
        /// </summary>
        private bool canPrevBtnClick;

        private bool canNextBtnClick;

        /// <summary>
        /// Records whether nofitBtn is currently in CmdStackLayout, so OnPrevious only removes it
        /// after OnNext has added it.
        /// </summary>
        private bool isAddBtn;

        public LHACPartnerManualMatchPage(LHDeviceACGateway acparter, LHAbstractLogic.LHACBrandItem brandID)
        {
            this.canPrevBtnClick = true;
            this.canNextBtnClick = true;
            this.InitializeComponent();
            this.currentDevice = acparter;
            // The view model gets this page as well as the gateway and brand, and the same
            // instance becomes the binding context.
            base.BindingContext = (this.viewModel = new LHACManualMatchViewModel(this, this.currentDevice, brandID));
            // Each icon reacts to Down rather than a finished tap, so the command goes out as soon
            // as the finger touches; Up only restores the idle image. Device.OnPlatform returns
            // the "Images/" path on iOS, the bare file name on Android, and an empty string on
            // Windows Phone.
            this.IconOpen.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.IconOpen.Source = (Device.OnPlatform<string>("Images/match_on_press.png", "match_on_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.StartTemp);
            };
            this.IconOpen.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.IconOpen.Source = (Device.OnPlatform<string>("Images/match_on.png", "match_on.png", ""));
            };
            this.CloseIcon.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.CloseIcon.Source = (Device.OnPlatform<string>("Images/match_on_press.png", "match_on_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.StopCool);
            };
            this.CloseIcon.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.CloseIcon.Source = (Device.OnPlatform<string>("Images/match_off.png", "match_off.png", ""));
            };
            this.TempPlusIcon.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.TempPlusIcon.Source = (Device.OnPlatform<string>("Images/match_temp_up_press.png", "match_temp_up_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.TempUp);
            };
            this.TempPlusIcon.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.TempPlusIcon.Source = (Device.OnPlatform<string>("Images/match_temp_up.png", "match_temp_up.png", ""));
            };
            this.TempMinusIcon.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.TempMinusIcon.Source = (Device.OnPlatform<string>("Images/match_temp_down_press.png", "match_temp_down_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.TempDown);
            };
            this.TempMinusIcon.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.TempMinusIcon.Source = (Device.OnPlatform<string>("Images/match_temp_down.png", "match_temp_down.png", ""));
            };
            this.ModeIcon.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.ModeIcon.Source = (Device.OnPlatform<string>("Images/match_mode_press.png", "match_mode_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.ModifyMode);
            };
            this.ModeIcon.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.ModeIcon.Source = (Device.OnPlatform<string>("Images/match_mode.png", "match_mode.png", ""));
            };
            this.SweedIcon.Down += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.SweedIcon.Source = (Device.OnPlatform<string>("Images/match_wind_press.png", "match_wind_press.png", ""));
                this.viewModel.SendCmd(LHAbstractLogic.LHACState.ACState_CMDType.PowerModel);
            };
            this.SweedIcon.Up += delegate (object s, MR.Gestures.DownUpEventArgs e)
            {
                this.SweedIcon.Source = (Device.OnPlatform<string>("Images/match_wind.png", "match_wind.png", ""));
            };
            base.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Sets isInvalid before calling SetOriginACModel(2), then lets the base page finish
        /// disappearing.
        /// </summary>
        protected override void OnDisappearing()
        {
            if (this.viewModel != null)
            {
                this.viewModel.isInvalid = true;
            }
            this.viewModel.SetOriginACModel(2);
            base.OnDisappearing();
        }

        /// <summary>
        /// Adds the no-fit button when isAdd is true and removes it when false, keeping isAddBtn in
        /// step with what CmdStackLayout holds.
        /// </summary>
        private void UpdateStackLayout(bool isAdd)
        {
            // The button is created on the first call and reused afterwards, so its Clicked
            // handler is attached only once.
            if (this.nofitBtn == null)
            {
                this.nofitBtn = new LHButton
                {
                    Text = LHDeviceResources.ACPartner_Brand_Scheme_NoFit,
                    TextColor = BelroTorConstants.BackgroundBlueColor,
                    BackgroundColor = Color.White,
                    BorderWidth = 1.0,
                    BorderColor = BelroTorConstants.BackgroundBlueColor,
                    BorderRadius = BelroTorConstants.BottomButtonRedious,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = BelroTorConstants.BottomRoundBtnHeight
                };
                this.nofitBtn.Clicked += delegate (object sender, EventArgs e)
                {
                    this.viewModel.showFailPage();
                };
            }
            if (isAdd)
            {
                // SendCmdBtn is taken out and re-added so it always ends up after nofitBtn; for
                // example, a layout holding only SendCmdBtn becomes nofitBtn, SendCmdBtn.
                this.CmdStackLayout.Children.Remove(this.SendCmdBtn);
                this.CmdStackLayout.Children.Add(this.nofitBtn);
                this.CmdStackLayout.Children.Add(this.SendCmdBtn);

                this.isAddBtn = true;
                return;
            }
            this.CmdStackLayout.Children.Remove(this.nofitBtn);
            this.isAddBtn = false;
        }

        /// <summary>
        /// Reloads the remote list through the view model, passing null.
        /// </summary>
        public void OnRefresh()
        {
            this.viewModel.FetchRemoteList(null);
        }

        /// <summary>
        /// Sends CoolCmd and sets isSuccess before pushing the success page (argument 0), so the
        /// flag is already set when this page disappears.
        /// </summary>
        private async void onConfirm(object sender, EventArgs e)
        {
            this.viewModel.CoolCmd();
            this.viewModel.isSuccess = true;
            await base.Navigation.PushAsync(new LHACPartnerMatchSuccessPage(0));
        }

        /// <summary>
        /// Moves back only while canPrevBtnClick allows it, but sends the current scheme to the
        /// device either way. Going back also removes the no-fit button if OnNext had added it.
        /// </summary>
        public void OnPrevious(object sender, EventArgs e)
        {
            if (this.canPrevBtnClick)
            {
                this.viewModel.PreCurScheme();
            }
            this.viewModel.sendChangeMatchScheme(this.viewModel.CurrentScheme);
            if (this.isAddBtn)
            {
                this.UpdateStackLayout(false);
            }
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Does nothing once canNextBtnClick is false. Otherwise it advances the scheme and sends
        /// it to the device.
        /// </summary>
        public void OnNext(object sender, EventArgs e)
        {
            if (!this.canNextBtnClick)
            {
                return;
            }
            this.viewModel.NextCurScheme();
            this.viewModel.sendChangeMatchScheme(this.viewModel.CurrentScheme);
            // The flag is read again after the scheme change. If it is now false, the user has
            // just reached the last scheme, and the no-fit button is added.
            if (!this.canNextBtnClick)
            {
                this.UpdateStackLayout(true);
            }
        }

        /// <summary>
        /// Greys out the previous button and blocks OnPrevious when isShow is false, or makes it
        /// blue and allows it when true. It then refreshes the remote id label from the view model.
        /// </summary>
        internal void ShowOrHideLeftIcon(bool isShow)
        {
            if (!isShow)
            {
                this.PreBtn.TextColor = BelroTorConstants.LHLightBlackColor;
                this.canPrevBtnClick = false;
            }
            else
            {
                this.PreBtn.TextColor = BelroTorConstants.BackgroundBlueColor;
                this.canPrevBtnClick = true;
            }
            if (this.viewModel != null)
            {
                int curRemoteID = this.viewModel.GetCurRemoteID();
                // A remote id of -1 leaves the label showing its previous text.
                if (curRemoteID != -1)
                {
                    this.RemoteIdLabel.Text = LHDeviceResources.ACPartner_Brand_Scheme_RemoteId + " " + curRemoteID;
                }
            }
        }

        /// <summary>
        /// Same pattern as ShowOrHideLeftIcon for the next button and canNextBtnClick, without
        /// touching the remote id label.
        /// </summary>
        internal void ShowOrHideRightIcon(bool isShow)
        {
            if (!isShow)
            {
                this.NextBtn.TextColor = BelroTorConstants.LHLightBlackColor;
                this.canNextBtnClick = false;
                return;
            }
            this.NextBtn.TextColor = BelroTorConstants.BackgroundBlueColor;
            this.canNextBtnClick = true;
        }	
	}
}
