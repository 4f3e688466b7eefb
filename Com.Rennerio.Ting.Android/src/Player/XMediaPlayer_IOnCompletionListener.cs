/*
 * Declares the C# form of the Java XMediaPlayer.OnCompletionListener interface, whose one method
 * receives the IXMediaplayerImpl that finished.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnCompletionListener']"
		public partial interface IOnCompletionListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The connector named here lives on IOnCompletionListenerInvoker in JaltaNia and
			/// delivers Java onCompletion calls to managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onCompletion", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V", "GetOnCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnCompletionListenerInvoker, JaltaNia")]
			void OnCompletion (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0);

		}
	}
}
