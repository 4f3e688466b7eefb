/*
 * A SwipeRefreshLayout that stops taking over touches in two cases. The first is whenever
 * LHRecyclerView.isDrag is set. The second is for the rest of a gesture once the finger has moved
 * mostly sideways by more than the touch slop. This lets item drags and horizontal scrolling
 * inside it work without triggering pull-to-refresh.
 */
using System;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Views;
using LorlaRia;
using Java.Lang;

namespace AlnoRio.Droid
{
    public class LHSwipeRefreshLayout : SwipeRefreshLayout
    {
        private int mTouchSlop;
        private float mPrevX;
        private float mPrevY;
        private bool mIsVpDragger;

        public LHSwipeRefreshLayout(Context context) : base(context)
        {
            // The smallest movement in pixels the system treats as a scroll rather than a tap.
            mTouchSlop = Android.Views.ViewConfiguration.Get(context).ScaledTouchSlop;
        }

        // 如果recyclerview 的 swipe 可用，则下拉刷新失效，反之亦然。

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (!LHRecyclerView.isDrag)
            {
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        mPrevX = ev.GetX();
                        mPrevY = ev.GetY();
                        mIsVpDragger = false;
                        break;
                    case MotionEventActions.Move:
                        if (mIsVpDragger)
                        {
                            return false;
                        }
                        // x和y分别为水平和竖直的偏移量
                        float x = ev.GetX();
                        float y = ev.GetY();

                        // x的绝对值大于mTouchSlop并且大于y，也就是修正后的x偏移量比较大，所以，认为当前是横向滑动
                        float xDiff = System.Math.Abs(x - mPrevX);
                        float yDiff = System.Math.Abs(y - mPrevY);
                        // Example: with a slop of 8, a move of 20 across and 5 down gives 20 > 8
                        // and 20 > 5, so the gesture is horizontal and is no longer intercepted.
                        if (xDiff > mTouchSlop&&xDiff > yDiff)
                        {
                            mIsVpDragger = true;
                            return false;
                        }
                        break;
                    // Up falls through to Cancel, so both end the gesture and clear the sideways
                    // flag.
                    case MotionEventActions.Up:

                    case MotionEventActions.Cancel:
                        mIsVpDragger = false;
                        break;

                }
                return base.OnInterceptTouchEvent(ev);
            }
            else
            {
                return false;
            }
        }
    }
}
