/*
 * Renders LHWebViewPage on Android and adds a two-button switch title to the action bar set up by
 * the base page renderer. BindView finds the switch views in the bar's custom view. When the
 * page's ShowSwitchTitle is true, BindView hides the normal title, shows the switch, and calls
 * setLogPageSwitchTitleItem. That method labels the buttons, styles the current selection and
 * wires the clicks. selectedLinkage and selectedScene are mirror images: one button looks active
 * while the other looks inactive.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AlnoRio;
using AlnoRio.Droid;
using LorlaRia;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using DisplayMetrics = Android.Util.DisplayMetrics;
using BelroTor;
using Android.Support.V4.Content;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AlnoRio.LHWebViewPage), typeof(AlnoRio.Droid.LHWebViewPageRenderer_Android))]
namespace AlnoRio.Droid
{
	public class LHWebViewPageRenderer_Android : LHAndroidPageRenderer
	{	
//		日志界面属性

		View _logTitle;
		Button _logLinkageBtn;
		Button _logSceneBtn;
		Button _logLinkageBgBtn;
		Button _logSceneBgBtn;
        Color norTextColor;

		public LHWebViewPageRenderer_Android()
		{
		}

        protected override void BindView()
        {
			// Runs before the lookups below, which read _actionBar and _barTitle inherited from
			// the base renderer.
			base.BindView();

			var barLayout = _actionBar.CustomView;
			// Text colour for whichever switch button is not selected, read once from resources.
			this.norTextColor = new Android.Graphics.Color(ContextCompat.GetColor(this.Context, Resource.Color.col_546579));
			this._logTitle = barLayout.FindViewById(Resource.Id.v_log_title);
			this._logLinkageBtn = barLayout.FindViewById(Resource.Id.log_linkage_btn) as Button;
			this._logSceneBtn = barLayout.FindViewById(Resource.Id.log_scene_btn) as Button;
			this._logLinkageBgBtn = barLayout.FindViewById(Resource.Id.log_linkage_bg_btn) as Button;
			this._logSceneBgBtn = barLayout.FindViewById(Resource.Id.log_scene_bg_btn) as Button;	

			if((this.Element as LHWebViewPage).ShowSwitchTitle)
			{
				this._barTitle.Visibility = ViewStates.Invisible;
				this._logTitle.Visibility = ViewStates.Visible;
				this.setLogPageSwitchTitleItem();
			}
        }

        void setLogPageSwitchTitleItem()
        {
            var switchTitle = (Element as LHWebViewPage).SwitchTitle;
            // Entry 0 labels the linkage button and entry 1 the scene button, so SwitchItems needs
            // at least two entries.
            this._logLinkageBtn.Text = switchTitle?.SwitchItems?[0];
            this._logSceneBtn.Text = switchTitle?.SwitchItems[1];

            // Sets the initial look from CurrentIndex. With a null SwitchTitle or any index other
            // than 0 or 1, both buttons keep their layout defaults.
            if (switchTitle?.CurrentIndex == 0)
            {
                selectedLinkage();
            }else if (switchTitle?.CurrentIndex == 1)
            {
                selectedScene();
            }

            // A click runs these steps in order: it records the index on the page, notifies
            // SelectedAction, restyles the buttons, then stores CurrentIndex. The next run of this
            // method starts from that stored index.
            this._logLinkageBtn.Click += (sender, args) =>
            {
                ((LHWebViewPage)Element).selectedIndex = 0;
                switchTitle?.SelectedAction(0);
                selectedLinkage();
                switchTitle.CurrentIndex = 0;
            };

            this._logSceneBtn.Click += (sender, args) =>
            {
                ((LHWebViewPage)Element).selectedIndex = 1;
                switchTitle?.SelectedAction(1);
                selectedScene();
                switchTitle.CurrentIndex = 1;
            };
        }

		/// <summary>
		/// Linkage becomes active, with blue text, its background shown and size 15. Scene gets
		/// norTextColor, a hidden background and size 13.
		/// </summary>
		void selectedLinkage()
		{	
			this._logLinkageBtn.SetTextColor(AlnoRio.LHAppConstants.BackgroundBlueColor.ToAndroid());
			this._logLinkageBgBtn.Visibility = ViewStates.Visible;
			this._logLinkageBtn.TextSize = 15;


			this._logSceneBtn.SetTextColor(norTextColor);
			this._logSceneBgBtn.Visibility = ViewStates.Invisible;
            this._logSceneBtn.TextSize = 13;
		}

		/// <summary>
		/// Mirror of selectedLinkage, with scene active and linkage inactive.
		/// </summary>
		void selectedScene()
		{	
			this._logSceneBtn.SetTextColor(AlnoRio.LHAppConstants.BackgroundBlueColor.ToAndroid());
			this._logSceneBgBtn.Visibility = ViewStates.Visible;
			this._logSceneBtn.TextSize = 15;

			this._logLinkageBtn.SetTextColor(norTextColor);
			this._logLinkageBgBtn.Visibility = ViewStates.Invisible;
            this._logLinkageBtn.TextSize = 13;
		}




    }
}
