/*
 * Backs the country picker. The full supported list is kept in countries, and CountryList, an
 * observable copy of it, holds what the page shows. On Chinese cultures the display names are
 * swapped for Chinese ones, and SearchResultFilter narrows CountryList by matching the input text
 * against several fields.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;
using LorlaRia;
using System.Globalization;

namespace AlnoRio
{
	public class LHEnvironmentViewModel : LHViewModelBase
	{
		public ObservableRangeCollection<LHISOCountry> CountryList { set; get; }

		public List<LHISOCountry> countries { set; get; }

		public LHEnvironmentViewModel (LHEnvironmentPage page) : base(page)
		{
			Title = PrisalinResources.CountryRegion;
			buildData ();
		}

		private void buildData()
		{
			CountryList = new ObservableRangeCollection<LHISOCountry> ();
			countries = LHISOCountry.FetchCurrentSupportCountryList ();
			CountryList.AddRange (countries);

			CultureInfo current = PrisalinResources.Culture;
			if (current.Name == "zh-CN") {
				// CountryList holds the same objects as countries, so rewriting Name here also
				// changes what SearchResultFilter matches on.
				foreach (var item in CountryList) {
					item.Name = item.CNName;
				}
			}
            else if (current.Name == "zh-CNT")
            {
                foreach (var item in CountryList)
                {
                    item.Name = item.CNTName;
                }
            }

            LHLangLocalize.GetCurrentCountry();
        }



		public void SearchResultFilter(string inputText)
		{
			try
			{
				if (string.IsNullOrEmpty(inputText))
				{
					CountryList.ReplaceRange(countries);
				}
				else
				{
					if (inputText.Length > 1)
					{
						// Only the first letter is upper-cased, so "chi" becomes "Chi", while a
						// single letter such as "c" stays lower case; Contains is case-sensitive.
						inputText = inputText[0].ToString().ToUpper() + inputText.Substring(1);
					}

					List<LHISOCountry> result = countries.FindAll(obj => obj.CNName.Contains(inputText) || obj.CNTName.Contains(inputText) || obj.Name.Contains(inputText) 
					                                               || obj.ShortPhone.Contains(inputText) || (obj.PinYin != null && obj.PinYin.Contains(inputText)));
					CountryList.ReplaceRange(result);
				}

			}
			catch (Exception e)
			{
				// A null CNName, CNTName, Name or ShortPhone throws inside the filter lambda and
				// lands here, leaving CountryList unchanged.
				LHLog.Log(LHLog.Error, " LHEnviromentViewModel SearchResultFilter" + e.Message);
			}


		}
	}
}
