/*
 * Exposes a Java response class of search suggestions to C# as four properties: an album result
 * list, its total count, a keyword query result list and that list's total count. Each getter and
 * setter calls the matching Java method through a method ID that is looked up on first use and
 * cached in a static field. Lists cross JNI as java.util.List references wrapped by JavaList. In
 * the other direction, the static n_ methods are reached through the handler delegates named in
 * each Register attribute, so Java calls can land on a C# subclass that overrides a property. The
 * class handle, method IDs and delegates are static and shared by every instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Word {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='SuggestWords']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/word/SuggestWords", DoNotGenerateAcw=true)]
	public class SuggestWords : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the class reference once into java_class_handle and reuses it. All
				// method ID lookups for the four properties go through it.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/word/SuggestWords", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType. If they are equal, the object is a
		/// plain instance of this type. Otherwise it is a C# subclass, and its calls must go
		/// nonvirtually through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SuggestWords); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created from C#.
		/// </summary>
		protected SuggestWords (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='SuggestWords']/constructor[@name='SuggestWords' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SuggestWords () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so the
			// constructor leaves it as it is.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets an instance of its own registered Java type, created by type and
			// signature. The cached id_ctor is not used here because it belongs to this class
			// only.
			if (GetType () != typeof (SuggestWords)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor method ID is cached on first use. The local reference from
			// StartCreateInstance is handed to the wrapper with TransferLocalRef, so the wrapper
			// becomes its owner.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getAlbumList;
#pragma warning disable 0169
		/// <summary>
		/// Builds, on first use, the delegate the runtime registers for Java's getAlbumList when a
		/// subclass overrides AlbumList, and keeps it.
		/// </summary>
		static Delegate GetGetAlbumListHandler ()
		{
			if (cb_getAlbumList == null)
				cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
			return cb_getAlbumList;
		}

		/// <summary>
		/// Turns the C# list into a new local JNI reference to a Java list and returns that
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult>.ToLocalJniHandle (__this.AlbumList);
		}

		static Delegate cb_setAlbumList_Ljava_util_List_;
		static Delegate GetSetAlbumList_Ljava_util_List_Handler ()
		{
			if (cb_setAlbumList_Ljava_util_List_ == null)
				cb_setAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumList_Ljava_util_List_);
			return cb_setAlbumList_Ljava_util_List_;
		}

		static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list reference belongs to the Java caller's frame. DoNotTransfer wraps
			// it without deleting it, and the property receives a JavaList that wraps that Java
			// list.
			IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumList = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumList;
		static IntPtr id_setAlbumList_Ljava_util_List_;
		public virtual unsafe IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> AlbumList {
			[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
			get {
				if (id_getAlbumList == IntPtr.Zero)
					id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
				// TransferLocalRef makes the new JavaList the owner of the returned local
				// reference. For a subclass, the nonvirtual path looks up the method ID on
				// ThresholdClass on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
			set {
				if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
				// Turns the value into a local reference to a Java list, which is needed only for
				// this call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deleting in finally releases the local reference even if the Java call
					// throws. Without it, each set would leave one extra local reference in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getAlbumTotalCount;
#pragma warning disable 0169
		static Delegate GetGetAlbumTotalCountHandler ()
		{
			if (cb_getAlbumTotalCount == null)
				cb_getAlbumTotalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlbumTotalCount);
			return cb_getAlbumTotalCount;
		}

		/// <summary>
		/// Entry point from Java for getAlbumTotalCount. It looks up the wrapper without taking
		/// ownership and reads AlbumTotalCount, which an override may replace.
		/// </summary>
		static int n_GetAlbumTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlbumTotalCount;
		}

		static Delegate cb_setAlbumTotalCount_I;
		static Delegate GetSetAlbumTotalCount_IHandler ()
		{
			if (cb_setAlbumTotalCount_I == null)
				cb_setAlbumTotalCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlbumTotalCount_I);
			return cb_setAlbumTotalCount_I;
		}

		static void n_SetAlbumTotalCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlbumTotalCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumTotalCount;
		static IntPtr id_setAlbumTotalCount_I;
		public virtual unsafe int AlbumTotalCount {
			[Register ("getAlbumTotalCount", "()I", "GetGetAlbumTotalCountHandler")]
			get {
				if (id_getAlbumTotalCount == IntPtr.Zero)
					id_getAlbumTotalCount = JNIEnv.GetMethodID (class_ref, "getAlbumTotalCount", "()I");
				// Uses the same dispatch rule as the list properties. A C# override that calls the
				// base getter therefore reaches Java rather than itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAlbumTotalCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTotalCount", "()I"));
			}
			[Register ("setAlbumTotalCount", "(I)V", "GetSetAlbumTotalCount_IHandler")]
			set {
				if (id_setAlbumTotalCount_I == IntPtr.Zero)
					id_setAlbumTotalCount_I = JNIEnv.GetMethodID (class_ref, "setAlbumTotalCount", "(I)V");
				// One stack-allocated JValue carries the int. Unlike the list setters, there is no
				// reference to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlbumTotalCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumTotalCount", "(I)V"), __args);
			}
		}

		static Delegate cb_getKeyWordList;
#pragma warning disable 0169
		static Delegate GetGetKeyWordListHandler ()
		{
			if (cb_getKeyWordList == null)
				cb_getKeyWordList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyWordList);
			return cb_getKeyWordList;
		}

		static IntPtr n_GetKeyWordList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with AlbumList, the KeyWordList value goes back to Java as a new local reference
			// to a list of QueryResult items.
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult>.ToLocalJniHandle (__this.KeyWordList);
		}

		static Delegate cb_setKeyWordList_Ljava_util_List_;
		static Delegate GetSetKeyWordList_Ljava_util_List_Handler ()
		{
			if (cb_setKeyWordList_Ljava_util_List_ == null)
				cb_setKeyWordList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyWordList_Ljava_util_List_);
			return cb_setKeyWordList_Ljava_util_List_;
		}

		static void n_SetKeyWordList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again leaves ownership of the incoming reference with the Java caller.
			IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KeyWordList = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getKeyWordList;
		static IntPtr id_setKeyWordList_Ljava_util_List_;
		public virtual unsafe IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult> KeyWordList {
			[Register ("getKeyWordList", "()Ljava/util/List;", "GetGetKeyWordListHandler")]
			get {
				if (id_getKeyWordList == IntPtr.Zero)
					id_getKeyWordList = JNIEnv.GetMethodID (class_ref, "getKeyWordList", "()Ljava/util/List;");
				// The element type here is QueryResult, not AlbumResult, but the ownership rule is
				// the same: the returned local reference goes to the new JavaList.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeyWordList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyWordList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKeyWordList", "(Ljava/util/List;)V", "GetSetKeyWordList_Ljava_util_List_Handler")]
			set {
				if (id_setKeyWordList_Ljava_util_List_ == IntPtr.Zero)
					id_setKeyWordList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setKeyWordList", "(Ljava/util/List;)V");
				// This local reference exists only for the duration of the setKeyWordList call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.QueryResult>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setKeyWordList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeyWordList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Released in finally, as in the AlbumList setter, so a setKeyWordList call
					// that throws still frees the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getKeywordTotalCount;
#pragma warning disable 0169
		static Delegate GetGetKeywordTotalCountHandler ()
		{
			if (cb_getKeywordTotalCount == null)
				cb_getKeywordTotalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetKeywordTotalCount);
			return cb_getKeywordTotalCount;
		}

		/// <summary>
		/// Reached only through the delegate from GetGetKeywordTotalCountHandler. The lowercase w
		/// follows the Java method getKeywordTotalCount, unlike KeyWordList.
		/// </summary>
		static int n_GetKeywordTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeywordTotalCount;
		}

		static Delegate cb_setKeywordTotalCount_I;
		static Delegate GetSetKeywordTotalCount_IHandler ()
		{
			if (cb_setKeywordTotalCount_I == null)
				cb_setKeywordTotalCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetKeywordTotalCount_I);
			return cb_setKeywordTotalCount_I;
		}

		static void n_SetKeywordTotalCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.SuggestWords> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeywordTotalCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getKeywordTotalCount;
		static IntPtr id_setKeywordTotalCount_I;
		public virtual unsafe int KeywordTotalCount {
			[Register ("getKeywordTotalCount", "()I", "GetGetKeywordTotalCountHandler")]
			get {
				if (id_getKeywordTotalCount == IntPtr.Zero)
					id_getKeywordTotalCount = JNIEnv.GetMethodID (class_ref, "getKeywordTotalCount", "()I");
				// GetMethodID needs the exact Java name getKeywordTotalCount with signature ()I.
				// Any other name or signature makes the lookup fail.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getKeywordTotalCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeywordTotalCount", "()I"));
			}
			[Register ("setKeywordTotalCount", "(I)V", "GetSetKeywordTotalCount_IHandler")]
			set {
				if (id_setKeywordTotalCount_I == IntPtr.Zero)
					id_setKeywordTotalCount_I = JNIEnv.GetMethodID (class_ref, "setKeywordTotalCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Follows the same int pattern as AlbumTotalCount: a virtual call for this exact
				// type and a nonvirtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setKeywordTotalCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeywordTotalCount", "(I)V"), __args);
			}
		}

	}
}
