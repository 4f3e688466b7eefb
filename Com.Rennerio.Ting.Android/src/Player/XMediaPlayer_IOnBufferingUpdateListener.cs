/*
 * Declares the C# form of the Java XMediaPlayer.OnBufferingUpdateListener interface, whose one
 * method receives an IXMediaplayerImpl and an int.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnBufferingUpdateListener']"
		public partial interface IOnBufferingUpdateListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The third Register argument names the connector on IOnBufferingUpdateListenerInvoker
			/// in the JaltaNia assembly, which routes Java calls into a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onBufferingUpdate", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;I)V", "GetOnBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IHandler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnBufferingUpdateListenerInvoker, JaltaNia")]
			void OnBufferingUpdate (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1);

		}
	}
}
