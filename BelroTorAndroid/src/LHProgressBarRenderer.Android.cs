/*
 * Colors and thickens LHProgressBar once, when a new element attaches, using its BarColor and
 * BarHeight.
 */
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHProgressBar), typeof(BelroTorAndroid.LHProgressBarRenderer_Android))]
namespace BelroTorAndroid
{
	public class LHProgressBarRenderer_Android : Xamarin.Forms.Platform.Android.ProgressBarRenderer
	{

		protected override void OnElementChanged(ElementChangedEventArgs<ProgressBar> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement == null)
				return;

			if (Control != null)
			{
				UpdateBar();
			}
		}

		private void UpdateBar()
		{
			var barControl = Element as LHProgressBar;
			Control.ProgressDrawable.SetColorFilter(barControl.BarColor.ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
			// Height becomes a whole-number vertical scale: BarHeight 6 at density 3 gives 2,
			// while a BarHeight below the density truncates to 0.
			Control.ScaleY = (int)(barControl.BarHeight / BelroTorConstants.Density);
		}
	}
}
