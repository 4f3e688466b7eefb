/*
 * Wraps a Java object implementing XMediaPlayer$OnErrorListener so C# can call it, and carries the
 * connector that delivers Java onError calls to managed implementations along with their boolean
 * result. Handles are type-checked before wrapping. A global reference to the object's concrete
 * class backs ThresholdClass and the method ID, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnErrorListener {}

		internal class IOnErrorListenerInvoker : global::Java.Lang.Object, IOnErrorListener {

			/// <summary>
			/// The Java interface class, looked up once; Validate compares handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnErrorListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class; released and zeroed by
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnErrorListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup that hides the base GetObject.
			/// </summary>
			public static new IOnErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before the base constructor runs when the handle is not
			/// an OnErrorListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnErrorListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference only once, so a repeated Dispose does not delete it
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keep a global reference to the concrete class and drop the temporary local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute; its delegate returns a bool,
			/// matching the Z result.
			/// </summary>
			static Delegate GetOnError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IIHandler ()
			{
				if (cb_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II == null)
					cb_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II);
				return cb_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
			}

			/// <summary>
			/// Converts the handles without taking ownership and returns the managed OnError result
			/// to the Java caller.
			/// </summary>
			static bool n_OnError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.OnError (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, resolved against this object's class_ref.
			/// </summary>
			IntPtr id_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
			public unsafe bool OnError (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
			{
				if (id_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II == IntPtr.Zero)
					id_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;II)Z");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Virtual call; the Java boolean is returned as is.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II, __args);
				return __ret;
			}
		}
	}
}
