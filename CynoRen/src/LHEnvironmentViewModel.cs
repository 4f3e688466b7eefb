/*
 * Supplies the country picker: it loads the supported countries once, sorts them by Name,
 * localizes the names for Chinese cultures, and filters them as the user types. countries holds
 * the full list and CountryList the shown subset. SearchResultFilter rebuilds CountryList from
 * countries on each call, so successive filters never narrow one another.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using MvvmHelpers;
using System.Collections.Generic;
using System.Globalization;

namespace CynoRen
{
    public class LHEnvironmentViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHISOCountry> CountryList { get; set; }
        public List<LHISOCountry> countries { get; set; }

        public LHEnvironmentViewModel(LHEnvironmentPage page) : base(page)
        {
            this.Title = LHDeviceResources.Country_Choice;
            this.buildData();
        }

        void buildData()
        {
            this.CountryList = new ObservableRangeCollection<LHISOCountry>();
            countries = LHISOCountry.FetchCurrentSupportCountryList();
            // Sorting runs before the Name swap below, so under "zh-CN" or "zh-CNT" the order
            // follows the names as first fetched.
            countries.Sort((a, b) => a.Name.CompareTo(b.Name));
            this.CountryList.AddRange(countries);
            CultureInfo info = LHDeviceResources.Culture;
            if (info.Name == "zh-CN")
                foreach (var d in CountryList)
                    d.Name = d.CNName;
            else if (info.Name == "zh-CNT")
                foreach (var d in CountryList)
                    d.Name = d.CNTName;
        }

        public void SearchResultFilter(string inputText)
        {
            try
            {
                if (string.IsNullOrEmpty(inputText))
                {
                    this.CountryList.ReplaceRange(countries);
                    return;
                }
                // Only the first character is upper-cased, e.g. "chi" becomes "Chi";
                // single-character input is matched as typed.
                if (inputText.Length > 1)
                    inputText = inputText[0].ToString().ToUpper() + inputText.Substring(1);
                // A country matches if any of its names, its ShortPhone or its PinYin contains the
                // text; PinYin may be null and is then skipped.
                var resultList = countries.FindAll((obj) =>
                {
                    return (obj.CNName.Contains(inputText)) || (obj.CNTName.Contains(inputText)) || (obj.Name.Contains(inputText)) || (obj.ShortPhone.Contains(inputText)) || (obj.PinYin != null && obj.PinYin.Contains(inputText)); ;
                });
                this.CountryList.ReplaceRange(resultList);
            }
            catch (Exception e)
            {
                // On an exception the error is logged and CountryList keeps its previous contents.
                LHLog.Log(LHLog.Error, " LHEnviromentViewModel SearchResultFilter" + e.Message);
            }
        }
    }
}
