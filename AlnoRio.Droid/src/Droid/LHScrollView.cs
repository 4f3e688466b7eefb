/*
 * ScrollView that takes a touch gesture away from its children once the finger has moved
 * vertically more than the system touch slop from where it went down, so vertical drags starting
 * on a child scroll the page.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

namespace AlnoRio.Droid
{
    public class LHScrollView : ScrollView
    {
        private int downX;
        private int downY;
        private int mTouchSlop;

        public LHScrollView(Context context) : base(context)
        {
            mTouchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
        }


        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    {
                        downX = (int)ev.RawX;
                        downY = (int)ev.RawY;
                        break;
                    }
                case MotionEventActions.Move:
                    {
                        int moveY = (int)ev.RawY;
                        // Uses raw screen Y only: with a slop of 24 pixels, a 30 pixel vertical
                        // move is intercepted; horizontal distance is not checked here.
                        if (Math.Abs(moveY - downY) > mTouchSlop)
                        {
                            return true;
                        }
                        break;
                    }
            }
            return base.OnInterceptTouchEvent(ev);
        }
    }
}
