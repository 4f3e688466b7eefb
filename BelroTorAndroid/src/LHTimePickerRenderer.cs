/*
 * Android renderer for PickerListView that, when a scroll comes to rest, works out the nearest row
 * and reports it through ScrollEndAction. It also hides the scroll bar, overscroll glow and
 * selection highlight, and while a finger moves it tells the parent whether it may take over the
 * touch, based on isParentDisAllowTouchEvent.
 */
using System;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using BelroTor;
using MR.Gestures.Android.Renderers;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms.PlatformConfiguration;

[assembly: Xamarin.Forms.ExportRenderer(typeof(BelroTor.PickerListView), typeof(BelroTorAndroid.LHTimePickerRenderer))]
namespace BelroTorAndroid
{
    public class LHTimePickerRenderer:MR.Gestures.Android.Renderers.ListViewRenderer
    {
        PickerListView listView;
        private int downX;
        private int downY;
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                listView= e.NewElement as PickerListView;
            }

            this.Control.ScrollStateChanged += (sender, args) => {
                if (args.ScrollState==Android.Widget.ScrollState.Idle)
                {
                    var pos = args.View.FirstVisiblePosition;
                    var view = Control.GetChildAt(0);
                    // viewDelta is how far the top child sits above the padding edge, as a
                    // negative number; with no child it is 0.
                    var viewDelta = (view?.Top - Control.PaddingTop) ?? 0;
                    // Rounds to the nearer row: Top −30, no padding, height 40 gives 60 > 40, so
                    // the next row is counted.
                    if (view != null && -viewDelta * 2 > view.Height)
                        ++pos;
                    // One is subtracted from the row index and the result clamped at 0, so
                    // position 3 reports 2 and position 0 reports 0.
                    listView.ScrollEndAction?.Invoke(pos>0? pos - 1:0);
                }
            };
            if (Control != null)
            {
                Control.VerticalScrollBarEnabled = false;
                Control.OverScrollMode = OverScrollMode.Never;
            }
            Control.Selector = new ColorDrawable(Android.Graphics.Color.Transparent);

        }
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            var action = e.Action;
            switch (action)
            {
                case MotionEventActions.Down:
                    this.downX = (int)e.RawX;
                    this.downY = (int)e.RawY;
                    break;
                case MotionEventActions.Move:
                    // The flag is read on every move event, so changing it takes effect during a
                    // gesture.
                    if (listView.isParentDisAllowTouchEvent)
                    {
                        Parent.RequestDisallowInterceptTouchEvent(true);
                    }
                    else
                    {
                        Parent.RequestDisallowInterceptTouchEvent(false);
                    }
                    break;
                default:
                    break;
            }
            return base.DispatchTouchEvent(e);
        }
    }
}
