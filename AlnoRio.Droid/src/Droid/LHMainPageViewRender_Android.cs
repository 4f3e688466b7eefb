/*
 * Renders an LHMainPageView on Android as a pull-to-refresh layout wrapping a vertical scroll view
 * with two titled grids, info and ctrl, each a recycler view whose adapter reads the page's own
 * lists. OnElementChanged builds the tree, wires click, long-click, delete and drag handling, and
 * hands the page callbacks for ending a refresh, recoloring titles, redrawing one item and
 * reloading a grid. Property changes for edit mode and the lists notify the adapters, resize the
 * ctrl grid and, while editing, add a placeholder item at each list's head.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Widget;
using AlnoRio;
using LorlaRia;
using LorlaRia.Constant;
using BelroTor;
using AlnoRio.Droid;
using LorlaRiaAndroid;
using CynoRenAndroid;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AlnoRio.LHMainPageView), typeof(AlnoRio.Droid.LHMainPageViewRender_Android))]
namespace AlnoRio.Droid
{
	public class LHMainPageViewRender_Android : Xamarin.Forms.Platform.Android.ViewRenderer
	{
		/// <summary>
		/// References to the page's lists, not copies; the adapters read the same objects, so each
		/// insert or removal here changes the page's data and must be followed by the matching
		/// adapter notification.
		/// </summary>
		private List<LHGridItemData> infodataList, ctrldataList;
		private LHRecyclerView infoRecyclerView, ctrlRecyclerView;
		private LHRecyclerAdapter infoRecyclerAdapter, ctrlRecyclerAdapter;

		private LHSwipeRefreshLayout swipelayout;
		private TextView infoLabel, ctrlLabel;
		/// <summary>
		/// Pixel height of one ctrl grid row, set in OnElementChanged and used by UpdateCtrlView.
		/// </summary>
		private int ctrlHeight;
		/// <summary>
		/// Counts RefreshGirdAll calls between forced garbage collections.
		/// </summary>
		private int recycleCnt;

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged(e);

			// Nothing is built when the element is being removed.
			if (e.NewElement == null)
			{
				return;
			}

			LHMainPageView page = Element as LHMainPageView;

			infodataList = page.InfoDataList;
			ctrldataList = page.CtrlDataList;
			infoRecyclerAdapter = new LHRecyclerAdapter(infodataList, LHGridItemDataType.LHGridItemDataType_Info);
			ctrlRecyclerAdapter = new LHRecyclerAdapter(ctrldataList, LHGridItemDataType.LHGridItemDataType_Ctrl);

			LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			float scale = Resources.DisplayMetrics.Density;

			// One third of the screen width less 12, scaled by display density: a width of 360 at
			// density 3 gives 116 × 3 = 348 pixels per row.
			ctrlHeight = (int)((BelroTorConstants.ScreenWidth - 12) / 3 * scale);

			swipelayout = new LHSwipeRefreshLayout(Context);
			swipelayout.LayoutParameters = lp;

			LHScrollView scrollView = new LHScrollView(Context);
			scrollView.LayoutParameters = lp;
			scrollView.SmoothScrollingEnabled = true;

			LinearLayout itemsLinearLayout = new LinearLayout(Context);
			itemsLinearLayout.LayoutParameters = lp;
			itemsLinearLayout.Orientation = Orientation.Vertical;

			infoLabel = new TextView(Context);
			infoLabel.Text = page.InfoTitle;
			// TextSize is already in scaled units, so the size is not multiplied by density.
			infoLabel.TextSize = 16;
			infoLabel.SetPadding((int)(6 * scale), 0, 0, 0);

			if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
			{
				infoLabel.SetTextColor(Color.White);
			}
			else
			{
				// Black at alpha 0x7D, about 49% opacity, on the default theme; RefreshTitle
				// switches between the same two colors.
				infoLabel.SetTextColor(Color.Argb(0x7D, 0x00, 0x00, 0x00));
			}

			infoLabel.SetHeight((int)(page.TitleHeight * scale));
			infoLabel.Gravity = GravityFlags.Center;

			infoRecyclerView = new LHRecyclerView(Context, LHGridItemDataType.LHGridItemDataType_Info);
			// A negative start padding of 5 units shifts the info grid toward the start edge.
			infoRecyclerView.SetPaddingRelative((int)(-5 * scale), 0, 0, 0);

			infoRecyclerAdapter.ItemClick += OnInfoItemClick;
			infoRecyclerAdapter.ItemLongClick += OnInfoItemLongClick;
			infoRecyclerAdapter.DeleteIconClick += OnDeleteIconClick;

			// ItemTouchHelper drives drag gestures through the adapter-based callback; the
			// recycler view also holds the helper so SetIsDrag can turn dragging on and off with
			// edit mode.
			ItemTouchHelper itemTouchHelper = new ItemTouchHelper(new LHItemTouchCallback(infoRecyclerAdapter));
			itemTouchHelper.AttachToRecyclerView(infoRecyclerView);

			infoRecyclerView.SetAdapter(infoRecyclerAdapter);
			infoRecyclerView.SetItemTouchHelper(itemTouchHelper);
			infoRecyclerView.AddOnItemTouchListener(new LHOnRecyclerItemClickListener(infoRecyclerView));
			infoRecyclerView.LayoutParameters = lp;

			ctrlLabel = new TextView(Context);
			ctrlLabel.Text = page.CtrlTitle;
			ctrlLabel.TextSize = 16;
			ctrlLabel.SetPadding((int)(6 * scale), 0, 0, 0);

			if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
			{
				ctrlLabel.SetTextColor(Color.White);
			}
			else
			{
				ctrlLabel.SetTextColor(Color.Argb(0x7D, 0x00, 0x00, 0x00));
			}

			ctrlLabel.SetHeight((int)(page.TitleHeight * scale));
			ctrlLabel.Gravity = GravityFlags.Center;

			ctrlRecyclerView = new LHRecyclerView(Context, LHGridItemDataType.LHGridItemDataType_Ctrl);

			ctrlRecyclerAdapter.ItemClick += OnCtrlItemClick;
			ctrlRecyclerAdapter.ItemLongClick += OnCtrlItemLongClick;
			ctrlRecyclerAdapter.DeleteIconClick += OnDeleteIconClick;

			ItemTouchHelper ctrlItemTouchHelper = new ItemTouchHelper(new LHItemTouchCallback(ctrlRecyclerAdapter));
			ctrlItemTouchHelper.AttachToRecyclerView(ctrlRecyclerView);

			ctrlRecyclerView.SetAdapter(ctrlRecyclerAdapter);
			ctrlRecyclerView.SetItemTouchHelper(ctrlItemTouchHelper);
			ctrlRecyclerView.AddOnItemTouchListener(new LHOnRecyclerItemClickListener(ctrlRecyclerView));
			// Starts at a fixed three rows; UpdateCtrlView later sets the height from the real row
			// count.
			ctrlRecyclerView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ctrlHeight * 3);
			// The ctrl grid is sized to its content and does not take part in nested scrolling, so
			// the outer scroll view moves the page.
			ctrlRecyclerView.NestedScrollingEnabled = false;

			// Transparent spacer one title high at the bottom of the page.
			TextView bottomView = new TextView(Context);
			bottomView.SetBackgroundColor(Color.Transparent);
			bottomView.SetHeight((int)(page.TitleHeight * scale));

			// Pull-to-refresh only forwards to shared code; the spinner keeps running until that
			// code calls RenderEndRefreshAction.
			swipelayout.Refresh += (object s, EventArgs args) => {
				var xfPage = Element as LHMainPageView;

				xfPage.FormsBeginRefreshAction?.Invoke();
			};

			page.RenderEndRefreshAction = () => {
				try {
					// swipelayout is null while the view is detached, so the end-of-refresh call
					// does nothing then.
					if (swipelayout != null && swipelayout.Refreshing) {
						swipelayout.Refreshing = false;
					}
				} catch (Exception ex) {
					LHLog.Log(LHLog.Error, "Android swiplayout refresh error:" + ex.Message);
				}
			};

			page.MainPage.RefreshMainViewThemeAction = () => {
				RefreshTitle();
			};

			// Vertical order: info title, info grid, ctrl title, ctrl grid, spacer.
			itemsLinearLayout.AddView(infoLabel);
			itemsLinearLayout.AddView(infoRecyclerView);
			itemsLinearLayout.AddView(ctrlLabel);
			itemsLinearLayout.AddView(ctrlRecyclerView);
			itemsLinearLayout.AddView(bottomView);

			scrollView.AddView(itemsLinearLayout);

			swipelayout.AddView(scrollView);

			// swipelayout becomes Control, which OnAttachedToWindow reads back.
			SetNativeControl(swipelayout);

			(e.NewElement as LHMainPageView).ReloadItemAction = RefreshGridItem;
			(e.NewElement as LHMainPageView).ReloadGridAction = RefreshGirdAll;			

			// Applies the current edit state before the first draw.
			SetEditStatus();

			infoRecyclerAdapter.NotifyDataSetChanged();
			ctrlRecyclerAdapter.NotifyDataSetChanged();            
		}

		private void RefreshTitle()
		{
			if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
			{
				ctrlLabel.SetTextColor(Color.White);
				infoLabel.SetTextColor(Color.White);
			}
			else
			{
				ctrlLabel.SetTextColor(Color.Argb(0x7D, 0x00, 0x00, 0x00));
				infoLabel.SetTextColor(Color.Argb(0x7D, 0x00, 0x00, 0x00));
			}
		}

		/// <summary>
		/// The row count is the item count divided by three, rounded up: 7 items give 2 + 1 = 3
		/// rows, so the grid is 3 × ctrlHeight tall, and an empty list gives height 0.
		/// </summary>
		private void UpdateCtrlView()
		{
			ViewGroup.LayoutParams lp = ctrlRecyclerView.LayoutParameters;
			int residue = ctrldataList.Count % 3 == 0 ? 0 : 1;
			int itemHeight = (ctrldataList.Count / 3 + residue) * ctrlHeight;

			if (lp != null)
			{
				lp.Height = itemHeight;
			}
			else
			{
				lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, itemHeight);
			}

		}

		/// <summary>
		/// Leaving edit mode resizes the ctrl grid and reloads both grids before SetEditStatus
		/// turns dragging off. After that, every property change made while editing checks each
		/// list for a placeholder item and inserts one at index 0 only if none is found, so
		/// repeated changes add no duplicates.
		/// </summary>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			LHMainPageView page = Element as LHMainPageView;

			if (e.PropertyName.Equals("IsRespondEdit") && !page.IsRespondEdit)
			{
				UpdateCtrlView();

				infoRecyclerAdapter.NotifyDataSetChanged();
				ctrlRecyclerAdapter.NotifyDataSetChanged();
			}

			if (e.PropertyName.Equals("InfoDataList"))
			{
				infoRecyclerAdapter.NotifyDataSetChanged();
			}

			if (e.PropertyName.Equals("CtrlDataList"))
			{
				UpdateCtrlView();

				ctrlRecyclerAdapter.NotifyDataSetChanged();
			}

			if (e.PropertyName.Equals("IsRespondEdit"))
			{
				SetEditStatus();
			}

			if (page.IsRespondEdit)
			{
				var itemData = infodataList.Find(obj => obj.DataType == LHGridItemDataType.LHGridItemDataType_Info_Fake);
				if (itemData == null)
				{
					var fakeData = LHGridItemDataBuild.BuildFakeData(true);
					infodataList.Insert(0, fakeData);
					infoRecyclerAdapter.NotifyItemInserted(0);
				}

				itemData = ctrldataList.Find(obj => obj.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake);
				if (itemData == null)
				{
					var fakeData = LHGridItemDataBuild.BuildFakeData(false);
					ctrldataList.Insert(0, fakeData);
					ctrlRecyclerAdapter.NotifyItemInserted(0);

					// Adding the placeholder can add a row: 6 ctrl items fill 2 rows, 7 need 3.
					UpdateCtrlView();
				}
			}
		}

		/// <summary>
		/// Dragging on both grids and both adapters' edit flag follow IsRespondEdit together.
		/// </summary>
		private void SetEditStatus()
		{
			var page = Element as LHMainPageView;
			bool isDragable = page.IsRespondEdit;

			infoRecyclerView.SetIsDrag(isDragable);
			ctrlRecyclerView.SetIsDrag(isDragable);
			infoRecyclerAdapter.IsEdit = isDragable;
			ctrlRecyclerAdapter.IsEdit = isDragable;

		}

		/// <summary>
		/// Outside edit mode the tapped item's action runs with its position. In edit mode only
		/// position 0, where the placeholder is inserted, responds; taps elsewhere do nothing.
		/// </summary>
		private void OnInfoItemClick(object sender, int position)
		{            
			if (infodataList[position].ClickAction != null)
			{
				if (!(Element as LHMainPageView).IsRespondEdit)
				{
					infodataList[position].ClickAction(infodataList[position], position);
				}
				else
				{                    
					if (position == 0)
					{                        
						infodataList[0].ClickAction(infodataList[0], 0);
					}
				}
			}
		}

		private void OnInfoItemLongClick(object sender, int position)
		{
			if (infodataList[position].NormolLongAction != null && !(Element as LHMainPageView).IsRespondEdit)
			{
				infodataList[position].NormolLongAction(infodataList[position]);
			}
		}

		/// <summary>
		/// Unlike info taps, a regular ctrl item is flagged as loading after its action returns and
		/// its tile is redrawn; placeholder items are not flagged.
		/// </summary>
		private void OnCtrlItemClick(object sender, int position)
		{
			if (ctrldataList[position].ClickAction != null)
			{
				if (!(Element as LHMainPageView).IsRespondEdit)
				{
					ctrldataList[position].ClickAction(ctrldataList[position], position);
					if (ctrldataList[position].DataType == LHGridItemDataType.LHGridItemDataType_Ctrl)
					{
						ctrldataList[position].IsLoading = true;
						ctrlRecyclerAdapter.NotifyItemChanged(position);
					}
				}
				else
				{                   
					if (position == 0)
					{						
						ctrldataList[0].ClickAction(ctrldataList[0], 0);
					}
				}
			}
		}

		/// <summary>
		/// Long presses are ignored in edit mode and for items without a long action.
		/// </summary>
		private void OnCtrlItemLongClick(object sender, int position)
		{
			if (ctrldataList[position].NormolLongAction != null && !(Element as LHMainPageView).IsRespondEdit)
			{
				ctrldataList[position].NormolLongAction(ctrldataList[position]);
			}
		}

		/// <summary>
		/// Position 0 is never deleted, which keeps the head item in place. After removal the
		/// adapter is told the item is gone and, unless it was the last one, the tiles from that
		/// position onward are rebound so their positions stay current: deleting position 2 of 5
		/// leaves 4 items and rebinds from 2, while deleting position 4 rebinds nothing.
		/// </summary>
		private void OnDeleteIconClick(object sender, LHRecyclerAdapter.DeleteParms parms)
		{
			if (parms.position == 0)
			{
				return;
			}

			if (parms.dataType == LHGridItemDataType.LHGridItemDataType_Info)
			{
                infodataList.Remove(infodataList?[parms.position]);
				if (infodataList.Count < 1) {
                    infodataList.Add(LHGridItemDataBuild.BuildFakeData (true));
				}
				infoRecyclerAdapter.NotifyItemRemoved(parms.position);
				if (parms.position < infodataList.Count)
				{
					infoRecyclerAdapter.NotifyItemRangeChanged(parms.position, infodataList.Count);
				}
			}
			else
			{
				ctrldataList.Remove(ctrldataList?[parms.position]);
				if (ctrldataList.Count < 1) {
                    ctrldataList.Add(LHGridItemDataBuild.BuildFakeData (true));
				}
				ctrlRecyclerAdapter.NotifyItemRemoved(parms.position);
				if (parms.position < ctrldataList.Count)
				{
					ctrlRecyclerAdapter.NotifyItemRangeChanged(parms.position, ctrldataList.Count);
				}
			}
		}

		/// <summary>
		/// Replaces every entry whose Sid matches with the given object and redraws it. Only the
		/// Info type searches the info list; any other type, placeholders included, searches the
		/// ctrl list. Errors are logged and swallowed.
		/// </summary>
		private void RefreshGridItem (LHGridItemData itemData, int index)
		{
			try {
				if (itemData.DataType == LHGridItemDataType.LHGridItemDataType_Info) {
					for (int i = 0; i < infodataList.Count; i++) {
						if (infodataList [i].Sid == itemData.Sid) {
							infodataList [i] = itemData;
							infoRecyclerAdapter.NotifyItemChanged (i);
						}
					}
				} else {
					for (int i = 0; i < ctrldataList.Count; i++) {
						if (ctrldataList [i].Sid == itemData.Sid) {
							ctrldataList [i] = itemData;
							ctrlRecyclerAdapter.NotifyItemChanged (i);
						}
					}
				}
			} catch(Exception ex) {
				LHLog.Log (LHLog.Error, "Android mainpage RefreshGridItem error:" + ex.Message);
			}
		}

		/// <summary>
		/// Info reloads the info grid; any other type resizes and reloads the ctrl grid. Errors are
		/// logged, not rethrown.
		/// </summary>
		private void RefreshGirdAll (LHGridItemDataType type)
		{ 
			try {
				if (type == LHGridItemDataType.LHGridItemDataType_Info) {
					infoRecyclerAdapter.NotifyDataSetChanged ();
				} else {

					UpdateCtrlView ();

					ctrlRecyclerAdapter.NotifyDataSetChanged ();
				}

				// Post-increment compares the old value: calls 1 to 20 see 0 to 19, and call 21
				// sees 20, forces a collection and resets the counter, so one collection runs
				// every 21 calls.
				if (recycleCnt++ == 20) {
					GC.Collect ();
					recycleCnt = 0;
				}
			} catch (Exception ex) {
				LHLog.Log (LHLog.Error, "Android mainpage refreshAll error:" + ex.Message);
			}
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			// Restores the reference cleared on detach so RenderEndRefreshAction works again after
			// reattaching.
			swipelayout = Control as LHSwipeRefreshLayout;
		}

		protected override void OnDetachedFromWindow()
		{
			// Cleared before the base call so end-of-refresh callbacks skip the layout while
			// detached.
			swipelayout = null;

			base.OnDetachedFromWindow();
		}
	}
}
