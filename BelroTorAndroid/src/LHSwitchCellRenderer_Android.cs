/*
 * Renders LHSwitchCell. Every call inflates a fresh LHSwitchCellAndroid view regardless of
 * convertView, applies the shared styling through IniCommonView, then sets the title, an optional
 * subtitle and the switch state. The bound cell is stored in x, and switchChange flips that cell's
 * SwitchOn and notifies it, so toggles always act on the most recently bound cell.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHSwitchCell), typeof(BelroTorAndroid.LHSwitchCellRenderer_Android))]
namespace BelroTorAndroid
{
    public class LHSwitchCellRenderer_Android:LHBaseCellRenderer_Android
    {
        LHSwitchCell x;
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
		 x = item as LHSwitchCell;

			var view = convertView;
				view = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.LHSwitchCellAndroid, null);

				//设置内容，只需要该类所特有的设置内容，公有的内容如设置背景、设置icon放在BaseCell
				//设置标题
				IniCommonView (view, x);

				view.FindViewById<TextView> (Resource.Id.title).Text = x.Title;
				//设置副标题
				TextView subTitle= view.FindViewById<TextView>(Resource.Id.sub_title);
				if (!string.IsNullOrEmpty (x.SubTitle)) {
					subTitle.Text = x.SubTitle;
					subTitle.Visibility = ViewStates.Visible;
				}

				//设置开关状态
				var switchButton = view.FindViewById<Android.Widget.Switch>(Resource.Id.switch_button);
			// The handler is detached while Checked is set from SwitchOn, so this programmatic
			// change does not run switchChange and flip the value back.
			switchButton.CheckedChange -= switchChange;
				if (x.SwitchOn) {
					switchButton.Checked = true;
				} else {
					switchButton.Checked = false;
				}
			switchButton.CheckedChange += switchChange;

			return view;
		}
		bool isFirst=true;
		void switchChange(object sender, System.EventArgs e)
		{
			// Toggles on a row with an empty title change nothing and send no notification.
			if (string.IsNullOrEmpty (x.Title)) {
				return;
			}
			x.SwitchOn =! x.SwitchOn;
			x.NotifySwitched (x);
		}
    }
}
