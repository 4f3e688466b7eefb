/*
 * Restyles the native EditText behind an LHEntry on every property change: a drawn border or a
 * white background, padding, hint and text colors, vertical centering and numeric input. It also
 * installs the element's BecomeFirstResponse action, which moves the cursor to the end of the text
 * and focuses the field.
 */
using System.ComponentModel;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Widget;
using BelroTor;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHEntry), typeof(BelroTorAndroid.LHEntry_Android))]
namespace BelroTorAndroid
{
    public class LHEntry_Android : EntryRenderer
    {
        public LHEntry_Android()
        {
        }
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e); 
            if (Element == null)
            {
                return;
            }
            var nativeEditText = Control;
            var el = Element as LHEntry;
            // With HasLeftMarin, the field gets a rectangle outline in Border_Color with a stroke
            // twice Border_Width, plus 10 dp left padding. Otherwise it gets a white background
            // unless nobackWhite_Android is set.
            if (el.HasLeftMarin)
            {
                ShapeDrawable bkg = new ShapeDrawable(new RectShape());
                bkg.Paint.Color = el.Border_Color.ToAndroid();
                bkg.Paint.StrokeWidth = (float)(Element as LHEntry).Border_Width * 2;
                bkg.Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                nativeEditText.Background = bkg;
            }
            else 
            {
                if (!el.nobackWhite_Android)
                {
                nativeEditText.SetBackgroundResource(Resource.Color.white);
                }
            }
            (Element as LHEntry).BecomeFirstResponse = () =>
            {
                if (nativeEditText != null)
                {
                    nativeEditText.SetSelection(nativeEditText.Text.Length);
                    nativeEditText.RequestFocus();
                }
            };

            nativeEditText.SetPadding((int)((el.HasLeftMarin ? 10 : 0) * BelroTorConstants.Density), 0, (int)(5 * BelroTorConstants.Density), 0);
            nativeEditText.SetHintTextColor(Color.FromRgba(0, 0, 0, 0.3).ToAndroid());
            var color = (Element as LHEntry).Text_Color;
            // A color whose alpha, blue, green and hue are all zero is treated as unset and
            // replaced by black at 90% opacity.
            if (color.A == 0 && color.B == 0 && color.G == 0 && color.Hue == 0)
            {
                nativeEditText.SetTextColor(Color.FromRgba(0, 0, 0, 0.9).ToAndroid());
            }
            else
            {
                nativeEditText.SetTextColor(color.ToAndroid());
            }
            nativeEditText.Gravity = GravityFlags.CenterVertical;
            // Only the value 1 changes the input type; any other value leaves the field's current
            // type.
            if ((Element as LHEntry).InputTyte == 1)
            {
                nativeEditText.InputType = Android.Text.InputTypes.ClassNumber;
            }
           
        }
    }
}
