/*
 * Carries the two integers from the OnError callback, set once by the constructor and read back
 * through read-only P0 and P1.
 */
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(int p0, int p1) {
            this.p0 = p0;
            this.p1 = p1;
        }
        private int p0;
        private int p1;
        public int P0
        {
            get { return p0; }
        }
        public int P1
        {
            get { return p1; }
        }
    }
}
