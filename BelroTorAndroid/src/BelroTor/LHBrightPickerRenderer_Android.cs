/*
 * Shows a brightness slider as a native ProgressSeekbar and links it both ways with the shared
 * LHBrightPicker element. When a touch is released, the current progress goes out through
 * SelectBrightAction. SetDefaultValueAction lets shared code push a value back into the slider.
 * Both callbacks use the element captured when the renderer first attaches.
 */
using System;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Prisalin.Colorseekbar;
using Prisalin.Jos.Webview.View.Customview.PickerView;
using AlnoRio;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Rect = Android.Graphics.Rect;
using Size = Xamarin.Forms.Size;
using Color = Xamarin.Forms.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBrightPicker), typeof(BelroTor.LHBrightPickerRenderer_Android))]
namespace BelroTor
{
    class LHBrightPickerRenderer_Android: ViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {

            base.OnElementChanged(e);

            // Setup runs only when no earlier element is being replaced, so the slider and its
            // callbacks are built once per renderer.
            if (e.OldElement!=null){
                return;
            }
           var lhBrightPicker = Element as LHBrightPicker;

            
            var layoutParams=new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,ViewGroup.LayoutParams.WrapContent);

            ProgressSeekbar lightPicker = new ProgressSeekbar(this.Context as Android.App.Activity);

            // A ShowMax of 0 means unset and falls back to 100; any other value, such as 255, is
            // used as is.
            lightPicker.ShowMax = lhBrightPicker.ShowMax == 0?100:lhBrightPicker.ShowMax;
            // Only dimmer elements start from DefaultSliderValue; other elements keep the
            // seekbar's own initial progress.
            if (lhBrightPicker.isDimmer)
            {
                lightPicker.ShowProgress = lhBrightPicker.DefaultSliderValue;
            }
            lightPicker.StopTrackingTouch += (sender, args) => {
                lhBrightPicker.SelectBrightAction?.Invoke(lightPicker.ShowProgress);
            };

            lhBrightPicker.SetDefaultValueAction = (value) => {
                try
                {
                    // Positive values are applied only when they differ from the current progress.
                    // Zero or negative values clamp to 0, so -5 shows as 0. Any exception is
                    // logged instead of thrown.
                    if (value > 0)
                    {
                        if (lightPicker.ShowProgress != value)
                        {
                            lightPicker.ShowProgress = value;
                        }    
                    }
                    else
                    {
                        lightPicker.ShowProgress = 0;
                    }

                }catch(Exception ex)
                {
                    LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHBrightPickerRenderer_Android SetDefaultValueAction :" + ex.Message);
                }
                   
            };

            SetNativeControl(lightPicker);

        }
    }
}
