/*
 * Shows LHColorPicker on Android as a ColorSeekbar that fills its parent's width. On first setup
 * it may load the cold/warm background bitmap and sets the maximum shown value. It then links the
 * two sides: releasing the thumb sends the chosen color and progress to the element's actions, and
 * the element's SetDefaultValueAction is replaced with a closure that writes back into this
 * seekbar.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Com.Prisalin.Colorseekbar;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static BelroTor.LHColorPicker;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHColorPicker), typeof(BelroTorAndroid.BelroTorKit.Components.LHColorPickerRenderer_Android))]
namespace BelroTorAndroid.BelroTorKit.Components
{
    class LHColorPickerRenderer_Android : ViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            // When an old element is being replaced, the method returns at once, so a control is
            // only built when there is no previous element.
            if (e.OldElement != null)
            {
                return;
            }

            var lhColorPicker = Element as LHColorPicker;

            var param = new ViewGroup.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent);

            var colorPicker = new ColorSeekbar(Context as Android.App.Activity)
            {
                LayoutParameters = param
            };

            // Only COLD_WARM pickers get this bitmap, as both the color source and the progress
            // drawable. Other types keep the seekbar's default look.
            if (lhColorPicker.PickerType == Picker_Type.COLD_WARM)
            {
                var drawable = ((BitmapDrawable)Resources.GetDrawable(Resource.Drawable.cold_warm_seekbar_bg));
                colorPicker.SetmColorBmp(drawable);
                colorPicker.ProgressDrawable = drawable;
                drawable.Dispose();
            }

            // A ShowMax of 0 on the element means unset, so 100 is used instead. For example, 0
            // becomes 100 and 255 stays 255.
            colorPicker.ShowMax = (lhColorPicker.ShowMax == 0) ? 100 : lhColorPicker.ShowMax;

            colorPicker.StopTrackingTouch += (object sender, PopSeekbar.StopTrackingTouchEventArgs args) =>
            {
                // Masking with 0xffffff drops the top (alpha) byte and keeps the 24 RGB bits, so
                // 0xFF336699 becomes 0x336699.
                int color = 0xffffff & colorPicker.SeekColor;
                lhColorPicker.SelectColorAction?.Invoke(color);
                lhColorPicker.SelectProgressAction?.Invoke(colorPicker.ShowProgress);
            };

            // The closure captures this seekbar, so a later call moves this native control. For
            // COLD_WARM the same value also sets the progress, and any exception is logged and
            // swallowed.
            lhColorPicker.SetDefaultValueAction = (int value) =>
            {
                try
                {
                    colorPicker.SeekColor = value;
                    if (lhColorPicker.PickerType == Picker_Type.COLD_WARM)
                        colorPicker.ShowProgress = value;
                } catch (System.Exception ex)
                {
                    LHLog.Log(LHLog.Error, "LHColorPickerRenderer_Android SetDefaultValueAction :" + ex.Message);
                }

            };
            SetNativeControl(colorPicker);

        }

    }

}
