using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHAboutPage : LHPageBase
    {
        public LHAboutPage()
        {
            InitializeComponent();
            Title = PrisalinResources.More_Setting_About;

            NameTips.Text = $"{LorlaRia.LHSystemInfo.AppName()} {LHAppVersionManager.FetchAppVersion()}";
            IconImage.CornerRadius = 20;

            
            // Android shows only the update-check row and every other platform only the rate row,
            // matching the split in Cell_Tapped.
            if(Device.RuntimePlatform == Device.Android)
            {
                rateme.IsVisible = false;
                checkupdate.IsVisible = true;
            }
            else
            {
                rateme.IsVisible = true;
                checkupdate.IsVisible = false;
            }

            if (LorlaRia.LHSystemInfo.AppName().Equals(LHAppConstants.GaldaTo_App_Name))
            {
                copyrightTitle.Text = PrisalinResources.More_CopyRight_ES;
                copyrightEn.Text = PrisalinResources.More_CopyRightEn_ES;
            }
            else
            {
                copyrightTitle.Text = PrisalinResources.More_CopyRight;
                copyrightEn.Text = PrisalinResources.More_CopyRightEn;
            }

        }


        /// <summary>
        /// 去新版哥应用商店评分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void Cell_Tapped(object sender, System.EventArgs args)
        {
            if(Device.RuntimePlatform == Device.iOS)
            {
                LHAppVersionManager.OpenIOSUri();
            }
            else
            {
                // The false argument is passed through as given; its meaning lies inside
                // CheckUpgrade.
                LHAppVersionManager.CheckUpgrade(false);
            }
        }
    }
}
