/*
 * Carries the IXMediaplayerImpl argument of a Java onPrepared callback to Prepared handlers as the
 * read-only P0.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event args
		public partial class PreparedEventArgs : global::System.EventArgs {
			IXMediaplayerImpl p0;

			public PreparedEventArgs (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				this.p0 = p0;
			}

			public global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl P0 {
				get { return p0; }
			}
		}
	}
}
