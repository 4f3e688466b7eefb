// Stands in for MR.Gestures: Forms views (Image, ListView) that raise touch events (Down, Up,
// Tapping, Panning), and the event args of those events. A platform renderer, or a test, reports
// a touch by calling the view's On... method.
using System;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class DownUpEventArgs : EventArgs
    {
    }

    public class TapEventArgs : EventArgs
    {
    }

    public class PanEventArgs : EventArgs
    {
    }

    public class Image : Xamarin.Forms.Image
    {
        public event EventHandler<DownUpEventArgs> Down;
        public event EventHandler<DownUpEventArgs> Up;

        public void OnDown(DownUpEventArgs e) => Down?.Invoke(this, e);
        public void OnUp(DownUpEventArgs e) => Up?.Invoke(this, e);
    }

    public class ListView : Xamarin.Forms.ListView
    {
        public event EventHandler<DownUpEventArgs> Down;
        public event EventHandler<TapEventArgs> Tapping;
        public event EventHandler<PanEventArgs> Panning;

        public void OnDown(DownUpEventArgs e) => Down?.Invoke(this, e);
        public void OnTapping(TapEventArgs e) => Tapping?.Invoke(this, e);
        public void OnPanning(PanEventArgs e) => Panning?.Invoke(this, e);
    }
}
