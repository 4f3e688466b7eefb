/*
 * Shows a match-success page whose title comes from LHDeviceResources. Each time it appears, it
 * passes itself and the LHAcPartnerDevicePage type to CommonUtils.PopUntilDestination, and its
 * confirm handler pops the current page.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using CommonUtils = BelroTor.CommonUtils;
using LHFastLink;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHACPartnerMatchSuccessPage : LHBaseRootPage
    {
        public LHACPartnerMatchSuccessPage(int schemeNum = 0)
        {
            InitializeComponent();
            Title = LHDeviceResources.ACPartner_Brand_Scheme_MatchSuccess;
        }

        protected override void OnAppearing()
        {
            // This runs before base.OnAppearing.
            CommonUtils.PopUntilDestination(this, typeof(LHAcPartnerDevicePage));
            base.OnAppearing();
        }

        public void onConfirm(object sender, EventArgs args)
        {
            // PopAsync is not awaited, so onConfirm returns before the pop completes.
            Navigation.PopAsync();
        }
    }
}
