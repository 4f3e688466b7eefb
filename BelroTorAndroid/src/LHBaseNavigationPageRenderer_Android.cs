/*
 * Installs the layout's toolbar as the activity's support action bar for navigation pages and
 * tracks the resulting action bars in a shared list. ExtendedActionBar adds an entry each time it
 * installs a toolbar, and move2Last drops the newest entry. resetToolBar and resetToolBarDelayed
 * replace the newest entry with the bar from a freshly found toolbar. Page renderers bind to the
 * newest entry of that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Renderscripts;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Color = Xamarin.Forms.Color;
using Orientation = Xamarin.Forms.Orientation;


namespace BelroTorAndroid
{
    public class LHBaseNavigationPageRenderer_Android:
        Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer{

        protected Android.Support.V7.App.AppCompatActivity _activity;
        
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }


        /// <summary>
        /// Static, so every instance of this renderer shares and overwrites the same toolbar
        /// reference.
        /// </summary>
        static Android.Support.V7.Widget.Toolbar toolBar;

        /// <summary>
        /// The activity is resolved lazily from Context the first time this runs.
        /// </summary>
        protected virtual void ExtendedActionBar(){

            if (_activity == null){
                _activity = Context as AppCompatActivity;
            }

            toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

                    //有的时候屏幕底部多一条黑线，将ToolBar的背景改一下就可以
            toolBar.SetBackgroundColor(BelroTorConstants.CellBackgroundColor.ToAndroid());


            // Installing the toolbar first makes SupportActionBar refer to it, so the add below
            // records this toolbar's bar.
            _activity.SetSupportActionBar(toolBar);
             ActionBarList?.Add(_activity.SupportActionBar);

        }
        /// <summary>
        /// Initialised from BelroTorAndroid.ActionBarList when the renderer is constructed;
        /// LHBasePageRenderer_Andoird.SetActionBar takes the last entry of that list.
        /// </summary>
        protected List<Android.Support.V7.App.ActionBar> ActionBarList = BelroTorAndroid.ActionBarList;

        public LHBaseNavigationPageRenderer_Android(){
        }

        /// <summary>
        /// Pops the newest action bar and leaves an empty or null list untouched.
        /// </summary>
        void move2Last()
        {
            if (ActionBarList?.Count > 0)
            {
                ActionBarList?.RemoveAt(ActionBarList.Count -1);

            }
        }


        /// <summary>
        /// Does nothing when the list is null or empty, since there is no newest entry to replace.
        /// </summary>
        void resetToolBarDelayed()
        {
            if (ActionBarList != null && ActionBarList.Count > 0)
            {
                if (_activity == null)
                {
                    _activity = Context as AppCompatActivity;
                }
                var testTime = 1;
                // The 1 ms delay runs off the UI thread. The toolbar work is then posted back to
                // the main thread, because Android views may only be changed there.
                Task.Run(async () =>
                {
                    await Task.Delay(testTime);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        toolBar = (this != null ? (FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar)) : null);
                    if (toolBar != null)
                    {

                        _activity?.SetSupportActionBar(toolBar);
                        toolBar.SetBackgroundColor(BelroTorConstants.CellBackgroundColor.ToAndroid());
                        _activity?.ToString();
                        // Replacing the entry instead of adding one keeps the list length the
                        // same, while the newest entry now points at the reinstalled toolbar's
                        // bar.
                        if (ActionBarList != null && ActionBarList.Count > 0)
                        {
                            ActionBarList?.RemoveAt(ActionBarList.Count - 1);
                            ActionBarList?.Add(_activity.SupportActionBar);
                        }

                        }
                    });
                });
            }
        }

        /// <summary>
        /// Synchronous form of resetToolBarDelayed; it does nothing if no toolbar with that id is
        /// found.
        /// </summary>
        void resetToolBar(){

                toolBar = (this != null ? (FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar)) : null);
				if (toolBar != null)
                {
					_activity?.SetSupportActionBar(toolBar);
					toolBar.SetBackgroundColor(BelroTorConstants.CellBackgroundColor.ToAndroid());
                    _activity?.ToString();
                    if (ActionBarList != null && ActionBarList.Count > 0)
                    {
                        ActionBarList?.RemoveAt(ActionBarList.Count - 1);
                        ActionBarList?.Add(_activity.SupportActionBar);
                    }

                }
        }
    }



}
