namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnPreparedListener']"
		public partial interface IOnPreparedListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Called with the player once it has finished preparing.
			/// </summary>
			void OnPrepared (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0);

		}
	}
}
