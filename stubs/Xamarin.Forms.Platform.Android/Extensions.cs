// Stands in for Xamarin.Forms.Platform.Android's ColorExtensions (Color.ToAndroid) and its
// PlatformEffect, the effect attached to an Android view; and the Xamarin.Forms.Orientation that
// renderer files name (none of its values is used).
using AColor = Android.Graphics.Color;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public static class ColorExtensions
	{
		public static AColor ToAndroid(this Color self)
		{
			int Byte(double c) => (int)System.Math.Round(255 * System.Math.Max(0, System.Math.Min(1, c)));
			return new AColor(Byte(self.R), Byte(self.G), Byte(self.B), Byte(self.A));
		}
	}

	public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, AView>
	{
	}
}

namespace Xamarin.Forms
{
	public enum Orientation
	{
	}
}
