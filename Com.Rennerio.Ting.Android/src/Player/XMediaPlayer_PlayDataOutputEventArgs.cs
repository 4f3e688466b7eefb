/*
 * Carries the byte array from onPlayDataOutput to handlers; P0 returns the same array the
 * constructor received, not a copy.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event args
		public partial class PlayDataOutputEventArgs : global::System.EventArgs {
			byte[] p0;

			public PlayDataOutputEventArgs (byte[] p0)
			{
				this.p0 = p0;
			}

			public byte[] P0 {
				get { return p0; }
			}
		}
	}
}
