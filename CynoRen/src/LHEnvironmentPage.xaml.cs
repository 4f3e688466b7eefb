/*
 * Lets the user pick a country: search bar text goes to the view model for filtering on every edit
 * or search press, and a selected item closes the page and is handed to the caller's callback.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHEnvironmentPage : LHBaseRootPage
    {
        private LHEnvironmentViewModel viewModel;
        Action<LHISOCountry> _selectCountryAction;

        public LHEnvironmentPage(Action<LHISOCountry> action)
        {
            InitializeComponent();
            this.BindingContext = viewModel = new LHEnvironmentViewModel(this);
            _selectCountryAction = action;
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The pop is not awaited, so the callback runs while the page is still closing.
            this.Navigation.PopAsync(true);
            // An item that is not an LHISOCountry becomes null and is still passed to the
            // callback.
            LHISOCountry selectedCountry = e.SelectedItem as LHISOCountry;

            _selectCountryAction?.Invoke(selectedCountry);
        }


        private void CountrySearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            var key = this.CountrySearchBar.Text;

            viewModel.SearchResultFilter(key);
        }

        private void CountrySearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            var key = this.CountrySearchBar.Text;

            viewModel.SearchResultFilter(key);
        }
	}
}
