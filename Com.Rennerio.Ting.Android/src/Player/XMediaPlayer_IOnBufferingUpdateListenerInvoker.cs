/*
 * Wraps a Java object that implements XMediaPlayer$OnBufferingUpdateListener so C# can call it
 * through IOnBufferingUpdateListener, and holds the connector that routes Java onBufferingUpdate
 * calls into managed implementations. The constructor checks the object's Java type, then keeps a
 * global reference to its concrete class. ThresholdClass returns that reference and the
 * per-instance method ID is resolved against it; Dispose releases it. Calls to Java go through
 * OnBufferingUpdate, and Java calls come in through the static n_ method.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnBufferingUpdateListener {}

		internal class IOnBufferingUpdateListenerInvoker : global::Java.Lang.Object, IOnBufferingUpdateListener {

			/// <summary>
			/// The Java interface class, looked up once at type initialisation; Validate tests
			/// every handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener");

			/// <summary>
			/// Global reference to the wrapped object's own class, set in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnBufferingUpdateListenerInvoker); }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject with a version typed to the listener interface.
			/// </summary>
			public static new IOnBufferingUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnBufferingUpdateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle, so an object that does not
			/// implement the listener interface raises InvalidCastException naming both types and
			/// is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnBufferingUpdateListener"));
				return handle;
			}

			/// <summary>
			/// The class reference is deleted only once and then zeroed, so a second Dispose does
			/// not delete it again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnBufferingUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is made global so it outlives the
				// current JNI frame, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
#pragma warning disable 0169
			/// <summary>
			/// Named after the colon in the interface's Register attribute. The runtime calls it to
			/// get the delegate Java uses for onBufferingUpdate on managed implementations, and it
			/// builds that delegate only once.
			/// </summary>
			static Delegate GetOnBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IHandler ()
			{
				if (cb_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I == null)
					cb_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I);
				return cb_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
			}

			/// <summary>
			/// Resolves the listener and the IXMediaplayerImpl from their handles without taking
			/// ownership, then calls the managed OnBufferingUpdate with the int unchanged.
			/// </summary>
			static void n_OnBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBufferingUpdate (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because it is resolved against this
			/// object's own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
			public unsafe void OnBufferingUpdate (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1)
			{
				if (id_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I == IntPtr.Zero)
					id_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I = JNIEnv.GetMethodID (class_ref, "onBufferingUpdate", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;I)V");
				// Arguments in signature order: the IXMediaplayerImpl's handle, or Java null, then
				// the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A virtual call, so the wrapped object's own onBufferingUpdate runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBufferingUpdate_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I, __args);
			}
		}
	}
}
