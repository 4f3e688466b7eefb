/*
 * Renders LHTextCell with a subtitle, detail text, a red-dot badge and a message count.
 * GetCellCore keeps the bound view in CellView and the cell in x, applies IniCommonView, and then
 * UpdateTitle fills the text and badge views and caches them in fields. OnCellPropertyChanged
 * updates only those cached count views when ShowMessageCount changes. Because the fields belong
 * to the renderer, they refer to the most recently bound row.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.App;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHTextCell), typeof(BelroTorAndroid.LHTextCellRenderer_Android))]
namespace BelroTorAndroid
{
	public class LHTextCellRenderer_Android:LHBaseCellRenderer_Android
	{
		Activity _activity;
		public ImageView spotView;
		public ImageView iconSpotView;
		TextView message_text;
		Android.Widget.RelativeLayout message_view;
		Android.Views.View CellView;
		LHTextCell x;
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			
			x = item as LHTextCell;

			CellView = convertView; //convertView可实现cell的重用
			_activity = context as Activity;
			if (CellView == null) {
				CellView = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.LHTextCellAndroid, null);
			} 

			//设置cell通用样式
			IniCommonView(CellView,x);
			//设置cell特有样式
			//设置标题
			UpdateTitle (CellView, x,context);
			return CellView;
		}

		/// <summary>
		/// On an exception, a fresh layout is inflated into CellView, restyled and filled once more
		/// with isFirst false; a second failure returns silently. GetCellCore returns the CellView
		/// field after this call, so the replacement view is the one shown.
		/// </summary>
		public void UpdateTitle(Android.Views.View view,LHTextCell x,Context context,bool isFirst=true){
			try {

				//设置副标题
				if (!string.IsNullOrEmpty (x.SubTitle)) {
					view.FindViewById<TextView> (Resource.Id.sub_title).Text = x.SubTitle;
					view.FindViewById<TextView> (Resource.Id.sub_title).Visibility = ViewStates.Visible;
					if (!x.isSubTitleSingleLine) {
						view.FindViewById<TextView> (Resource.Id.sub_title).SetSingleLine (false);

					} else {
						view.FindViewById<TextView> (Resource.Id.sub_title).SetSingleLine (true);
					}
				} else {
					view.FindViewById<TextView> (Resource.Id.sub_title).Visibility = ViewStates.Gone;
				}
				//设置详情
				view.FindViewById<TextView> (Resource.Id.detail).Text = x.Detail;

				//设置小红点


				spotView = CellView.FindViewById<ImageView>(Resource.Id.red_circle_view);
				// These lookups go through the CellView field rather than the view parameter; the
				// two are the same view in both the normal call and the retry.
				message_view = CellView.FindViewById<Android.Widget.RelativeLayout> (Resource.Id.message_view);
				message_text = CellView.FindViewById<TextView> (Resource.Id.message_text);
				iconSpotView = CellView.FindViewById<ImageView> (Resource.Id.icon_spot);
				spotView.SetImageResource(Resource.Drawable.red_circle);

				if (x.Badge) {
					// Without an Icon the dot uses red_circle_view; with one it uses icon_spot.
					if(string.IsNullOrEmpty(x.Icon)){
						spotView.Visibility = ViewStates.Visible;
					}else{
						iconSpotView.Visibility = ViewStates.Visible;
					}

					if (x.ShowMessageCount > 0) {
						
						message_view.Visibility = ViewStates.Visible;
						// Counts of 100 or more show "99+", e.g. 150 gives "99+" and 7 gives "7";
						// zero or less hides the count view.
						if (x.ShowMessageCount >= 100) {
							
							message_text.Text = "99+";
						} else {
							message_text.Text = "" + x.ShowMessageCount;
						} 
					} else {
						message_view.Visibility = ViewStates.Gone;
					}
				} else {
					iconSpotView.Visibility = ViewStates.Gone;
					spotView.Visibility = ViewStates.Gone;
					message_view.Visibility = ViewStates.Gone;
				}
			} catch (Exception ex) {
				if(!isFirst){
					return;
				}
				CellView = ((Activity)context).LayoutInflater.Inflate(Resource.Layout.LHTextCellAndroid, null);
				IniCommonView(CellView,x);
				UpdateTitle(CellView, x,context,false);
			}
		}

		protected override void OnCellPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnCellPropertyChanged (sender, e);
			// Only ShowMessageCount changes are handled, and they use message_view and
			// message_text cached by the last UpdateTitle, so a GetCellCore call must come first.
			if (e.PropertyName == "ShowMessageCount") {
				
				if (x.ShowMessageCount > 0) {
					message_view.Visibility = ViewStates.Visible;
					if (x.ShowMessageCount >= 100) {
						message_text.Text = "99+";
					} else {
						message_text.Text = "" + x.ShowMessageCount;
					} 
				} else {
					message_view.Visibility = ViewStates.Gone;
				}
			}
		}
    }
}
