/*
 * Carries a Java onError callback's IXMediaplayerImpl and two ints to Error handlers as read-only
 * P0, P1 and P2, plus a writable Handled flag.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event args
		public partial class ErrorEventArgs : global::System.EventArgs {
			/// <summary>
			/// IOnErrorListenerImplementor creates the args with true and returns this value to
			/// Java, so a handler sets it false to report the error as not handled.
			/// </summary>
			public bool Handled { get; set; }

			IXMediaplayerImpl p0;
			int p1;
			int p2;

			public ErrorEventArgs (bool handled, global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
			{
				this.Handled = handled;
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			public global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl P0 {
				get { return p0; }
			}

			public int P1 {
				get { return p1; }
			}

			public int P2 {
				get { return p2; }
			}
		}
	}
}
