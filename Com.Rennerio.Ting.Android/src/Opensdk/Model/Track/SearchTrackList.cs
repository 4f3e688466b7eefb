/*
 * Wraps the Java class com/rennerio/ting/android/opensdk/model/track/SearchTrackList, a
 * CommonTrackList subclass, and exposes its getter/setter pairs as CategoryId and TagName. Calls
 * into Java use JNI method IDs cached in static fields and resolved against class_ref. Calls from
 * Java land in the static n_ methods through delegates that the Get...Handler methods create on
 * first request. ThresholdType and ThresholdClass decide whether each accessor calls Java
 * virtually or non-virtually against this class.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='SearchTrackList']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/track/SearchTrackList", DoNotGenerateAcw = true)]
	public class SearchTrackList : global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList
	{

		/// <summary>
		/// Cached method ID of the Java no-argument constructor; zero until the first direct
		/// construction of SearchTrackList.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='SearchTrackList']/constructor[@name='SearchTrackList' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe SearchTrackList() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own Java type, built from the runtime
			// type by signature rather than with the constructor ID of SearchTrackList.
			if (GetType() != typeof(SearchTrackList))
			{
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// TransferLocalRef gives the wrapper ownership of the new object's local reference;
			// the constructor runs afterwards in FinishCreateInstance, once the handle is set.
			SetHandle(
					global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetCategoryId on the first request and returns the same one
		/// after that; the CategoryId getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetCategoryIdHandler()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Called when Java invokes getCategoryId. It finds the managed wrapper for the raw
		/// reference without owning it and returns the property, so managed overrides answer.
		/// </summary>
		static int n_GetCategoryId(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		/// <summary>
		/// Java-side setCategoryId entry; the int is assigned through the managed property.
		/// </summary>
		static void n_SetCategoryId_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='SearchTrackList']/method[@name='getCategoryId' and count(parameter)=0]"
		public virtual unsafe int CategoryId
		{
			[Register("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get
			{
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID(class_ref, "getCategoryId", "()I");
				// For a managed subclass, the call is made non-virtually against this Java class,
				// so base.CategoryId from an override reaches the Java value instead of routing
				// back into the override.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCategoryId", "()I"));
			}
			[Register("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set
			{
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID(class_ref, "setCategoryId", "(I)V");
				// Single stack-allocated argument slot for the int.
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		static Delegate cb_getTagName;
#pragma warning disable 0169
		static Delegate GetGetTagNameHandler()
		{
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTagName);
			return cb_getTagName;
		}

		/// <summary>
		/// Returns a new Java string built from the managed TagName to the Java caller.
		/// </summary>
		static IntPtr n_GetTagName(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TagName);
		}
#pragma warning restore 0169

		static Delegate cb_setTagName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagName_Ljava_lang_String_Handler()
		{
			if (cb_setTagName_Ljava_lang_String_ == null)
				cb_setTagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTagName_Ljava_lang_String_);
			return cb_setTagName_Ljava_lang_String_;
		}

		static void n_SetTagName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.SearchTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of the incoming string reference; only its text is
			// copied.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTagName;
		static IntPtr id_setTagName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='SearchTrackList']/method[@name='getTagName' and count(parameter)=0]"
		public virtual unsafe string TagName
		{
			[Register("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get
			{
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID(class_ref, "getTagName", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
			set
			{
				if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
					id_setTagName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTagName", "(Ljava/lang/String;)V");
				// Local reference to a Java copy of value, released in the finally block even if
				// the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue[1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTagName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new modifier hides an inherited member of the same name, so this field caches the
		/// SearchTrackList class rather than the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Hides the inherited class_ref, so every method ID in this class is resolved against
		/// SearchTrackList.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/SearchTrackList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, identifies this wrapper's Java class and managed type for
		/// the accessors' dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchTrackList); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the passed
		/// reference.
		/// </summary>
		protected SearchTrackList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
