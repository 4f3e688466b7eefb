/*
 * Exposes a Java word record to managed code as three properties, Count, Degree and Searchword,
 * each forwarding to the Java getter or setter on the wrapped object. Each accessor looks up its
 * JNI method ID once, caches it in a static field and reuses it. In the other direction, each
 * Register attribute names a handler getter that lazily builds a delegate to an n_ method, so Java
 * calls to getCount, getDegree, getSearchword and their setters reach overrides in a managed
 * subclass. Both directions share the static class reference and the ThresholdType check that
 * picks virtual or nonvirtual dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Word
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']"
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/word/HotWord", DoNotGenerateAcw = true)]
    public class HotWord : global::Java.Lang.Object
    {
		/// <summary>
		/// Cached class reference: FindClass fills it on the first read of class_ref and reuses it
		/// afterwards, so every instance and every method ID lookup below shares one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/word/HotWord", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors below compare GetType() with ThresholdType; when they differ, the call goes
		/// nonvirtually to the Java implementation on ThresholdClass instead of through normal
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HotWord); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected HotWord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/constructor[@name='HotWord' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HotWord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this wrapper, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be an instance of the subclass's own
			// Java type, so creation goes by type rather than through the cached HotWord
			// constructor ID.
			if (GetType () != typeof (HotWord)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", System.Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<JValue> ());
				return;
			}

			// Exact HotWord: the no-argument constructor ID is looked up once and reused, and
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance completes construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, System.Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, System.Array.Empty<JValue> ());
		}

		static Delegate? cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and keeps it in cb_getCount; the name of this
		/// method is the connector in Count's Register attribute, which is how Java calls to
		/// getCount are routed to n_GetCount.
		/// </summary>
		static Delegate GetGetCountHandler()
		{
			if (cb_getCount is null)
				cb_getCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Java-to-managed entry point: finds the managed wrapper for native__this without taking
		/// over the reference, which still belongs to the JNI caller, and returns its Count, which
		/// may be a subclass override.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Count;
		}

		static Delegate? cb_setCount_I;
		static Delegate GetSetCount_IHandler()
		{
			if (cb_setCount_I is null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetCount_I);
			return cb_setCount_I;
		}

		/// <summary>
		/// Assigns Java's int argument through the Count setter, so a managed override of the
		/// setter receives the value.
		/// </summary>
		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Count = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are static, so the lookup is done once and shared by all instances.
		/// </summary>
		static IntPtr id_getCount;
		static IntPtr id_setCount_I;
		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				// For an exact HotWord a normal virtual JNI call is made. For a subclass the
				// nonvirtual call runs HotWord's own Java getCount, because a virtual call could
				// dispatch back into the managed override and recurse. The nonvirtual branch looks
				// up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='setCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				if (id_setCount_I == IntPtr.Zero)
					id_setCount_I = JNIEnv.GetMethodID (class_ref, "setCount", "(I)V");
				// The single int argument is packed into a one-element JValue array on the stack,
				// which lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCount", "(I)V"), __args);
			}
		}

		static Delegate? cb_getDegree;
#pragma warning disable 0169
		static Delegate GetGetDegreeHandler()
		{
			if (cb_getDegree is null)
				cb_getDegree = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetDegree);
			return cb_getDegree;
		}

		/// <summary>
		/// Same pattern as n_GetCount: the Java caller's reference is not taken over, and the
		/// Degree property, possibly overridden, supplies the result.
		/// </summary>
		static int n_GetDegree (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Degree;
		}

		static Delegate? cb_setDegree_I;
		static Delegate GetSetDegree_IHandler()
		{
			if (cb_setDegree_I is null)
				cb_setDegree_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetDegree_I);
			return cb_setDegree_I;
		}

		static void n_SetDegree_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Degree = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDegree;
		static IntPtr id_setDegree_I;
		public virtual unsafe int Degree {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='getDegree' and count(parameter)=0]"
			[Register ("getDegree", "()I", "GetGetDegreeHandler")]
			get {
				if (id_getDegree == IntPtr.Zero)
					id_getDegree = JNIEnv.GetMethodID (class_ref, "getDegree", "()I");
				// Same dispatch rule as Count: virtual for an exact HotWord, nonvirtual to
				// HotWord's Java getDegree for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDegree);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDegree", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='setDegree' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDegree", "(I)V", "GetSetDegree_IHandler")]
			set {
				if (id_setDegree_I == IntPtr.Zero)
					id_setDegree_I = JNIEnv.GetMethodID (class_ref, "setDegree", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDegree_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDegree", "(I)V"), __args);
			}
		}

		static Delegate? cb_getSearchword;
#pragma warning disable 0169
		static Delegate GetGetSearchwordHandler()
		{
			if (cb_getSearchword is null)
				cb_getSearchword = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchword);
			return cb_getSearchword;
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference, which is handed back
		/// to the Java caller as the return value.
		/// </summary>
		static IntPtr n_GetSearchword (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Searchword);
		}

		static Delegate? cb_setSearchword_Ljava_lang_String_;
		static Delegate GetSetSearchword_Ljava_lang_String_Handler()
		{
			if (cb_setSearchword_Ljava_lang_String_ is null)
				cb_setSearchword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetSearchword_Ljava_lang_String_);
			return cb_setSearchword_Ljava_lang_String_;
		}

		static void n_SetSearchword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is converted without taking over its reference, since the
			// JNI caller still owns it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Searchword = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSearchword;
		static IntPtr id_setSearchword_Ljava_lang_String_;
		public virtual unsafe string? Searchword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='getSearchword' and count(parameter)=0]"
			[Register ("getSearchword", "()Ljava/lang/String;", "GetGetSearchwordHandler")]
			get {
				if (id_getSearchword == IntPtr.Zero)
					id_getSearchword = JNIEnv.GetMethodID (class_ref, "getSearchword", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over the local reference returned by the
				// Java getter and release it once it has been converted to a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSearchword), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSearchword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWord']/method[@name='setSearchword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSearchword", "(Ljava/lang/String;)V", "GetSetSearchword_Ljava_lang_String_Handler")]
			set {
				if (id_setSearchword_Ljava_lang_String_ == IntPtr.Zero)
					id_setSearchword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSearchword", "(Ljava/lang/String;)V");
				// The Java string made for the argument is a local reference owned here; the
				// finally block deletes it even if the Java setter throws, so repeated sets do not
				// accumulate local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSearchword_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchword", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

    }
}
