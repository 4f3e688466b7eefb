using Xamarin.Forms;

namespace LHAbstractLogic
{
	public class LHHomeManager
	{
		/// <summary>
		/// The image of an icon file stored on the device, given by its full path (as made by
		/// LHServiceIconManager.GetFullPath).
		/// </summary>
		public static ImageSource GetHomeIconImageSource(string iconPath)
		{
			return ImageSource.FromFile(iconPath);
		}
	}
}
