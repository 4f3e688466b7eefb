/*
 * Loads an image by file name, adding an "Images/" folder prefix on iOS and Windows Phone but
 * using the bare name on Android.
 */
using Xamarin.Forms;

using LorlaRia;

namespace LHAbstractLogic
{
    public class LHFetchImageFIle
    {
		public LHFetchImageFIle()
        {
        }
        public static ImageSource FetchImageFromFile(string fileName)
        {
            return Device.OnPlatform(
                ImageSource.FromFile("Images/" + fileName),
                ImageSource.FromFile(fileName),
                ImageSource.FromFile("Images/" + fileName));
        }
	}
}
