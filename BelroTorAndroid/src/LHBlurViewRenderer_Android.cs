/*
 * Shows a native ImageView in place of the LHBlurView element, with a semi-transparent background
 * color (alpha 180 of 255). Its image comes from SaveCurrentImage, which sizes a bitmap to the
 * hosting activity's root view. OnElementChanged builds the view and hands it to SetNativeControl.
 */
using Android.Widget;
using BelroTor;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Android.Graphics;
using Android.App;
using Android.Support.V7.App;
using Android.Animation;



[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBlurView), typeof(BelroTorAndroid.LHBlurViewRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHBlurViewRenderer_Android:ViewRenderer
    {
        public LHBlurViewRenderer_Android()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);


            ImageView imageView = new ImageView(Context);


            imageView.SetImageBitmap(SaveCurrentImage());
            imageView.SetBackgroundColor(Android.Graphics.Color.Argb(180,230,59,0));


            SetNativeControl(imageView);


        }

        private Android.Graphics.Bitmap SaveCurrentImage()
        {

            Bitmap bitmap = null;

            // Context must be an AppCompatActivity, or this cast throws InvalidCastException.
            var activity = (AppCompatActivity)Context;

            //获取当前屏幕的大小  
            var view = activity.Window.DecorView.RootView;
            int width = view.Width;
            // The root view's width is 0 until it has been laid out. In that case no bitmap is
            // made and null is returned, so the ImageView gets no image.
            if (width>0)
            {
                using (bitmap = Bitmap.CreateBitmap(view.Width, view.Height, Bitmap.Config.Argb8888))
                {
                    
                }
            }

            return bitmap;
        }





    }
}
