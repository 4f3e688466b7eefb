/*
 * Wraps a Java object implementing XMediaPlayer$OnPreparedListener for calls from C#, and carries
 * the connector through which Java onPrepared calls reach managed implementations. The handle is
 * validated against the interface class. A global reference to its concrete class backs
 * ThresholdClass and the method ID lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnPreparedListener {}

		internal class IOnPreparedListenerInvoker : global::Java.Lang.Object, IOnPreparedListener {

			/// <summary>
			/// The Java interface class, looked up once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPreparedListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup that hides the base GetObject.
			/// </summary>
			public static new IOnPreparedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPreparedListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before wrapping when the object is not an
			/// OnPreparedListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnPreparedListener"));
				return handle;
			}

			/// <summary>
			/// Release the class reference once, zero it, then dispose the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnPreparedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Make the class reference global and drop the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute; the runtime calls it and it
			/// builds the delegate once.
			/// </summary>
			static Delegate GetOnPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler ()
			{
				if (cb_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == null)
					cb_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_);
				return cb_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			}

			/// <summary>
			/// Wraps both handles without taking ownership and calls the managed OnPrepared.
			/// </summary>
			static void n_OnPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepared (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, resolved against this object's class_ref.
			/// </summary>
			IntPtr id_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			public unsafe void OnPrepared (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				if (id_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == IntPtr.Zero)
					id_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNIEnv.GetMethodID (class_ref, "onPrepared", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call passing the IXMediaplayerImpl's handle, or Java null.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPrepared_Lcom_rennerio_ting_android_player_XMediaplayerImpl_, __args);
			}
		}
	}
}
