/*
 * Android renderer for LHCurtainAnimationView. When the new element is attached with no old one,
 * it inflates CurtainView, sizes the left and right Curtain widgets, and subscribes to the shared
 * view's stopCurtainAnimation and setCurtainProgress events so that both curtains always move
 * together.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
namespace BelroTorAndroid
{
	public class LHCurtainAnimationView_Android:ViewRenderer
	{
		protected override void OnElementChanged (ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged (e);
			if (e.OldElement != null)
			{
				return;
			}
			LHCurtainAnimationView curtain = Element as LHCurtainAnimationView;
			var view = (((Android.Support.V7.App.AppCompatActivity)Context)).LayoutInflater.Inflate (Resource.Layout.CurtainView, null);
			view.SetBackgroundResource (Resource.Drawable.cl_view);
			Com.Prisalin.Lumicurtain.Curtain curtainLeft = view.FindViewById<Com.Prisalin.Lumicurtain.Curtain> (Resource.Id.curtain_left);
			Com.Prisalin.Lumicurtain.Curtain curtainRight = view.FindViewById<Com.Prisalin.Lumicurtain.Curtain> (Resource.Id.curtain_right);
			// The height variable holds half the requested width in pixels and wight the full
			// requested height, e.g. WidthRequest 300 at Density 2 gives 300 px per curtain.
			int height = (int)(curtain.WidthRequest * BelroTorConstants.Density)/2;
			int wight = (int)(curtain.HeightRequest * BelroTorConstants.Density);
			curtainLeft.SetCurtainWidth (height,wight);
			curtainRight.SetCurtainWidth (height,wight);
			curtainLeft.LayoutParameters.Width = height;
			curtainLeft.LayoutParameters.Height = wight;
			curtainRight.LayoutParameters.Width = height;
			curtainRight.LayoutParameters.Height = wight;
			curtainLeft.SetRunTime (curtain.totalTime);
			curtainRight.SetRunTime (curtain.totalTime);
			curtain.stopCurtainAnimation += () =>  {
				curtainRight.Stop ();
				curtainLeft.Stop ();
			};
			// Progress 1 closes both curtains and 0 opens them; any other value sets CurProgress
			// to (1 - progress) * 100, e.g. 0.25 gives 75.
			curtain.setCurtainProgress += (progress,isAnimation) =>
			{
				if (progress == 1) {
					curtainLeft.Close ();
					curtainRight.Close ();
				} 
				else if (progress == 0) {
					curtainLeft.Open ();
					curtainRight.Open ();
				} else {
					curtainLeft.CurProgress = curtainRight.CurProgress = (float)(1 - progress) * 100;
				}
			};
			SetNativeControl (view);
		}
	}
}
