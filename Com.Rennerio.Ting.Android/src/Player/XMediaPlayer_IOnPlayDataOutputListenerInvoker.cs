/*
 * Wraps a Java object implementing XMediaPlayer$OnPlayDataOutputListener for calls from C#, and
 * carries the connector for Java calls into managed implementations. Byte arrays are copied in
 * both directions: the incoming Java array becomes a managed array, and changes are copied back
 * after the call. The class-reference and type-check handling match the other invokers.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		public partial interface IOnPlayDataOutputListener {}

		internal class IOnPlayDataOutputListenerInvoker : global::Java.Lang.Object, IOnPlayDataOutputListener {

			/// <summary>
			/// The Java interface class, looked up once for Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPlayDataOutputListenerInvoker); }
			}

			public static new IOnPlayDataOutputListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnPlayDataOutputListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException when the handle's object is not an
				// OnPlayDataOutputListener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.XMediaPlayer.OnPlayDataOutputListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Release the class reference once, then dispose the base.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnPlayDataOutputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promote the class reference to global and free the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPlayDataOutput_arrayB;
#pragma warning disable 0169
			static Delegate GetOnPlayDataOutput_arrayBHandler ()
			{
				// Connector named in the interface's Register attribute; the delegate is built
				// once.
				if (cb_onPlayDataOutput_arrayB == null)
					cb_onPlayDataOutput_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlayDataOutput_arrayB);
				return cb_onPlayDataOutput_arrayB;
			}

			static void n_OnPlayDataOutput_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java byte[] into a new managed array, so the handler works
				// on a copy.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnPlayDataOutput (p0);
				// After the handler returns, its changes to the managed copy are written back into
				// the Java array, so the Java caller sees them; a null array skips this.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			IntPtr id_onPlayDataOutput_arrayB;
			public unsafe void OnPlayDataOutput (byte[] p0)
			{
				if (id_onPlayDataOutput_arrayB == IntPtr.Zero)
					id_onPlayDataOutput_arrayB = JNIEnv.GetMethodID (class_ref, "onPlayDataOutput", "([B)V");
				// Creates a Java array holding the managed bytes for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlayDataOutput_arrayB, __args);
				// Copies the Java array back into p0, so changes the Java listener made are
				// visible to the caller, and then frees the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
