/*
 * Shows the outcome of an air-conditioner brand match, with the layout picked in the constructor:
 * a recommended-scheme message for a scheme index, or a failure panel when the index is -1. The
 * first appearance calls CommonUtils.PopUntilDestination with the device page type. The buttons
 * either pop this page, push a photo page or run the caller's callback.
 */
using BelroTor;

using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHACPartnerMatchFailPage : LHBaseRootPage
    {
        Action RecomMatchAction = null;
        /// <summary>
        /// Keeps the PopUntilDestination call to the first OnAppearing, so coming back from the
        /// pushed photo page does not repeat it.
        /// </summary>
        bool isFirst = true;
        public LHACPartnerMatchFailPage(int recomSchemeNum, Action action)
        {
            InitializeComponent();

            RecomMatchAction = action;
            if (recomSchemeNum != -1)
            {
                //智能匹配通过推荐方案匹配
                Title = LHDeviceResources.ACPartner_Brand_Scheme_NoMatchTips;
                // The index is zero-based, so recomSchemeNum 2 is shown as scheme 3.
                recomScheme.Text = LHDeviceResources.ACPartner_Brand_Scheme_No + (recomSchemeNum + 1) + LHDeviceResources.ACPartner_Brand_Scheme_Proposal_Without_Parentheses;
            }
            else
            {
                //智能匹配失败(推荐方案都点击NO)
                Title = LHDeviceResources.ACPartner_Brand_Scheme_MatchFail;
                FailLayout.IsVisible = true;
                RecomLayout.IsVisible = false;
            }
        }

        protected override void OnAppearing()
        {
            if (isFirst)
            {
                isFirst = false;

                CommonUtils.PopUntilDestination(this,typeof(LHAcPartnerDevicePage));
            }

            base.OnAppearing();
        }

        //确认
        public void OnConfirm(object sender, EventArgs args)
        {
            Navigation.PopAsync();
            // PopAsync is not awaited, so the callback runs as soon as the pop has been started.
            RecomMatchAction?.Invoke();
        }

        //申请匹配
        public void OnPost(object sender, EventArgs args)
        {
            Navigation.PushAsync(new LHACPartnerMatchPhotoPage());
        }

        //失败确认
        void OnFailConfirm(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }
    }
}
