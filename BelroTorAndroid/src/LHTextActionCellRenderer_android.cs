/*
 * Renders LHTextActionCell, a row with a title, an optional subtitle, an action icon and a press
 * button. GetCellCore hides a recycled view whose TextCell text is empty, inflates
 * LHTextActionCellAndroid when there is no reusable RelativeLayout or the cell sets
 * IsNoReuseInAndroid, and applies IniCommonView. It then overrides the title, backgrounds,
 * subtitle, detail and indicator. The press button's listener calls OnClick, which notifies the
 * cell stored in x, the last one this renderer bound.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using BelroTor;
using Xamarin.Forms.Platform.Android;
using Button = Android.Widget.Button;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportCell(typeof(BelroTor.LHTextActionCell), typeof(BelroTorAndroid.LHTextActionCellRenderer_Android))]
namespace BelroTorAndroid
{
	public class LHTextActionCellRenderer_Android:LHBaseCellRenderer_Android
	{
		Activity _activity;
		ImageView icon;
		LHTextActionCell x;
		protected override Android.Views.View GetCellCore (Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
		{
			x = item as LHTextActionCell;

			var view = convertView;
			_activity = context as Activity;
			//设置空cell样式
			if (item is Xamarin.Forms.TextCell && string.IsNullOrEmpty ((item as Xamarin.Forms.TextCell).Text) && view != null) {
				view.Visibility = ViewStates.Gone;
				view.SetMinimumHeight (0);
				view.SetPadding (0, 0, 0, 0);
			}
			if (view == null || !(view is RelativeLayout) || x.IsNoReuseInAndroid) {
				view = ((Android.App.Activity)context).LayoutInflater.Inflate (Resource.Layout.LHTextActionCellAndroid, null);
			}
			//设置cell通用样式
			IniCommonView(view,x);
			//设置cell特有样式
			var content_layout = view.FindViewById<RelativeLayout> (Resource.Id.content_layout);
			//设置标题
			var title = view.FindViewById<TextView> (Resource.Id.title);
			// The title is forced to one line here, whatever the layout declares.
			title.SetSingleLine (true);
			//内部Cell设置标题显示部分标题(点组点cell不默认替代长名称)
			title.Text = x.Title;

			title.SetTextColor (x.TextColor.ToAndroid ());

			// An IsIam row is first painted BackgroundBlueColor; the timer then restores the usual
			// background and clears IsIam, so later binds skip the highlight.
			if(x.IsIam){
				view.SetBackgroundColor(BelroTorConstants.BackgroundBlueColor.ToAndroid());
				LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(1,()=>{
					if(x.HasBackground){
						view.SetBackgroundResource(Resource.Drawable.list_bg);
						content_layout.SetBackgroundColor(Android.Graphics.Color.Transparent);
					}else{
						view.SetBackgroundColor(Android.Graphics.Color.Transparent);
						content_layout.SetBackgroundColor(x.BackColor.ToAndroid());
					}
					//???有的cell点击后会回调到这里加下面这行的判断
					x.IsIam = false;
				});
			}else{
				// With HasBackground the list_bg drawable goes on the outer view and the inner
				// layout is transparent. Otherwise BackColor is put on content_layout, but a
				// transparent BackColor leaves the backgrounds as IniCommonView set them.
				if(x.HasBackground){
					content_layout.SetBackgroundColor(Android.Graphics.Color.Transparent);
					view.SetBackgroundResource(Resource.Drawable.list_bg);
				}else{
					if(x.BackColor != Xamarin.Forms.Color.Transparent){
						view.SetBackgroundColor(Android.Graphics.Color.Transparent);
						content_layout.SetBackgroundColor(x.BackColor.ToAndroid());
					}
				}
			}
			//设置副标题
			if (!string.IsNullOrEmpty (x.SubTitle)) {
				view.FindViewById<TextView> (Resource.Id.sub_title).Visibility = ViewStates.Visible;
				view.FindViewById<TextView> (Resource.Id.sub_title).Text = x.SubTitle;
				if (!x.isSubTitleSingleLine) {
					view.FindViewById<TextView> (Resource.Id.sub_title).SetSingleLine (false);

				} else {
					view.FindViewById<TextView> (Resource.Id.sub_title).SetSingleLine (true);
				}
			}else {
				view.FindViewById<TextView> (Resource.Id.sub_title).Visibility = ViewStates.Gone;
			}
			//设置详情
			view.FindViewById<TextView> (Resource.Id.detail).Visibility = ViewStates.Gone;
			//设置指示器
			var indicator = view.FindViewById<ImageView> (Resource.Id.indicator);
			var pressBtn = view.FindViewById<Button> (Resource.Id.pressBtn);
			// Any exception while setting up the indicator or button is swallowed, and the view is
			// returned as it stands.
			try{
				if (!string.IsNullOrEmpty (x.ActionIcon)) {
					// The indicator uses the name before the first dot, e.g. "arrow.png" becomes
					// "arrow", sized 15 dp square, which is 30 px at Density 2.
					var iconName = x.ActionIcon.Split ('.') [0];
					if (iconName != null && iconName.Length > 1) {
						indicator.Visibility = ViewStates.Visible;
						indicator.SetImageResource (ResourceManager.GetDrawableByName (iconName));
						indicator.LayoutParameters.Width = indicator.LayoutParameters.Height =(int)(15*BelroTorConstants.Density	);
					}

					//点击事件
					if (x.ActionIcon == "login_4.png") {
						pressBtn.Visibility = ViewStates.Gone;
					} else if (!x.isClickedNull ()) {
						pressBtn.Visibility = ViewStates.Visible;
						pressBtn.SetOnClickListener (new OnClickListener (new Action (OnClick)));

					} else {
						pressBtn.Clickable = false;
					}
				} else {
					pressBtn.Visibility = ViewStates.Gone;
				}
			}catch(Exception ex ){

			}
			return view;
		}


		void OnClick(){
			if (string.IsNullOrEmpty (x.Title)) {
				return;
			}
			x.NotifyClicked (x);
		}
		/// <summary>
		/// Wraps a managed Action as a Java click listener; with a null action, a click does
		/// nothing.
		/// </summary>
		public class OnClickListener : Java.Lang.Object, View.IOnClickListener
		{
			System.Action	ClickAction;
			public OnClickListener(System.Action ClickAction){
				this.ClickAction = ClickAction;
			}
			public void OnClick (View v)
			{
				if (ClickAction != null) {
					this.ClickAction ();
				}
			}
		}
	}
}
