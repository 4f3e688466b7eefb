/*
 * Draws a shared custom action bar for root pages. The bar holds a back icon, a title, an optional
 * centre title item, up to two right-hand icons or one text button, and a bottom line.
 * OnElementChanged calls initContext, which binds views through BindView and then wires the back
 * icon; it also subscribes to the page's resume event so the bar is rebound when the page returns.
 * The bar comes from the newest entry of BelroTorAndroid.ActionBarList, or else from the
 * activity's own. setRightButtonItem builds right-hand items from BarItems, is exposed to the page
 * as ReloadRightItem, and refreshItem redraws them after each click.
 */
using System;
using System.Linq;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBaseRootPage), typeof(BelroTorAndroid.LHBasePageRenderer_Andoird))]
namespace BelroTorAndroid
{
    public class LHBasePageRenderer_Andoird:PageRenderer
    {
        /// <summary>
        /// Resolved lazily from Context in BindView; it is needed for the window status bar colour
        /// and for back presses.
        /// </summary>
        protected AppCompatActivity _activity;

        protected Android.Support.V7.App.ActionBar _actionBar;

        protected ImageView _barIcon;

        protected ImageView _barTitleIcon;

        protected ImageView _barCenterIcon;

        protected ImageView _barIconMore1;

        protected ImageView _barIconMore2;

        protected static Android.Graphics.Drawables.Drawable bgDrawable;

        protected ImageView _shadowImg;

        private Android.Views.View _barContainer;

        private Android.Views.View _barCenterView;

        public TextView _barTitle;

        public TextView _barRightText;

        /// <summary>
        /// The current handlers are kept so that setRightButtonItem can detach them before
        /// attaching new ones when it runs again.
        /// </summary>
        private EventHandler _barRightTextClick;

        private EventHandler _barIconMore1Click;

        private EventHandler _barIconMore2Click;

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Other page types get only the default page renderer behaviour.
            if (!(Element is LHBaseRootPage)){
                return;
            }
            var rootPage = Element as LHBaseRootPage;

            if (e.NewElement != null){

                // Pages that draw their own bar skip all bar setup, including the hide step below.
                if (rootPage.IsUseOtherBar){
                    return;
                }
                if (_actionBar != null){
                    _actionBar.Show();
                }
                SetBackgroundColor(BelroTorConstants.PageBackgroundColor.ToAndroid());
                initContext();
                initOnPageResume();

                (Element as LHBaseRootPage).BackButtonAction = () => {
                    try
                    {
                        _activity?.OnBackPressed();
                    }
                    catch (Exception ex)
                    {
                        LHLog.Log(LHLog.Error, "BackButtonPress:" + ex);
                    }
                };
            }

            // When an old element is being replaced, the bar is hidden and the disappear hook is
            // skipped, so initOnPageDisappear runs only when there is no old element.
            if (e.OldElement != null){
                _actionBar.Hide();
                return;
            }
            initOnPageDisappear();
        }

        /// <summary>
        /// BindView must come first, because initActionBarClick reads the _barIcon and _barTitle
        /// views that BindView looks up.
        /// </summary>
        protected void initContext(){
            BindView();
            initActionBarClick();
        }

        protected virtual void SetActionBar(){
            // Uses the newest bar recorded by the navigation renderer, and falls back to the
            // activity's own bar when the list is empty.
            _actionBar = BelroTorAndroid.ActionBarList.LastOrDefault() ?? _activity.SupportActionBar;
        }

        protected virtual void BindView(){

            if (_activity == null){
                _activity = Context as AppCompatActivity;
            }
            SetActionBar();
            _actionBar?.Show();
            // Without an action bar, nothing below is set up and the view fields keep their
            // earlier values.
            if (_actionBar == null){
                return;
            }

            _actionBar.SetCustomView(Resource.Layout.subview_action_bar_layout);
            _actionBar.SetDisplayShowTitleEnabled(false);
            _actionBar.SetDisplayShowHomeEnabled(false);
            _actionBar.SetDisplayShowCustomEnabled(true);

            // The custom view's parent is cast to a Toolbar. Zero content insets let the custom
            // layout span the full bar width, and the transparent background lets the page colour
            // show through.
            var toolbar = (Android.Support.V7.Widget.Toolbar)_actionBar.CustomView.Parent;
            toolbar.SetContentInsetsAbsolute(0, 0);
            toolbar.SetBackgroundColor(Xamarin.Forms.Color.Transparent.ToAndroid());

            var customView = _actionBar.CustomView;
            toolbar.SetContentInsetsAbsolute(0, 0);

            var basePage = Element as LHBaseRootPage;

            if (customView != null){
                _barIcon = (ImageView)customView.FindViewById(Resource.Id.custom_action_bar_icon);
                _barTitleIcon = (ImageView)customView.FindViewById(Resource.Id.custom_action_bar_title_image);
                _barCenterIcon = (ImageView)customView.FindViewById(Resource.Id.custom_action_bar_center_icon);
                _barCenterView = customView.FindViewById(Resource.Id.custom_action_bar_center_container);
                _barIconMore1 = (ImageView)customView.FindViewById(Resource.Id.custom_action_bar_icon_right_1);
                _barIconMore2 = (ImageView)customView.FindViewById(Resource.Id.custom_action_bar_icon_right_2);
                _barTitle = (TextView)customView.FindViewById(Resource.Id.custom_action_bar_title);
                _barContainer = (LinearLayout)customView.FindViewById(Resource.Id.custom_action_bar_right_container);
                _barRightText = (TextView)customView.FindViewById(Resource.Id.custom_action_bar_text_right);
                _shadowImg = (ImageView)customView.FindViewById(Resource.Id.bot_full_line);
            }

            // TitleForAndroid is shown when it is non-empty, otherwise Title is shown; a TitleItem
            // below overrides both.
            _barTitle.Text = !string.IsNullOrEmpty(basePage?.TitleForAndroid) ? basePage?.TitleForAndroid : basePage?.Title;
            _barTitle.Visibility = ViewStates.Visible;

            setRightButtonItem();

            _activity.Window.SetStatusBarColor(BelroTorConstants.BackgroundGrayBarColor.ToAndroid());

            // Lets the page rebuild its right-hand items later, for example after it changes
            // BarItems.
            basePage.ReloadRightItem = setRightButtonItem;

            // A title item shows the centre icon, hides the title image, and makes both the title
            // and the centre area fire its ClickAction.
            if (basePage.TitleItem != null){

                _barCenterIcon.SetImageResource(ResourceManager.GetDrawableByName(basePage.TitleItem?.IconName));
                _barCenterIcon.Visibility = ViewStates.Visible;
                _barTitle.Text = basePage.TitleItem.Title;
                _barTitleIcon.Visibility = ViewStates.Gone;

                // Only the text is reloaded; the centre icon keeps the image set here.
                basePage.ReloadTitleItem = (titleItem) => {
                    _barTitle.Text = titleItem.Title;
                };

                // BindView runs again on every page resume, so listeners are attached only when
                // the view has none yet, which keeps one ClickAction per tap.
                if (!_barTitle.HasOnClickListeners){
                    _barTitle.Click += (sender, args) => {
                        basePage.TitleItem.ClickAction?.Invoke();
                    };
                }
                if (!_barCenterView.HasOnClickListeners){
                    _barCenterView.Click += (sender, args) => {
                        basePage.TitleItem.ClickAction?.Invoke();
                    };
                }
            }
        }

        void setRightButtonItem(){

            if (!(Element is LHBaseRootPage)){
                return;
            }
            var barItems = (Element as LHBaseRootPage).BarItems;
            // Only counts 0, 1 and 2 are handled; with three or more items the icons keep whatever
            // state they already had.
            int count = barItems.Count;
            _actionBar.Show();
            LHLog.Log("cnt:{0}", new object[] { count });

            if (count == 0){
                _barIconMore1.Visibility = ViewStates.Invisible;
                _barIconMore2.Visibility = ViewStates.Invisible;
            }
            else if (count == 1){
                _barIconMore1.Visibility = ViewStates.Visible;
                _barIconMore2.Visibility = ViewStates.Invisible;

                // A single item without an icon name shows its Title as text instead of an icon,
                // and Gone removes the icon's space.
                if (barItems[0].IconName == null || barItems[0].IconName.Equals("")){
                    _barIconMore1.Visibility = ViewStates.Gone;
                    _barRightText.Visibility = ViewStates.Visible;
                    _barRightText.Text = barItems[0].Title;
                    // The previous click handler is removed first, so each tap fires ClickAction
                    // once.
                    _barRightText.Click -= _barRightTextClick;
                    _barRightTextClick = (sender, args) => {
                        if (Element != null){
                            barItems[0].ClickAction.Invoke();
                            refreshItem();
                        }
                    };
                    _barRightText.Click += _barRightTextClick;
                }
                else{
                    // The extension is stripped before the drawable lookup, so dh_add.png becomes
                    // dh_add.
                    var iconName = barItems[0].IconName.Split('.')[0];
                    _barIconMore1.SetImageResource(ResourceManager.GetDrawableByName(iconName));
                    _barIconMore1.Click -= _barIconMore1Click;
                    // The handler uses the list captured here when tapped. It then calls
                    // refreshItem to redraw the bar in case ClickAction changed the items.
                    _barIconMore1Click = (sender, args) => {
                        if (Element != null){
                            barItems[0].ClickAction.Invoke();
                            refreshItem();
                        }
                    };
                    _barIconMore1.Click += _barIconMore1Click;
                }
            }
            else if (count == 2){
                _barIconMore1.Visibility = ViewStates.Visible;
                _barIconMore2.Visibility = ViewStates.Visible;

                // Empty icon names default to dh_add.png. This writes into the page's BarItems, so
                // the default persists on later builds.
                if (barItems[0].IconName == null || barItems[0].IconName.Equals("")){
                    barItems[0].IconName = "dh_add.png";
                }
                if (barItems[1].IconName == null || barItems[1].IconName.Equals("")){
                    barItems[1].IconName = "dh_add.png";
                }

                var firstIconName = barItems[0].IconName.Split('.')[0];
                _barIconMore1.SetImageResource(ResourceManager.GetDrawableByName(firstIconName));
                _barIconMore1.Click -= _barIconMore1Click;
                _barIconMore1Click = (sender, args) => {
                    if (Element != null){
                        barItems[0].ClickAction.Invoke();
                        refreshItem();
                    }
                };
                _barIconMore1.Click += _barIconMore1Click;

                var secondIconName = barItems[1].IconName.Split('.')[0];
                _barIconMore2.SetImageResource(ResourceManager.GetDrawableByName(secondIconName));
                _barIconMore2.Click -= _barIconMore2Click;
                _barIconMore2Click = (sender, args) => {
                    if (Element != null){
                        barItems[1].ClickAction.Invoke();
                        refreshItem();
                    }
                };
                _barIconMore2.Click += _barIconMore2Click;
            }

            if (Element is AlnoRio.LHWebViewPage || Element is LHBaseWebViewPage){
                if (_shadowImg != null){
                    _shadowImg.LayoutParameters.Height = 1;
                    _shadowImg.SetBackgroundColor(BelroTorConstants.CellSeperatorLineColor.ToAndroid());
                }
            }

            // The final line height is 1 px, or 0 when NoPageTopShadow is set; web view pages end
            // up with the same values.
            _shadowImg.LayoutParameters.Height = 1;
            if (Element is LHBaseRootPage && (Element as LHBaseRootPage).NoPageTopShadow){
                _shadowImg.LayoutParameters.Height = 0;
            }
            _shadowImg.SetBackgroundColor(BelroTorConstants.CellSeperatorLineColor.ToAndroid());
        }

        protected virtual void initActionBarClick(){

            // A null _barIcon means BindView found no custom view, so no clicks are wired.
            if (_barIcon == null){
                return;
            }

            // The icon calls the page's OnBack, unlike BackButtonAction, which goes to the
            // activity's back press.
            if (!(Element as LHBaseRootPage).NoBackButton){
                _barIcon.SetImageResource(Resource.Drawable.dh_fanhui);
                var pageBase = Element as LHBaseRootPage;
                _barIcon.Click += (sender, args) => {
                    pageBase.OnBack();
                };
            }
            else{
                _barIcon.Visibility = ViewStates.Gone;
            }

            _barTitle.Click += (sender, args) => {
            };
        }

        /// <summary>
        /// Redraws icons and text from BarItems without changing click handlers, because those
        /// handlers index the item list only when tapped.
        /// </summary>
        void refreshItem(){

            var barItems = (Element as LHBaseRootPage).BarItems;
            int count = barItems.Count;
            _actionBar.Show();
            LHLog.Log("cnt:{0}", new object[] { count });

            if (count == 0){
                _barIconMore1.Visibility = ViewStates.Invisible;
                _barIconMore2.Visibility = ViewStates.Invisible;
                return;
            }

            if (count == 1){
                _barIconMore1.Visibility = ViewStates.Visible;
                _barIconMore2.Visibility = ViewStates.Invisible;

                if (barItems[0].IconName == null || barItems[0].IconName.Equals("")){
                    _barIconMore1.Visibility = ViewStates.Gone;
                    _barRightText.Visibility = ViewStates.Visible;
                    _barRightText.Text = barItems[0].Title;
                    return;
                }
                var iconName = barItems[0].IconName.Split('.')[0];
                _barIconMore1.SetImageResource(ResourceManager.GetDrawableByName(iconName));
                return;
            }

            if (count == 2){
                _barIconMore1.Visibility = ViewStates.Visible;
                _barIconMore2.Visibility = ViewStates.Visible;

                if (barItems[0].IconName == null || barItems[0].IconName.Equals("")){
                    barItems[0].IconName = "dh_add.png";
                }
                if (barItems[1].IconName == null || barItems[1].IconName.Equals("")){
                    barItems[1].IconName = "dh_add.png";
                }

                var firstIconName = barItems[0].IconName.Split('.')[0];
                _barIconMore1.SetImageResource(ResourceManager.GetDrawableByName(firstIconName));

                var secondIconName = barItems[1].IconName.Split('.')[0];
                // An icon name such as .png splits to an empty string; in that case the second
                // icon keeps its previous image.
                if (string.IsNullOrEmpty(secondIconName)){
                    return;
                }
                _barIconMore2.SetImageResource(ResourceManager.GetDrawableByName(secondIconName));
            }
        }

        /// <summary>
        /// Subscribes on each new element. On resume, a page with IsReloadTitle set keeps its bar
        /// as it is instead of being rebound.
        /// </summary>
        protected virtual void initOnPageResume(){

            if (Element != null){
                (Element as LHBaseRootPage).OnPageResume += (sender, args) => {
                    if (Element != null && !(Element as LHBaseRootPage).IsReloadTitle){
                        initContext();
                    }
                };
            }
        }

        /// <summary>
        /// Empty hook for subclasses, called from OnElementChanged when no old element is being
        /// replaced.
        /// </summary>
        protected virtual void initOnPageDisappear(){
        }
    }
}
