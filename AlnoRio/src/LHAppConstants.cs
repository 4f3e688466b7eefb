/*
 * Exposes app-wide layout metrics, colors, texts and app identifiers as static fields, most of
 * them copied from BelroTorConstants or PrisalinResources when the class first loads. Static
 * initializers run in textual order, so the scale factors read screen sizes and reference sizes
 * that were already assigned above them. Only the screen metrics, the two scale factors and the
 * dialog message are mutable, and Update refreshes them together. The readonly fields keep their
 * first-load values for the life of the process. The Android receiver properties start at their
 * type defaults and are filled by code outside this class.
 */
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;

namespace AlnoRio
{
    public class LHAppConstants
    {
		/// <summary>
		/// These values are copied from BelroTorConstants when the class first loads, so they go
		/// stale until Update is called.
		/// </summary>
		public static double ScreenWidth = BelroTorConstants.ScreenWidth;
		public static double ScreenHeight = BelroTorConstants.ScreenHeight;
        public static double Max_Y = BelroTorConstants.Max_Y;
		public static double Density = BelroTorConstants.Density;
		public static readonly double iPhone6_Width = BelroTorConstants.iPhone6_Width;
        public static readonly double iPhone6_Height = BelroTorConstants.iPhone6_Height;
        /// <summary>
        /// Ratio of the current width to the reference width: a width of 414 over a reference of
        /// 375 gives about 1.104. This initializer must stay below iPhone6_Width, or it would read
        /// 0. Because the operands are doubles, a zero reference gives infinity or NaN instead of
        /// an exception.
        /// </summary>
        public static double ScaleWidth = ScreenWidth / iPhone6_Width;
        public static double ScaleHeigth = ScreenHeight / iPhone6_Height;

        public static readonly double CellHeight = BelroTorConstants.CellHeight;
		public static readonly double IconCellHeight = BelroTorConstants.IconCellHeight;
		public static readonly double HeaderHeight = BelroTorConstants.HeaderHeight;
        public static readonly string CellHeightStr = BelroTorConstants.CellHeightStr;
        public static readonly double BottomBtnHeight = BelroTorConstants.BottomBtnHeight;

        public static readonly int BottomButtonRedious = BelroTorConstants.BottomButtonRedious;
        public static readonly double BottomRoundBtnHeight = BelroTorConstants.BottomRoundBtnHeight;

        public static readonly Thickness PagePadding = BelroTorConstants.PagePadding; 
		public static readonly Color PageBackgroundColor = BelroTorConstants.PageBackgroundColor; 
		public static readonly Color PopupViewBackColor = BelroTorConstants.PopupViewBackColor;
		public static readonly Color NavigationBarColor = BelroTorConstants.NavigationBarColor;
        public static readonly Color NaviBackgroundColor = BelroTorConstants.NaviBackgroundColor;

		public static readonly Color CellBackgroundColor = BelroTorConstants.CellBackgroundColor;
		public static readonly Color RectButTextColor = BelroTorConstants.RectButTextColor;

		public static readonly Color BackgroundBlueColor = BelroTorConstants.BackgroundBlueColor;//mi_midship_blue
		public static readonly Color BackgroundDarkGrayColor = BelroTorConstants.BackgroundDarkGrayColor;//DarkGray
		public static readonly Color BackgroundGreenColor = BelroTorConstants.BackgroundGreenColor;
		public static readonly Color BackgroundHardRed = BelroTorConstants.BackgroundHardRed;//Red
		public static readonly Color BackgroundLightRed = BelroTorConstants.BackgroundLightRed;
		public static readonly Color BackgroundGrayColor = BelroTorConstants.BackgroundGrayColor;//Gray

		public static readonly Color LHHardBlackColor = BelroTorConstants.LHHardBlackColor;
		public static readonly Color LHMiddleUpBlackColor = BelroTorConstants.LHMiddleUpBlackColor;
		public static readonly Color LHMiddleDownBlackColor = BelroTorConstants.LHMiddleDownBlackColor;
		public static readonly Color LHLightBlackColor = BelroTorConstants.LHLightBlackColor;
		/// <summary>
		/// Black at 70% opacity, defined here instead of being copied from BelroTorConstants.
		/// </summary>
		public static readonly Color LHStartupBlackColor = Color.FromRgba(0, 0, 0, 0.7);

		public static readonly int Desc_Tag = 100;

        //update
        public static string BRATELIX = "bratelix";
        public static string BRATELIX_CH = "小米";
        public static string HUAWEI = "huawei";
        public static string HUAWEI_CH = "华为";

		//CustomDialog
		public static readonly string CustomDialog_Title = PrisalinResources.CustomDialog_Title;
		/// <summary>
		/// Built by joining a localized prefix, the app name and a localized suffix; unlike the
		/// readonly texts, Update rebuilds it.
		/// </summary>
		public static string CustomDialog_Message = PrisalinResources.CustomDialog_Message1 + LHSystemInfo.AppName() + PrisalinResources.CustomDialog_Message2;
        public static readonly string CustomDialog_Negative = PrisalinResources.CustomDialog_Negative;
        public static readonly string CustomDialog_Positive = PrisalinResources.CustomDialog_Positive;

		//Download
		public static string CustomDialog_Message_Anim = PrisalinResources.CustomDialog_Message1_Anim;
		public static readonly string CustomDialog_Positive_Anim = PrisalinResources.CustomDialog_Positive_Anim;

		public static readonly string Download_Background_Tips = PrisalinResources.More_Setting_APPCheckUpdate_DownloadBackground;
		public static readonly string Download_Failure_Tips = PrisalinResources.More_Setting_APPCheckUpdate_DownloadFailure;
		public static readonly string Toast_Loading = PrisalinResources.loading;
		public static readonly string Has_Been_Download = PrisalinResources.More_Setting_APPCheckUpdate_HasBeenDownLoaded;
        //有一条强制更新的本地化报警提醒，用于第三方应用规范化提示，但是本地化文案包括包名和版本号，需要根据平台和版本实时替换，不宜放在String.xml中。
		public static readonly string GaldaTo_App_Name = "GaldaTo";
		public static readonly string GaldaTo_Android_App_Model = "Galdato-Android";
		public static readonly string GaldaTo_IOS_App_Model = "Galdato-IOS";

		public static readonly string Dalvorix_App_Name = "Dalvorix";
		public static readonly string Dalvorix_Android_App_Model = "Dalvorix-Android";
		public static readonly string Dalvorix_IOS_App_Model = "Dalvorix-IOS";
        //AppUrl
        public static readonly string GaldaTo_IOS_App_Url = "https://apps.example/ios/app-one";
        public static readonly string GaldaTo_Android_App_Url = "https://cdn.example/appstore/app-one.apk";

        public static readonly string Dalvorix_IOS_App_Url = "https://apps.example/ios/app-two";
        public static readonly string Dalvorix_Android_App_Url = "https://cdn.example/appstore/app-two.apk";

		//Android InstallationStatusReceiver
		public static int AndroidFlag { get; set; }
		public static string AndroidReceiverInfo { get; set; }
		public static Dictionary<string, object> AndroidReceiverJson { get; set; }

		public static string AndroidPhoneModel { get; set; }

		/// <summary>
		/// Re-reads the mutable metrics from BelroTorConstants and recomputes both scale factors
		/// from them, so it should run after BelroTorConstants holds the current screen size. The
		/// readonly fields, including iPhone6_Width and iPhone6_Height, are left unchanged.
		/// </summary>
		public static void Update()
		{
			ScreenWidth = BelroTorConstants.ScreenWidth;
			ScreenHeight = BelroTorConstants.ScreenHeight;
			Max_Y = BelroTorConstants.Max_Y;
			Density = BelroTorConstants.Density;
			ScaleWidth = ScreenWidth / iPhone6_Width;
			ScaleHeigth = ScreenHeight / iPhone6_Height;

			CustomDialog_Message = PrisalinResources.CustomDialog_Message1 + LHSystemInfo.AppName() + PrisalinResources.CustomDialog_Message2;
        }
    }
}
