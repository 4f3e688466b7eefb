/*
 * Declares the C# form of the Java XMediaPlayer.OnPositionChangeListener interface, whose one
 * method receives an IXMediaplayerImpl and an int.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnPositionChangeListener']"
		public partial interface IOnPositionChangeListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Java calls of onPositionChange on a managed implementation reach it through the
			/// connector named here, on IOnPositionChangeListenerInvoker in JaltaNia.
			/// </summary>
			[global::Android.Runtime.Register ("onPositionChange", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;I)V", "GetOnPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IHandler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnPositionChangeListenerInvoker, JaltaNia")]
			void OnPositionChange (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1);

		}
	}
}
