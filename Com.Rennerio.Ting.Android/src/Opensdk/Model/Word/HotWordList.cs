/*
 * Binds a Java response type holding a list of HotWord objects, derived from RennerioResponse, to
 * managed code. GetHotWordList calls the Java getter and wraps the returned java.util.List as an
 * IList of HotWord. SetHotWordList converts a managed list to a Java list handle and passes it to
 * the Java setter. The n_ handlers, reached through the connector names in the Register
 * attributes, let Java calls reach managed overrides of both methods. As in HotWord, the class
 * reference and method IDs are cached statically, and dispatch is virtual or nonvirtual depending
 * on whether the runtime type equals ThresholdType.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Word
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWordList']"
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/word/HotWordList", DoNotGenerateAcw = true)]
    public class HotWordList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
    {
		/// <summary>
		/// Kept separate from any cache in the base type, so class_ref here resolves HotWordList
		/// itself.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/word/HotWordList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overridden so that a subclass of HotWordList dispatches nonvirtually to HotWordList's
		/// Java methods, not to those of RennerioResponse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HotWordList); }
		}

		protected HotWordList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWordList']/constructor[@name='HotWordList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HotWordList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own Java type, so creation goes by
			// type instead of through id_ctor.
			if (GetType () != typeof (HotWordList)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", System.Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<JValue> ());
				return;
			}

			// Exact HotWordList: the constructor ID is cached on first use and the new Java
			// object's local reference is taken over by SetHandle.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, System.Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, System.Array.Empty<JValue> ());
		}

		static Delegate? cb_getHotWordList;
#pragma warning disable 0169
		static Delegate GetGetHotWordListHandler()
		{
			if (cb_getHotWordList is null)
				cb_getHotWordList = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetHotWordList);
			return cb_getHotWordList;
		}

		/// <summary>
		/// Calls the managed GetHotWordList, possibly an override, and converts the result into a
		/// local JNI reference to a Java list for the Java caller.
		/// </summary>
		static IntPtr n_GetHotWordList (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWordList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetHotWordList ());
		}

		static Delegate? cb_setHotWordList_Ljava_util_List_;
		static Delegate GetSetHotWordList_Ljava_util_List_Handler()
		{
			if (cb_setHotWordList_Ljava_util_List_ is null)
				cb_setHotWordList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetHotWordList_Ljava_util_List_);
			return cb_setHotWordList_Ljava_util_List_;
		}

		static void n_SetHotWordList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWordList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking over its reference, since the JNI caller
			// owns it, then passes the wrapper to SetHotWordList.
			IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>? p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHotWordList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getHotWordList;
		static IntPtr id_setHotWordList_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWordList']/method[@name='getHotWordList' and count(parameter)=0]"
		[Register ("getHotWordList", "()Ljava/util/List;", "GetGetHotWordListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>? GetHotWordList ()
		{
			if (id_getHotWordList == IntPtr.Zero)
				id_getHotWordList = JNIEnv.GetMethodID (class_ref, "getHotWordList", "()Ljava/util/List;");
			try {
				// TransferLocalRef hands the returned local reference to FromJniHandle, which
				// wraps it as a JavaList of HotWord; a subclass instead gets HotWordList's Java
				// getter through the nonvirtual call, avoiding dispatch back into its own
				// override.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getHotWordList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHotWordList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='HotWordList']/method[@name='setHotWordList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.word.HotWord&gt;']]"
		[Register ("setHotWordList", "(Ljava/util/List;)V", "GetSetHotWordList_Ljava_util_List_Handler")]
		public virtual unsafe void SetHotWordList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>? p0)
		{
			if (id_setHotWordList_Ljava_util_List_ == IntPtr.Zero)
				id_setHotWordList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setHotWordList", "(Ljava/util/List;)V");
			// ToLocalJniHandle produces a local reference to a Java list for p0; the finally block
			// deletes it after the setter returns or throws.
			IntPtr native_p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.HotWord>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHotWordList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHotWordList", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

    }
}
