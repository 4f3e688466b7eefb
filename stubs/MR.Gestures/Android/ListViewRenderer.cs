// Stands in for MR.Gestures' Android renderer of its ListView: touches on the Android list reach
// the Forms view as Down, then Panning once the finger has moved past the touch slop, or
// Tapping when it lifts without having moved.
using Android.Views;

namespace MR.Gestures.Android.Renderers
{
    public class ListViewRenderer : Xamarin.Forms.Platform.Android.ListViewRenderer
    {
        float downX, downY;
        bool panning;

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (Element is MR.Gestures.ListView view)
            {
                switch (e.ActionMasked)
                {
                    case MotionEventActions.Down:
                        downX = e.RawX;
                        downY = e.RawY;
                        panning = false;
                        view.OnDown(new DownUpEventArgs());
                        break;
                    case MotionEventActions.Move:
                        var slop = ViewConfiguration.Get(Context).ScaledTouchSlop;
                        panning |= System.Math.Abs(e.RawX - downX) > slop || System.Math.Abs(e.RawY - downY) > slop;
                        if (panning)
                            view.OnPanning(new PanEventArgs());
                        break;
                    case MotionEventActions.Up:
                        if (!panning)
                            view.OnTapping(new TapEventArgs());
                        break;
                }
            }
            return base.DispatchTouchEvent(e);
        }
    }
}
