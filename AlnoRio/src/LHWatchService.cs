/*
 * Watch widget model that adds display data to LHBaseService: icon, background and delete images,
 * a checked flag and a cell width. The two-argument constructor resolves the icon path from the
 * id, picks image paths per platform, and stores the check state and the id as Identify.
 */
using LHAbstractLogic;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHWatchService: LHBaseService
    {
        public LHWatchService()
        {
        }

        /// <summary>
        /// 通过服务id显示相应的小组件
        /// </summary>
        public LHWatchService(string iconId, bool check)
        {
            this.IconPath = LHServiceIconManager.GetFullPath(iconId);   
            this.Icon = ImageSource.FromFile(IconPath);
        
            // iOS and "WinPhone" use an "Images/" prefix and Android a bare name; any other
            // platform leaves IconBackground null.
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

            // Same per-platform choice as above; on other platforms DeleteIcon stays null.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    DeleteIcon = ImageSource.FromFile("Images/bz_5");
                    break;
                case Device.Android:
                    DeleteIcon = ImageSource.FromFile("bz_5");
                    break;
                case "WinPhone":
                    DeleteIcon = ImageSource.FromFile("Images/bz_5");
                    break;
            }
            // Fits three cells across after a 20-point margin. For example, a 375-wide screen
            // gives about 118.33.
            BackWidth = (LHAppConstants.ScreenWidth - 20) / 3;
            IsChecked = check;
            Identify = iconId;
        }


        public string IconPath { get; set; }
        public ImageSource IconBackground { get; set; }
        public static string ADD_TYPE = "ADD_MORE_WIDGET";
        public ImageSource Icon { get; set; }
        public double BackWidth { get; set; }
        public bool IsChecked { get; set; }
        public ImageSource DeleteIcon { get; set; }
        public string ShowName { get; set; }
        public  string widgetType { get; set; }
}
}
