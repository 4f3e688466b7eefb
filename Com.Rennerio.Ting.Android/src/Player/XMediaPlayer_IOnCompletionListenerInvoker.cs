/*
 * Wraps a Java object implementing XMediaPlayer$OnCompletionListener for calls from C#, and
 * carries the connector that delivers Java onCompletion calls to managed implementations. The
 * handle is type-checked before wrapping. A global reference to the object's concrete class backs
 * ThresholdClass and the method ID lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnCompletionListener {}

		internal class IOnCompletionListenerInvoker : global::Java.Lang.Object, IOnCompletionListener {

			/// <summary>
			/// The Java interface class, looked up once; Validate rejects handles of other types
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener");

			/// <summary>
			/// Per-instance global class reference; zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnCompletionListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup of the managed object for a handle, hiding the base GetObject.
			/// </summary>
			public static new IOnCompletionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCompletionListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the object's actual class, when the handle is
			/// not an OnCompletionListener, before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnCompletionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, zeroes it, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnCompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class local reference is promoted to a global one and then freed, so only
				// the global reference survives.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime resolves this connector by the name in the interface's Register
			/// attribute and reuses the single delegate it creates.
			/// </summary>
			static Delegate GetOnCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_Handler ()
			{
				if (cb_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == null)
					cb_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_);
				return cb_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			}

			/// <summary>
			/// Wraps the listener and the IXMediaplayerImpl without taking ownership, then calls
			/// the managed OnCompletion.
			/// </summary>
			static void n_OnCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompletion (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, because each wrapped object's class_ref may be a different class.
			/// </summary>
			IntPtr id_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_;
			public unsafe void OnCompletion (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				if (id_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ == IntPtr.Zero)
					id_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_ = JNIEnv.GetMethodID (class_ref, "onCompletion", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call to the wrapped object's onCompletion, passing the
				// IXMediaplayerImpl's handle or Java null.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCompletion_Lcom_rennerio_ting_android_player_XMediaplayerImpl_, __args);
			}
		}
	}
}
