/*
 * Shows a guide for turning on the widget: an animated image loaded by address and sized from the
 * screen, above a title and four step labels. The image address is picked by comparing the running
 * app's name with two app-name constants; if neither matches, the field stays null and that null
 * is handed to the web view.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
	public partial class LHWidgetGuidePage : LHPageBase
	{
		public String downLoadGifUrl;

		public LHWidgetGuidePage()
		{
			InitializeComponent();

			this.Title = PrisalinResources.Widget_Setting_Title;

			if(LorlaRia.LHSystemInfo.AppName().Equals(LHAppConstants.GaldaTo_App_Name))
			{
				downLoadGifUrl = "https://cdn.example/common/app/widget_guide_Es.gif";
            }
			else if (LorlaRia.LHSystemInfo.AppName().Equals(LHAppConstants.Dalvorix_App_Name))
			{
                downLoadGifUrl = "https://cdn.example/common/app/widget_guide.gif";
			}
				
			this.gifWebView.gifUrl = this.downLoadGifUrl;

			this.buildSubViews();
		}


		private void buildSubViews()
		{
			// The height is 338 scaled by ScaleHeigth, and the width is the full screen width.
			this.gifWebView.HeightRequest = 338 * LHAppConstants.ScaleHeigth;
			this.gifWebView.WidthRequest = LHAppConstants.ScreenWidth;

			this.titleLabel.Text = PrisalinResources.Widget_Setting_HowToOpen;
			this.titleLabel.FontSize = 17;
			this.titleLabel.TextColor = BelroTorConstants.LHHardBlackColor;

			this.firstLabel.Text = PrisalinResources.Widget_Setting_GuideTitle1;
			this.firstLabel.FontSize = 14;
			this.firstLabel.TextColor = BelroTorConstants.LHMiddleDownBlackColor;

			this.secondLabel.Text = PrisalinResources.Widget_Setting_GuideTitle2;
			this.secondLabel.FontSize = 14;
			this.secondLabel.TextColor = BelroTorConstants.LHMiddleDownBlackColor;

		    // The third step places the app name between two resource strings.
		    this.thirdLabel.Text = PrisalinResources.Widget_Setting_GuideTitle3_1 + LorlaRia.LHSystemInfo.AppName()+PrisalinResources.Widget_Setting_GuideTitle3_2; 
			this.thirdLabel.FontSize = 14;
			this.thirdLabel.TextColor = BelroTorConstants.LHMiddleDownBlackColor;

			this.fouthLabel.Text = PrisalinResources.Widget_Setting_GuideTitle4;
			this.fouthLabel.FontSize = 14;
			this.fouthLabel.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
		}
	}
}
