/*
 * Shared UI constants: screen metrics that stay 0 until assigned, fixed sizes, colors and app
 * names, plus scale factors measured against a 375×667 reference screen. Three members depend on
 * the platform. They are computed when the type is initialized, and Update recomputes them with
 * the same expressions. DeviceFloat and DeviceIsAndroid return a fallback instead of throwing, so
 * all of these values always get some result.
 */
using System;
using Xamarin.Forms;

namespace BelroTor
{
    /// <summary>
    /// 公用的 UI 变量，包括字体，相对大小变量
    /// </summary>
    public class BelroTorConstants
    {
        /// <summary>
        /// ScreenWidth and ScreenHeight are the divisors' counterparts in ScaleWidth and
        /// ScaleHeigth, so both scale factors read 0 until these are assigned.
        /// </summary>
        public static double ScreenWidth = 0;
        public static double ScreenHeight = 0;
        /// <summary>
        /// Screen insets kept clear of content: Default at the top, Bot at the bottom. 0 unless
        /// the platform code sets them.
        /// </summary>
        public static class SafeArea
        {
            public static double Default = 0;
            public static double Bot = 0;
        }
        public static double Max_Y = 0;
		public static double Density = 0;
        /// <summary>
        /// Reference screen size for the scale factors, e.g. a 414-wide screen gives ScaleWidth =
        /// 414 / 375 = 1.104.
        /// </summary>
        public static readonly double iPhone6_Width = 375.0;
        public static readonly double iPhone6_Height = 667.0;

        public static readonly double CellHeight = 60;

        public static readonly int ButtonRedious = 23;
        public static readonly double ButtonHeight = 46;

        // 图标列表的 cell 高度，比正常 cell 高度高
        public static readonly double BottomRoundBtnHeight = ButtonHeight;
        /// <summary>
        /// Static initializers run in textual order, so this field and BottomRoundBtnHeight copy
        /// ButtonRedious and ButtonHeight after those are set; placed above them they would copy 0.
        /// </summary>
        public static readonly int BottomButtonRedious = ButtonRedious;
        public static readonly double BottomBtnHeight = 50;

        public static readonly double IconCellHeight = 75;


        /// <summary>
        /// 标题 Cell 的高度
        /// </summary>
        public static readonly double HeaderHeight = 40;

        /// <summary>
        /// DeviceIsAndroid treats every platform except iOS as Android, so this is "60" only on iOS
        /// and "40" everywhere else, including when the platform lookup throws.
        /// </summary>
        public static string CellHeightStr = DeviceIsAndroid() ? "40" : "60";
        /// <summary>
        /// Copies HeaderHeight (40); it relies on the same declaration-order rule as the bottom
        /// button fields.
        /// </summary>
        public static readonly double HeaderWithoutTextHeight = HeaderHeight;

        /// <summary>
        /// Height of the navigation bar that the landscape web views leave room for.
        /// </summary>
        public static double NavHeightValue = 44;

        /// <summary>
        /// DeviceFloat gives 35 on iOS, 40 on Android and 50 on Windows Phone, with 40 as the
        /// fallback. The field is not readonly, so Update can replace it.
        /// </summary>
        public static Font TitleFont = Font.SystemFontOfSize(DeviceFloat(35, 40, 50), FontAttributes.Bold); //default size


        /// <summary>
        /// Left and right padding are 5. The top is 20 on iOS and 0 on Android and Windows Phone.
        /// </summary>
        public static Thickness PagePadding = new Thickness(5, DeviceFloat(20, 0, 0), 5, 0);
        public static readonly Color PageBackgroundColor = Color.FromHex("f8fafb");
        public static readonly Color CellBackgroundColor = Color.White;

        public static readonly Color NaviBackgroundColor = Color.Transparent;

        /// <summary>
        /// The transparent background CynoRen's VRV aircon page gives its labels and buttons.
        /// </summary>
        public static readonly Color AppTransparentColor = Color.Transparent;

        public static readonly  Color NavigationBarColor = Color.White;

        public static readonly Color RectButTextColor = Color.White;

        /// <summary>
        /// 常用的LH文字颜色（需保证LH总体规范无误）
        /// </summary>
        public static readonly Color LHHardBlackColor = Color.FromRgba(0, 0, 0, 0.9f);
        /// <summary>
        /// 常用的LH文字颜色（需保证LH总体规范无误）
        /// </summary>
        public static readonly Color LHMiddleUpBlackColor = Color.FromRgba(0, 0, 0, 0.6f);
        /// <summary>
        /// 常用的LH文字颜色（需保证LH总体规范无误）
        /// </summary>
		public static readonly Color LHMiddleDownBlackColor = Color.FromRgba(0, 0, 0, 0.5);
        /// <summary>
        /// 常用的LH文字颜色（需保证LH总体规范无误）
        /// </summary>
        public static readonly Color LHLightBlackColor = Color.FromRgba(0, 0, 0, 0.2f);
        /// <summary>
        /// 常用的LH文字颜色（需保证LH总体规范无误）
        /// </summary>
        public static readonly Color LHRollBlackColor = Color.FromRgba(0, 0, 0, 0.35f);

        public static readonly Color CellSeperatorLineColor = Color.FromHex("e5e8eb");

        public static readonly Color BackgroundBlueColor = Color.FromHex("03ace6");

        public static readonly Color CircleWidgetBackBlueColor = Color.FromHex("B3E6F7");

        public static readonly Color BackgroundDarkGrayColor = Color.FromHex("e9edef");

        public static readonly Color BackgroundGreenColor = Color.FromHex("55bc6b");
        public static readonly Color BackgroundHardRed = Color.FromHex("f75c43");

        public static readonly Color BackgroundLightRed = Color.FromHex("f79640");

        public static readonly Color BackgroundGrayColor = Color.FromHex("edf1f4");

        public static readonly Color BackgroundGrayBarColor = Color.FromHex("202b33");

        public static readonly Color LHLightYellowColor = Color.FromHex("F79640");

        /// <summary>
        /// Reuses LHMiddleDownBlackColor (black at 0.5 alpha), so popups dim the page behind them
        /// with the same shade as that text color.
        /// </summary>
        public static readonly Color PopupViewBackColor = LHMiddleDownBlackColor;

        // 关于 app 命名
        public static readonly string GaldaTo_App_Name = "GaldaTo";
        public static readonly string Dalvorix_App_Name = "Dalvorix";

        // 缩放比
        public static double ScaleWidth
        {
            // Computed on every read, so it follows later changes to ScreenWidth, e.g. 320 / 375 ≈
            // 0.853.
            get
            {
                return BelroTorConstants.ScreenWidth / iPhone6_Width;
            }
        }

        public static double ScaleHeigth
        {
            get
            {
                // Same ratio for height, e.g. 736 / 667 ≈ 1.103; it is 0 while ScreenHeight is 0.
                return BelroTorConstants.ScreenHeight / iPhone6_Height;
            }
        }

        // float值
        public static float DeviceFloat(int ios, int android, int winphone)
        {
            // The value for the current platform is returned, and the Android value is kept if
            // the platform lookup throws.
            int result = android;

            // Device.OnPlatform picks the argument for the running platform. If it throws, the
            // exception is swallowed and the Android value stays as the result.
            try
            {
                result = Device.OnPlatform(ios, android, winphone);
            }
            catch (Exception e)
            {

            }

            return result;
        }

        public static bool DeviceIsAndroid()
        {
            // Starts as true, and only an exact "iOS" RuntimePlatform clears it, so an unknown
            // platform or an exception both count as Android.
            bool result = true;
            try
            {
                if (Device.RuntimePlatform == "iOS")
                {
                    result = false;
                }
            }
            catch (Exception e)
            {

            }

            return result;
        }

        /// <summary>
        /// Reassigns the three platform-dependent members with the same expressions as their
        /// initializers, for when the platform answer differs from the one seen when the type was
        /// first initialized.
        /// </summary>
        public static void Update()
        {
            CellHeightStr = DeviceIsAndroid() ? "40" : "60";
            TitleFont = Font.SystemFontOfSize(DeviceFloat(35, 40, 50), FontAttributes.Bold);
            PagePadding = new Thickness(5, DeviceFloat(20, 0, 0), 5, 0);
        }
    }
}
