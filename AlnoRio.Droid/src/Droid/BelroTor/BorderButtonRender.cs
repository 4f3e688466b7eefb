/*
 * Android renderer for a Xamarin.Forms Button whose constructor, OnDraw and OnElementChanged only
 * pass through to ButtonRenderer, so the button draws exactly as the base renderer draws it.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using AlnoRio.Droid.BelroTor;
using Android.Content.Res;
using Android.Graphics;

namespace AlnoRio.Droid.BelroTor
{
    public class BorderButtonRender : Xamarin.Forms.Platform.Android.ButtonRenderer
    {
        public BorderButtonRender() : base()
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);
        }
    }

}
