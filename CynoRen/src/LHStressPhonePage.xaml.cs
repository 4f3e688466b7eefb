/*
 * Edits the phone number and country code of an LHLockAlarmInfo. The constructor fills the country
 * row from the info's stored code, or from the device's current country when that is empty.
 * Tapping the row opens a picker. Saving writes the entry text and label text back into the same
 * info object and hands it to InfoAction.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHStressPhonePage : LHBaseRootPage
    {
        LHLockAlarmInfo curInfo;
        string curCountryCode;

        public Action<LHLockAlarmInfo> InfoAction;
        public LHStressPhonePage(LHLockAlarmInfo info)
        {
            InitializeComponent();

            PhoneEntry.InputTyte = 1;
            curInfo = info;

            SaveBtn.Text = BelroTorLangCode.Instance.save;

            List<LHISOCountry> countryArr = LHISOCountry.FetchCurrentSupportCountryList();
            // If the device country is not in the supported list, the label and title are left as
            // they are.
            if (string.IsNullOrEmpty(info.CountryCode))
            {
                var curCountry = DependencyService.Get<ILHLangLocalize>().CurrentCountry();
                var curCountryInfo = countryArr.Find(c => c.Code == curCountry);

                if (curCountryInfo != null)
                {
                    CountryLabel.Text = curCountryCode = curCountryInfo.Code;
                    CountryCell.Title = curCountryInfo.ToNamePhone(LHDeviceResources.Culture, true);
                }
            }
            else
            {
                // The stored code is shown even when it is unsupported; only the title depends on
                // a match.
                CountryLabel.Text = info.CountryCode;
                var curCountryInfo = countryArr.Find(c => c.Code == info.CountryCode);

                if (curCountryInfo != null)
                {
                    CountryCell.Title = curCountryInfo.ToNamePhone(LHDeviceResources.Culture, true);
                }
            }

            CountryTableView.ReloadTable?.Invoke();
        }

        void SaveBtn_Clicked(object sender, EventArgs e)
        {
            this.OnBack();
            curInfo.PhoneNum = PhoneEntry.Text;
            // The saved code is whatever the label shows: stored, device-derived or picked.
            curInfo.CountryCode = CountryLabel.Text;
            // Subscribers get the constructor's instance, changed in place.
            InfoAction?.Invoke(curInfo);
        }

        async void CountryCell_Tapped(object sender, EventArgs e)
        {
            // A picked country changes only the label and title; curInfo is updated only when Save
            // is pressed.
            LHEnvironmentPage con = new LHEnvironmentPage(country =>
            {
                CountryLabel.Text = country.Code;
                CountryCell.Title = country.ToNamePhone(LHDeviceResources.Culture, true);

                CountryTableView.ReloadTable?.Invoke();
            });

            await Navigation.PushAsync(con);
        }
    }
}
