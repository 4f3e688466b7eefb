/*
 * Declares the C# form of the Java XMediaPlayer.OnPreparedListener interface, whose one method
 * receives an IXMediaplayerImpl.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnPreparedListener']"
		public partial interface IOnPreparedListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The connector named here, on IOnPreparedListenerInvoker in JaltaNia, routes Java
			/// onPrepared calls into managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onPrepared", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V", "GetOnPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnPreparedListenerInvoker, JaltaNia")]
			void OnPrepared (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0);

		}
	}
}
