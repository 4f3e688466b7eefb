/*
 * Builds the settings screen: it trims table rows by platform and phone model, ranks the remaining
 * cells by position for drawing, and routes cell taps to the matching sub-page. A hidden
 * transparent box in the bottom-right corner opens an input dialog that replaces the H5 address
 * header; off Android the recognizer itself demands ten taps, while Android counts single taps in
 * testForWebTapped. OnAppearing refreshes the update badge from LHUser, and tapping the update
 * cell clears that flag before opening the update page.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
namespace AlnoRio
{
	public partial class LHSettingPage : LHPageBase
	{
		public LHSettingPage(string title)
		{
            InitializeComponent();
            this.Title = title;
			// The last row of tablesection is kept only on Android phones whose model is BRATELIX or
			// HUAWEI. Everywhere else it is removed before ranks are assigned.
			if (Device.RuntimePlatform != Device.Android)
            {
                tablesection.RemoveAt(tablesection.Count - 1);
            }
            else
            {
                if (!LHAppConstants.AndroidPhoneModel.Equals(LHAppConstants.BRATELIX) && !LHAppConstants.AndroidPhoneModel.Equals(LHAppConstants.HUAWEI))
                {
                    tablesection.RemoveAt(tablesection.Count - 1);
                }
            }
		    // Ranks are set here, before the Android-only removals further down, so they reflect
		    // each section's rows as they stand at this point.
		    SettingCellRankByTableSection(FirstSection);
			SettingCellRankByTableSection(tablesection);
            BoxView Box = new BoxView();
            Box.BackgroundColor = Color.Transparent;
            var tap = new TapGestureRecognizer();
            // On Android this is lowered to one so every tap reaches the handler, which does its
            // own counting.
            tap.NumberOfTapsRequired = 10;
            if (Device.RuntimePlatform == Device.Android)
            {
                tap.NumberOfTapsRequired = 1;
                tablesection.Remove(widgetSetting);
            }
            tap.Tapped += testForWebTapped;
            Box.GestureRecognizers.Add(tap);
            // The box sits at x = width - 50 and y = height - 50 with a 50 by 50 size; for a 375
            // by 667 parent it covers 325 to 375 across and 617 to 667 down.
            MainLayout.Children.Add(Box, Constraint.RelativeToParent((parent) => { return parent.Width - 50; }),
                                      Constraint.RelativeToParent((parent) => { return parent.Height - 50; }),
                                      Constraint.RelativeToParent((parent) => { return 50; }),
                                      Constraint.RelativeToParent((parent) => { return 50; }));
            
			if (Device.RuntimePlatform == Device.Android)
			{
				tablesection.RemoveAt(0);
			}
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// The badge is reread each time the page shows, so returning from the update page,
			// which cleared the flag, hides it.
			checkUpdate.Badge = LHUser.instance.IsFirmwareUpdate;

			TableView?.ReloadTable?.Invoke();
		}

		protected override void OnDisappearing()
		{
			IsNaviChange = false;
            base.OnDisappearing();

		}

        private void LabTapped(object sender, EventArgs e)
        {
            var LabPage = new LHChatCenter();
            Navigation.PushAsync(LabPage,false);
        }

        /// <summary>
        /// lastTappedTime starts at page creation, so the first Android tap is measured against
        /// that moment.
        /// </summary>
        DateTime lastTappedTime = System.DateTime.UtcNow;
        DateTime nowTappedTime;
        int numOfTapped = 0;
        private void testForWebTapped(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                nowTappedTime = DateTime.UtcNow;
                TimeSpan span = nowTappedTime - lastTappedTime;
                lastTappedTime = nowTappedTime;
                // The gap is tested through TimeSpan.Milliseconds, the millisecond part of the
                // span; a passing tap is counted and the tenth counted tap opens the dialog and
                // resets the count, while a failing gap resets the count without counting that
                // tap.
                if (span.Milliseconds < 500)
                {
                    numOfTapped++;
                    if (numOfTapped >= 10)
                    {
                        showWebUpdateAlertForDevelopers();
                        numOfTapped = 0;
                    }
                }
                else
                {
                    numOfTapped = 0;
                    return;
                }

            }
            else
            {
                showWebUpdateAlertForDevelopers();
            }
            
        }

        private void showWebUpdateAlertForDevelopers()
        {
            LHTipsWithAction.instance.ShowTipsWithInputOneBtn("Hello World",
                                                              "H5Header",
                                                              (obj) =>
            {
                // isSet is raised even for empty input; only a non-empty value replaces the live
                // H5 header and the stored debug address, which also pre-fills the dialog next
                // time.
                LHMainInfoDataManager.isSet = true;
                if (obj == null || obj.Equals("")) { return; }
                LorlaRia.LHAIOTEnvironment.H5URL_Header = obj;
                LHMainInfoDataManager.DebugH5Address = obj;
            },
                                                              "OK",
                                                              LHMainInfoDataManager.DebugH5Address,
                                                              true,
                                                              0);
        }

		private async void Handle_Tapped(object sender, EventArgs e)
		{
			// Cells are matched by comparing sender with the named fields by reference; a sender
			// matching none does nothing.
			if (homeReplace == sender)
			{
				await Navigation.PushAsync(new LHHomeTransferPage());
			}

			else if (checkUpdate == sender)
			{
                LHUser.instance.IsFirmwareUpdate = false;

                var checkUpdatePage = new LHCheckUpdatePage();
                checkUpdatePage.ReloadUrl(LHBaseAIOTURL.AIOT_URLType.AIOT_URLTypeAppUpdate);
                await Navigation.PushAsync(checkUpdatePage);
			}

            else if (about == sender)
            {
				var page = new LHAboutPage();
                await Navigation.PushAsync(page);
            }

            else if (permission == sender)
            {
                var page = new LHPermissionPage();
                await Navigation.PushAsync(page);
                
            }

            else if (widgetSetting == sender) {
                var page = new LHWidgetSettingPage();
                await Navigation.PushAsync(page);
            }
            else if(themeChange == sender){
                var page = new LHChangeThemePage();
                await Navigation.PushAsync(page);
            }
            
		}

        private void HandelWidgetTapped(object sender, EventArgs e) {
        }
        //设置TableSection的row
        public void SettingCellRankByTableSection(TableSection section)
        {
            // Ranks are "1" for the first cell, "3" for the last, "2" in between and "13" for a
            // lone cell, each with a separator; three cells get 1, 2, 3 and two get 1, 3. Every
            // row must be an LHBaseCell or the cast throws; a null or empty section is left alone.
            if (section != null && section.Count > 0)
            {
                for(int i = 0; i < section.Count;i++)
                {
                    LHBaseCell cell = (LHBaseCell)section[i];
                    cell.HasSeperator = true;
                    cell.CellRank = "2";
                    if(section.Count == 1){
                        cell.CellRank = "13";
                        continue;
                    }
                    if(i == 0){
                        cell.CellRank = "1";
                    }
                    if(i == section.Count - 1){
                        cell.CellRank = "3";
                    }
                }
                
            }
        }

    }


}
