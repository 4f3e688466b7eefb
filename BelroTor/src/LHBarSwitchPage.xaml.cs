/*
 * Switch-style page on LHBaseRootPage that only exposes public fields for a title switch control,
 * a title reload callback, a selected index and a show flag; its appearing and disappearing
 * overrides add nothing to the base behaviour.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelroTor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHBarSwitchPage : LHBaseRootPage
    {
        public LHTitleSwitch SwitchTitle;
        public Action<LHTitleSwitch> ReloadTitle;

        public int selectedIndex;

        public bool ShowSwitchTitle;

        public LHBarSwitchPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
