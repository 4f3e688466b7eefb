/*
 * Exposes a Java thread class to .NET by forwarding its constructor, getters and methods through
 * JNI to the underlying Java object. It also lets Java call managed overrides through handler
 * delegates named in the Register attributes. Class and method IDs are looked up on first use and
 * cached in static fields. Each call then goes virtually when the object is exactly this type, or
 * non-virtually against the threshold class when a managed subclass is involved. Callbacks from
 * Java arrive as raw handles that are mapped back to the managed wrapper before the managed member
 * runs.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Player
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw makes the runtime use that
	/// existing Java class rather than emitting a Java wrapper for this type.
	/// </summary>
	[Register ("com/rennerio/ting/android/player/ReadThread", DoNotGenerateAcw=true)]
	public class ReadThread : Java.Lang.Thread
	{
		/// <summary>
		/// Holds the class reference once FindClass has resolved it; it stays zero until class_ref
		/// is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle, so later reads reuse
				// it instead of searching again.
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/ReadThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this class as the boundary for non-virtual dispatch when the
		/// runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member below to pick virtual or non-virtual dispatch.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (ReadThread); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the incoming reference.
		/// </summary>
		protected ReadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on the first construction of an exact ReadThread and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_player_AudioFile_ILjava_util_concurrent_LinkedBlockingQueue_Lcom_rennerio_ting_android_player_XMediaplayerJNI_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/constructor[@name='ReadThread' and count(parameter)=4 and parameter[1][@type='com.rennerio.ting.android.player.AudioFile'] and parameter[2][@type='int'] and parameter[3][@type='java.util.concurrent.LinkedBlockingQueue'] and parameter[4][@type='com.rennerio.ting.android.player.XMediaplayerJNI']]"
		[Register (".ctor", "(Lcom/rennerio/ting/android/player/AudioFile;ILjava/util/concurrent/LinkedBlockingQueue;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", "")]
		public unsafe ReadThread (global::Com.Rennerio.Ting.Android.Player.AudioFile p0, int p1, global::Java.Util.Concurrent.LinkedBlockingQueue p2, global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating another one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The four stack slots match the four parameters of the JNI signature and live only
			// for this constructor call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass the Java instance is created from the runtime type, so Java
			// builds the subclass's own Java counterpart instead of a plain ReadThread.
			if (GetType () != typeof (ReadThread)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/player/AudioFile;ILjava/util/concurrent/LinkedBlockingQueue;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two so the handle is attached to this managed object before
				// the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/player/AudioFile;ILjava/util/concurrent/LinkedBlockingQueue;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args);
				return;
			}

			// Resolved once; a zero ID means it has not been looked up yet.
			if (id_ctor_Lcom_rennerio_ting_android_player_AudioFile_ILjava_util_concurrent_LinkedBlockingQueue_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ == IntPtr.Zero)
				id_ctor_Lcom_rennerio_ting_android_player_AudioFile_ILjava_util_concurrent_LinkedBlockingQueue_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/AudioFile;ILjava/util/concurrent/LinkedBlockingQueue;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_AudioFile_ILjava_util_concurrent_LinkedBlockingQueue_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args),
				        JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_AudioFile_ILjava_util_concurrent_LinkedBlockingQueue_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args);
		}

		/// <summary>
		/// Callback delegate built on first request and reused for every later registration.
		/// </summary>
		static Delegate cb_getAudioFile;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the getter; the runtime calls it to get the
		/// native entry for a managed override.
		/// </summary>
		static Delegate GetGetAudioFileHandler ()
		{
			if (cb_getAudioFile == null)
				cb_getAudioFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioFile);
			return cb_getAudioFile;
		}

		/// <summary>
		/// Java enters here, and native__this is mapped to the existing wrapper without taking
		/// ownership, because Java still holds that reference.
		/// </summary>
		static IntPtr n_GetAudioFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be an override, and hands Java a fresh local
			// reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.AudioFile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAudioFile, filled on first access.
		/// </summary>
		static IntPtr id_getAudioFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='getAudioFile' and count(parameter)=0]"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Player.AudioFile AudioFile {
			[Register ("getAudioFile", "()Lcom/rennerio/ting/android/player/AudioFile;", "GetGetAudioFileHandler")]
			get {
				// The ID is looked up lazily, so the first read pays for the lookup.
				if (id_getAudioFile == IntPtr.Zero)
					id_getAudioFile = JNIEnv.GetMethodID (class_ref, "getAudioFile", "()Lcom/rennerio/ting/android/player/AudioFile;");
				// A non-virtual call on the threshold class lets a subclass override call base
				// without Java sending it back into that override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioFile> (JNIEnv.CallObjectMethod (Handle, id_getAudioFile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioFile> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioFile", "()Lcom/rennerio/ting/android/player/AudioFile;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCacheIndex overrides.
		/// </summary>
		static Delegate cb_getCacheIndex;
#pragma warning disable 0169
		static Delegate GetGetCacheIndexHandler ()
		{
			if (cb_getCacheIndex == null)
				cb_getCacheIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCacheIndex);
			return cb_getCacheIndex;
		}

		static int n_GetCacheIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as a primitive, so no reference handling is needed.
			return __this.CacheIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getCacheIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='getCacheIndex' and count(parameter)=0]"
		public virtual unsafe int CacheIndex {
			[Register ("getCacheIndex", "()I", "GetGetCacheIndexHandler")]
			get {
				if (id_getCacheIndex == IntPtr.Zero)
					id_getCacheIndex = JNIEnv.GetMethodID (class_ref, "getCacheIndex", "()I");
				// The virtual path uses the cached ID, while the subclass path resolves the ID on
				// the threshold class on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCacheIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheIndex", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getCachePercent overrides.
		/// </summary>
		static Delegate cb_getCachePercent;
#pragma warning disable 0169
		static Delegate GetGetCachePercentHandler ()
		{
			if (cb_getCachePercent == null)
				cb_getCachePercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCachePercent);
			return cb_getCachePercent;
		}

		static int n_GetCachePercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CachePercent;
		}
#pragma warning restore 0169

		static IntPtr id_getCachePercent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='getCachePercent' and count(parameter)=0]"
		public virtual unsafe int CachePercent {
			[Register ("getCachePercent", "()I", "GetGetCachePercentHandler")]
			get {
				if (id_getCachePercent == IntPtr.Zero)
					id_getCachePercent = JNIEnv.GetMethodID (class_ref, "getCachePercent", "()I");
				// Returns whatever int the Java getter produces; this wrapper applies no range
				// check.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCachePercent);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachePercent", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for isClosed overrides.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// The bool result is passed straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		static IntPtr id_isClosed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='isClosed' and count(parameter)=0]"
		public virtual unsafe bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				// Reads the state from the Java object on every access and caches nothing on the
				// managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClosed", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for close overrides.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Close, so a subclass override is reached from Java.
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close has no arguments or result, so only the method ID needs resolving.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for resetIndex overrides.
		/// </summary>
		static Delegate cb_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_;
#pragma warning disable 0169
		static Delegate GetResetIndex_ILjava_util_concurrent_LinkedBlockingQueue_Handler ()
		{
			if (cb_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_ == null)
				cb_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ResetIndex_ILjava_util_concurrent_LinkedBlockingQueue_);
			return cb_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_;
		}

		/// <summary>
		/// The queue argument arrives as a raw handle alongside the int and must be wrapped
		/// separately.
		/// </summary>
		static void n_ResetIndex_ILjava_util_concurrent_LinkedBlockingQueue_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Player.ReadThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.ReadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller; the wrapper does
			// not release it.
			global::Java.Util.Concurrent.LinkedBlockingQueue p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.LinkedBlockingQueue> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ResetIndex (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='ReadThread']/method[@name='resetIndex' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.LinkedBlockingQueue']]"
		[Register ("resetIndex", "(ILjava/util/concurrent/LinkedBlockingQueue;)V", "GetResetIndex_ILjava_util_concurrent_LinkedBlockingQueue_Handler")]
		public virtual unsafe void ResetIndex (int p0, global::Java.Util.Concurrent.LinkedBlockingQueue p1)
		{
			if (id_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
				id_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "resetIndex", "(ILjava/util/concurrent/LinkedBlockingQueue;)V");
			// Two stack slots hold the int and the queue in the order the JNI signature declares.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both paths pass the same argument array, and it is valid only until this method
			// returns.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resetIndex_ILjava_util_concurrent_LinkedBlockingQueue_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetIndex", "(ILjava/util/concurrent/LinkedBlockingQueue;)V"), __args);
		}

	}
}
