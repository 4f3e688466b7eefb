/*
 * Renders LHTabMainPage on Android by taking the base TabbedPageRenderer's private tab layout
 * through reflection and restyling it for the current theme. OnElementChanged does its setup only
 * on the first attach: it reads the touch slop, captures the activity and its original window
 * background, and wires page callbacks that recolour the tab bar through initContext or toggle and
 * rebuild it. Every layout pass flips the view vertically so the tab bar sits at the bottom, then
 * rebuilds each tab's icon and custom view. Horizontal drags are intercepted so the pager cannot
 * swipe, except while LHMainPage is the current page.
 */
using System;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using LHAbstractLogic;
using LorlaRia;
using LorlaRiaAndroid;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;
using Page = Xamarin.Forms.Page;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AlnoRio.LHTabMainPage), typeof(AlnoRio.Droid.LHAndroidTabbedPageRenderer))]
namespace AlnoRio.Droid
{
    public class LHAndroidTabbedPageRenderer : TabbedPageRenderer
    {
        /// <summary>
        /// Host activity, taken from Context on first attach and reassigned on every OnLayout;
        /// initContext and DisAppeared use its window for the background and the status bar.
        /// </summary>
        private AppCompatActivity _activity;
        /// <summary>
        /// Cast on every read, so it is null whenever Element is not an LHTabMainPage.
        /// </summary>
        private LHTabMainPage lhTabMainPage
        {
            get
            {
                return Element as LHTabMainPage;
            }
        }
        /// <summary>
        /// The base renderer's private _tabLayout, fetched by reflection in OnElementChanged; null
        /// until then.
        /// </summary>
        private TabLayout _myTabLayout;
        TabLayout.SlidingTabStrip mTabStrip;
        private Color norTextColor;
        /// <summary>
        /// Window background captured on attach and restored whenever the non-custom branch runs;
        /// being static, it is shared by all instances and overwritten by each new attach.
        /// </summary>
        static Drawable preDrawable;
        protected static Drawable downDrawable;
        /// <summary>
        /// Scaled touch slop in pixels; zero means it has not been read yet.
        /// </summary>
        private int mTouchSlop;
        private float mPrevX;
        private float mPrevY;//存储上次触摸点的x，y值

        /// <summary>
        /// All setup sits under OldElement == null, so it runs once per renderer on first attach
        /// and is not repeated when the element is swapped.
        /// </summary>
        protected  override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                if (mTouchSlop == 0)
                {
                    var config = ViewConfiguration.Get(Context);
                    mTouchSlop = config.ScaledTouchSlop;
                }

                // Depends on TabbedPageRenderer having a private instance field named _tabLayout;
                // if it is absent, GetField returns null and the next line throws.
                var tabField = typeof(TabbedPageRenderer).GetField("_tabLayout", BindingFlags.NonPublic | BindingFlags.Instance);
                _myTabLayout = (TabLayout)tabField.GetValue(this);
                if(_activity == null)
                {
                    _activity = Context as AppCompatActivity;
                }

                // Captured before initContext recolours anything, so the untouched background can
                // be put back later.
                preDrawable = _activity.Window.DecorView.Background;
                _myTabLayout.Elevation = 0.1f;
                // A zero-height indicator hides the selection underline; the selected tab is shown
                // by icon and text colour instead.
                _myTabLayout.SetSelectedTabIndicatorHeight(0);

                norTextColor = new Color(ContextCompat.GetColor(Context, Resource.Color.norTextColor));

                // Applies the colours for the current page and theme right away instead of waiting
                // for the first appear event.
                initContext();

                initOnPageResume();
                initOnPageDisappear();
                (Element as LHTabMainPage).ChangeTabAction = () =>
                {
                    if (_myTabLayout.Visibility == ViewStates.Visible)
                    {
                        _myTabLayout.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        _myTabLayout.Visibility = ViewStates.Visible;
                    }
                };

                // Back does not finish the activity; it starts the home screen with a
                // home-category main intent, which sends the app to the background.
                lhTabMainPage.BackAction = () =>
                {
                   
                    Intent intent = new Intent(Intent.ActionMain);
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.AddCategory(Intent.CategoryHome);
                    Context.StartActivity(intent);

                };

                // Recolours first, then rebuilds every tab's icon and custom view for the new
                // selection.
                lhTabMainPage.BuildTabBarItem = () =>
                {
                    initContext();

                    InvertLayoutThroughScale();
                };

                // Subscribed with +=, so any other handlers already on mainPage.RefreshThemeAction
                // keep running.
                lhTabMainPage.mainPage.RefreshThemeAction += () => {
                   
                   initContext();

                };

            }
        }

        /// <summary>
        /// Picks one of two styles: when the current page is LHMainPage under the custom theme, the
        /// tab bar is translucent white with theme-coloured unselected and white selected text;
        /// otherwise it gets the resource background, the captured window background comes back,
        /// and text is normal/blue. Any exception, such as a null page or activity, is logged and
        /// swallowed.
        /// </summary>
        void initContext()
        {
            try
            {
                var page = Element as LHTabMainPage;
                if (page.CurrentPage is LHMainPage&&LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
                {
                    _myTabLayout.SetBackgroundColor(Color.ParseColor("#33FFFFFF"));
                    _myTabLayout.SetTabTextColors((int)LHAppThemeManager.Instance.ThemeUnSelectColor.ToAndroid(),(int)Color.White);
                }
                else
                {
                    _myTabLayout.SetBackgroundResource(Resource.Drawable.back_color);
                    if (downDrawable == null)
                    {
                        downDrawable = _activity.GetDrawable(Resource.Color.back_color);
                    }
               
                    _activity.Window.DecorView.SetBackground(preDrawable);
                    // The status bar is left alone while the startup tips are still to be shown.
                    if (!page.mainPage.HasShowStartupTips)
                    {
                        _activity.Window.SetStatusBarColor(BelroTorConstants.BackgroundGrayBarColor.ToAndroid());
                    }

                    _myTabLayout.SetTabTextColors((int)norTextColor, (int)BelroTorConstants.BackgroundBlueColor.ToAndroid());
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error,"LHAndroidTabPageRenderer:initContext");
            }
               
         

        }

        /// <summary>
        /// The renderer never consumes touches itself, so a gesture it intercepts ends here and
        /// never reaches the pager.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }

       

        /// <summary>
        /// The Move check measures from the Down point, since the stored point changes only on
        /// Down. Example with slop 16: Down at (100,200), Move to (130,210) gives dx 30 ≥ 16 and dx
        /// &gt; dy 10, so it intercepts unless the current page is LHMainPage; a Move to (110,240)
        /// gives dx 10 and falls through to the base.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            try
            {
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        mPrevX = MotionEvent.Obtain(ev).GetX();
                        mPrevY = MotionEvent.Obtain(ev).GetY();

                        break;
                    case MotionEventActions.Move:
                        float currentX = ev.GetX();
                        float currentY = ev.GetY();
                        float deltaX = Java.Lang.Math.Abs(currentX - mPrevX);
                        float deltaY = Java.Lang.Math.Abs(currentY - mPrevY);

                        if (
                            deltaX >= mTouchSlop
                            && deltaX > deltaY
                            && !(lhTabMainPage.CurrentPage is LHMainPage)
                            )
                        {
                            return true;//禁用ViewPager的滑动
                        }
                        break;
                }
            }
            catch(Exception e)
            {
                LHLog.Log(LHLog.Error,"LHAndroidTabPageRenderer:OnInterceptTouchEvent");
            }
        

            // Down events, vertical or short moves, and drags on LHMainPage are left to the base
            // renderer.
            return base.OnInterceptTouchEvent(ev);
        
        }

        /// <summary>
        /// Returns without laying out when Context is null; the try also skips base.OnLayout for a
        /// pass in which the flip throws.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                if(Context == null)
                {
                    return;
                }
                // The cast gives null if the host is an AppCompatActivity that is not a
                // FormsAppCompatActivity.
                _activity = Context as FormsAppCompatActivity;
                // Runs before base.OnLayout on every pass, so icons and custom views are rebuilt
                // on each layout, not only when the selection changes.
                InvertLayoutThroughScale();
                base.OnLayout(changed, l, t, r, b);
            }
            catch(Exception e)
            {
                
            }
           


        }


        /// <summary>
        /// ScaleY = -1 on the container turns it upside down, moving the top tab bar to the bottom;
        /// flipping the tab layout and pager again makes their contents read upright. The pager's
        /// negative top padding equals the tab bar's measured height.
        /// </summary>
        void InvertLayoutThroughScale()
        {
            this.ViewGroup.ScaleY = -1;
            TabLayout tabLayout = null;
            ViewPager viewpager = null;
            int position;

            // Keeps the last TabLayout and ViewPager among the direct children; if either is
            // missing, the following line throws.
            for (int i = 0; i < ChildCount; i++)
            {
                View view = GetChildAt(i);
                if (view is TabLayout)
                {
                    tabLayout = (TabLayout)view;
                }
                else if (view is ViewPager)
                {
                    viewpager = (ViewPager)view;
                }
            }

            tabLayout.ScaleY = viewpager.ScaleY = -1;
            viewpager.SetPadding(0,-tabLayout.MeasuredHeight,0,0);
            // -1 when nothing is selected; then no index matches, and every tab takes the
            // unselected branch.
            position = tabLayout.SelectedTabPosition;
            // Icon rule: the selected tab uses itemsOn and unselected tabs use itemsOff, except
            // that under the custom theme with tab 0 selected every tab uses itemsBgOnOff. Example
            // with 4 tabs: position 0 custom gives all itemsBgOnOff; position 2 gives tab 2
            // itemsOn and the rest itemsOff.
            for (int i = 0; i < tabLayout.TabCount; i++)
            {
                TabLayout.Tab tab = tabLayout.GetTabAt(i);
                string fName;
                if (position == i)
                {
                    if(i==0&&LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
                    {
                        // Split('.')[0] keeps the text before the first dot, e.g. "home.png" gives
                        // "home".
                        fName = LHAppThemeManager.Instance.GetFullPath(lhTabMainPage.itemsBgOnOff[i].Split('.')[0]);
                    }
                    else
                    {
                        fName = LHAppThemeManager.Instance.GetFullPath(lhTabMainPage.itemsOn[i].Split('.')[0]);
                    }
                }
                else
                {
                    if (position == 0 && LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
                    {
                        fName = LHAppThemeManager.Instance.GetFullPath(lhTabMainPage.itemsBgOnOff[i].Split('.')[0]);
                    }
                    else
                    {
                        fName = LHAppThemeManager.Instance.GetFullPath(lhTabMainPage.itemsOff[i].Split('.')[0]);
                    }
                }

                // The themed file is loaded from disk; when it yields no bitmap, the icon falls
                // back to the bundled drawable of that name from itemsOn or itemsOff, never
                // itemsBgOnOff.
                using (Bitmap bm = LHCacheImageFile_Android.LoadImageFromFile(fName))
                {
                    if(bm == null)
                    {
                        if (position == i)
                        {
                            fName = lhTabMainPage.itemsOn[i].Split('.')[0];
                        }
                        else
                        {
                            fName = lhTabMainPage.itemsOff[i].Split('.')[0];
                        }
                        int tarbarIcon = ResourceManager.GetDrawableByName(fName);
                        tab.SetIcon(tarbarIcon);
                    }
                    else
                    {
                        using (var d = new BitmapDrawable(Resources, bm))
                        {
                            tab.SetIcon(d);
                        }
                    }
                   
                }
               
            }


            // Second pass: inflates a custom view once per tab and reuses it on later layouts,
            // copies in the tab's text and the icon set above, colours the text, and toggles the
            // firmware badge.
            for (int i = 0; i < tabLayout.TabCount; i++)
            {
                TabLayout.Tab tab = tabLayout.GetTabAt(i);
                int cur = tabLayout.SelectedTabPosition;

                LinearLayout tabLay;
                if (tab.CustomView == null)
                {
                    // attachToRoot is false because SetCustomView adds the view to the tab.
                    tabLay = (LinearLayout)LayoutInflater.From(Application.Context).Inflate(Resource.Layout.layout_tabhost_item_tmp, tabLayout, false);
                    tab.SetCustomView(tabLay);
                }
                else
                {
                    tabLay = tab.CustomView as LinearLayout;
                }

                TextView text = (TextView)tabLay.FindViewById(Resource.Id.tabhost_text);
                ImageView imgview = (ImageView)tabLay.FindViewById(Resource.Id.tabhost_img);
                ImageView imgFirmwareView = (ImageView)tabLay.FindViewById(Resource.Id.tabhost_firmware_img);
                text.Text = tab.Text;
                if (i==cur)
                {
                    // Mirrors the icon rule: under the custom theme with tab 0 selected, text is
                    // white or the theme's unselected colour instead of the menu colours.
                    if(LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme&&cur==0)
                    {
                        text.SetTextColor(Resources.GetColor(Resource.Color.whiteColor));
                    }
                    else
                    {
                        text.SetTextColor(Resources.GetColor(Resource.Color.menuTextSelectColor));
                    }

                }
                else
                {
                    if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme && cur == 0)
                    {
                        text.SetTextColor(Resources.GetColor(Resource.Color.themeUnSelectedColor));
                    }
                    else
                    {
                        text.SetTextColor(Resources.GetColor(Resource.Color.menuTextNormalColor));
                    }
                    
                }
                 

                // The badge appears only on the last tab, and only while
                // LHUser.instance.IsFirmwareUpdate is set.
                if (i == tabLayout.TabCount - 1 && LHUser.instance.IsFirmwareUpdate)
                {
                    imgFirmwareView.Visibility = ViewStates.Visible;
                }
                else
                {
                    imgFirmwareView.Visibility = ViewStates.Gone;
                }
                imgview.SetImageDrawable(tab.Icon);
            }
        }

        /// <summary>
        /// Adds a new OnPageAppear handler on each call; OnElementChanged calls it once per first
        /// attach. The handler checks Element again because it can fire after the renderer has lost
        /// its element.
        /// </summary>
        protected void initOnPageResume()
        {
            if (Element != null)
            {
                (Element as LHTabMainPage).OnPageAppear += delegate (object sender, EventArgs args)
                {
                    if (Element == null) return;

                    initContext();

                };
            }
        }

        /// <summary>
        /// DisAppeared does nothing while LHMainPage.isSetPermission is true. Otherwise it repeats
        /// initContext's two styles, but always sets the gray status bar, restores the background
        /// through Window.SetBackgroundDrawable, and has no try around it.
        /// </summary>
        protected void initOnPageDisappear()
        {
            if (Element != null)
            {
                (Element as LHTabMainPage).DisAppeared = () =>
                {
                    if (LHMainPage.isSetPermission == false)
                    {
                        if (Element == null)
                        {
                            return;
                        }
                        if (lhTabMainPage.CurrentPage is LHMainPage && LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
                        {
                            _myTabLayout.SetBackgroundColor(Color.ParseColor("#33FFFFFF"));
                            _myTabLayout.SetTabTextColors((int)LHAppThemeManager.Instance.ThemeUnSelectColor.ToAndroid(),(int)Color.White);
                        }
                        else
                        {
                            _myTabLayout.SetBackgroundResource(Resource.Drawable.back_color);
                            _activity.Window.SetBackgroundDrawable(preDrawable);
                            _activity.Window.SetStatusBarColor(BelroTorConstants.BackgroundGrayBarColor.ToAndroid());
                            _myTabLayout.SetTabTextColors((int)norTextColor,(int)BelroTorConstants.BackgroundBlueColor.ToAndroid());
                        }
                    }
                };

                (Element as LHTabMainPage).MainPageAppeared = () => {
                    initContext();
                };


            }
        }
    }
}
