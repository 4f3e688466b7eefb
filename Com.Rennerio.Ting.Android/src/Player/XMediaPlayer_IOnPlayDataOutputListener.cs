/*
 * Declares the C# form of the Java XMediaPlayer.OnPlayDataOutputListener interface, whose one
 * method receives a byte array.
 */
namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.player']/interface[@name='XMediaPlayer.OnPlayDataOutputListener']"
		public partial interface IOnPlayDataOutputListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The signature ([B)V takes a Java byte[]; the connector is on
			/// IOnPlayDataOutputListenerInvoker in JaltaNia.
			/// </summary>
			[global::Android.Runtime.Register ("onPlayDataOutput", "([B)V", "GetOnPlayDataOutput_arrayBHandler:Com.Rennerio.Ting.Android.Player.XMediaPlayer/IOnPlayDataOutputListenerInvoker, JaltaNia")]
			void OnPlayDataOutput (byte[] p0);

		}
	}
}
