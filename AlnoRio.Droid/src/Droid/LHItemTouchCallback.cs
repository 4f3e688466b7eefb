/*
 * Configures RecyclerView drag handling. Items can be dragged in all four directions but not
 * swiped, and each move is passed to an ItemTouchAdapter that reorders the data. Long-press
 * dragging is off, so a drag must be started explicitly on the ItemTouchHelper. While an item is
 * held it is drawn at 0.8 opacity, and ClearView restores full opacity when the drag ends.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;

namespace AlnoRio.Droid
{
    public class LHItemTouchCallback : ItemTouchHelper.Callback
    {
        ItemTouchAdapter itemTouchAdapter;
        public LHItemTouchCallback(ItemTouchAdapter itemTouchAdapter)
        {
            this.itemTouchAdapter = itemTouchAdapter;
        }
        // 拖拽方向

        public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            int dragFlags = ItemTouchHelper.Up | ItemTouchHelper.Down | ItemTouchHelper.Left | ItemTouchHelper.Right;

            // Zero swipe flags disable swiping, which is why OnSwiped has no body.
            return MakeMovementFlags(dragFlags, 0);
        }

        //长按后的拖拽动作
        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            int fromPosition = viewHolder.AdapterPosition;
            int toPosition = target.AdapterPosition;

            itemTouchAdapter.onMove(fromPosition, toPosition);
            // The adapter reorders its data before true is returned. ItemTouchHelper then treats
            // the move as done and keeps dragging from the new position.
            return true;


        }
        // 侧滑
        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {

        }

        public override bool IsLongPressDragEnabled
        {
            get
            {
                return false;
            }
        }

        public  override void OnChildDraw(Canvas canvas, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder,
         float dX,  float dY, int actionState,bool isCurrentlyActive)
        {
            base.OnChildDraw(canvas, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
        }
        public override void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
        {
            if (actionState != ItemTouchHelper.ActionStateIdle)
            {
                // Any non-idle state dims the item; only dragging is enabled here.
                viewHolder.ItemView.Alpha = (float)0.8;
            }
            base.OnSelectedChanged(viewHolder, actionState);
        }

        public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            base.ClearView(recyclerView, viewHolder);
            viewHolder.ItemView.Alpha = (float)1.0;
        }

        /**
         * 交换两个item的数据位置
         */
        public interface ItemTouchAdapter
        {
            void onMove(int fromPosition, int toPosition);
        }
    }
}
