/*
 * Exposes three Java types from one Android player package to C# through JNI: a Java thread
 * subclass, an invoker that lets C# call a Java object implementing a callback interface, and a
 * class of integer codes. Each wrapper looks up Java field and method IDs on first use, caches
 * them, and then reads, writes or invokes through the object's Handle. Java calls into C#
 * overrides arrive at the static n_ methods, which the Register attributes reach through their
 * Get…Handler factories. Those methods find the C# peer for the raw handle and forward the call to
 * the virtual member. Strings sent to Java become JNI local references that the sending method
 * deletes once the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	/// <java-name>
	/// com/rennerio/ting/android/player/HlsReadThread
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/HlsReadThread", DoNotGenerateAcw=true)]
	public class HlsReadThread : global::Java.Lang.Thread {
		/// <summary>
		/// Maps to the Java boolean field isWaiting (JNI signature "Z"). Each get reads the current
		/// Java field and each set writes it, so no copy of the value is kept on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("isWaiting")]
		public bool IsWaiting {
			get {
				// The field ID is static and shared by all instances. IntPtr.Zero means it has not
				// been looked up yet, and both accessors repeat the check so either one can run
				// first.
				if (id_isWaiting == IntPtr.Zero)
					id_isWaiting = JNIEnv.GetFieldID (class_ref, "isWaiting", "Z");
				return JNIEnv.GetBooleanField (Handle, id_isWaiting);
			}
			set {
				if (id_isWaiting == IntPtr.Zero)
					id_isWaiting = JNIEnv.GetFieldID (class_ref, "isWaiting", "Z");
				JNIEnv.SetField (Handle, id_isWaiting, value);
			}
		}

		static IntPtr id_isWaiting;

		/// <summary>
		/// Maps to the Java field synObject, typed java.lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("synObject")]
		public global::Java.Lang.Object SynObject {
			get {
				if (id_synObject == IntPtr.Zero)
					id_synObject = JNIEnv.GetFieldID (class_ref, "synObject", "Ljava/lang/Object;");
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so no explicit delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, id_synObject), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_synObject == IntPtr.Zero)
					id_synObject = JNIEnv.GetFieldID (class_ref, "synObject", "Ljava/lang/Object;");
				// The value is converted to a local reference only for the SetField call. The
				// finally block deletes it even if SetField throws; the Java field keeps its own
				// reference, so the stored value is unaffected.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_synObject, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr id_synObject;

		/// <summary>
		/// Same pattern as SynObject, applied to the Java field synWaitObject.
		/// </summary>
		[global::Android.Runtime.Register ("synWaitObject")]
		public global::Java.Lang.Object SynWaitObject {
			get {
				if (id_synWaitObject == IntPtr.Zero)
					id_synWaitObject = JNIEnv.GetFieldID (class_ref, "synWaitObject", "Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, id_synWaitObject), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_synWaitObject == IntPtr.Zero)
					id_synWaitObject = JNIEnv.GetFieldID (class_ref, "synWaitObject", "Ljava/lang/Object;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_synWaitObject, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr id_synWaitObject;
		/// <summary>
		/// Caches the Java class handle for HlsReadThread. All static field and method IDs in this
		/// class are resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and then reuses
		/// it, so the class is looked up once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/HlsReadThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method below decide between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HlsReadThread); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected HlsReadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for getCacheIndex so it is created once and stays alive.
		/// </summary>
		static Delegate cb_getCacheIndex;

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CacheIndex. The runtime uses it when a C# subclass
		/// overrides the property, so that Java calls to getCacheIndex reach n_GetCacheIndex.
		/// </summary>
		static Delegate GetGetCacheIndexHandler ()
		{
			if (cb_getCacheIndex == null)
				cb_getCacheIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCacheIndex);
			return cb_getCacheIndex;
		}

		/// <summary>
		/// DoNotTransfer is used because Java still owns native__this. The call goes to the virtual
		/// CacheIndex, so a subclass override runs.
		/// </summary>
		static int n_GetCacheIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.HlsReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.HlsReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getCacheIndex;
		public virtual int CacheIndex {
			[Register ("getCacheIndex", "()I", "GetGetCacheIndexHandler")]
			get {
				if (id_getCacheIndex == IntPtr.Zero)
					id_getCacheIndex = JNIEnv.GetMethodID (class_ref, "getCacheIndex", "()I");

				// For the exact type, a virtual Java call lets Java dispatch normally. A subclass
				// calling base.CacheIndex gets a nonvirtual call to the Java implementation on
				// ThresholdClass instead. A virtual call in that case would be routed back through
				// n_GetCacheIndex into the override and repeat without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCacheIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheIndex", "()I"));
			}
		}

		static Delegate cb_isClose;

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for isClose; it works like GetGetCacheIndexHandler.
		/// </summary>
		static Delegate GetIsCloseHandler ()
		{
			if (cb_isClose == null)
				cb_isClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClose);
			return cb_isClose;
		}

		/// <summary>
		/// Forwards Java's isClose call to the virtual IsClose property on the resolved peer.
		/// </summary>
		static bool n_IsClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.HlsReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.HlsReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClose;
		}
#pragma warning restore 0169

		static IntPtr id_isClose;
		public virtual bool IsClose {
			[Register ("isClose", "()Z", "GetIsCloseHandler")]
			get {
				if (id_isClose == IntPtr.Zero)
					id_isClose = JNIEnv.GetMethodID (class_ref, "isClose", "()Z");

				// Same virtual or nonvirtual choice as CacheIndex, so a subclass calling
				// base.IsClose reaches the Java method without re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isClose);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClose", "()Z"));
			}
		}

		static Delegate cb_close;

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for close, used when a subclass overrides Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// No value is returned; Java's close call simply runs the C# Close override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.HlsReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.HlsReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");

			// The nonvirtual branch looks up the method ID on ThresholdClass on every call; only
			// the exact-type branch uses the cached id_close.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_notifyDownload;

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for notifyDownload.
		/// </summary>
		static Delegate GetNotifyDownloadHandler ()
		{
			if (cb_notifyDownload == null)
				cb_notifyDownload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyDownload);
			return cb_notifyDownload;
		}

		/// <summary>
		/// Lets Java reach a C# override of NotifyDownload.
		/// </summary>
		static void n_NotifyDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.HlsReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.HlsReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyDownload ();
		}
#pragma warning restore 0169

		static IntPtr id_notifyDownload;
		[Register ("notifyDownload", "()V", "GetNotifyDownloadHandler")]
		public virtual void NotifyDownload ()
		{
			if (id_notifyDownload == IntPtr.Zero)
				id_notifyDownload = JNIEnv.GetMethodID (class_ref, "notifyDownload", "()V");

			// Dispatch follows the same rule as Close.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notifyDownload);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyDownload", "()V"));
		}

		/// <summary>
		/// Caches the constructor ID for the exact-type path only. Subclasses build their instance
		/// from a signature string instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_player_HlsAudioFile_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='HlsReadThread']/constructor[@name='HlsReadThread' and count(parameter)=4 and parameter[1][@type='com.rennerio.ting.android.player.HlsAudioFile'] and parameter[2][@type='com.rennerio.ting.android.player.XMediaplayerJNI'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.concurrent.LinkedBlockingQueue']]"
		[Register (".ctor", "(Lcom/rennerio/ting/android/player/HlsAudioFile;Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
		public unsafe HlsReadThread (global::Com.Rennerio.Ting.Android.Player.HlsAudioFile p0, global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p1, string p2, global::Java.Util.Concurrent.LinkedBlockingQueue p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists before this C# peer. In that case
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// p2 becomes a Java string local reference. The finally block deletes it on every
			// path, including the early return in the subclass branch.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The four JValues hold the arguments in the order of the Java constructor
				// signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// For a C# subclass, the Java class registered for that subclass must be created,
				// not HlsReadThread itself. StartCreateInstance allocates the object and SetHandle
				// binds the peer before FinishCreateInstance runs the Java constructor. This means
				// callbacks made during construction can already find the C# object.
				if (GetType () != typeof (HlsReadThread)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/player/HlsAudioFile;Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/player/HlsAudioFile;Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
					return;
				}

				// Exact type: the constructor ID on class_ref is resolved once and reused.
				if (id_ctor_Lcom_rennerio_ting_android_player_HlsAudioFile_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_player_HlsAudioFile_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/HlsAudioFile;Lcom/rennerio/ting/android/player/XMediaplayerJNI;Ljava/lang/String;Ljava/util/concurrent/LinkedBlockingQueue;)V");
				// TransferLocalRef lets SetHandle take over the new local reference, which is
				// turned into the peer's lasting handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_HlsAudioFile_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_HlsAudioFile_Lcom_rennerio_ting_android_player_XMediaplayerJNI_Ljava_lang_String_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
			} finally {
				// This runs after either branch and also after an exception, so the string
				// reference is never left behind.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_;

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for resetIndex, which takes one queue argument.
		/// </summary>
		static Delegate GetResetIndex_Ljava_util_concurrent_LinkedBlockingQueue_Handler ()
		{
			if (cb_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_ == null)
				cb_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetIndex_Ljava_util_concurrent_LinkedBlockingQueue_);
			return cb_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_;
		}

		static void n_ResetIndex_Ljava_util_concurrent_LinkedBlockingQueue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.HlsReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.HlsReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The queue argument is wrapped with DoNotTransfer because the Java caller still owns
			// that reference.
			global::Java.Util.Concurrent.LinkedBlockingQueue p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.LinkedBlockingQueue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResetIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='HlsReadThread']/method[@name='resetIndex' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.LinkedBlockingQueue']]"
		[Register ("resetIndex", "(Ljava/util/concurrent/LinkedBlockingQueue;)V", "GetResetIndex_Ljava_util_concurrent_LinkedBlockingQueue_Handler")]
		public virtual unsafe void ResetIndex (global::Java.Util.Concurrent.LinkedBlockingQueue p0)
		{
			if (id_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
				id_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "resetIndex", "(Ljava/util/concurrent/LinkedBlockingQueue;)V");
			// The single JValue carries p0's existing handle, so no new reference is created and
			// nothing needs to be deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same virtual or nonvirtual dispatch rule as the other HlsReadThread methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetIndex_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetIndex", "(Ljava/util/concurrent/LinkedBlockingQueue;)V"), __args);
		}

	}

	/// <java-name>
	/// com/rennerio/ting/android/player/IDomainServerIpCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/IDomainServerIpCallback", DoNotGenerateAcw=true)]
	internal class IDomainServerIpCallbackInvoker : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback {

		/// <summary>
		/// A global reference to the runtime class of the wrapped Java object, which is the
		/// implementing class rather than the interface. It serves as ThresholdClass and as the
		/// class for method lookups, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the C# object for a Java handle of this interface, such as an existing peer or
		/// an invoker.
		/// </summary>
		public static global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. An object that does not implement
		/// the interface therefore throws InvalidCastException before it is wrapped. The message
		/// gives the actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.player.IDomainServerIpCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDomainServerIpCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local reference is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static handle for the interface itself, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/player/IDomainServerIpCallback");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDomainServerIpCallbackInvoker); }
		}

		static Delegate cb_getChargeDownloadUrl_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetGetChargeDownloadUrl_Ljava_lang_String_Handler ()
		{
			if (cb_getChargeDownloadUrl_Ljava_lang_String_ == null)
				cb_getChargeDownloadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetChargeDownloadUrl_Ljava_lang_String_);
			return cb_getChargeDownloadUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// The C# result is converted to a new Java string that is returned to the Java caller, so
		/// it is not deleted here.
		/// </summary>
		static IntPtr n_GetChargeDownloadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetChargeDownloadUrl (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is an instance field because each invoker looks it up on its own object's
		/// class_ref, and different implementing classes can give different IDs.
		/// </summary>
		IntPtr id_getChargeDownloadUrl_Ljava_lang_String_;
		/// <summary>
		/// Sends p0 as a Java string and converts the returned Java string back. TransferLocalRef
		/// lets GetString free the result reference, and the argument reference is deleted before
		/// returning.
		/// </summary>
		public unsafe string GetChargeDownloadUrl (string p0)
		{
			if (id_getChargeDownloadUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_getChargeDownloadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getChargeDownloadUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChargeDownloadUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getStaticDomainServerIp_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetGetStaticDomainServerIp_Ljava_lang_String_Handler ()
		{
			if (cb_getStaticDomainServerIp_Ljava_lang_String_ == null)
				cb_getStaticDomainServerIp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStaticDomainServerIp_Ljava_lang_String_);
			return cb_getStaticDomainServerIp_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument, calls the C# implementation and returns its two-level
		/// array as a Java String[][].
		/// </summary>
		static IntPtr n_GetStaticDomainServerIp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[][] __ret = __this.GetStaticDomainServerIp (p0);
			// NewArray builds a Java array of String arrays from the C# string[][].
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getStaticDomainServerIp_Ljava_lang_String_;
		/// <summary>
		/// The JNI signature returns a two-dimensional Java String array. GetArray is told the
		/// element type is string[], so each inner Java array becomes a C# string[], and the whole
		/// result is cast to string[][].
		/// </summary>
		public unsafe string[][] GetStaticDomainServerIp (string p0)
		{
			if (id_getStaticDomainServerIp_Ljava_lang_String_ == IntPtr.Zero)
				id_getStaticDomainServerIp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStaticDomainServerIp", "(Ljava/lang/String;)[[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string[][] __ret = (string[][]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getStaticDomainServerIp_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string[]));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

	/// <java-name>
	/// com/rennerio/ting/android/player/XMediaplayerImpl
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerImpl", DoNotGenerateAcw=true)]
	public abstract class XMediaplayerImpl : global::Java.Lang.Object {
		/// <java-name>
		/// COMPLETE
		/// </java-name>
		[global::Android.Runtime.Register ("COMPLETE")]
		public const int Complete = (int) 11;

		/// <java-name>
		/// ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR")]
		public const int Error = (int) 8;

		/// <java-name>
		/// IDLE
		/// </java-name>
		[global::Android.Runtime.Register ("IDLE")]
		public const int Idle = (int) 0;

		/// <java-name>
		/// INFO
		/// </java-name>
		[global::Android.Runtime.Register ("INFO")]
		public const int Info = (int) 10;

		/// <java-name>
		/// INITIALIZED
		/// </java-name>
		[global::Android.Runtime.Register ("INITIALIZED")]
		public const int Initialized = (int) 1;

		/// <java-name>
		/// NOT_ARCH_SUPPORT
		/// </java-name>
		[global::Android.Runtime.Register ("NOT_ARCH_SUPPORT")]
		public const int NotArchSupport = (int) 12;

		/// <java-name>
		/// PAUSED
		/// </java-name>
		[global::Android.Runtime.Register ("PAUSED")]
		public const int Paused = (int) 5;

		/// <java-name>
		/// PLAYBACK_COMPLETED
		/// </java-name>
		[global::Android.Runtime.Register ("PLAYBACK_COMPLETED")]
		public const int PlaybackCompleted = (int) 7;

		/// <java-name>
		/// PREPARED
		/// </java-name>
		[global::Android.Runtime.Register ("PREPARED")]
		public const int Prepared = (int) 3;

		/// <java-name>
		/// PREPARING
		/// </java-name>
		[global::Android.Runtime.Register ("PREPARING")]
		public const int Preparing = (int) 2;

		/// <java-name>
		/// RELEASED
		/// </java-name>
		[global::Android.Runtime.Register ("RELEASED")]
		public const int Released = (int) 9;

		/// <java-name>
		/// STARTED
		/// </java-name>
		[global::Android.Runtime.Register ("STARTED")]
		public const int Started = (int) 4;

		/// <java-name>
		/// STOPPED
		/// </java-name>
		[global::Android.Runtime.Register ("STOPPED")]
		public const int Stopped = (int) 6;

		/// <summary>
		/// The internal parameterless constructor stops code outside this assembly from deriving
		/// from or creating the type. The codes above are compile-time constants with distinct
		/// values from 0 to 12, so reading them makes no JNI call.
		/// </summary>
		internal XMediaplayerImpl ()
		{
		}

	}

	/// <summary>
	/// Registered under the same Java name and derived from XMediaplayerImpl. Code that reads the
	/// codes through XMediaplayerImplConsts therefore gets the same inherited constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerImpl", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'XMediaplayerImpl' type. This type will be removed in a future release.")]
	public abstract class XMediaplayerImplConsts : global::Com.Rennerio.Ting.Android.Player.XMediaplayerImpl {
		/// <summary>
		/// The private constructor allows no instances and no further subclasses of this type.
		/// </summary>
		private XMediaplayerImplConsts ()
		{
		}

	}
}
