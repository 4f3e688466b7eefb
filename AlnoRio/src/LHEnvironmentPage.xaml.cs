/*
 * A country picker page. Each keystroke in the search bar, and each press of its search button,
 * passes the current text to the view model's filter. Selecting a list item closes the page and
 * hands the chosen LHISOCountry to the callback supplied at construction.
 */
using LHAbstractLogic;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHEnvironmentPage : LHPageBase
    {
        LHEnvironmentViewModel viewModel;

        Action<LHISOCountry> _selectCountryAction;

        public LHEnvironmentPage(Action<LHISOCountry> action)
        {
            InitializeComponent();

            this.BindingContext = viewModel = new LHEnvironmentViewModel(this);

            _selectCountryAction = action;
        }

        void Handle_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // The pop is not awaited, so the callback runs while the page is still closing.
            this.Navigation.PopAsync(true);

            // The 'as' cast gives null for a null or non-country item, and the callback is still
            // invoked with that null.
            LHISOCountry country = e.SelectedItem as LHISOCountry;
            _selectCountryAction?.Invoke(country);
        }

        void Handle_SearchButtonPressed(object sender, EventArgs e)
        {
            string keyword = searchbar.Text;
            viewModel.SearchResultFilter(keyword);
        }

        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            string keyword = searchbar.Text;
            viewModel.SearchResultFilter(keyword);
        }

    }
}
