/*
 * Drives a paged picker that steps through air-conditioner remote schemes for a gateway and brand,
 * with a view model doing the work. The constructor builds the view model around this page, binds
 * it and fetches the remote list at once. The view model then calls back into the page to grey or
 * enable the previous and next buttons, show the remote ID and signal completion through the
 * stored callback. The view model's isInvalid flag is false while the page is showing and true
 * after back or disappearing.
 */
using System;

using Xamarin.Forms;

using BelroTor;
using LHAbstractLogic;

using System.Runtime.CompilerServices;

namespace CynoRen
{
    public partial class LHACPartnerMatchNewPage : LHBaseRootPage
    {
        private LHACManualMatchNewViewModel viewModel;

        /// <summary>
        /// OnResponse compares its step against these; any other value does nothing.
        /// </summary>
        public static readonly int Step_One = 1;
        public static readonly int Step_Two = 2;

        private System.EventHandler CtrlACEvent;

        /// <summary>
        /// These flags gate OnPrevious and OnNext. The ShowOrHide methods set each flag together
        /// with its button colour, so a greyed button also ignores taps.
        /// </summary>
        private bool canPrevBtnClick = true;
        private bool canNextBtnClick = true;

        public LHACPartnerMatchNewPage(LHDeviceACGateway acparter, LHACBrandItem brandID, System.EventHandler ctrlACEvent)
        {
            InitializeComponent();

            this.CtrlACEvent = ctrlACEvent;

            // viewModel is still null here, so this only greys PreBtn and blocks previous; the
            // remote ID label is skipped.
            this.ShowOrHideLeftIcon(false);
            // This clears the flag directly, so NextBtn keeps its colour but ignores taps until
            // ShowOrHideRightIcon(true) runs.
            this.canNextBtnClick = false;

            // The view model gets this page so it can call the ShowOrHide methods, OnResponse and
            // showCtrlACPage.
            viewModel = new LHACManualMatchNewViewModel(this, acparter, brandID);
            viewModel.isInvalid = false;
            BindingContext = viewModel;

            this.OnRefresh();

            this.BackgroundColor = Color.White;
        }

        public void OnRefresh()
        {
            viewModel.FetchRemoteList(null);
        }

        public void OnPrevious(object sender, EventArgs e)
        {
            if (canPrevBtnClick)
            {
                viewModel.PreCurScheme();
            }
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        public void OnNext(object sender, EventArgs e)
        {
            if (!canNextBtnClick)
            {
                return;
            }

            viewModel.NextCurScheme();
        }

        public void OnSend(object sender, EventArgs e)
        {
            viewModel.sendChangeMatchScheme(viewModel.CurrentScheme);
        }

        /// <summary>
        /// Both steps use the ResetOrUnmatch command type; only step one passes on isNext and
        /// horizontalAnim.
        /// </summary>
        public void OnResponse(int step, bool isNext = true, bool horizontalAnim = false)
        {
            if (step == LHACPartnerMatchNewPage.Step_One)
            {
                viewModel.ShowSchemeCheckFirst(LHACState.ACState_CMDType.ACState_CMDType_ResetOrUnmatch, isNext, horizontalAnim);
            }
            else if (step == LHACPartnerMatchNewPage.Step_Two)
            {
                viewModel.ShowSchemeCheckSecond(LHACState.ACState_CMDType.ACState_CMDType_ResetOrUnmatch);
            }
        }

        internal void ShowOrHideLeftIcon(bool isShow)
        {
            if (!isShow)
            {
                PreBtn.TextColor = BelroTorConstants.LHLightBlackColor;

                canPrevBtnClick = false;
            }
            else
            {
                PreBtn.TextColor = BelroTorConstants.BackgroundBlueColor;

                canPrevBtnClick = true;
            }


            // A remote ID of -1 leaves the label showing its previous text.
            if(viewModel != null)
            {
                int remoteID = viewModel.GetCurRemoteID();
                if(remoteID != -1)
                {
                    RemoteIdLabel.Text = LHDeviceResources.ACPartner_Brand_Scheme_RemoteId + " " + remoteID;
                }
            }
           
        }

        internal void ShowOrHideRightIcon(bool isShow)
        {
            if (!isShow)
            {
                NextBtn.TextColor = BelroTorConstants.LHLightBlackColor;
                canNextBtnClick = false;
            }
            else
            {
                NextBtn.TextColor = BelroTorConstants.BackgroundBlueColor;
                canNextBtnClick = true;
            }

        }

        /// <summary>
        /// Handlers get a null sender and null args; with no callback nothing happens.
        /// </summary>
        public void showCtrlACPage()
        {
            if(CtrlACEvent != null)
            {
                CtrlACEvent(null, null);
            }
        }

        /// <summary>
        /// Marks the view model invalid before leaving; OnAppearing sets it valid again.
        /// </summary>
        public override void OnBack()
        {
            if (viewModel != null)
            {
                viewModel.isInvalid = true;
            }
            base.OnBack();
        }

        protected override void OnDisappearing()
        {
            if (viewModel != null)
            {
                viewModel.isInvalid = true;
            }
            viewModel.SetOriginACModel(2);
            base.OnDisappearing();
        }

		private void SendCmdBut_Clicked(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Restores the valid state cleared by OnBack or OnDisappearing.
		/// </summary>
		protected override void OnAppearing()
		{
			if (viewModel != null)
			{
				viewModel.isInvalid = false;
			} 
			base.OnAppearing();
		}
	}
}
