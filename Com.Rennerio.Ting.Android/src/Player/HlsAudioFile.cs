/*
 * Wraps a Java class so managed code can create it, read its cache percentage, play index, play
 * URL and URL list, add URLs, read data into a JNIDataModel and release it. Each managed member
 * looks up its Java method ID once, stores it in a static field, then calls through JNI on the
 * wrapped Handle. The static cb_ delegates and n_ methods carry calls the other way. When Java
 * invokes one of these methods on an object backed by a managed subclass, the runtime gets the
 * handler named in the Register attribute. The n_ method then finds the managed peer and forwards
 * to the virtual member, so managed overrides run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
	/// <java-name>com/rennerio/ting/android/player/HlsAudioFile</java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/HlsAudioFile", DoNotGenerateAcw=true)]
	public partial class HlsAudioFile : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; the first FindClass through class_ref fills it and later
		/// reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/HlsAudioFile", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the two call paths below. An instance of exactly
		/// this type takes a plain virtual call. A managed subclass takes a non-virtual call into
		/// this Java class, so Java does not route back into the managed override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HlsAudioFile); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected HlsAudioFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_XMediaplayerJNI_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", "")]
		public unsafe HlsAudioFile (string p0, global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be bound to this wrapper, and building a second one would
			// leave the first unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference. The finally deletes
			// it after the Java constructor runs, whether creation succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs a Java object of its own Java type, so creation goes by
				// managed type and signature instead of this class's cached constructor ID.
				if (GetType () != typeof (HlsAudioFile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args);
					return;
				}

				// The constructor ID is looked up once and cached for all later instances.
				if (id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V");
				// Creation is split in two. StartCreateInstance allocates the object, and the
				// handle is stored before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction can find this managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Each pair holds a cached callback delegate and a method ID for one bound Java method;
		/// PlayUrl has a pair for its getter and one for its setter.
		/// </summary>
		static Delegate cb_getCachePercent;
		static IntPtr id_getCachePercent;
		static Delegate cb_getHlsPlayUrls;
		static IntPtr id_getHlsPlayUrls;
		static Delegate cb_getPlayIndex;
		static IntPtr id_getPlayIndex;
		static Delegate cb_getPlayUrl;
		static Delegate cb_setPlayUrl_Ljava_lang_String_;
		static IntPtr id_getPlayUrl;
		static IntPtr id_setPlayUrl_Ljava_lang_String_;
		static Delegate cb_getPlayUrlsLength;
		static IntPtr id_getPlayUrlsLength;
		static Delegate cb_addPlayUrls_arrayLjava_lang_String_;
		static IntPtr id_addPlayUrls_arrayLjava_lang_String_;
		static Delegate cb_getPlayUrl_I;
		static IntPtr id_getPlayUrl_I;
		static Delegate cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		static IntPtr id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		static Delegate cb_release;
		static IntPtr id_release;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on first request and keeps it, so every later request returns the
		/// same wrapped delegate.
		/// </summary>
		static Delegate GetGetCachePercentHandler ()
		{
			if (cb_getCachePercent == null)
				cb_getCachePercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCachePercent);
			return cb_getCachePercent;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for the Java this without taking
		/// ownership of the reference, then returns its CachePercent, which may be overridden.
		/// </summary>
		static int n_GetCachePercent (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CachePercent;
		}

		/// <summary>
		/// Returns whatever Java getCachePercent returns; no range is enforced on the managed side.
		/// </summary>
		public virtual unsafe int CachePercent {
			[global::Android.Runtime.Register ("getCachePercent", "()I", "GetGetCachePercentHandler")]
			get {
				if (id_getCachePercent == IntPtr.Zero)
					id_getCachePercent = JNIEnv.GetMethodID (class_ref, "getCachePercent", "()I");
				try {
					// For the exact type this is an ordinary virtual call. For a subclass it is a
					// non-virtual call with a freshly looked-up method ID, which reaches this
					// class's Java body.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCachePercent);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachePercent", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetGetHlsPlayUrlsHandler ()
		{
			if (cb_getHlsPlayUrls == null)
				cb_getHlsPlayUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHlsPlayUrls);
			return cb_getHlsPlayUrls;
		}

		/// <summary>
		/// The managed list is turned into a Java list local reference that goes back to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetHlsPlayUrls (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HlsPlayUrls);
		}

		public virtual unsafe global::System.Collections.Generic.IList<string> HlsPlayUrls {
			[global::Android.Runtime.Register ("getHlsPlayUrls", "()Ljava/util/List;", "GetGetHlsPlayUrlsHandler")]
			get {
				if (id_getHlsPlayUrls == IntPtr.Zero)
					id_getHlsPlayUrls = JNIEnv.GetMethodID (class_ref, "getHlsPlayUrls", "()Ljava/util/List;");
				try {

					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getHlsPlayUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHlsPlayUrls", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetPlayIndexHandler ()
		{
			if (cb_getPlayIndex == null)
				cb_getPlayIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayIndex);
			return cb_getPlayIndex;
		}

		/// <summary>
		/// Forwards Java's getPlayIndex call to the managed PlayIndex, which may be overridden.
		/// </summary>
		static int n_GetPlayIndex (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayIndex;
		}

		public virtual unsafe int PlayIndex {
			[global::Android.Runtime.Register ("getPlayIndex", "()I", "GetGetPlayIndexHandler")]
			get {
				if (id_getPlayIndex == IntPtr.Zero)
					id_getPlayIndex = JNIEnv.GetMethodID (class_ref, "getPlayIndex", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayIndex", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetGetPlayUrlHandler ()
		{
			if (cb_getPlayUrl == null)
				cb_getPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl);
			return cb_getPlayUrl;
		}

		/// <summary>
		/// The managed string becomes a new Java string local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPlayUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrl);
		}

		static Delegate GetSetPlayUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl_Ljava_lang_String_ == null)
				cb_setPlayUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl_Ljava_lang_String_);
			return cb_setPlayUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership, since the Java caller still
		/// owns that reference, then assigns it through the managed setter.
		/// </summary>
		static void n_SetPlayUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			(__this as HlsAudioFile).PlayUrl = p0;
		}

		/// <summary>
		/// The getter converts the returned Java string to a managed one; TransferLocalRef lets
		/// GetString free the local reference after copying.
		/// </summary>
		public virtual unsafe string PlayUrl {
			[global::Android.Runtime.Register ("getPlayUrl", "()Ljava/lang/String;", "GetGetPlayUrlHandler")]
			get {
				if (id_getPlayUrl == IntPtr.Zero)
					id_getPlayUrl = JNIEnv.GetMethodID (class_ref, "getPlayUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPlayUrl", "(Ljava/lang/String;)V", "GetSetPlayUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setPlayUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl", "(Ljava/lang/String;)V");
				// The new value is copied into a Java string local reference, which the finally
				// deletes once setPlayUrl returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetPlayUrlsLengthHandler ()
		{
			if (cb_getPlayUrlsLength == null)
				cb_getPlayUrlsLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayUrlsLength);
			return cb_getPlayUrlsLength;
		}

		static int n_GetPlayUrlsLength (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrlsLength;
		}

		/// <summary>
		/// Read-only count taken straight from Java getPlayUrlsLength.
		/// </summary>
		public virtual unsafe int PlayUrlsLength {
			[global::Android.Runtime.Register ("getPlayUrlsLength", "()I", "GetGetPlayUrlsLengthHandler")]
			get {
				if (id_getPlayUrlsLength == IntPtr.Zero)
					id_getPlayUrlsLength = JNIEnv.GetMethodID (class_ref, "getPlayUrlsLength", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayUrlsLength);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrlsLength", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetAddPlayUrls_arrayLjava_lang_String_Handler ()
		{
			if (cb_addPlayUrls_arrayLjava_lang_String_ == null)
				cb_addPlayUrls_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlayUrls_arrayLjava_lang_String_);
			return cb_addPlayUrls_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java array into a managed array and runs the managed AddPlayUrls. It then
		/// copies any element changes the override made back into the Java array, so the Java
		/// caller sees them.
		/// </summary>
		static void n_AddPlayUrls_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			(__this as HlsAudioFile).AddPlayUrls (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[global::Android.Runtime.Register ("addPlayUrls", "([Ljava/lang/String;)V", "GetAddPlayUrls_arrayLjava_lang_String_Handler")]
		public virtual unsafe void AddPlayUrls (string[] p0)
		{
			if (id_addPlayUrls_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addPlayUrls_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addPlayUrls", "([Ljava/lang/String;)V");
			// The managed array becomes a Java String[] local reference for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPlayUrls_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlayUrls", "([Ljava/lang/String;)V"), __args);
			} finally {
				// After the call, elements the Java method may have changed are copied back into
				// p0, and then the local reference is freed. With a null p0, neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetGetPlayUrl_IHandler ()
		{
			if (cb_getPlayUrl_I == null)
				cb_getPlayUrl_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlayUrl_I);
			return cb_getPlayUrl_I;
		}

		/// <summary>
		/// The int argument passes straight through, and the returned managed string becomes a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetPlayUrl_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPlayUrl (p0));
		}

		/// <summary>
		/// Passes the int p0 unchanged to Java getPlayUrl(int) and returns its result as a managed
		/// string, freeing the local reference via TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("getPlayUrl", "(I)Ljava/lang/String;", "GetGetPlayUrl_IHandler")]
		public virtual unsafe global::System.String GetPlayUrl (int p0)
		{
			if (id_getPlayUrl_I == IntPtr.Zero)
				id_getPlayUrl_I = JNIEnv.GetMethodID (class_ref, "getPlayUrl", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler ()
		{
			if (cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == null)
				cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_);
			return cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		}

		/// <summary>
		/// Wraps the Java JNIDataModel argument in its managed peer without taking the reference,
		/// calls ReadData and returns its long to Java.
		/// </summary>
		static long n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Java.Lang.Object __this = global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = (__this as HlsAudioFile).ReadData (p0);
			return __ret;
		}

		/// <summary>
		/// The JNIDataModel goes across as its Java reference, and the long from Java readData is
		/// returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)J", "GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler")]
		public virtual unsafe long ReadData (global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0)
		{
			if (id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == IntPtr.Zero)
				id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)J");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)J"), __args);
			} finally {
			}
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards Java's release call to the managed Release so an override can run.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<HlsAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}

		/// <summary>
		/// Invokes Java release on the wrapped object; the managed wrapper and its Handle remain
		/// afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

	}
}
