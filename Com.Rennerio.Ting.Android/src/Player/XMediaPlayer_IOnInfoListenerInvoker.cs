/*
 * Wraps a Java object implementing XMediaPlayer$OnInfoListener for calls from C#, and carries the
 * connector that delivers Java onInfo calls and their boolean result to managed implementations.
 * Handles are type-checked first. A global reference to the concrete class backs ThresholdClass
 * and method lookup until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnInfoListener {}

		internal class IOnInfoListenerInvoker : global::Java.Lang.Object, IOnInfoListener {

			/// <summary>
			/// The Java interface class, looked up once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnInfoListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnInfoListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup that hides the base GetObject.
			/// </summary>
			public static new IOnInfoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnInfoListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects, with InvalidCastException, any handle whose object is not an
			/// OnInfoListener, before wrapping.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnInfoListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once, zeroes it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnInfoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promote the class reference to global, then free the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute; the bool-returning delegate
			/// is built only once.
			/// </summary>
			static Delegate GetOnInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IIHandler ()
			{
				if (cb_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II == null)
					cb_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II);
				return cb_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
			}

			/// <summary>
			/// Converts the handles without taking ownership and returns the managed OnInfo result
			/// to Java.
			/// </summary>
			static bool n_OnInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.OnInfo (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, tied to this object's class_ref.
			/// </summary>
			IntPtr id_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II;
			public unsafe bool OnInfo (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
			{
				if (id_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II == IntPtr.Zero)
					id_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II = JNIEnv.GetMethodID (class_ref, "onInfo", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;II)Z");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Virtual call; Java's boolean is passed back unchanged.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onInfo_Lcom_rennerio_ting_android_player_XMediaplayerImpl_II, __args);
				return __ret;
			}
		}
	}
}
