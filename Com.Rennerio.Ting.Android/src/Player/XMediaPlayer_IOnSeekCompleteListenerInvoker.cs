/*
 * Wraps a Java object implementing XMediaPlayer$OnSeekCompleteListener so C# can call it, and
 * holds the connector that delivers Java onSeekComplete calls to managed implementations. The
 * handle is checked against the interface class first. A global reference to the object's concrete
 * class supplies ThresholdClass and method lookups until Dispose deletes it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnSeekCompleteListener {}

		internal class IOnSeekCompleteListenerInvoker : global::Java.Lang.Object, IOnSeekCompleteListener {

			/// <summary>
			/// The Java interface class, looked up once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener");

			/// <summary>
			/// Global reference to the concrete class of the wrapped object.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnSeekCompleteListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup that hides the base GetObject.
			/// </summary>
			public static new IOnSeekCompleteListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSeekCompleteListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's class, when it is not an
			/// OnSeekCompleteListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnSeekCompleteListener"));
				return handle;
			}

			/// <summary>
			/// Delete the class reference once, zero it, then dispose the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnSeekCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promote the temporary class reference to global and free it.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute; the delegate it returns is
			/// created once.
			/// </summary>
			static Delegate GetOnSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler ()
			{
				if (cb_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == null)
					cb_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_);
				return cb_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			}

			/// <summary>
			/// Wraps the listener and argument handles without taking ownership and calls the
			/// managed OnSeekComplete.
			/// </summary>
			static void n_OnSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekComplete (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, since class_ref belongs to each object.
			/// </summary>
			IntPtr id_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			public unsafe void OnSeekComplete (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				if (id_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == IntPtr.Zero)
					id_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNIEnv.GetMethodID (class_ref, "onSeekComplete", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call with the IXMediaplayerImpl's handle, or Java null.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSeekComplete_Lcom_rennerio_ting_android_player_XMediaplayerImpl_, __args);
			}
		}
	}
}
