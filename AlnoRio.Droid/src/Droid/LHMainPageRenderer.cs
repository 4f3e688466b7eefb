/*
 * Renders LHMainPage and paints the window behind it with the custom theme's background image. On
 * attach it hooks page resume and the theme and status bar callbacks, then applies the theme once.
 * SetThemePage reuses the cached drawable while the theme's background file is unchanged,
 * otherwise loads it asynchronously and swaps the cache, and finally calls the page's
 * RefreshMainViewThemeAction. The status bar becomes transparent only while the page is at the
 * root of its navigation stack.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using LHAbstractLogic;
using LorlaRiaAndroid;
using BelroTor;
using BelroTorAndroid;
using AlnoRio;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Android.Support.V7.App;
using LHAbstractLogic.DevInfo;
using LorlaRia;
using Color = Android.Graphics.Color;
 
[assembly: Xamarin.Forms.ExportRenderer(typeof(AlnoRio.LHMainPage), typeof(AlnoRio.Droid.LHMainPageRenderer))]
namespace AlnoRio.Droid{
    public class LHMainPageRenderer : LHBasePageRenderer_Andoird
    {
        /// <summary>
        /// File whose bitmap bgDrawable holds; set only after a successful load, so a failed load
        /// is retried on the next call.
        /// </summary>
        string preBgImgFile;
        Drawable bgDrawable;
        LHMainPage basePage;
        AppCompatActivity activity ;

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {

                basePage = Element as LHMainPage;

                // Subscribes once for every new element the renderer receives.
                basePage.OnPageResume += BasePage_OnPageResume;

                SetThemePage(true);

                // Under the custom theme, true gives a gray status bar and false a transparent one
                // so the background image shows through; other themes always get gray. Failures,
                // such as a context that is not an AppCompatActivity, are logged.
                basePage.StatusBarChanged = ((isChange) =>
                {
                    try
                    {
                        activity = Context as AppCompatActivity;
                        if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
                        {
                            if (isChange)
                            {
                                activity.Window.SetStatusBarColor(BelroTorConstants.BackgroundGrayBarColor.ToAndroid());
                            }
                            else
                            {
                                activity.Window.SetStatusBarColor(Color.Transparent);
                            }
                        }
                        else
                        {
                            activity.Window.SetStatusBarColor(BelroTorConstants.BackgroundGrayBarColor.ToAndroid());
                        }
                    }
                    catch (Exception excp)
                    {
                        LHLog.Log(LHLog.Error,"LHMainPageRenderer OnElementChanged "+excp.StackTrace);
                    }
                });

                basePage.RefreshThemeAction = () =>
                {
                    SetThemePage();
                };
                // With false, neither cache nor window background changes (a load may start but
                // its result is ignored), so in effect only RefreshMainViewThemeAction runs.
                basePage.RefreshThemeBgAction = () =>
                {
                    SetThemePage(false);
                };
               

            }
        }


        /// <summary>
        /// Does nothing without a context; themes other than the custom theme skip the background
        /// work and go straight to RefreshMainViewThemeAction.
        /// </summary>
        private void SetThemePage(bool isRefresh = true)
        {
            try
            {
                var context = Context;
                if (context == null)
                {
                    return;
                }
            }
            catch (Exception e)
            {
                return;
            }
            global::Android.Support.V7.App.AppCompatActivity activity = Context as global::Android.Support.V7.App.AppCompatActivity;
            string curImgUrl = LHAppThemeManager.Instance.BackgroundImgFile;
            if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
            {
                // Example: if BackgroundImgFile equals the last successfully loaded file and the
                // drawable exists, it is reapplied without reloading.
                if (preBgImgFile == curImgUrl && bgDrawable != null)
                {
                    if (isRefresh)
                    {
                        activity.Window.DecorView.SetBackground(bgDrawable);
                        if (basePage.Navigation.NavigationStack.Count <= 1)
                        {
                            activity.Window.SetStatusBarColor(Color.Transparent);
                        }
                    }

                }
                else
                {
                    // The callback runs later with the captured isRefresh; a null bitmap keeps the
                    // previous drawable and file name.
                    LHImage_Android.FromUrl(curImgUrl, (bmp) =>
                    {
                        if (isRefresh)
                        {
                            if (bmp != null)
                            {
                                preBgImgFile = curImgUrl;
                                if (bgDrawable != null)
                                {
                                    // The old drawable is disposed before it is replaced.
                                    bgDrawable.Dispose();
                                }

                                bgDrawable = new global::Android.Graphics.Drawables.BitmapDrawable(bmp);
                                activity.Window.DecorView.SetBackground(bgDrawable);
                            }
                            else
                            {
                                if (bgDrawable != null)
                                {
                                    activity.Window.DecorView.SetBackground(bgDrawable);
                                }
                            }
                            if (basePage.Navigation.NavigationStack.Count <= 1)
                            {
                                activity.Window.SetStatusBarColor(Color.Transparent);
                            }
                        }
                    });
                }
            }

            // Runs right away, possibly before the asynchronous load above has finished.
            var baseMainPage = Element as LHMainPage;
            if (baseMainPage == null)
            {
                return;

            }
            var refreshAction = baseMainPage.RefreshMainViewThemeAction;
            if (refreshAction == null)
            {
                return;
            }
            refreshAction();
        }

        /// <summary>
        /// Exceptions are swallowed so a failed theme refresh cannot crash a page resume.
        /// </summary>
        private void BasePage_OnPageResume(object sender, EventArgs e)
        {
            try
            {
                SetThemePage();
            }
            catch (Exception excp)
            {
              
            }
           
        }
    }
}
