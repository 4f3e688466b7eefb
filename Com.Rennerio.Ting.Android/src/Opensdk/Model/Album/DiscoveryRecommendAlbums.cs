/*
 * Wraps a Java album-model object so C# code can read and write its list of Album entries and
 * three category strings (id, name and display name) through JNI. Each property accessor resolves
 * its Java method ID once into a static field, then calls that method on the Java object in
 * Handle. Lists cross through JavaList, and strings cross through JNIEnv.GetString and NewString.
 * The static n_ methods run the other way: Java reaches them, through delegates from the
 * Get...Handler methods named in each Register attribute, and they forward to the C# property.
 * class_ref must resolve before any method ID can be found.
 */
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/DiscoveryRecommendAlbums", DoNotGenerateAcw=true)]
	public partial class DiscoveryRecommendAlbums : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Cached Java class reference for this type; the new modifier hides the RennerioResponse
		/// field, so this class resolves its own Java class and not the base one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle by ref on the first call and returns the cached value
		/// on later calls.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/DiscoveryRecommendAlbums", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class owns the methods here; the accessors below pass
		/// it to their nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this; only an instance whose runtime type is
		/// exactly DiscoveryRecommendAlbums takes the plain virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryRecommendAlbums); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected DiscoveryRecommendAlbums (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved on the first construction of
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/constructor[@name='DiscoveryRecommendAlbums' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DiscoveryRecommendAlbums () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this wrapper, so
			// creating another would leave two Java objects for one C# object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs the Java class registered for that subclass, so creation
			// goes by GetType() and the "()V" signature; using class_ref here would build a plain
			// DiscoveryRecommendAlbums instead.
			if (GetType () != typeof (DiscoveryRecommendAlbums)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps: StartCreateInstance allocates the Java object
				// and SetHandle takes over its local reference, and only then does
				// FinishCreateInstance run the Java constructor, so Handle is in place before any
				// constructor code runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the constructor ID is looked up once and reused by every later
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object whose handle was just stored, in the same
			// order as the subclass path above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the callback delegate for getAlbumList so that it is built only on the first
		/// request and the same delegate is returned each time after that.
		/// </summary>
		static Delegate cb_getAlbumList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AlbumList getter; the runtime asks for this
		/// delegate when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetGetAlbumListHandler ()
		{
			if (cb_getAlbumList == null)
				cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
			return cb_getAlbumList;
		}

		/// <summary>
		/// Java calls this to run getAlbumList against managed code. It finds the C# wrapper for
		/// native__this without taking over that reference, then reads AlbumList through the
		/// virtual property.
		/// </summary>
		static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local reference, which passes to the Java
			// caller when the call returns.
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.AlbumList);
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
		/// Reverse path for setAlbumList. The incoming Java list is wrapped with DoNotTransfer
		/// because the reference stays with the Java caller.
		/// </summary>
		static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property goes to the virtual setter, so a subclass override
			// receives the value.
			__this.AlbumList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAlbumList and setAlbumList; each is filled the first time its accessor
		/// runs.
		/// </summary>
		static IntPtr id_getAlbumList;
		static IntPtr id_setAlbumList_Ljava_util_List_;
		/// <summary>
		/// The list of Album objects is held by the Java object and is reached only through its
		/// Java getter and setter; nothing is stored on the C# side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> AlbumList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='getAlbumList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
			get {
				if (id_getAlbumList == IntPtr.Zero)
					id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
				// The exact type makes a normal virtual call. A managed subclass instead calls
				// ThresholdClass's getter nonvirtually, so Java runs this class's own method and
				// does not dispatch back into the override. That path looks up the method ID on
				// every call. TransferLocalRef gives the returned reference to the JavaList
				// wrapper.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='setAlbumList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
			set {
				if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
				// Builds a new Java local reference from the C# list; the finally block below
				// releases it whether or not the call succeeds.
				IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
				try {
					// Holds the single JNI argument on the stack; it is valid only for the
					// duration of this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Applies the same exact-type versus subclass split as the getter, here for
					// the void setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releases the list reference even if the Java setter throws, so repeated sets
					// do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// CategoryId, CategoryName and DisplayCategoryName below follow the AlbumList pattern,
		/// with JNIEnv.GetString and NewString in place of JavaList.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		static IntPtr n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the C# value; the Java caller owns that local
			// reference once this returns.
			return JNIEnv.NewString (__this.CategoryId);
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryId_Ljava_lang_String_ == null)
				cb_setCategoryId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryId_Ljava_lang_String_);
			return cb_setCategoryId_Ljava_lang_String_;
		}

		static void n_SetCategoryId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string without taking over native_p0, which the
			// caller still owns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_Ljava_lang_String_;
		/// <summary>
		/// Category identifier as a string, held on the Java object.
		/// </summary>
		public virtual unsafe string CategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='getCategoryId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCategoryId", "()Ljava/lang/String;", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()Ljava/lang/String;");
				// With TransferLocalRef, GetString copies the returned Java string into C# and
				// releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategoryId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='setCategoryId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCategoryId", "(Ljava/lang/String;)V", "GetSetCategoryId_Ljava_lang_String_Handler")]
			set {
				if (id_setCategoryId_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategoryId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(Ljava/lang/String;)V");
				// Each set creates a new Java string, and the finally block deletes it after the
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCategoryName;
#pragma warning disable 0169
		static Delegate GetGetCategoryNameHandler ()
		{
			if (cb_getCategoryName == null)
				cb_getCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryName);
			return cb_getCategoryName;
		}

		static IntPtr n_GetCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CategoryName);
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryName_Ljava_lang_String_ == null)
				cb_setCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryName_Ljava_lang_String_);
			return cb_setCategoryName_Ljava_lang_String_;
		}

		static void n_SetCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CategoryName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryName;
		static IntPtr id_setCategoryName_Ljava_lang_String_;
		/// <summary>
		/// Category name string, read and written on the Java object through its getter and setter.
		/// </summary>
		public virtual unsafe string CategoryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='getCategoryName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCategoryName", "()Ljava/lang/String;", "GetGetCategoryNameHandler")]
			get {
				if (id_getCategoryName == IntPtr.Zero)
					id_getCategoryName = JNIEnv.GetMethodID (class_ref, "getCategoryName", "()Ljava/lang/String;");
				// The exact type calls the Java getter virtually; a subclass calls
				// ThresholdClass's getter nonvirtually so that the override does not loop back
				// into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='setCategoryName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCategoryName", "(Ljava/lang/String;)V", "GetSetCategoryName_Ljava_lang_String_Handler")]
			set {
				if (id_setCategoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategoryName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDisplayCategoryName;
#pragma warning disable 0169
		static Delegate GetGetDisplayCategoryNameHandler ()
		{
			if (cb_getDisplayCategoryName == null)
				cb_getDisplayCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayCategoryName);
			return cb_getDisplayCategoryName;
		}

		static IntPtr n_GetDisplayCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayCategoryName);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayCategoryName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDisplayCategoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayCategoryName_Ljava_lang_String_ == null)
				cb_setDisplayCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayCategoryName_Ljava_lang_String_);
			return cb_setDisplayCategoryName_Ljava_lang_String_;
		}

		static void n_SetDisplayCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisplayCategoryName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDisplayCategoryName;
		static IntPtr id_setDisplayCategoryName_Ljava_lang_String_;
		/// <summary>
		/// Display form of the category name; its accessors and callbacks work the same way as
		/// those of CategoryName.
		/// </summary>
		public virtual unsafe string DisplayCategoryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='getDisplayCategoryName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayCategoryName", "()Ljava/lang/String;", "GetGetDisplayCategoryNameHandler")]
			get {
				if (id_getDisplayCategoryName == IntPtr.Zero)
					id_getDisplayCategoryName = JNIEnv.GetMethodID (class_ref, "getDisplayCategoryName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbums']/method[@name='setDisplayCategoryName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDisplayCategoryName", "(Ljava/lang/String;)V", "GetSetDisplayCategoryName_Ljava_lang_String_Handler")]
			set {
				if (id_setDisplayCategoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplayCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayCategoryName", "(Ljava/lang/String;)V");
				// A new Java string is created for this set and released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDisplayCategoryName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayCategoryName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the reference here means no set call leaves a Java string reference
					// behind, even when the setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
