/*
 * Carries a Java onBufferingUpdate callback's arguments to BufferingUpdate handlers: P0 is the
 * IXMediaplayerImpl argument and P1 the int, both stored once and read-only.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event args
		public partial class BufferingUpdateEventArgs : global::System.EventArgs {
			IXMediaplayerImpl p0;
			int p1;

			public BufferingUpdateEventArgs (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl P0 {
				get { return p0; }
			}

			public int P1 {
				get { return p1; }
			}
		}
	}
}
