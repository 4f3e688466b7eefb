/*
 * Applies two LHLabel settings to the native TextView when the element is attached. A non-empty
 * FontNameStr loads the asset font of that name plus ".ttf", and IsSingleLine limits the text to
 * one line. Later property changes are not applied again.
 */
using LorlaRiaAndroid;
using Android.Graphics;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHLabel), typeof(BelroTorAndroid.LHLabel_Android))]
namespace BelroTorAndroid
{
    public class LHLabel_Android : LabelRenderer
    {
        public LHLabel_Android()
        { 
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            var fontStr = (Element as LHLabel).FontNameStr;

            if (!string.IsNullOrEmpty(fontStr))
            {
                Control.Typeface = Typeface.CreateFromAsset(Xamarin.Forms.Forms.Context.ApplicationContext.Assets, fontStr + ".ttf");
            }

			if((Element as LHLabel).IsSingleLine)
            {
				Control.SetLines(1);
            }
        }
    }
}
