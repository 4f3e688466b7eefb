/*
 * Lets managed code read and write a Java album-recommendation response object through JNI: an
 * album list, an integer category id, two tag-name strings and a has-more flag. Each property
 * accessor looks up its JNI method ID on first use, stores it in a static field and then calls
 * Java. It calls the Java method virtually when the object is exactly this wrapper type, and
 * non-virtually on this Java class when it is a managed subclass. For each accessor, a lazily
 * built delegate (Get...Handler) and a static n_ callback let Java calls reach a managed override.
 * They do this by looking up the managed peer and forwarding to the property. Every lookup shares
 * the class handle cached behind class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/CategoryRecommendAlbums", DoNotGenerateAcw=true)]
	public partial class CategoryRecommendAlbums : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Holds the Java class reference for this wrapper once FindClass has resolved it; it stays
		/// zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// All method-ID lookups and the constructor go through here. FindClass does the lookup
		/// only while java_class_handle is zero and returns the cached handle afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/CategoryRecommendAlbums", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that accessors use for non-virtual calls when the instance is a managed
		/// subclass of this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). Equality means a plain wrapper, which can
		/// use an ordinary virtual JNI call with the cached method ID.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CategoryRecommendAlbums); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether the
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected CategoryRecommendAlbums (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached "&lt;init&gt;()V" method ID, used only when the exact type
		/// CategoryRecommendAlbums is being constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/constructor[@name='CategoryRecommendAlbums' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CategoryRecommendAlbums () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this managed object,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type, so creation goes by
				// GetType() and the "()V" signature instead of this class's cached constructor ID.
				if (GetType () != typeof (CategoryRecommendAlbums)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolved once; every later construction of the exact type reuses id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// SetHandle, so the wrapper becomes responsible for it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Null until GetGetAlbumListHandler first runs, then reused for every later registration.
		/// </summary>
		static Delegate cb_getAlbumList;
#pragma warning disable 0169
		/// <summary>
		/// The AlbumList getter's Register attribute names this method. It supplies n_GetAlbumList
		/// as the native implementation, wrapped by JNINativeWrapper.CreateDelegate, for when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetAlbumListHandler ()
		{
			if (cb_getAlbumList == null)
				cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
			return cb_getAlbumList;
		}

		/// <summary>
		/// Handles a call from Java into managed code. It finds the managed peer without taking
		/// ownership of native__this (DoNotTransfer), reads AlbumList, which may be an override,
		/// and returns a new local Java list handle for Java to receive.
		/// </summary>
		static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.AlbumList);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlbumList_Ljava_util_List_Handler ()
		{
			if (cb_setAlbumList_Ljava_util_List_ == null)
				cb_setAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumList_Ljava_util_List_);
			return cb_setAlbumList_Ljava_util_List_;
		}

		/// <summary>
		/// native_p0 still belongs to the Java caller, so the list is wrapped with DoNotTransfer
		/// and the reference is not deleted here.
		/// </summary>
		static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs start as zero and are filled on the first get or set of AlbumList,
		/// respectively.
		/// </summary>
		static IntPtr id_getAlbumList;
		static IntPtr id_setAlbumList_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/property[@name='AlbumList']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> AlbumList {
			[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
			get {
				// The first read resolves "getAlbumList" on class_ref; later reads skip the
				// lookup.
				if (id_getAlbumList == IntPtr.Zero)
					id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
				try {

					// For a managed subclass, a virtual call would dispatch back into the managed
					// override. The code therefore calls this Java class's method non-virtually,
					// looking up its ID on every call instead of using the cache. FromJniHandle
					// with TransferLocalRef takes over the returned local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
			set {
				if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
				// Converts the managed list into a new local Java list reference, which the
				// finally block below releases.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
				try {
					// JNI takes its arguments as a JValue array; one slot holds the single setter
					// argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so the local reference from
					// ToLocalJniHandle is always released. The Java object keeps its own reference
					// to the list if the setter stores it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// An int crosses JNI as-is, so no handle conversion or cleanup is needed in this callback.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// p0 arrives as a plain int, for example 12, and is passed straight to the CategoryId
		/// setter, which may be a managed override.
		/// </summary>
		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/property[@name='CategoryId']"
		public virtual unsafe int CategoryId {
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				// Resolved once with signature "()I"; the non-virtual branch below does its own
				// lookup each time.
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
				} finally {
				}
			}
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				// The setter uses the same pattern: the method ID is cached on first use, and the
				// int is wrapped directly in the JValue.
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// An int such as 12 goes into the argument slot unchanged; no local reference
					// is created, so the finally block has nothing to release.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getDisPlayTagName;
#pragma warning disable 0169
		static Delegate GetGetDisPlayTagNameHandler ()
		{
			if (cb_getDisPlayTagName == null)
				cb_getDisPlayTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisPlayTagName);
			return cb_getDisPlayTagName;
		}

		static IntPtr n_GetDisPlayTagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local Java string from the property value, and that string is
			// what Java receives as the return value.
			return JNIEnv.NewString (__this.DisPlayTagName);
		}
#pragma warning restore 0169

		static Delegate cb_setDisPlayTagName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDisPlayTagName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisPlayTagName_Ljava_lang_String_ == null)
				cb_setDisPlayTagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisPlayTagName_Ljava_lang_String_);
			return cb_setDisPlayTagName_Ljava_lang_String_;
		}

		static void n_SetDisPlayTagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string's text without deleting the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisPlayTagName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDisPlayTagName;
		static IntPtr id_setDisPlayTagName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/property[@name='DisPlayTagName']"
		public virtual unsafe string DisPlayTagName {
			[Register ("getDisPlayTagName", "()Ljava/lang/String;", "GetGetDisPlayTagNameHandler")]
			get {
				if (id_getDisPlayTagName == IntPtr.Zero)
					id_getDisPlayTagName = JNIEnv.GetMethodID (class_ref, "getDisPlayTagName", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef copies the text of the local string returned
					// by the call and then releases that reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisPlayTagName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDisPlayTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDisPlayTagName", "(Ljava/lang/String;)V", "GetSetDisPlayTagName_Ljava_lang_String_Handler")]
			set {
				if (id_setDisPlayTagName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisPlayTagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisPlayTagName", "(Ljava/lang/String;)V");
				// Creates a local Java string for the argument; it is deleted in the finally block
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDisPlayTagName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDisPlayTagName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument string whether or not the Java setter threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isHasMore;
#pragma warning disable 0169
		static Delegate GetIsHasMoreHandler ()
		{
			if (cb_isHasMore == null)
				cb_isHasMore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasMore);
			return cb_isHasMore;
		}

		static bool n_IsHasMore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the bool and the Java boolean cross JNI without any handle conversion.
			return __this.HasMore;
		}
#pragma warning restore 0169

		static Delegate cb_setHasMore_Z;
#pragma warning disable 0169
		static Delegate GetSetHasMore_ZHandler ()
		{
			if (cb_setHasMore_Z == null)
				cb_setHasMore_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasMore_Z);
			return cb_setHasMore_Z;
		}

		static void n_SetHasMore_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasMore = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isHasMore;
		static IntPtr id_setHasMore_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/property[@name='HasMore']"
		public virtual unsafe bool HasMore {
			// The Java getter is named isHasMore, while the managed property is HasMore; the
			// Register attribute keeps the two linked.
			[Register ("isHasMore", "()Z", "GetIsHasMoreHandler")]
			get {
				if (id_isHasMore == IntPtr.Zero)
					id_isHasMore = JNIEnv.GetMethodID (class_ref, "isHasMore", "()Z");
				try {

					// Same dispatch rule as the other getters: a virtual call for the exact type,
					// and a non-virtual call on ThresholdClass for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isHasMore);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isHasMore", "()Z"));
				} finally {
				}
			}
			[Register ("setHasMore", "(Z)V", "GetSetHasMore_ZHandler")]
			set {
				if (id_setHasMore_Z == IntPtr.Zero)
					id_setHasMore_Z = JNIEnv.GetMethodID (class_ref, "setHasMore", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A bool goes straight into the JValue, so unlike the string and list setters,
					// this setter frees nothing afterwards.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHasMore_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setHasMore", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTagName;
#pragma warning disable 0169
		static Delegate GetGetTagNameHandler ()
		{
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
			return cb_getTagName;
		}

		static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as DisPlayTagName: a new local Java string is returned to the Java
			// caller.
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTagName;
		static IntPtr id_setTagName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbums']/property[@name='TagName']"
		public virtual unsafe string TagName {
			[Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
				try {

					// The local string returned by getTagName is released by GetString after its
					// text is copied into the managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
			set {
				if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
					id_setTagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTagName", "(Ljava/lang/String;)V");
				// The local reference created here must outlive the Java call; it is freed only in
				// the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTagName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference does not affect a copy of the string that the
					// Java object may have kept.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
