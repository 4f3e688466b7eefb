/*
 * Adds a two-tab switch to the page's custom action bar for pages that ask for one. BindView
 * reuses the base class's bar setup. When ShowSwitchTitle is set, it hides the plain title, labels
 * the two buttons from SwitchTitle, sizes them from measured text and highlights the tab at
 * CurrentIndex. Tapping a tab writes the index to both the page and SwitchTitle and invokes
 * SelectedAction.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using Java.Lang;
using BelroTor;
using AlnoRio;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBarSwitchPage), typeof(BelroTorAndroid.LHBarSwitchPageRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHBarSwitchPageRenderer_Android:LHBasePageRenderer_Andoird
    {
        private Android.Views.View _logTitle;

        private Android.Widget.Button _BarBtn1;

        private Android.Widget.Button _logSceneBtn;

        private Android.Widget.Button _BarBgBtn1;

        private Android.Widget.Button _BarBgBtn2;

        /// <summary>
        /// Gray text colour for the unselected tab, read from resources in BindView.
        /// </summary>
        private Android.Graphics.Color norTextColor;

        /// <summary>
        /// Never added to a layout; it only supplies a Paint at text size 15 for measuring the tab
        /// labels.
        /// </summary>
        private TextView textView;

        LHBarSwitchPage barSwitchPage{
            get { return Element as LHBarSwitchPage;  }
        }
        protected override void BindView(){
            // Must run first, because the base call installs the custom action bar layout whose
            // CustomView is searched below.
            base.BindView();
            var customView=_actionBar.CustomView;

            norTextColor= new Android.Graphics.Color(ContextCompat.GetColor(base.Context, Resource.Color.greyPremaryBar));

            _logTitle = customView.FindViewById(Resource.Id.log_page_title_container);
            _BarBtn1=( customView.FindViewById(Resource.Id.linkage_button) as Android.Widget.Button);
            _logSceneBtn = (customView.FindViewById(Resource.Id.scene_button) as Android.Widget.Button);

            _BarBgBtn1 = (customView.FindViewById(Resource.Id.linkage_bg_button) as Android.Widget.Button);
            _BarBgBtn2 = (customView.FindViewById(Resource.Id.scene_bg_button) as Android.Widget.Button);

            textView = new TextView(Context);
            textView.TextSize =15;

            if (barSwitchPage.ShowSwitchTitle){

                // Invisible rather than Gone, so the plain title keeps its space in the bar while
                // the switch container is shown.
                _barTitle.Visibility = Android.Views.ViewStates.Invisible; 
                _logTitle.Visibility = Android.Views.ViewStates.Visible;

                setLogPageSwitchTitleItem();

            }

        }

        void setLogPageSwitchTitleItem(){

            var switchTitle=barSwitchPage.SwitchTitle;

            _BarBtn1.Text = switchTitle?.SwitchItems?[0];
            _logSceneBtn.Text = switchTitle?.SwitchItems[1];

            _BarBtn1.LayoutParameters.Width = textView.MeasuredWidth;

            // Each tab is its label's width plus 50 px of padding, and its background button is
            // the bare label width: a label measuring 80 gets a 130-wide tab over an 80-wide
            // background.
            int norSpace=50;
            _BarBtn1.LayoutParameters.Width = (int)textView.Paint.MeasureText(_BarBtn1.Text) + norSpace;
            _logSceneBtn.LayoutParameters.Width = (int)(textView.Paint.MeasureText(_logSceneBtn.Text) + norSpace);

            _BarBgBtn1.LayoutParameters.Width = _BarBtn1.LayoutParameters.Width-norSpace;
            _BarBgBtn2.LayoutParameters.Width = _logSceneBtn.LayoutParameters.Width-norSpace;

            // Only indexes 0 and 1 are styled; any other CurrentIndex leaves both tabs in their
            // layout defaults.
            if (switchTitle?.CurrentIndex == 0){
                selectedLinkage();
            }
            else if (switchTitle?.CurrentIndex==1){
                selectedScene();
            }

            _BarBtn1.Click += (sender, args) => {

                // The page's selectedIndex and SwitchTitle.CurrentIndex are kept in step, so
                // either one reports the same tab.
                barSwitchPage.selectedIndex = 0; 
                switchTitle?.SelectedAction.Invoke(0);
                selectedLinkage();
                switchTitle.CurrentIndex = 0;

            };

            _logSceneBtn.Click += (sender, args) => {
                barSwitchPage.selectedIndex = 1;
                switchTitle?.SelectedAction.Invoke(1);
                selectedScene();
                switchTitle.CurrentIndex = 1;
            };


        }

        /// <summary>
        /// The selected tab gets blue text at size 15 with its background visible, and the other
        /// tab gets gray text at size 13 with its background hidden; selectedScene mirrors this for
        /// the second tab.
        /// </summary>
        void selectedLinkage(){

            _BarBtn1.SetTextColor(BelroTorConstants.BackgroundBlueColor.ToAndroid());
            _BarBgBtn1.Visibility=Android.Views.ViewStates.Visible;
            _BarBtn1.TextSize = 15;

            _logSceneBtn.SetTextColor(norTextColor);
            _BarBgBtn2.Visibility = Android.Views.ViewStates.Invisible;
            _logSceneBtn.TextSize = 13;
        }

        void selectedScene(){

            _logSceneBtn.SetTextColor(BelroTorConstants.BackgroundBlueColor.ToAndroid());
            _BarBgBtn2.Visibility = Android.Views.ViewStates.Visible;
            _logSceneBtn.TextSize = 15;

            _BarBtn1.SetTextColor(norTextColor);
            _BarBgBtn1.Visibility = Android.Views.ViewStates.Invisible;
            _BarBtn1.TextSize = 13;
        }

    }
}
