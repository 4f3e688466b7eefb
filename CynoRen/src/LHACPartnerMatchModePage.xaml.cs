/*
 * Lets the user choose automatic or manual matching for an AC gateway. Two square buttons with
 * half-size corner radius are centred in a relative layout, and each opens LHACBrandListPage for
 * the same gateway with AutoType or ManualType.
 */
using System;
using System.Runtime.CompilerServices;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    public partial class LHACPartnerMatchModePage : LHBaseRootPage
    {
        private LHDeviceACGateway acGateway;

        public LHACPartnerMatchModePage(LHDeviceACGateway acparter)
        {
            this.InitializeComponent();
            this.acGateway = acparter;
            base.Title = LHDeviceResources.ACPartner_Match_Title;
            this.buildSubViews();
        }

        private void buildSubViews()
        {
            // The button side scales with screen width; for example, a ScaleWidth of 2 gives 300,
            // and an x of parent.Width/2 - 150 centres it.
            double btnSize = 150.0 * BelroTorConstants.ScaleWidth;
            this.matchRelative.Children.Add(this.AutoMatchBtn, Constraint.RelativeToParent((RelativeLayout parent) => parent.Width / 2 - btnSize / 2),Constraint.RelativeToParent((RelativeLayout parent) => 100.0),Constraint.RelativeToParent((RelativeLayout parent) => btnSize), Constraint.RelativeToParent((RelativeLayout parent) => btnSize));
            // The cast truncates before the integer division: 301.5 becomes 301, giving a radius
            // of 150.
            this.AutoMatchBtn.BorderRadius = (int)btnSize / 2;
            // The manual button's top scales with screen height, while the automatic button sits
            // at a fixed 100.
            this.matchRelative.Children.Add(this.ManualMatchBtn, Constraint.RelativeToParent((RelativeLayout parent) => parent.Width / 2 - btnSize / 2), Constraint.RelativeToParent((RelativeLayout parent) => 340 * BelroTorConstants.ScaleHeigth), Constraint.RelativeToParent((RelativeLayout parent) => btnSize) ,Constraint.RelativeToParent((RelativeLayout parent) => btnSize));
            this.ManualMatchBtn.BorderRadius = (int)btnSize/ 2;
        }

        /// <summary>
        /// Both handlers push the brand list for this gateway and differ only in the type constant;
        /// the last argument is null.
        /// </summary>
        private void onAutoMatch(object sender, EventArgs e)
        {
            base.Navigation.PushAsync(new LHACBrandListPage(this.acGateway, LHACBrandListPage.AutoType, null));
        }

        private void onManualMatch(object sender, EventArgs e)
        {
            base.Navigation.PushAsync(new LHACBrandListPage(this.acGateway, LHACBrandListPage.ManualType, null));
        }
    }
}
