/*
 * Replaces the renderer for every Xamarin.Forms Button, turning off Android's all-caps text and
 * removing native padding so text shows as written.
 */
using Xamarin.Forms.Platform.Android;
using BelroTor;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Button), typeof(BelroTorAndroid.LHButton_Android))]
namespace BelroTorAndroid
{
	public class LHButton_Android : ButtonRenderer
	{
		public LHButton_Android()
		{
			
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
		{
			base.OnElementChanged(e);
			this.Control.SetAllCaps(false);
			if (this.Control != null)
			{
				this.Control.SetPadding(0, 0, 0, 0);
			}
		}
	}
}
