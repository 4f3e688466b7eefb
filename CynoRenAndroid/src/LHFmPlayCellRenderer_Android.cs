/*
 * Renders an LHFmPlayCell as a native Android row. It reuses or inflates a row layout, fills the
 * title and subtitle, shows an optional indicator icon, and wires the row's button to raise the
 * cell's click. It also shows a play icon that animates while the cell's PlayState is 1. Static
 * tables shared by all renderer instances hold the click handler of each button and an animation
 * flag for each icon. The flags are keyed by the icon view's Java handle, so a reused view keeps
 * one running animation instead of gaining another on each rebind.
 */
using System;
using Android.Content;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using LorlaRia;
using BelroTor;
using BelroTorAndroid;
using CynoRen;
using Android.App;

[assembly: Xamarin.Forms.ExportCell(typeof(CynoRen.LHFmPlayCell), typeof(CynoRenAndroid.LHFmPlayCellRenderer_Android))]
namespace CynoRenAndroid
{
	public class LHFmPlayCellRenderer_Android : LHBaseCellRenderer_Android
	{
        /// <summary>
        /// Current beat frame number, from 1 to 4, shared by every renderer and every running
        /// animation. Each tick of each timer advances it, so two animating rows make it step twice
        /// as often.
        /// </summary>
        static int index = 1;
        /// <summary>
        /// Keyed by a play icon's Java handle. The value is true while an animation timer is
        /// running for that view. Setting it to false makes that timer's next tick return false.
        /// </summary>
        static Dictionary<IntPtr, bool> StateDic = new Dictionary<IntPtr, bool>();
        /// <summary>
        /// Remembers the handler attached to each button; weak keys let an entry go once its button
        /// is collected.
        /// </summary>
        static System.Runtime.CompilerServices.ConditionalWeakTable<Android.Widget.Button, EventHandler> ClickDic = new System.Runtime.CompilerServices.ConditionalWeakTable<Android.Widget.Button, EventHandler>();

        Activity _activity;
        ImageView icon;
        /// <summary>
        /// Cell bound most recently by this renderer; OnClick reads it, so a click acts on whatever
        /// cell this instance last bound.
        /// </summary>
        LHFmPlayCell x;

        bool PlayState;

		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, Android.Views.ViewGroup parent, Context context)
		{
			x = (LHFmPlayCell)item;

			Android.Views.View cellView = convertView;
            _activity = context as Activity;
			// A recycled view is reused only if it is a RelativeLayout and the cell doesn't ask to
			// skip reuse. A reused row still carries the previous cell's values, which is why the
			// subtitle and play icon are set on both branches below.
			if (cellView == null || !(cellView is Android.Widget.RelativeLayout) || x.IsNoReuseInAndroid)
			{
                cellView = (context as Activity).LayoutInflater.Inflate(Resource.Layout.LHTextActionCellAndroid, null);
			}

            PlayState = false;
            base.IniCommonView(cellView, x);
            var title = cellView.FindViewById<TextView>(Resource.Id.title);
            title.SetSingleLine(true);
            title.Text = x.Title;
            if (x.TextColor != null)
                title.SetTextColor(x.TextColor.ToAndroid());
            if (!string.IsNullOrEmpty(x.SubTitle))
            {
                cellView.FindViewById<TextView>(Resource.Id.sub_title).Text = x.SubTitle;
                cellView.FindViewById<TextView>(Resource.Id.sub_title).Visibility = ViewStates.Visible;
            }
            else
            {
                cellView.FindViewById<TextView>(Resource.Id.sub_title).Visibility = ViewStates.Gone;
            }
            cellView.FindViewById<TextView>(Resource.Id.detail).Visibility = ViewStates.Gone;
            var indicatorIconView = cellView.FindViewById<ImageView>(Resource.Id.indicator);
            var btn = cellView.FindViewById<Android.Widget.Button>(Resource.Id.pressBtn);
            try
            {
                if (!string.IsNullOrEmpty(x.ActionIcon))
                {
                    // The resource name is the part before the first dot, so "play.png" gives
                    // "play". A name of one character is ignored, and the indicator keeps whatever
                    // visibility the row already had.
                    string icon = x.ActionIcon.Split('.')[0];
                    if (icon != null && icon.Length > 1)
                    {
                        indicatorIconView.Visibility = ViewStates.Visible;
                        indicatorIconView.SetImageResource(ResourceManager.GetDrawableByName(icon));
                        // The icon is a fixed 15 units square, for example 30 px at density 2.
                        indicatorIconView.LayoutParameters.Width = indicatorIconView.LayoutParameters.Height = (int)(15 * BelroTorConstants.Density);
                    }
                }
                EventHandler oldClick;
                // A reused button may still hold a handler added by an earlier renderer instance.
                // It is detached first so that one click raises only one NotifyClicked.
                if (ClickDic.TryGetValue(btn, out oldClick))
                {
                    btn.Click -= oldClick;
                    ClickDic.Remove(btn);
                }
                // Removing before adding keeps this instance's handler from being attached twice
                // when the same renderer rebinds the same button.
                btn.Click -= OnClick;
                btn.Click += OnClick;
                ClickDic.Add(btn, OnClick);
            }
            catch (System.Exception e)
            {

            }
            ImageView iconView = cellView.FindViewById<ImageView>(Resource.Id.play_icon);
            var playState = x.PlayState;
            if (playState == 0)
            {
                iconView.Visibility = ViewStates.Gone;
                StateDic[iconView.Handle] = false;
            }
            else
            {
                var marginLayoutParams = iconView.LayoutParameters as ViewGroup.MarginLayoutParams;
                marginLayoutParams.LeftMargin = (int)(20 * BelroTorConstants.Density);
                // Size scales with the cell height: a Height of 45 gives 30 units, which is 90 px
                // at density 3.
                marginLayoutParams.Width = marginLayoutParams.Height = (int)((x.Height / 1.5) * BelroTorConstants.Density);
                iconView.Visibility = ViewStates.Visible;
                // Shows the current shared frame at once, so an icon that is not animating stays
                // on that frame.
                iconView.SetImageResource(ResourceManager.GetDrawableByName(string.Format("fm_beat{0}", index)));
                var id = iconView.Handle;
                if (playState == 1)
                {
                    var totalCnt = 4;
                    // A timer starts only when none is marked running for this view, so rebinding
                    // a playing row doesn't add a second timer.
                    if (!StateDic.ContainsKey(id) || !StateDic[id])
                    {
                        StateDic[id] = true;
                        LHSystemTimer.StartTimer(0.25, () =>
                        {
                            // Once the view leaves the window, its flag is cleared and the tick
                            // returns false.
                            if (!iconView.IsAttachedToWindow)
                            {
                                StateDic[id] = false;
                                return false;
                            }
                            // Post-increment, then wrap. From 4 the test is true and index resets
                            // to 1; from 3 it becomes 4. This gives the frame order 2, 3, 4, 1.
                            if (index++ >= totalCnt)
                            {
                                index = 1;
                            }
                            iconView.SetImageResource(ResourceManager.GetDrawableByName(string.Format("fm_beat{0}", index)));
                            // Returns the view's flag, which a later bind with a PlayState other
                            // than 1 sets to false.
                            return StateDic[id];
                        });
                    }
                }
                else
                {
                    // A non-zero state other than 1 keeps the icon visible but clears the flag, so
                    // this view's timer returns false on its next tick.
                    StateDic[id] = false;
                }
            }
            return cellView;
        }

        private void OnClick(object sender, EventArgs e)
        {
            // Clicks on a cell without a title are ignored.
            if (string.IsNullOrEmpty(x.Title))
            {
                return;
            }
            x.NotifyClicked(x);
        }
    }
}
