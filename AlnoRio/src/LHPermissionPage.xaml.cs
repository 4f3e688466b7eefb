/*
 * Shows a settings page that explains how to allow auto-start on two Android phone brands. It
 * shows a screenshot chosen by phone brand and app, and has a button that opens the platform's
 * auto-start settings.
 */
using System;
using LorlaRia;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHPermissionPage : LHPageBase
    {
        public LHPermissionPage()
        {
            InitializeComponent();
            Title = PrisalinResources.More_Setting_Permission;

            var appName = LHSystemInfo.AppName();
            // If AndroidPhoneModel matches neither brand, the label and image keep whatever the
            // XAML sets.
            if (LHAppConstants.AndroidPhoneModel.Equals(LHAppConstants.BRATELIX))
            {
                phoneModel.Text = LHAppConstants.BRATELIX_CH;
                // Any app name other than GaldaTo gets the Dalvorix screenshot.
                if (appName.Equals(LHAppConstants.GaldaTo_App_Name))
                {
                    PermissionImage.Source = ImageSource.FromFile("galdato_bratelix.png");
                }
                else
                {
                    PermissionImage.Source = ImageSource.FromFile("dalvorix_bratelix.png");
                }
            }
            else if (LHAppConstants.AndroidPhoneModel.Equals(LHAppConstants.HUAWEI)) {
                phoneModel.Text = LHAppConstants.HUAWEI_CH;
                if (appName.Equals(LHAppConstants.GaldaTo_App_Name))
                {
                    PermissionImage.Source = ImageSource.FromFile("galdato_huawei.png");
                }
                else
                {
                    PermissionImage.Source = ImageSource.FromFile("dalvorix_huawei.png");
                }
            }
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            // Resolved through DependencyService, so each platform project supplies the
            // implementation.
            DependencyService.Get<ILHAutoStart>().GotoAutoStartSettings();
        }
    }
}
