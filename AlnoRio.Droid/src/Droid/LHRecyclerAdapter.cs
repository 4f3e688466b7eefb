/*
 * Binds a list of LHGridItemData to one of two layouts, chosen once for the whole adapter by
 * dataType: information cells (cell_contentview) or square group tiles (group_contentview).
 * OnCreateViewHolder inflates the layout and stores the parent's context, which OnBindViewHolder
 * then reads. Each view holder sends clicks, long clicks and delete-icon clicks back to the
 * adapter with its layout position, and the adapter raises the matching events. IsEdit decides
 * during binding whether delete icons are shown. onMove reorders the list for drag moves through
 * adjacent swaps and then notifies the RecyclerView.
 */
using System;
using Java.Lang;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Collections.Generic;
using Android.Text;
using FFImageLoading.Views;
using Xamarin.Forms.Platform.Android;
using LorlaRiaAndroid;

namespace AlnoRio.Droid
{
	public class LHRecyclerAdapter : RecyclerView.Adapter, LHItemTouchCallback.ItemTouchAdapter
	{

		/// <summary>
		/// ItemCount reads datas.Count, so the list must not be null; null entries are allowed and
		/// skipped when binding.
		/// </summary>
		public List<LHGridItemData> datas { get; set; }
		public Context context;
		/// <summary>
		/// Chooses the layout and the bind branch for every item; each item's own DataType only
		/// marks placeholders and the kinds that get a mini icon.
		/// </summary>
		public LHGridItemDataType dataType;
		public RecyclerView mRecycleView;

		public event EventHandler<int> ItemClick;
		public event EventHandler<int> ItemLongClick;
		public event EventHandler<DeleteParms> DeleteIconClick;

		/// <summary>
		/// Read only during binding, so a change shows only on items that are bound again.
		/// </summary>
		private bool isEdit = false;
		public bool IsEdit
		{
			set { this.isEdit = value; }
			get { return this.isEdit; }
		}

		public LHRecyclerAdapter(List<LHGridItemData> datas , LHGridItemDataType dataType)
		{
			this.datas = datas;
			this.dataType = dataType;
		}

		public override void OnAttachedToRecyclerView (RecyclerView recyclerView)
		{
			this.mRecycleView = recyclerView;
		}

		public override int ItemCount {
			get { 
				return datas.Count;
			}
		}

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			// Holders of any other type are left untouched.
			var myHolder = holder as MyViewHolder;
			if (myHolder == null) {return;}
			var density = context.Resources.DisplayMetrics.Density;

			// A null entry returns before any view is changed, so the holder keeps what it showed
			// last.
			if (datas [position] == null) { return; }

			//Cell
			if (dataType == LHGridItemDataType.LHGridItemDataType_Info) {
				// A placeholder shows only the page background and returns early. Each later real
				// bind sets the title, icon, detail and delete icon visible again, so a reused
				// holder recovers.
				if (datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Info_Fake) {
					myHolder.mContainer.Visibility = ViewStates.Visible;
					myHolder.mContainer.SetBackgroundResource (Resource.Drawable.LHPageBackgroundAndroid);
					myHolder.tvTitle.Visibility = ViewStates.Gone;
					myHolder.ivIcon.Visibility = ViewStates.Gone;
					myHolder.deleteIcon.Visibility = ViewStates.Gone;
					myHolder.tvDetail.Visibility = ViewStates.Gone;
					return;
				}

				//icon
				if (string.IsNullOrEmpty (datas [position].IconImage)) {
					myHolder.ivIcon.Visibility = ViewStates.Invisible;
				} else {
					LHMainPageViewManager.SetIconImage (myHolder.ivIcon, datas [position].IconImage);
					myHolder.ivIcon.Visibility = ViewStates.Visible;
				}

				//title
				myHolder.tvTitle.Visibility = ViewStates.Visible;
				//Android
				myHolder.tvTitle.Text = datas [position].Title;
				myHolder.tvTitle.TextSize = 20;
				// The title is measured at 20 sp and shrunk to 13.3 sp when it is wider than 90
				// dp, that is 90 * Density pixels; at density 3 the limit is 270 px.
				if (!TextUtils.IsEmpty (datas [position].Title) && myHolder.tvTitle.Paint.MeasureText (myHolder.tvTitle.Text) > 90 * LHAppConstants.Density) {
					myHolder.tvTitle.TextSize = 13.3f;
				}

				// When BuildStyledText returns a span, it replaces the plain title set above.
				var temSpan = LHStringFormatUtils.BuildStyledText (datas [position].Title, LHStringFormatUtils.TargetStr, 0.8f);
				if (temSpan != null) {
					myHolder.tvTitle.SetText (temSpan, TextView.BufferType.Spannable);
				}

				myHolder.tvDetail.Visibility = ViewStates.Visible;
				myHolder.tvDetail.Text = datas [position].SubTitle;
				myHolder.tvDetail.TextSize = 12;
				myHolder.tvDetail.SetSingleLine (true);
				myHolder.tvDetail.Ellipsize = TextUtils.TruncateAt.End;

				// Reset to full opacity because a recycled holder may still carry 0.2 from an
				// offline item.
				myHolder.ivIcon.Alpha = 1.0f;
				//Color
				if (datas [position].InfoLevel == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Off && LHAppThemeManager.Instance.AppThemeType == ThemeType.Default) {
					myHolder.tvTitle.SetTextColor (Color.Argb (230, 0, 0, 0));
					myHolder.tvDetail.SetTextColor (Color.Argb (128, 0, 0, 0));
					if (!datas [position].Service.IsOnline) {
						var offlineColor = LHAppConstants.LHLightBlackColor.ToAndroid ();
						myHolder.tvTitle.SetTextColor (offlineColor);
						myHolder.tvDetail.SetTextColor (offlineColor);
						myHolder.ivIcon.Alpha = 0.2f;
						// The "textColorRed" marker is stripped in every branch; only an online
						// Off item in the Default theme also turns the title orange-red.
						if (myHolder.tvTitle.Text.Contains("textColorRed")){
							myHolder.tvTitle.Text = myHolder.tvTitle.Text.Replace("textColorRed","");
						}
					} else {
						if (myHolder.tvTitle.Text.Contains("textColorRed")){
							myHolder.tvTitle.Text = myHolder.tvTitle.Text.Replace("textColorRed","");
							myHolder.tvTitle.SetTextColor (Color.Rgb (237, 71, 0));
						}
					}
				} else if (!datas [position].Service.IsOnline) {
					myHolder.ivIcon.Alpha = 0.2f;
					var textColor = Xamarin.Forms.Color.FromRgba (255, 255, 255, 64).ToAndroid();
					// With shouldAdjustColor set, offline text alpha rises from 64 to 102 and icon
					// alpha from 0.2 to 0.4.
					if (LHCacheImageFile_Android.shouldAdjustColor){
						textColor = Xamarin.Forms.Color.FromRgba (255, 255, 255, 102).ToAndroid();
						myHolder.ivIcon.Alpha = 0.4f;
					}
					myHolder.tvTitle.SetTextColor (textColor);
					myHolder.tvDetail.SetTextColor (textColor);
					if (myHolder.tvTitle.Text.Contains("textColorRed")){
						myHolder.tvTitle.Text = myHolder.tvTitle.Text.Replace("textColorRed","");
					}
				} else {
					myHolder.tvTitle.SetTextColor (Color.White);
					myHolder.tvDetail.SetTextColor (Color.White);
					if (myHolder.tvTitle.Text.Contains("textColorRed")){
						myHolder.tvTitle.Text = myHolder.tvTitle.Text.Replace("textColorRed","");
					}
				}

				// Delete icons appear only in edit mode and are hidden otherwise, so a reused
				// holder never keeps one by mistake.
				if (this.IsEdit && (datas [position].DataType != LHGridItemDataType.LHGridItemDataType_Info_Fake)) {
					myHolder.deleteIcon.Visibility = ViewStates.Visible;
				} else {
					myHolder.deleteIcon.Visibility = ViewStates.Gone;
				}

				myHolder.mContainer.Visibility = ViewStates.Visible;
				// No title view is passed for cells; the last argument is true for any theme other
				// than Default.
				LHMainPageViewManager.SetViewBackground (myHolder.mContainer, dataType, datas [position].InfoLevel, null, context , LHAppThemeManager.Instance.AppThemeType != ThemeType.Default);
				return;
			} 

			//Group
			if (datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake) {
				myHolder.mContainer.Visibility = ViewStates.Visible;
				myHolder.mContainer.SetBackgroundResource (Resource.Drawable.LHPageBackgroundAndroid);
				myHolder.tvTitle.Visibility = ViewStates.Gone;
				myHolder.ivIcon.Visibility = ViewStates.Gone;
				myHolder.deleteIcon.Visibility = ViewStates.Gone;
				myHolder.miniIcon.Visibility = ViewStates.Gone;
				myHolder.progressBar.Visibility = ViewStates.Gone;
				myHolder.ivCover.Visibility = ViewStates.Gone;
				return;
			}

			//Group Service
			if (datas [position].IsLoading){
				myHolder.progressBar.Visibility = ViewStates.Visible;
			}else{
				myHolder.progressBar.Visibility = ViewStates.Invisible;
			}
			//Icon
			myHolder.ivIcon.Visibility = ViewStates.Visible;
			//新Image
			LHMainPageViewManager.SetIconImage(myHolder.ivIcon,datas [position].IconImage);
			//MiniIcon
			myHolder.miniIcon.Visibility = ViewStates.Gone;
			// Rotation is reset because holders are reused; IsShowWidget turns the mini icon by
			// 180°.
			myHolder.miniIcon.Rotation = 0.0f;

			// Only these nine kinds show the mini icon; every other kind keeps it Gone as set
			// above.
			if (datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Acpartner ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Nightlight ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_RGBlight ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Dimmer ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Curtain ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_Camera ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_FM ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_CT ||
				datas [position].DataType == LHGridItemDataType.LHGridItemDataType_VRV) {
				myHolder.miniIcon.Visibility = ViewStates.Visible;
				if (datas [position].IsShowWidget) {
					myHolder.miniIcon.Rotation = 180.0f;
				} 
				if (datas [position].InfoLevel == LHGridItemDataInfoLevel.LHGridItemDataInfoLevel_Off && LHAppThemeManager.Instance.AppThemeType == ThemeType.Default) {
					myHolder.miniIcon.SetImageResource (Resource.Drawable.LHGroupOpenWithBorderAndroid);
				} else {
					myHolder.miniIcon.SetImageResource (Resource.Drawable.LHGroupOpenWidthBorderAndroid);
				}
			}

			//Label
			myHolder.tvTitle.Visibility = ViewStates.Visible;
			// Group tiles show SubTitle, not Title, in grey at 13 sp, with up to two lines
			// ellipsized and centred.
			myHolder.tvTitle.Text = datas [position].SubTitle;
			myHolder.tvTitle.TextSize = 13;
			myHolder.tvTitle.SetTextColor (Color.Argb (128, 0, 0, 0));
			myHolder.tvTitle.SetMaxLines(2);
			myHolder.tvTitle.Ellipsize = TextUtils.TruncateAt.End;
			myHolder.tvTitle.Gravity = GravityFlags.Center;

			//cover
			myHolder.ivCover.Visibility = ViewStates.Gone;

			// Unlike the Info branch, Service may be null here; null counts as online.
			if (datas [position].Service != null && !datas [position].Service.IsOnline && LHAppThemeManager.Instance.AppThemeType == ThemeType.Default) {
				myHolder.ivCover.Visibility = ViewStates.Visible;
			}

			//ShowDelete
			if (this.IsEdit) {
				myHolder.deleteIcon.Visibility = ViewStates.Visible;
			} else {
				myHolder.deleteIcon.Visibility = ViewStates.Gone;
			}

			//Background
			myHolder.mContainer.Visibility = ViewStates.Visible;
			// The title view is passed in, so the background helper may restyle it. The offline
			// colouring below runs afterwards and takes precedence.
			LHMainPageViewManager.SetViewBackground (myHolder.mContainer, dataType, datas [position].InfoLevel, myHolder.tvTitle, context , LHAppThemeManager.Instance.AppThemeType != ThemeType.Default);

			//IF server is not online
			if (datas [position].Service != null && !datas [position].Service.IsOnline) {
				Color textColor;
				// CustomTheme offline text is translucent white; every other theme uses light
				// black. Both icons drop to 0.2 alpha and return to 1 when online.
				if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme){
					textColor = Xamarin.Forms.Color.FromRgba(255, 255, 255, 64).ToAndroid();
				}else{
					textColor = LHAppConstants.LHLightBlackColor.ToAndroid ();
				}

				myHolder.tvTitle.SetTextColor (textColor);
				myHolder.miniIcon.Alpha = 0.2f;
				myHolder.ivIcon.Alpha = 0.2f;
			} else {
				myHolder.miniIcon.Alpha = 1f;
				myHolder.ivIcon.Alpha = 1f;
			}
		}

		/// <summary>
		/// The inflated layout follows the adapter-wide dataType. Any exception triggers a forced
		/// collection and one identical retry; if the retry fails too, its exception propagates to
		/// the caller.
		/// </summary>
		public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
		{
			RecyclerView.ViewHolder viewHolder;
			try{
			context = parent.Context;
			if (this.dataType == LHGridItemDataType.LHGridItemDataType_Info) {
				// Inflated with no parent; the item size comes from the LayoutParameters that the
				// holder sets.
				viewHolder = new MyViewHolder ((context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity).LayoutInflater.Inflate (Resource.Layout.cell_contentview, null), dataType,OnClick, OnLongClick, OnDeleteClick);
			} else {
				viewHolder = new MyViewHolder ((context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity).LayoutInflater.Inflate (Resource.Layout.group_contentview, null), dataType,OnClick, OnLongClick, OnDeleteClick);
			}
			}catch(System.Exception){
				GC.Collect();
				context = parent.Context;
				if (this.dataType == LHGridItemDataType.LHGridItemDataType_Info) {
					viewHolder = new MyViewHolder ((context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity).LayoutInflater.Inflate (Resource.Layout.cell_contentview, null), dataType,OnClick, OnLongClick, OnDeleteClick);
				} else {
					viewHolder = new MyViewHolder ((context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity).LayoutInflater.Inflate (Resource.Layout.group_contentview, null), dataType,OnClick, OnLongClick, OnDeleteClick);
				}
			}

			return viewHolder;
		}

		/// <summary>
		/// Each event is raised only when it has subscribers, so clicks with no handler are
		/// ignored.
		/// </summary>
		void OnDeleteClick(DeleteParms parms){
			if (DeleteIconClick != null) {
				DeleteIconClick (this, parms);
			}
		}

		void OnClick(int position){
			if (ItemClick != null) {
				ItemClick (this, position);
			}
		}

		void OnLongClick(int position){
			if (ItemLongClick != null) {
				ItemLongClick (this, position);
			}
		}

		/// <summary>
		/// Position 0 is fixed, so a move into or out of it changes nothing and sends no
		/// notification. A move from 2 to 5 swaps (2,3), (3,4) and (4,5): the item ends at 5 and
		/// items 3–5 shift down one. Positions outside the list make the indexer throw.
		/// </summary>
		public void onMove (int fromPosition, int toPosition)
		{
			if (fromPosition == 0 || toPosition == 0) {
				return;
			}
			if (fromPosition < toPosition) {
				for (int i = fromPosition; i < toPosition; i++) {
					//从position遍历到下一个位子，交换集合中的任意两个元素的位子
					Swap (datas, i, i + 1);
				}
			} else {
				for (int i = fromPosition; i > toPosition; i--) {
					Swap (datas, i, i - 1);
				}
			}
			//调用更新元素位子的方法
			this.NotifyItemMoved (fromPosition, toPosition);
		}

		void Swap(List<LHGridItemData> list,int i ,int j){
			var temp = list [i];
			list [i] = list [j];
			list [j] = temp;
		}

		/// <summary>
		/// Info holders get tvDetail; group holders get miniIcon, progressBar and ivCover. Fields
		/// not found for the holder's type stay null.
		/// </summary>
		public class MyViewHolder : RecyclerView.ViewHolder
		{
			public View mContainer;
			public ImageViewAsync ivIcon;
			public TextView tvTitle,tvDetail;
			public ImageViewAsync deleteIcon,miniIcon;
			public ProgressBar progressBar;
			public ImageViewAsync ivCover;
			public LHGridItemDataType dataType;
			public MyViewHolder(View itemView, LHGridItemDataType type,Action<int> clickListener, Action<int> longClickListener , Action<DeleteParms> deleteListener) : base(itemView)
			{
				dataType = type;
				if (type == LHGridItemDataType.LHGridItemDataType_Info) {
					mContainer = itemView.FindViewById (Resource.Id.lhCellBackground);
					ivIcon = itemView.FindViewById<ImageViewAsync> (Resource.Id.lhCellIcon);
					tvTitle = itemView.FindViewById<TextView> (Resource.Id.lhCellTitle);
					tvDetail = itemView.FindViewById<TextView> (Resource.Id.lhCellDetail);
					deleteIcon = itemView.FindViewById<ImageViewAsync> (Resource.Id.lhEditDeleteIcon);
				} else {
					mContainer = itemView.FindViewById (Resource.Id.lhGroupBackground);
					ivIcon = itemView.FindViewById<ImageViewAsync>(Resource.Id.lhGroupIcon);
					tvTitle = itemView.FindViewById<TextView>(Resource.Id.lhGroupTitle);
					deleteIcon = itemView.FindViewById<ImageViewAsync> (Resource.Id.lhGroupDeleteIcon);

					miniIcon = itemView.FindViewById<ImageViewAsync> (Resource.Id.lhGroupMiniIcon);
					progressBar = itemView.FindViewById<ProgressBar> (Resource.Id.progressBar);
					ivCover = itemView.FindViewById<ImageViewAsync> (Resource.Id.lhGroupCover);
				}

				// LayoutPosition is read at click time, not when the holder is built, so it
				// follows moves and rebinding.
				deleteIcon.Click += (object sender, EventArgs e) => {
					//Delete
					deleteListener(new DeleteParms(type,base.LayoutPosition));
					return;
				};


				itemView.Click+= (object sender, EventArgs e) => {
					//Go Info
					clickListener(base.LayoutPosition);
					return;
				};

				itemView.LongClick +=(object sender, View.LongClickEventArgs e) =>{
					//Edit
					longClickListener(base.LayoutPosition);
					return;
				};

				// The delete image is set once, when the holder is created; binding only changes
				// its visibility.
				deleteIcon.SetImageResource (Resource.Drawable.deleteDeviceIcon);
				//SET PARAMETER
				if (type == LHGridItemDataType.LHGridItemDataType_Info) {
					// Cells are 171 × 89.3 dp in pixels; at density 2 that is 342 × 178 after
					// truncation.
					var w = (int)(171 * LHAppConstants.Density);
					var h = (int)(89.3 * LHAppConstants.Density);
					itemView.LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(w,h);
				} else {
					// Group tiles are square: with ScreenWidth 360 and density 2, (120 − 5) × 2
					// gives 230 px per side.
					var w = (int)((LHAppConstants.ScreenWidth / 3.0 - 5.0) * LHAppConstants.Density);
					var h = w;
					itemView.LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(w,h);
				}
			}
		}

		/// <summary>
		/// Carries the holder's data type and its layout position at the moment the delete icon is
		/// clicked.
		/// </summary>
		public class DeleteParms{
			public LHGridItemDataType dataType { get; set; }
			public int position { get; set; }

			public DeleteParms(LHGridItemDataType dataType, int position){
				this.dataType = dataType;
				this.position = position;
			}
		}
	}
}
