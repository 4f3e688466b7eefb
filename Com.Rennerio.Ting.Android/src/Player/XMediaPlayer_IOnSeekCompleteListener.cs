/*
 * Declares the C# form of the Java XMediaPlayer.OnSeekCompleteListener interface, whose one method
 * receives an IXMediaplayerImpl.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnSeekCompleteListener']"
		public partial interface IOnSeekCompleteListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Java onSeekComplete calls on managed implementations are routed through this
			/// connector on IOnSeekCompleteListenerInvoker in JaltaNia.
			/// </summary>
			[global::Android.Runtime.Register ("onSeekComplete", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V", "GetOnSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnSeekCompleteListenerInvoker, JaltaNia")]
			void OnSeekComplete (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0);

		}
	}
}
