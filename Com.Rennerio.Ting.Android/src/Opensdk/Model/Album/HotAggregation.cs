/*
 * Wraps a Java HotAggregation object and exposes six of its values as .NET properties: an album
 * list, a category ID, a current page, a tag name, a total count and a total page. Each getter and
 * setter calls the matching Java method over JNI and caches the method ID in a static field on
 * first use. List and string values are converted to and from Java references that are released
 * after the call, while int values pass through JValue directly. For each property, a static n_
 * callback and its handler getter let Java calls reach a .NET subclass's override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/HotAggregation", DoNotGenerateAcw=true)]
	public partial class HotAggregation : global::Java.Lang.Object {
		/// <summary>
		/// Java class reference filled in by class_ref. It is zero until the first lookup and then
		/// shared by every instance and every property.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/HotAggregation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the types this wrapper was written for. Every
		/// accessor below compares GetType() with ThresholdType to decide how to call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HotAggregation); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating a new object. The transfer
		/// argument decides whether the wrapper takes ownership of that reference.
		/// </summary>
		protected HotAggregation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/constructor[@name='HotAggregation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HotAggregation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached to this wrapper, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the wrapper is a .NET subclass, the Java object is built from the
				// subclass's own registered Java type by the "()V" signature, not from class_ref.
				if (GetType () != typeof (HotAggregation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the "<init>" method ID is cached on first construction and
				// reused afterwards. TransferLocalRef hands the new local reference to the
				// wrapper.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that JNI uses for n_GetAlbums and returns the cached one on
		/// later requests. The Register attribute on the Albums getter refers to this method by
		/// name.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Entry point from Java: it resolves the managed wrapper without taking over the caller's
		/// reference, reads Albums, which may be overridden, and returns a new local Java list
		/// reference to the caller.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.Albums);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbums_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlbums_Ljava_util_List_Handler ()
		{
			if (cb_setAlbums_Ljava_util_List_ == null)
				cb_setAlbums_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbums_Ljava_util_List_);
			return cb_setAlbums_Ljava_util_List_;
		}

		static void n_SetAlbums_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java keeps ownership of the list reference it passed in (DoNotTransfer). The list is
			// wrapped as an IList of Album and stored through the Albums setter.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Albums = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbums;
		static IntPtr id_setAlbums_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> Albums {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getAlbums' and count(parameter)=0]"
			[Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
			get {
				// A zero ID means getAlbums has not been looked up yet, so the lookup runs only on
				// the first read.
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
				// The exact type gets a virtual call with the cached ID. A subclass gets a
				// nonvirtual call against ThresholdClass, looked up afresh each time, so the Java
				// getAlbums of this class runs rather than the subclass's override.
				// TransferLocalRef lets the wrapping list take over the returned reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setAlbums' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.album.Album&gt;']]"
			[Register ("setAlbums", "(Ljava/util/List;)V", "GetSetAlbums_Ljava_util_List_Handler")]
			set {
				if (id_setAlbums_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbums_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbums", "(Ljava/util/List;)V");
				// The .NET list becomes a local Java list reference for the duration of the call.
				// The finally block deletes it whether or not setAlbums throws.
				IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbums_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbums", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, int&gt; matches the "()I" signature, so the
		/// int is handed back to Java as is, with no reference to create.
		/// </summary>
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Reads CategoryId on the managed wrapper of the Java caller and returns it straight to
		/// Java.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler ()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The int from Java needs no conversion and is assigned through the CategoryId setter,
			// which a subclass may override.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		public virtual unsafe int CategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getCategoryId' and count(parameter)=0]"
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				// Same dispatch rule as Albums. For example, on a plain HotAggregation the first
				// read caches id_getCategoryId and calls CallIntMethod, while a second read skips
				// the lookup.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setCategoryId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
				// The int is stored directly in a one-element stack-allocated JValue array. No
				// Java reference is created, so unlike the list and string setters there is
				// nothing to delete afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		static Delegate cb_getCurrentPage;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the Java getCurrentPage callback. The delegate is created once and
		/// cached in cb_getCurrentPage.
		/// </summary>
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-.NET path for getCurrentPage: the wrapper is looked up without ownership and
			// CurrentPage is returned as an int.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPage;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentPage_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Stores the page number from Java through CurrentPage. The value passes through
			// unchanged, with no range check.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentPage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		public virtual unsafe int CurrentPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getCurrentPage' and count(parameter)=0]"
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				// The virtual call uses the ID cached in id_getCurrentPage. The subclass branch
				// looks up getCurrentPage on ThresholdClass each time and calls it nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setCurrentPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
				// The single int argument goes into a stack-allocated JValue. Because nothing is
				// allocated on the Java side, no try/finally is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)V"), __args);
			}
		}

		static Delegate cb_getTagName;
#pragma warning disable 0169
		static Delegate GetGetTagNameHandler ()
		{
			// Caches the delegate for n_GetTagName, which returns a Java string handle to Java
			// callers.
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
			return cb_getTagName;
		}

		static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed TagName into a new local java.lang.String reference,
			// which is returned to the Java caller.
			return JNIEnv.NewString (__this.TagName);
		}
#pragma warning restore 0169

		static Delegate cb_setTagName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagName_Ljava_lang_String_Handler ()
		{
			if (cb_setTagName_Ljava_lang_String_ == null)
				cb_setTagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagName_Ljava_lang_String_);
			return cb_setTagName_Ljava_lang_String_;
		}

		static void n_SetTagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string while leaving the caller's
			// reference untouched (DoNotTransfer).
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTagName;
		static IntPtr id_setTagName_Ljava_lang_String_;
		public virtual unsafe string TagName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getTagName' and count(parameter)=0]"
			[Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString release the local reference returned by
				// getTagName once the text has been copied into a .NET string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setTagName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
			set {
				if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
					id_setTagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTagName", "(Ljava/lang/String;)V");
				// NewString creates a local Java string reference. The finally block deletes it
				// after setTagName returns or throws, so repeated sets do not accumulate local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTagName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTotalCount;
#pragma warning disable 0169
		static Delegate GetGetTotalCountHandler ()
		{
			// Lazily creates and caches the delegate that Java uses to reach n_GetTotalCount.
			if (cb_getTotalCount == null)
				cb_getTotalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalCount);
			return cb_getTotalCount;
		}

		static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the TotalCount value of the managed wrapper to Java as a plain int.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalCount;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalCount_I;
#pragma warning disable 0169
		static Delegate GetSetTotalCount_IHandler ()
		{
			if (cb_setTotalCount_I == null)
				cb_setTotalCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalCount_I);
			return cb_setTotalCount_I;
		}

		static void n_SetTotalCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Assigns the count from Java through the TotalCount setter, so a .NET override sees
			// the value.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalCount;
		static IntPtr id_setTotalCount_I;
		public virtual unsafe int TotalCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getTotalCount' and count(parameter)=0]"
			[Register ("getTotalCount", "()I", "GetGetTotalCountHandler")]
			get {
				if (id_getTotalCount == IntPtr.Zero)
					id_getTotalCount = JNIEnv.GetMethodID (class_ref, "getTotalCount", "()I");
				// id_getTotalCount is filled on the first read. The subclass branch bypasses it
				// and looks up getTotalCount on ThresholdClass for each nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTotalCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalCount", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setTotalCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalCount", "(I)V", "GetSetTotalCount_IHandler")]
			set {
				if (id_setTotalCount_I == IntPtr.Zero)
					id_setTotalCount_I = JNIEnv.GetMethodID (class_ref, "setTotalCount", "(I)V");
				// An int argument needs only a JValue slot with no Java reference to release. The
				// call style follows the same GetType() == ThresholdType rule as the getter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTotalCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalCount", "(I)V"), __args);
			}
		}

		static Delegate cb_getTotalPage;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on the TotalPage getter. It builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetGetTotalPageHandler ()
		{
			if (cb_getTotalPage == null)
				cb_getTotalPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalPage);
			return cb_getTotalPage;
		}

		static int n_GetTotalPage (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java for getTotalPage on a .NET-backed object. It returns the managed
			// TotalPage value.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalPage;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalPage_I;
#pragma warning disable 0169
		static Delegate GetSetTotalPage_IHandler ()
		{
			if (cb_setTotalPage_I == null)
				cb_setTotalPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalPage_I);
			return cb_setTotalPage_I;
		}

		static void n_SetTotalPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The page total from Java is assigned unchanged. Nothing here relates it to
			// TotalCount or CurrentPage.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalPage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalPage;
		static IntPtr id_setTotalPage_I;
		public virtual unsafe int TotalPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='getTotalPage' and count(parameter)=0]"
			[Register ("getTotalPage", "()I", "GetGetTotalPageHandler")]
			get {
				if (id_getTotalPage == IntPtr.Zero)
					id_getTotalPage = JNIEnv.GetMethodID (class_ref, "getTotalPage", "()I");
				// Virtual call with the cached id_getTotalPage for the exact type. Otherwise a
				// nonvirtual call runs this class's Java getTotalPage instead of a subclass
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTotalPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalPage", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregation']/method[@name='setTotalPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalPage", "(I)V", "GetSetTotalPage_IHandler")]
			set {
				if (id_setTotalPage_I == IntPtr.Zero)
					id_setTotalPage_I = JNIEnv.GetMethodID (class_ref, "setTotalPage", "(I)V");
				// Packs the int into a one-element JValue array and calls setTotalPage, virtually
				// or nonvirtually by the same type check used everywhere in this class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTotalPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalPage", "(I)V"), __args);
			}
		}

	}
}
