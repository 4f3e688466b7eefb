/*
 * Holds the display data for one selectable icon tile. It resolves the icon file path from an id
 * through LHServiceIconManager and loads the icon from that path. It also picks the background and
 * checked-mark images for each platform and sizes the tile to a third of the usable screen width.
 * Identify keeps the raw icon id, which the settings page reads when a tile is tapped.
 */
using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace WelveTro
{
    public class LHServiceIcon : LorlaRia.LHBaseData
    {

        /// <summary>
        /// 图标路径
        /// </summary>
        public string IconPath { get; set; }

        /// <summary>
        /// 图片的背景色
        /// </summary>
        public ImageSource IconBackground { get; set; }

        /// <summary>
        /// 设备图标
        /// </summary>
        public ImageSource Icon { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double BackWidth { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// 设备图标
        /// </summary>
        public ImageSource CheckedIcon { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="iconId"></param>
        public LHServiceIcon(string iconId, string name, bool check)
        {
            // IconPath is kept alongside Icon so that callers can check the file exists before
            // showing the tile.
            IconPath = LHServiceIconManager.GetFullPath(iconId);
            Icon = ImageSource.FromFile(IconPath);
            Name = name;
            // Android images are looked up by bare name, while iOS and "WinPhone" images are
            // looked up under Images/. On any other platform IconBackground stays null.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    IconBackground = ImageSource.FromFile("Images/control_normal");
                    break;
                case Device.Android:
                    IconBackground = ImageSource.FromFile("control_normal");
                    break;
                case "WinPhone":
                    IconBackground = ImageSource.FromFile("Images/control_normal");
                    break;
            }

            // The same platform split applies here, so CheckedIcon is null on any platform not
            // listed.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    CheckedIcon = ImageSource.FromFile("Images/bz_5.png");
                    break;
                case Device.Android:
                    CheckedIcon = ImageSource.FromFile("bz_5.png");
                    break;
                case "WinPhone":
                    CheckedIcon = ImageSource.FromFile("Images/bz_5.png");
                    break;
            }
            // Fits three tiles per row with 20 units of total spacing. For example, a screen width
            // of 380 gives (380 - 20) / 3 = 120.
            BackWidth = (BelroTorConstants.ScreenWidth - 20) / 3;
            IsChecked = check;
            // This stores the id rather than the resolved path, and the page copies it into the
            // view model's SelectIcon.
            Identify = iconId;
        }
    }
}
