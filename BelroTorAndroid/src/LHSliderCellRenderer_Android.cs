/*
 * Renders LHSliderCell. It reuses or inflates LHSliderCellAndroid, sets the SeekBar maximum from
 * MaximumValue, shows the named drawable icon, and sets the top and bottom separator visibility
 * and left offset according to CellRank. It does not call IniCommonView, so no background, title
 * or row height is applied here.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHSliderCell), typeof(BelroTorAndroid.LHSliderCellRenderer_Android))]
namespace BelroTorAndroid
{
	public class LHSliderCellRenderer_Android:LHBaseCellRenderer_Android
	{
		public LHSliderCellRenderer_Android ()
		{
		}
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			var x = item as LHSliderCell;

			var view = convertView;
			if (view == null) {
				view = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.LHSliderCellAndroid, null);
			} 
			var seekbar = view.FindViewById<SeekBar> (Resource.Id.seekbar_def);
			// MaximumValue is truncated to an int, e.g. 10.9 becomes a maximum of 10.
			seekbar.Max = (int)(x.MaximumValue);
			seekbar.StopTrackingTouch += (object sender, SeekBar.StopTrackingTouchEventArgs e) => {
			};

			var icon = view.FindViewById<ImageView> (Resource.Id.icon);
			icon = view.FindViewById<ImageView> (Resource.Id.icon);
			if (x.Icon != null && x.Icon.Length > 1) {
				// The drawable name is the part before the first dot, e.g. "volume.png" becomes
				// "volume"; names of one character or none hide the icon.
				var iconName = x.Icon.Split('.') [0];
				icon.Visibility = ViewStates.Visible;
				icon.SetImageResource (ResourceManager.GetDrawableByName (iconName));
			} else {
				icon.Visibility = ViewStates.Gone;
			}

			// CellRank must not be null, since Equals is called on it. Ranks other than "1", "2",
			// "3" and "13" leave the lines of a recycled view as the previous binding left them.
			if (x.CellRank.Equals   ("1")) {
				view.FindViewById (Resource.Id.top_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 20;
				view.FindViewById (Resource.Id.bot_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 80;

			} else if (x.CellRank.Equals ("2")) {

				// Invisible hides the top line but keeps its space in the layout.
				view.FindViewById (Resource.Id.top_line).Visibility = ViewStates.Invisible;
				view.FindViewById (Resource.Id.bot_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 80;
			} else if (x.CellRank.Equals ("3")) {

				view.FindViewById (Resource.Id.top_line).Visibility = ViewStates.Invisible;
				view.FindViewById (Resource.Id.bot_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 20;
			}else if (x.CellRank.Equals ("13")) {

				view.FindViewById (Resource.Id.top_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 20;
				view.FindViewById (Resource.Id.bot_line).Visibility = ViewStates.Visible;
				view.FindViewById (Resource.Id.top_line).Left = 20;
			}
			return view;
		}
	}
}
