/*
 * Wraps a Java object implementing XMediaPlayer$OnPositionChangeListener so C# can call it, and
 * holds the connector that delivers Java onPositionChange calls to managed implementations.
 * Wrapping first checks the object's Java type. A global reference to the object's concrete class
 * then serves as ThresholdClass and as the class for method lookup, until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnPositionChangeListener {}

		internal class IOnPositionChangeListenerInvoker : global::Java.Lang.Object, IOnPositionChangeListener {

			/// <summary>
			/// The Java interface class, looked up once; every wrapped handle is checked against
			/// it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener");

			/// <summary>
			/// Per-instance global reference to the concrete class; zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPositionChangeListenerInvoker); }
			}

			/// <summary>
			/// Typed lookup that hides Java.Lang.Object.GetObject.
			/// </summary>
			public static new IOnPositionChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPositionChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Fails with InvalidCastException, naming the actual class, for objects that are not
			/// an OnPositionChangeListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnPositionChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deleting only a non-zero reference and then zeroing it keeps repeated disposal from
			/// deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnPositionChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Convert the temporary class reference into a lasting global one, then free the
				// temporary.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute, which the runtime calls to
			/// get the delegate; it is built once.
			/// </summary>
			static Delegate GetOnPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_IHandler ()
			{
				if (cb_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I == null)
					cb_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I);
				return cb_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
			}

			/// <summary>
			/// Wraps the listener and the IXMediaplayerImpl without taking ownership, then calls
			/// the managed OnPositionChange with the int unchanged.
			/// </summary>
			static void n_OnPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPositionChange (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, since each object's class_ref may differ.
			/// </summary>
			IntPtr id_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I;
			public unsafe void OnPositionChange (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1)
			{
				if (id_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I == IntPtr.Zero)
					id_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I = JNIEnv.GetMethodID (class_ref, "onPositionChange", "(Lcom/rennerio/ting/android/player/XMediaplayerImpl;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual call with the IXMediaplayerImpl's handle, or Java null, and the int.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPositionChange_Lcom_rennerio_ting_android_player_XMediaplayerImpl_I, __args);
			}
		}
	}
}
