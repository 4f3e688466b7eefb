/*
 * Declares the C# form of the Java XMediaPlayer.OnErrorListener interface; its method receives an
 * IXMediaplayerImpl and two ints and returns a boolean.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnErrorListener']"
		public partial interface IOnErrorListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The signature ends in Z, so the boolean result goes back to the Java caller; the
			/// named connector lives on IOnErrorListenerInvoker in JaltaNia.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;II)Z", "GetOnError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IIHandler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnErrorListenerInvoker, JaltaNia")]
			bool OnError (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2);

		}
	}
}
