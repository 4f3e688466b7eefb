/*
 * Turns the Forms slider into a rounded roll bar: a white clipped fill over a blue track, with the
 * track turning black once progress reaches 100. External sets arrive through ProgressSet and user
 * drags through ProgressChanged. The final value on release goes to onKeyUpAction.
 */
using System;
using Xamarin.Forms.Platform.Android;
using BelroTor;
using System.ComponentModel;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;
using Android.Widget;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHRollSlider), typeof(BelroTorAndroid.LHRollSliderRenderer_Android))]
namespace BelroTorAndroid
{
	/// <summary>
	/// For LHRollSlider
	/// </summary>
	public class LHRollSliderRenderer_Android  : SliderRenderer
	{
		PaintDrawable background;
		PaintDrawable blackBackground;
		LayerDrawable layeredDrawableReference;
		bool isFull;

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Slider> e)
		{
			base.OnElementChanged(e);
			// The native range runs to 107, but any value of 100 or more is pulled back to 100 and
			// marks the bar full.
			Control.Max = 107;
			Control.StopTrackingTouch += (svm, args) =>
			{
				(Element as LHRollSlider)?.onKeyUpAction?.Invoke(Control.Progress);
			};
			Control.ProgressChanged += Control_ProgressChanged;

			if (e.NewElement != null)
			{
				(Element as LHRollSlider).ProgressSet = value =>
				{
					Control.Progress = value;
					if(value >= 100)
					{
						Control.Progress = 100;
						layeredDrawableReference?.SetDrawableByLayerId(Android.Resource.Id.Background, blackBackground);
						isFull = true;
					}
				};
				var height = (int)((Element as LHSlider).HeightRequest);

				var drawable = new PaintDrawable(Android.Graphics.Color.White);
				drawable.SetCornerRadius(DpToPixels(Context, 20));
				drawable.SetIntrinsicHeight(DpToPixels(Context, height));
				// The white fill is clipped from the left by the SeekBar's level, so only the
				// progressed width shows.
				var clip = new ClipDrawable(drawable, GravityFlags.Left, ClipDrawableOrientation.Horizontal);

				background = new PaintDrawable(BelroTorConstants.BackgroundBlueColor.ToAndroid());
				background.SetCornerRadius(DpToPixels(Context, 20));
				background.SetIntrinsicHeight(DpToPixels(Context, height));


				blackBackground = new PaintDrawable(BelroTorConstants.LHRollBlackColor.ToAndroid());
				blackBackground.SetCornerRadius(DpToPixels(Context, 20));
				blackBackground.SetIntrinsicHeight(DpToPixels(Context, height));

				layeredDrawableReference = (LayerDrawable)Control.ProgressDrawable;
				layeredDrawableReference.SetDrawableByLayerId(Android.Resource.Id.Background, background);
				layeredDrawableReference.SetDrawableByLayerId(Android.Resource.Id.Progress, clip);
			}

			Control.SetThumb(Context.GetDrawable(Resource.Drawable.curtain_adjust));
			Control.SplitTrack = false;
			Control.Background = null;
			Control.ThumbTintMode = PorterDuff.Mode.Clear;
		}

		private void Control_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			ProgressSetting(Control.Progress);
			(Element as LHRollSlider)?.ProgressChanged?.Invoke(Control.Progress);
		}
		/// <summary>
		/// isFull limits the track swap to transitions. Dragging to 105 snaps to 100 and shows
		/// black, and moving back to 80 restores blue once and clears the flag.
		/// </summary>
		private void ProgressSetting(int progress)
		{
			if (progress >= 100)
			{
				Control.Progress = 100;
				layeredDrawableReference?.SetDrawableByLayerId(Android.Resource.Id.Background, blackBackground);
				isFull = true;
			}
			else
			{
				if(isFull)
				{
					isFull = false;
					layeredDrawableReference?.SetDrawableByLayerId(Android.Resource.Id.Background, background);
				}
				
			}
		}
		/// <summary>
		/// Scales by the stored density and truncates, so 20 dp at density 3 gives 60 px.
		/// </summary>
		private int DpToPixels(Android.Content.Context context, int v)
		{
			return (int)(v * BelroTorConstants.Density);
		}
	}
}
