/*
 * Binds one row of the device edit list to an LHEditDeviceCell and reuses a recycled row view when
 * it is a RelativeLayout. It sets the new-device dot, the low-power or offline subtitle, the
 * overlay icon and the edit button from the cell's flags. It also swaps the button's click handler
 * per bind and can briefly highlight the row. The static handler table lets a recycled ImageView
 * drop the handler from its previous cell before it gets a new one.
 */
using Android.Content;
using Android.Views;
using System;
using Android.Widget;
using Android.App;
using System.CodeDom;
using Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using CynoRen;
using BelroTor;
using BelroTorAndroid;
using LorlaRia;
using Android.Runtime;
using Android.Text;
using Android.Support.V4.Content;
using System.Runtime.CompilerServices;
using Resource = CynoRenAndroid.Resource;

[assembly: Xamarin.Forms.ExportCell(typeof(CynoRen.LHEditDeviceCell), typeof(CynoRenAndroid.LHEditDeviceCellRenderer_Android))]
namespace CynoRenAndroid
{
	public class LHEditDeviceCellRenderer_Android: LHBaseCellRenderer_Android
	{
		View curView;
		/// <summary>
		/// The keys are weakly held, so an entry does not keep its ImageView alive after the row
		/// view is discarded.
		/// </summary>
		private static readonly ConditionalWeakTable<ImageView, EventHandler> clickHandlers = new ConditionalWeakTable<ImageView, EventHandler>();
		public LHEditDeviceCellRenderer_Android()
		{
		}

		protected override View GetCellCore(Xamarin.Forms.Cell item, View convertView, ViewGroup parent, Context context)
		{
			var stackCell = (LHEditDeviceCell)item;
			var view = convertView;
			curView = view;
			// A recycled view of any other type is not reused, and a fresh layout is inflated
			// instead.
			if (view == null || !(view is RelativeLayout))
			{
				view = (context as Activity).LayoutInflater.Inflate(Resource.Layout.LHEditDeviceCellAndroid, null);
			}
			IniCommonView(view, stackCell);

			var iconHide = view.FindViewById<ImageView>(Resource.Id.icon_hide);
			var iconBlack = view.FindViewById<ImageView>(Resource.Id.icon_black);
            var redCircle = view.FindViewById<ImageView>(Resource.Id.red_circle_view);
            var tvOfflineSubtitle = view.FindViewById<TextView>(Resource.Id.offline_subtitle);

            redCircle.SetImageResource(Resource.Drawable.red_circle);
            redCircle.Visibility =  stackCell.IsNewDevice ? ViewStates.Visible : ViewStates.Invisible;

            if (stackCell.IsShowLowPower)
            {
                tvOfflineSubtitle.Visibility = ViewStates.Visible;
                title.SetTextColor(BelroTorConstants.LHLightYellowColor.ToAndroid());
                tvOfflineSubtitle.Text = stackCell.lowPowerStr;
            }
            // The offline check runs after the low-power check, so an offline device shows
            // offlineStr in a light black title even when low power is also flagged. For example,
            // IsShowLowPower, IsShowOffline and !IsOnline together end with the offline text.
            if (stackCell.IsShowOffline)
            {
                if (!stackCell.IsOnline)
                {
                    tvOfflineSubtitle.Text = stackCell.offlineStr;
                    tvOfflineSubtitle.Visibility = ViewStates.Visible;
                    title.SetTextColor(BelroTorConstants.LHLightBlackColor.ToAndroid());
                }
                else if (!stackCell.IsShowLowPower)
                {
                    tvOfflineSubtitle.Visibility = ViewStates.Gone;
                }
            }
			if(!stackCell.IsShowOffline && !stackCell.IsShowLowPower)
			{
                tvOfflineSubtitle.Visibility = ViewStates.Gone;
			}

			if (stackCell.IsFullImage)
			{
				iconBlack.Visibility = ViewStates.Gone;
			}else
			{
				iconBlack.Visibility = ViewStates.Visible;	
			}
		
			EventHandler oldHandler;
			// Removal must come first, because ConditionalWeakTable.Add throws when the key is
			// already present. For EditBtn_Non, this removal leaves the button with no handler.
			if (clickHandlers.TryGetValue(iconHide, out oldHandler))
			{
				iconHide.Click -= oldHandler;
				clickHandlers.Remove(iconHide);
			}
			EventHandler clickHandler = (object sender, EventArgs args) => {
				stackCell.NotifyButtonClicked(stackCell);
			};

			if (stackCell.EditBtnIconType == LHEditDeviceCell.EditBtnType.EditBtn_Non)
			{
				iconHide.Visibility = ViewStates.Gone;
			}else if (stackCell.EditBtnIconType == LHEditDeviceCell.EditBtnType.EditBtn_Edit)
			{
				iconHide.SetImageResource(Resource.Drawable.gy_5);
				iconHide.Visibility = ViewStates.Visible;
				// The handler from the previous bind was removed above, so a recycled view raises
				// the click once.
				iconHide.Click += clickHandler;
				clickHandlers.Add(iconHide, clickHandler);
			}else
			{
				iconHide.Visibility = ViewStates.Visible;
				iconHide.Click += clickHandler;
				clickHandlers.Add(iconHide, clickHandler);
			}


			// IsIam is cleared right away, so rebinding the same cell does not highlight it again.
			// The callback passed to LHSystemTimer with 1.5 then restores either the list
			// background on the row or the white background on the inner layout.
			if (stackCell.IsIam)
			{
				var bg = view.FindViewById(Resource.Id.linear_layout);
				bg.Background = context.GetDrawable(Resource.Drawable.common_focus_list_bg);
				stackCell.IsIam = false;
				LHSystemTimer.StartTimerWithOutRepeat(1.5, () => {
					if (stackCell.HasBackground)
					{
						view.SetBackgroundResource(Resource.Drawable.list_bg);
					}
					else
					{
						var bg2 = view.FindViewById(Resource.Id.linear_layout);
				        bg2.Background = context.GetDrawable(Resource.Drawable.common_white_list_bg);
					}
				});
			}
			return view;
		}
	}
}
