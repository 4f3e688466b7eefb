/*
 * Binds a Java query result to managed code with three properties: HighlightKeyword and Keyword as
 * strings, and QueryId as a 64-bit long. Each getter or setter caches its JNI method ID on first
 * use and calls the Java accessor, virtually for an exact QueryResult and nonvirtually for a
 * managed subclass. The n_ handlers, named by the connectors in the Register attributes, carry
 * Java calls to getHighlightKeyword, getKeyword, getQueryId and their setters into managed
 * overrides. Strings cross the boundary as JNI local references: the getters take them over and
 * the setters delete them once the Java call ends.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Word
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']"
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/word/QueryResult", DoNotGenerateAcw = true)]
    public class QueryResult : global::Java.Lang.Object
    {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and shared afterwards by every
		/// instance and method ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/word/QueryResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with the runtime type in each accessor, so that a managed subclass reaches
		/// QueryResult's Java methods through nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QueryResult); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected QueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/constructor[@name='QueryResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QueryResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so construction stops here instead of creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created as an instance of its own Java type, found from GetType(),
			// rather than through the QueryResult constructor ID.
			if (GetType () != typeof (QueryResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", System.Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<JValue> ());
				return;
			}

			// The no-argument constructor ID is looked up once; SetHandle takes over the new
			// object's local reference before FinishCreateInstance completes construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, System.Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, System.Array.Empty<JValue> ());
		}

		static Delegate? cb_getHighlightKeyword;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate to n_GetHighlightKeyword once and caches it; the name of this
		/// method is the connector in HighlightKeyword's Register attribute.
		/// </summary>
		static Delegate GetGetHighlightKeywordHandler()
		{
			if (cb_getHighlightKeyword is null)
				cb_getHighlightKeyword = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetHighlightKeyword);
			return cb_getHighlightKeyword;
		}

		/// <summary>
		/// Reads HighlightKeyword from the managed wrapper, which may be a subclass override, and
		/// returns it to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetHighlightKeyword (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HighlightKeyword);
		}

		static Delegate? cb_setHighlightKeyword_Ljava_lang_String_;
		static Delegate GetSetHighlightKeyword_Ljava_lang_String_Handler()
		{
			if (cb_setHighlightKeyword_Ljava_lang_String_ is null)
				cb_setHighlightKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetHighlightKeyword_Ljava_lang_String_);
			return cb_setHighlightKeyword_Ljava_lang_String_;
		}

		static void n_SetHighlightKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays with the JNI caller, so it is converted with
			// DoNotTransfer before being assigned through the setter.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HighlightKeyword = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static so that each ID is looked up once for all instances; the nonvirtual branches
		/// below do not use them and look up their ID on every call.
		/// </summary>
		static IntPtr id_getHighlightKeyword;
		static IntPtr id_setHighlightKeyword_Ljava_lang_String_;
		public virtual unsafe string? HighlightKeyword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='getHighlightKeyword' and count(parameter)=0]"
			[Register ("getHighlightKeyword", "()Ljava/lang/String;", "GetGetHighlightKeywordHandler")]
			get {
				if (id_getHighlightKeyword == IntPtr.Zero)
					id_getHighlightKeyword = JNIEnv.GetMethodID (class_ref, "getHighlightKeyword", "()Ljava/lang/String;");
				// GetString takes over the local reference from the Java getter and releases it
				// after conversion; for a subclass the nonvirtual call runs QueryResult's Java
				// getter so it cannot loop back into a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHighlightKeyword), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighlightKeyword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='setHighlightKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHighlightKeyword", "(Ljava/lang/String;)V", "GetSetHighlightKeyword_Ljava_lang_String_Handler")]
			set {
				if (id_setHighlightKeyword_Ljava_lang_String_ == IntPtr.Zero)
					id_setHighlightKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHighlightKeyword", "(Ljava/lang/String;)V");
				// The argument's Java string is a local reference owned by this setter and deleted
				// in the finally block, whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setHighlightKeyword_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighlightKeyword", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getKeyword;
#pragma warning disable 0169
		static Delegate GetGetKeywordHandler()
		{
			if (cb_getKeyword is null)
				cb_getKeyword = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyword);
			return cb_getKeyword;
		}

		static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetHighlightKeyword: the managed Keyword value is returned to Java
			// as a new local string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Keyword);
		}

		static Delegate? cb_setKeyword_Ljava_lang_String_;
		static Delegate GetSetKeyword_Ljava_lang_String_Handler()
		{
			if (cb_setKeyword_Ljava_lang_String_ is null)
				cb_setKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyword_Ljava_lang_String_);
			return cb_setKeyword_Ljava_lang_String_;
		}

		static void n_SetKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted without taking over the reference, since the JNI caller still owns
			// native_p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Keyword = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getKeyword;
		static IntPtr id_setKeyword_Ljava_lang_String_;
		public virtual unsafe string? Keyword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='getKeyword' and count(parameter)=0]"
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				if (id_getKeyword == IntPtr.Zero)
					id_getKeyword = JNIEnv.GetMethodID (class_ref, "getKeyword", "()Ljava/lang/String;");
				// Virtual call for an exact QueryResult; a subclass reaches QueryResult's Java
				// getKeyword nonvirtually, with the returned local reference released by
				// GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyword), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='setKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKeyword", "(Ljava/lang/String;)V", "GetSetKeyword_Ljava_lang_String_Handler")]
			set {
				if (id_setKeyword_Ljava_lang_String_ == IntPtr.Zero)
					id_setKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKeyword", "(Ljava/lang/String;)V");
				// The local reference for the new Java string is deleted in finally after
				// setKeyword returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setKeyword_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeyword", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getQueryId;
#pragma warning disable 0169
		static Delegate GetGetQueryIdHandler()
		{
			if (cb_getQueryId is null)
				cb_getQueryId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetQueryId);
			return cb_getQueryId;
		}

		/// <summary>
		/// J in the JNI signature is a Java long; both sides are signed 64-bit, so an ID such as
		/// 9000000000, too large for an int, passes through unchanged.
		/// </summary>
		static long n_GetQueryId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.QueryId;
		}

		static Delegate? cb_setQueryId_J;
		static Delegate GetSetQueryId_JHandler()
		{
			if (cb_setQueryId_J is null)
				cb_setQueryId_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>) n_SetQueryId_J);
			return cb_setQueryId_J;
		}

		/// <summary>
		/// Assigns the Java caller's long through QueryId's setter, so a managed override receives
		/// it.
		/// </summary>
		static void n_SetQueryId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.QueryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getQueryId;
		static IntPtr id_setQueryId_J;
		public virtual unsafe long QueryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='getQueryId' and count(parameter)=0]"
			[Register ("getQueryId", "()J", "GetGetQueryIdHandler")]
			get {
				if (id_getQueryId == IntPtr.Zero)
					id_getQueryId = JNIEnv.GetMethodID (class_ref, "getQueryId", "()J");
				// Virtual call for an exact QueryResult; for a subclass, the nonvirtual call runs
				// QueryResult's Java getQueryId and looks up its method ID each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getQueryId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueryId", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='QueryResult']/method[@name='setQueryId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setQueryId", "(J)V", "GetSetQueryId_JHandler")]
			set {
				if (id_setQueryId_J == IntPtr.Zero)
					id_setQueryId_J = JNIEnv.GetMethodID (class_ref, "setQueryId", "(J)V");
				// The long goes into a one-element JValue array on the stack, valid only for the
				// duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQueryId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQueryId", "(J)V"), __args);
			}
		}

    }
}
