// Stands in for Xamarin.Forms.Platform.Android's device info (Device.Info): the screen of the
// activity, in pixels and in density-independent units.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class AndroidDeviceInfo : DeviceInfo
	{
		public AndroidDeviceInfo(int widthPixels, int heightPixels, double density)
		{
			PixelScreenSize = new Size(widthPixels, heightPixels);
			ScalingFactor = density;
			ScaledScreenSize = new Size(widthPixels / density, heightPixels / density);
			CurrentOrientation = widthPixels > heightPixels ? DeviceOrientation.Landscape : DeviceOrientation.Portrait;
		}

		public override Size PixelScreenSize { get; }

		public override Size ScaledScreenSize { get; }

		public override double ScalingFactor { get; }
	}
}
