/*
 * Android renderer for LHBaseListView. It keeps vertical drags inside the list when the list sits
 * in a scrolling parent, and it swaps in a blank-state background image when IsEmptyList turns
 * true. It also maps native click and long-click positions back to a section and row before
 * passing them to the Forms element.
 */
using System;
using Xamarin.Forms.Platform.Android;
using BelroTor;
using Android.Views;
using Xamarin.Forms;
using Android.App;
using System.ComponentModel;
using Android.Widget;
using Android.Runtime;
using LorlaRia;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.LHBaseListView), typeof(BelroTorAndroid.LHBaseListViewRenderer_Android))]
namespace BelroTorAndroid
{
	/// <summary>
	/// For LHBaseListView
	/// </summary>
	public class LHBaseListViewRenderer_Android : ListViewRenderer
	{

		/// <summary>
		/// Refreshed from Context on element change and whenever IsEmptyList changes.
		/// </summary>
		Activity _activity;


		LHBaseListView baseListView
		{
			get
			{
				return (Element as LHBaseListView);
			}
		}

		public LHBaseListViewRenderer_Android()
		{
		}

		/// <summary>
		/// 解决ScrollView与ListView的滑动冲突
		/// </summary>
		int downX, downY;
		public override bool DispatchTouchEvent(MotionEvent e)
		{
			var action = e.Action;
			switch (action)
			{
				case MotionEventActions.Down:
					downX = (int)e.RawX;
					downY = (int)e.RawY;
					break;

				case MotionEventActions.Move:
					int moveX = (int)(e.RawX - downX);
					int moveY = (int)(e.RawY - downY);
					// Raw screen coordinates are compared against the Down point. Mostly vertical
					// moves stop the parent from intercepting so the list scrolls, while
					// horizontal moves let the parent take the gesture.
					if (System.Math.Abs(moveX) < System.Math.Abs(moveY))
					{
						Parent.RequestDisallowInterceptTouchEvent(true);
					}
					else
					{
						Parent.RequestDisallowInterceptTouchEvent(false);
					}
					break;
			}
			return base.DispatchTouchEvent(e);
		}


		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.ListView> e)
		{
			base.OnElementChanged(e);

			// Handlers are taken off before the new element subscribes, so they are not attached
			// twice to the same native list.
			if (e.OldElement != null)
			{
				// Unsubscribe
				Control.ItemClick -= OnItemSelection;
				Control.ItemLongClick -= OnItemLongClick;
			}

			if (e.NewElement != null)
			{
				_activity = Context as Activity;
				// Subscribe
				Control.ItemClick += OnItemSelection;
				Control.ItemLongClick += OnItemLongClick;
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (e.PropertyName == nameof(LHBaseListView.IsEmptyList))
			{
				_activity = Context as Activity;
				if (baseListView.IsEmptyList)
				{
					try
					{
						// Lookup or decode failures fall into the empty catch and leave the
						// current background in place.
						var drawableId = ResourceManager.GetDrawableByName(baseListView.DefaultBlankImg);

						var imgBitMap = Context.Resources.OpenRawResource(drawableId);
						var imgDrawable = new Android.Graphics.Drawables.BitmapDrawable(imgBitMap);

						Control.SetBackground(imgDrawable);

						imgDrawable.Dispose();
					}
					catch (Exception)
					{

					}
				}
				else
				{
					// Clearing the background removes the blank image once the list has content.
					Control.SetBackground(null);
				}
			}
		}


		private void OnItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
		{
			int count;
			int rest;
			int position = e.Position;
			var indexpath = new LHBaseCell.CellIndexPath();
			var temCellList = (baseListView.ItemsSource as System.Collections.IList);
			count = temCellList.Count;
			if (baseListView.IsGroupingEnabled)
			{
				rest = position;
				// Each section takes its item count plus one positions. With sections of 3 and 2
				// items, position 4 gives section 0 row 2, and position 5 leaves rest 1, giving
				// section 1 row 0.
				for (int i = 0; i < count; i++)
				{
					var cellSection = temCellList[i] as System.Collections.IList;
					int cellcount = cellSection.Count;
					if (rest <= cellcount + 1)
					{
						indexpath.Section = i;
						indexpath.Row = rest - 2 < 0 ? 0 : rest - 2;
						break;
					}
					else
					{
						rest = rest - cellcount - 1;
						continue;
					}
				}
				var cell = (temCellList[indexpath.Section] as System.Collections.IList)[indexpath.Row];
			}
			else
			{
				// Without grouping, native position n maps to item n - 1.
				var cell = temCellList[e.Position - 1];
			}
			var bl = Element as LHBaseListView;
			// Row 0 of section 0 never triggers the action. Other sections need IsAllSection and
			// report the row inside the section (the raw position minus 1 when ungrouped).
			if (indexpath.Section == 0 && indexpath.Row > 0)
			{
				if (baseListView.isOpenEditMode)
				{
					baseListView.LongClickAction?.Invoke(indexpath.Section, indexpath.Row);
				}
				
				LHLog.Log("delete or rename=======");
			}
			else
			{
				if (bl.isOpenEditMode && bl.IsAllSection)
				{
					bl.LongClickAction?.Invoke(indexpath.Section, bl.IsGroupingEnabled ? indexpath.Row : e.Position - 1);
				}
				
			}
		}


		/// <summary>
		/// Uses the same position-to-section mapping as OnItemLongClick and hands the item found to
		/// NotifyItemSelected.
		/// </summary>
		private void OnItemSelection(object sender, AdapterView.ItemClickEventArgs e)
		{
			var temCellList = (baseListView.ItemsSource as System.Collections.IList);
			var count = temCellList.Count;
			var indexpath = new LHBaseCell.CellIndexPath();
			var position = e.Position;
			if (baseListView.IsGroupingEnabled)
			{
				for (int i = 0; i < count; i++)
				{
					var cellSection = temCellList[i] as System.Collections.IList;
					int cellcount = cellSection.Count;
					if (position <= cellcount + 1)
					{
						indexpath.Section = i;
						indexpath.Row = position - 2 < 0 ? 0 : position - 2;
						break;
					}
					else
					{
						position = position - cellcount - 1;
						continue;
					}
				}
				var cell = (temCellList[indexpath.Section] as System.Collections.IList)[indexpath.Row];
				baseListView.NotifyItemSelected(cell);
			}
			else
			{
				var cell = temCellList[e.Position - 1];
				baseListView.NotifyItemSelected(cell);
			}
		}
	}
}
