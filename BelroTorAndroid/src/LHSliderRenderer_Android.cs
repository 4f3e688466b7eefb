/*
 * Android renderer for LHSlider that reports the end of each drag as a value scaled to the
 * element's maxVolumNum and lets shared code set the bar's position through ProgressSet. When
 * IsSpecial is true it restyles the stock SeekBar with a blue progress layer over a gray track,
 * each 2 dp tall; otherwise it inflates the seekbar layout and installs it as the native control.
 * Both branches use a 0–100 range and call the same temAction callback.
 */
using System;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.App;
using BelroTor;
using Xamarin.Forms.Platform.Android;
using Java.Lang;
using Android.Runtime;
using Xamarin.Forms;
using Android.Support.V4.View;
using static Android.Support.V4.View.ViewPager;
using Android.Util;
using Android.Content;
using ProgressBar = Android.Widget.ProgressBar;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHSlider), typeof(BelroTorAndroid.LHSliderRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHSliderRenderer_Android:SliderRenderer
    {
        public Action<int> temAction;

        public LHSliderRenderer_Android()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                LHSlider slider = Element as LHSlider;
                // Both branches' drag handlers call temAction rather than the element's action, so
                // whatever temAction holds when a drag ends is what receives the value.
                temAction=slider.onKeyUpAction;
                if (slider.IsSpecial)
                {

                    Control.StopTrackingTouch += (svm, args) =>
                    {
                        // Example: Progress 50, Max 100, maxVolumNum 15 gives 0.5 × 15 = 7.5,
                        // which the int cast truncates to 7.
                        var value = (int)(Control.Progress * 1.0 / (Control.Max * 1.0) * (Element as LHSlider).maxVolumNum);
                        temAction?.Invoke(value);
                    };
                    (Element as LHSlider).ProgressSet = new Action<int>((value) => {
                        Control.Progress = value;
                    });
                    var progressColor = new PaintDrawable(BelroTorConstants.BackgroundBlueColor.ToAndroid());
                    Control.Max = 100;
                    progressColor.SetIntrinsicHeight(DpToPixels(Context, 2));
                    // Left-gravity horizontal clipping shows only the share of the blue bar that
                    // matches the SeekBar's current level.
                    var progress = new ClipDrawable(progressColor, GravityFlags.Left, ClipDrawableOrientation.Horizontal);

                    var bgColor = new PaintDrawable(BelroTorConstants.BackgroundGrayColor.ToAndroid());
                    bgColor.SetIntrinsicHeight(DpToPixels(Context, 2));

                    // The cast expects the default progress drawable to be a LayerDrawable;
                    // swapping by layer id keeps its background and progress layers in place.
                    var drawables = (LayerDrawable)Control.ProgressDrawable;
                    drawables.SetDrawableByLayerId(Android.Resource.Id.Background, bgColor);
                    drawables.SetDrawableByLayerId(Android.Resource.Id.Progress, progress);

                    Control.Thumb.SetColorFilter(BelroTorConstants.BackgroundBlueColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
                    Control.Background = null;
                    Control.ThumbTintMode = PorterDuff.Mode.Clear;


                }
                else
                {
                    // The cast requires the renderer's Context to be an Activity.
                    SeekBar seekbar = (SeekBar)((Activity)Context).LayoutInflater.Inflate(Resource.Layout.seekbar, null);
                    seekbar.Max = 100;
                    seekbar.StopTrackingTouch += (svm, args) =>
                    {
                        var value = (int)(seekbar.Progress * 1.0 / (seekbar.Max * 1.0) * (Element as LHSlider).maxVolumNum);
                        temAction?.Invoke(value);
                    };
                    (Element as LHSlider).ProgressSet = new Action<int>((value) => {
                        seekbar.Progress = value;
                    });
                    seekbar.Background = null;

                    seekbar.SplitTrack = false;
                    if (seekbar != null)
                    {
                        SetNativeControl(seekbar);
                    }
                }
            }
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (heightMeasureSpec > 5)
            {
                base.OnMeasure(widthMeasureSpec,5);

            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        /// <summary>
        /// Example: 2 dp at a density of 3 gives 6 pixels; fractional results are truncated.
        /// </summary>
        private int DpToPixels(Context context, int v)
        {
            return (int)(v * BelroTorConstants.Density);
        }
    }
}
