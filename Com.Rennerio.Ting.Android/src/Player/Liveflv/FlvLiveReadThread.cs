/*
 * Binds the Java thread class FlvLiveReadThread, which is built from an XMediaplayerJNI, a string
 * and a LinkedBlockingQueue, and exposes isClose, isLiveDelay and close to .NET. It follows the
 * same layout as the other wrapper: method IDs cached on first use, one delegate handler per
 * method, static n_ bridges that Java calls back into, and virtual members that pick a virtual or
 * nonvirtual JNI call. Because the class derives from Java.Lang.Thread, thread members such as
 * Start come from the base type; this type adds only the three calls above. The constructor turns
 * the string into a Java local reference and frees it once construction finishes or fails.
 */
using System;

using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player.Liveflv {
	/// <summary>
	/// <para>该类是读取直播流数据线程 </para>
	/// </summary>
	/// <java-name>
	/// com/rennerio/ting/android/player/liveflv/FlvLiveReadThread
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/liveflv/FlvLiveReadThread", DoNotGenerateAcw=true)]
	public class FlvLiveReadThread : global::Java.Lang.Thread {
		/// <summary>
		/// Class reference cached by the first FindClass call made through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor ID for the three-argument signature, looked up only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_;
		/// <summary>
		/// Handler delegates are created once and then reused; each pairs with the method ID that
		/// follows it.
		/// </summary>
		static Delegate cb_isClose;
		static IntPtr id_isClose;
		static Delegate cb_isLiveDelay;
		static IntPtr id_isLiveDelay;
		static Delegate cb_close;
		static IntPtr id_close;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/liveflv/FlvLiveReadThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlvLiveReadThread); }
		}

		protected FlvLiveReadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
		public unsafe FlvLiveReadThread (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p0, string p1, global::Java.Util.Concurrent.LinkedBlockingQueue p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the peer is already bound, as happens when this object wraps
			// a thread created on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string to a Java string local reference so it can be passed in
			// a JValue.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order must match the signature: player object, string, then queue.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Subclasses are created by managed type so that their own Java peer class is
				// built instead of FlvLiveReadThread.
				if (GetType () != typeof (FlvLiveReadThread)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
					return;
				}

				if (id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the constructor on the object StartCreateInstance
				// allocated; both calls use the same argument array.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
			} finally {
				// Runs on every path, including the early subclass return and exceptions, so the
				// string's local reference slot is always freed once the Java constructor has had
				// it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetIsCloseHandler ()
		{
			if (cb_isClose == null)
				cb_isClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClose);
			return cb_isClose;
		}

		/// <summary>
		/// Java calls this bridge when isClose is overridden in .NET; it reads the managed property
		/// and returns the bool unchanged.
		/// </summary>
		static bool n_IsClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsClose;
			return __ret;
		}

		/// <summary>
		/// Getter-only property mapped to the Java isClose()Z method.
		/// </summary>
		public virtual bool IsClose {
			[Register ("isClose", "()Z", "GetIsCloseHandler")]
			get {
				if (id_isClose == IntPtr.Zero)
					id_isClose = JNIEnv.GetMethodID (class_ref, "isClose", "()Z");
				bool __ret;
				// Virtual call for the exact type; a subclass calls this class's Java isClose
				// nonvirtually so that a base call from an override does not recurse.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isClose);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass,
							JNIEnv.GetMethodID (ThresholdClass, "isClose", "()Z"));
				return __ret;
			}
		}

		static Delegate GetIsLiveDelayHandler ()
		{
			if (cb_isLiveDelay == null)
				cb_isLiveDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLiveDelay);
			return cb_isLiveDelay;
		}

		/// <summary>
		/// Mirrors n_IsClose for isLiveDelay.
		/// </summary>
		static bool n_IsLiveDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLiveDelay;
			return __ret;
		}

		public virtual bool IsLiveDelay {
			[Register ("isLiveDelay", "()Z", "GetIsLiveDelayHandler")]
			get {
				// ID lookup is lazy, like the other members, so the first read pays the
				// GetMethodID cost.
				if (id_isLiveDelay == IntPtr.Zero)
					id_isLiveDelay = JNIEnv.GetMethodID (class_ref, "isLiveDelay", "()Z");
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isLiveDelay);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass,
							JNIEnv.GetMethodID (ThresholdClass, "isLiveDelay", "()Z"));
				return __ret;
			}
		}

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Bridge for Java calls to close on a managed override; it resolves the wrapper without
		/// taking ownership of the handle.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Same dispatch choice as the properties: virtual for the exact type, nonvirtual to
			// the Java close for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

	}
}
