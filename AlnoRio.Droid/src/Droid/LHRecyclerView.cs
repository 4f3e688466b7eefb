/*
 * Grid RecyclerView for the main-page tiles. The constructor picks the span count, orientation and
 * item layout from the tile type and installs a GridLayoutManager. A long press starts an
 * ItemTouchHelper drag only while the shared drag flag is on.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using LorlaRia;
using Java.Lang;
using FFImageLoading;
using FFImageLoading.Views;

namespace AlnoRio.Droid
{
    public class LHRecyclerView : Android.Support.V7.Widget.RecyclerView
    {
        //true 时监听生效，可以互相拖动来交换位置
        public static bool isDrag { get; set; } = false;

        public LHGridItemDataType dataType;
        //水平还是垂直 , 0 水平， 1垂直
        public int orientation;
        //一行多少列
        public int rank;

        public ItemTouchHelper itemTouchHelper;
        public List<LHGridItemData> datas;
        public int layoutResId;

        public LHRecyclerView(Context context, LHGridItemDataType dataType) : base(context)
        {
			try
			{
				this.dataType = dataType;

				// Status tiles get 2 spans laid out horizontally (orientation 0); control tiles
				// get 3 columns laid out vertically (1).
				if (dataType == LHGridItemDataType.LHGridItemDataType_Info)
				{
                    //这里的ui是内部定义好的
					orientation = 0;
					layoutResId = Resource.Layout.LHGridInfoItem;
					rank = 2;
				}
				else
				{
					orientation = 1;
					layoutResId = Resource.Layout.LHGridCtrlItem;
					rank = 3;
				}
				
				this.HasFixedSize = true;
				this.SetLayoutManager(new GridLayoutManager(context, rank, orientation, false));


			}
			catch (System.Exception ex)
			{
				// An exception is only logged, and the view may be left without a layout manager.
				LHLog.Log(LHLog.Error, "LHRecyclerView"+ex.ToString());
			}
           
        }

        public void SetIsDrag(bool b)
        {
            isDrag = b;
        }

        public void SetItemTouchHelper(ItemTouchHelper itemHelper)
        {
            this.itemTouchHelper = itemHelper;
        }


        public void OnItemClick(ViewHolder holder)
        {
            LHLog.Log("OnitemClick========");

        }

        public void OnItemLongClick(ViewHolder holder)
        {
            // SetItemTouchHelper must have run before a long press while dragging is on.
            if (LHRecyclerView.isDrag)
            {
                itemTouchHelper.StartDrag(holder);
            }

        }

        /// <summary>
        /// Both scroll checks report true in every direction, whatever the content size.
        /// </summary>
        public override bool CanScrollHorizontally(int direction)
        {
            return true;
        }

        public override bool CanScrollVertically(int direction)
        {
            return true;
        }
    }
   
}
