/*
 * Renders LHPageBase pages on Android. After a draw, it re-runs the base renderer's context setup
 * when the page asks to reload its title. A touch marks the page as drawn, so later OnDraw calls
 * skip that setup. A window focus change or the page disappearing clears the mark. When the page
 * disappears, it also calls the Android appearing hook on the second-to-last page in the root
 * navigation stack.
 */
using System;
using AlnoRio;
using BelroTor;
using BelroTorAndroid;
using Android.Views;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AlnoRio.LHPageBase), typeof(AlnoRio.Droid.LHAndroidPageRenderer))]
namespace AlnoRio.Droid
{
    public class LHAndroidPageRenderer : LHBarSwitchPageRenderer_Android
    {
        /// <summary>
        /// Setting the flag here means redraws after user interaction don't call initContext again.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            isDraw = true;
            return base.DispatchTouchEvent(e);
        }

        private bool isDraw;
        public override void OnWindowFocusChanged(bool hasWindowFocus)
        {
            base.OnWindowFocusChanged(hasWindowFocus);
            isDraw = false;
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);
            var page = Element as LHPageBase;
            if (page == null)
                return;
            if (!page.IsReloadTitle)
                return;

            // Until the first touch after a focus change or disappear, every draw calls
            // initContext, so this setup repeats on each draw until then.
            if (!isDraw)
            {
                initContext();
            }
        }

        protected override void initOnPageDisappear()
        {
            if (this.Element != null)
            {
                (this.Element as LHPageBase).OnPageDisappear += (object sender, EventArgs args) =>
                {
                    isDraw = false;
                    var navigationStackCount = App.LHRootNavigationPage.Navigation.NavigationStack.Count;
                    // Picks the entry below the top of the stack: a stack of 3 gives index 1, and
                    // a stack of 1 or 0 clamps to 0, the root.
                    var onResumePageIndex = navigationStackCount - 2 >= 0 ? navigationStackCount - 2 : 0;
                    if (onResumePageIndex < 0)
                        return;
                    // Index 0 is handled as the tab main page. Any other index gets the hook only
                    // when that page has a recorded lastPopPage.
                    if (onResumePageIndex == 0)
                    {
                        (App.LHRootNavigationPage.Navigation.NavigationStack[onResumePageIndex] as LHTabMainPage).CallOnAppearingForAndroid();
                    }
                    else
                    {
                        var popPage = App.LHRootNavigationPage.Navigation.NavigationStack[onResumePageIndex] as LHPageBase;
                        if (popPage != null && popPage.lastPopPage != null)
                        {
                            popPage.CallOnAppearingForAndroid();
                        }
                    }

                };
            }

        }

    }
}
