/*
 * Item shown in the widget grid, carrying the icon, background, delete badge, tile width and
 * display name, and keyed by Identify.
 */
using System;
using LHAbstractLogic;
using Xamarin.Forms;

namespace AlnoRio
{
	//Data sutructure of widget ui
	public class LHWidgetService : LHBaseService
	{
		public string IconPath { get; set; }
		public ImageSource IconBackground { get; set; }
		public ImageSource Icon { get; set; }
		public double BackWidth { get; set; }
        public bool IsChecked { get; set; }
		public ImageSource DeleteIcon { get; set; }
		public string ShowName { get; set; }
		public string widgetType { get; set; }

		///add_widget type
		public static string ADD_TYPE = "ADD_MORE_WIDGET";

		public LHWidgetService ()
		{ 
		}

		public LHWidgetService (String iconId, bool check)
		{
			this.IconPath = LHServiceIconManager.GetFullPath (iconId);
			this.Icon = ImageSource.FromFile (this.IconPath);

			// Android loads the bare resource name while iOS and WinPhone use the Images/ folder;
			// on any other platform the background and delete icons stay null.
			switch (Device.RuntimePlatform)
			{
				case "iOS":
					this.IconBackground = ImageSource.FromFile("Images/control_normal");
					break;
				case "Android":
					this.IconBackground = ImageSource.FromFile("control_normal");
					break;
				case "WinPhone":
					this.IconBackground = ImageSource.FromFile("Images/control_normal");
					break;
			}

			switch (Device.RuntimePlatform)
			{
				case "iOS":
					this.DeleteIcon = ImageSource.FromFile("Images/bz_5");
					break;
				case "Android":
					this.DeleteIcon = ImageSource.FromFile("bz_5");
					break;
				case "WinPhone":
					this.DeleteIcon = ImageSource.FromFile("Images/bz_5");
					break;
			}


			// Fits three tiles per row after 20 units of margin; a 380-wide screen gives 120 each.
			this.BackWidth = (LHAppConstants.ScreenWidth - 20) / 3;

			this.IsChecked = check;
			this.Identify = iconId;
		}
	}
}
