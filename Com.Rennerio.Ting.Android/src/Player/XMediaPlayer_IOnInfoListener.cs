/*
 * Declares the C# form of the Java XMediaPlayer.OnInfoListener interface; its method receives an
 * IXMediaplayerImpl and two ints and returns a boolean.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnInfoListener']"
		public partial interface IOnInfoListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The Z at the end of the signature carries the boolean back to Java; the connector is
			/// on IOnInfoListenerInvoker in JaltaNia.
			/// </summary>
			[global::Android.Runtime.Register ("onInfo", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;II)Z", "GetOnInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IIHandler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnInfoListenerInvoker, JaltaNia")]
			bool OnInfo (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2);

		}
	}
}
