/*
 * Carries a Java onInfo callback's IXMediaplayerImpl and two ints to Info handlers as read-only
 * P0, P1 and P2, plus a Handled flag that the implementor returns to Java.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event args
		public partial class InfoEventArgs : global::System.EventArgs {
			/// <summary>
			/// Starts as true; set it false to make the Java onInfo call return false.
			/// </summary>
			public bool Handled { get; set; }

			IXMediaplayerImpl p0;
			int p1;
			int p2;

			public InfoEventArgs (bool handled, global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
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
