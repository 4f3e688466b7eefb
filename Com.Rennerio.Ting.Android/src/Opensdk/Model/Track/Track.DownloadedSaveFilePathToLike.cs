/*
 * Maps properties of a Java track object to C# properties and carries calls both ways over JNI. A
 * C# read or write looks up the Java getter or setter method ID on first use, caches it in a
 * static field, and calls it on the object's Java Handle. Strings are converted to and from Java
 * strings, and any local reference this code creates is released. In the other direction, each
 * Register attribute names a static handler factory that gives Java a cached delegate to an n_
 * method. That method finds the managed peer for the incoming handle and forwards to the same
 * virtual property, so a managed override is what Java reaches. Instances of managed subclasses
 * call Java nonvirtually, so an override that calls base cannot loop back into itself.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setDownloadedSaveFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static Delegate GetSetDownloadedSaveFilePath_Ljava_lang_String_Handler ()
		{
			// The delegate is built once and kept in a static field. Returning the same instance
			// each time keeps it reachable, so the garbage collector cannot reclaim a callback
			// that Java still holds a pointer to.
			if (cb_setDownloadedSaveFilePath_Ljava_lang_String_ == null)
				cb_setDownloadedSaveFilePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadedSaveFilePath_Ljava_lang_String_);
			return cb_setDownloadedSaveFilePath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setDownloadedSaveFilePath is dispatched to managed code. jnienv is
		/// the calling thread's JNI environment, native__this is the Java object, and native_p0 is
		/// the Java string argument.
		/// </summary>
		static void n_SetDownloadedSaveFilePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both incoming references belong to the Java caller's
			// frame, and deleting them here would invalidate them for the caller. GetObject
			// resolves the handle to its managed peer.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the caller's reference
			// untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property means a subclass override of the setter runs,
			// not only the base implementation below.
			__this.DownloadedSaveFilePath = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getDownloadedSaveFilePath' and count(parameter)=0]"
		public virtual unsafe global::System.String DownloadedSaveFilePath {
			// Register ties this getter to the Java name getDownloadedSaveFilePath and the JNI
			// signature "()Ljava/lang/String;", which means no arguments and a java.lang.String
			// result. It also names the connector that returns the callback delegate.
			[Register ("getDownloadedSaveFilePath", "()Ljava/lang/String;", "GetGetDownloadedSaveFilePathHandler")]
			get {
				// A zero ID means the method has not been resolved yet. The lookup by name and
				// signature against class_ref happens once, and later reads reuse the cached ID.
				if (id_getDownloadedSaveFilePath == IntPtr.Zero)
					id_getDownloadedSaveFilePath = JNIEnv.GetMethodID (class_ref, "getDownloadedSaveFilePath", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by the Java call to
				// GetString, which releases it after copying the characters. This way no local
				// reference is left behind on either branch.
				try {
					// An exact ThresholdType instance uses a normal virtual call. For a managed
					// subclass, a virtual call would dispatch back through the registered handler
					// into its override, which recurses if that override calls base. The
					// nonvirtual call on ThresholdClass runs Java's own implementation. That
					// branch looks up its method ID on every call rather than using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadedSaveFilePath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadedSaveFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" is one string parameter with a void result. The connector
			// named here is the handler factory defined just above.
			[Register ("setDownloadedSaveFilePath", "(Ljava/lang/String;)V", "GetSetDownloadedSaveFilePath_Ljava_lang_String_Handler")]
			set {
				// The setter keeps its own cached ID, separate from the getter's, because the name
				// and signature differ.
				if (id_setDownloadedSaveFilePath_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadedSaveFilePath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadedSaveFilePath", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference owned by this method. It
				// must be released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot holds the single argument. The stack memory stays valid
					// until the setter returns, which is after the JNI call has finished with it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same choice as in the getter: a virtual call for an exact ThresholdType, a
					// nonvirtual call for a managed subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadedSaveFilePath_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadedSaveFilePath", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally frees the reference even if the Java call throws. Local
					// references are limited per JNI frame, so setting this property repeatedly
					// from a native callback would otherwise fill that table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getDownloadedSize' and count(parameter)=0]"
		unsafe static Delegate GetGetDownloadedSizeHandler ()
		{
			// Func<IntPtr, IntPtr, long> matches the native callback shape: JNI environment,
			// object handle, and a Java long result.
			if (cb_getDownloadedSize == null)
				cb_getDownloadedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDownloadedSize);
			return cb_getDownloadedSize;
		}

		/// <summary>
		/// A Java long is 64 bits, the same as a C# long, so the value crosses JNI with no
		/// conversion and no reference to manage.
		/// </summary>
		static long n_GetDownloadedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so that an overriding subclass supplies the value
			// Java receives.
			return __this.DownloadedSize;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setDownloadedSize' and count(parameter)=1 and parameter[1][@type='long']]"
		unsafe static Delegate GetSetDownloadedSize_JHandler ()
		{
			// Built once and cached for the same reason as the other handler delegates.
			if (cb_setDownloadedSize_J == null)
				cb_setDownloadedSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadedSize_J);
			return cb_setDownloadedSize_J;
		}

		/// <summary>
		/// p0 arrives already as a primitive long, so unlike the string setter there is nothing to
		/// convert or release.
		/// </summary>
		static void n_SetDownloadedSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DownloadedSize = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getDownloadedSize' and count(parameter)=0]"
		public virtual unsafe long DownloadedSize {
			// "()J": no arguments and a long result. J is the JNI code for long.
			[Register ("getDownloadedSize", "()J", "GetGetDownloadedSizeHandler")]
			get {
				// The first read resolves and stores the method ID, and later reads skip the
				// lookup.
				if (id_getDownloadedSize == IntPtr.Zero)
					id_getDownloadedSize = JNIEnv.GetMethodID (class_ref, "getDownloadedSize", "()J");
				try {
					// The threshold check guards against recursion through a managed override, as
					// in the string properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getDownloadedSize);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadedSize", "()J"));
				} finally {
				}
			}
			// "(J)V": a single long argument and no result.
			[Register ("setDownloadedSize", "(J)V", "GetSetDownloadedSize_JHandler")]
			set {
				if (id_setDownloadedSize_J == IntPtr.Zero)
					id_setDownloadedSize_J = JNIEnv.GetMethodID (class_ref, "setDownloadedSize", "(J)V");
				// A primitive is carried by value inside the JValue. No Java reference is created,
				// so this setter needs no try/finally cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Every managed subclass instance takes the nonvirtual branch, which looks up the
				// ThresholdClass method ID each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDownloadedSize_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadedSize", "(J)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getDuration' and count(parameter)=0]"
		unsafe static Delegate GetGetDurationHandler ()
		{
			// The int return in the delegate type matches the "()I" getter this handler serves.
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the managed Duration value as a Java int. Both are 32-bit, so no range is lost.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		unsafe static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// Java hands the int straight in, and it is applied through the virtual property so
		/// overrides see it.
		/// </summary>
		static void n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			// "()I": no arguments and a 32-bit int result.
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				// The method ID is resolved on first access and cached in id_getDuration.
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
				} finally {
				}
			}
			// "(I)V": one int argument and no result.
			[Register ("setDuration", "(I)V", "GetSetDuration_IHandler")]
			set {
				if (id_setDuration_I == IntPtr.Zero)
					id_setDuration_I = JNIEnv.GetMethodID (class_ref, "setDuration", "(I)V");
				// The single int is wrapped in a stack-allocated JValue, and nothing needs freeing
				// afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(I)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getEndTime' and count(parameter)=0]"
		unsafe static Delegate GetGetEndTimeHandler ()
		{
			// The handler returns IntPtr because the Java result is an object reference, here a
			// java.lang.String.
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTime);
			return cb_getEndTime;
		}

		static IntPtr n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local reference that goes back to Java as the return value.
			// The JNI caller takes it over, so it is not deleted here.
			return JNIEnv.NewString (__this.EndTime);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setEndTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		unsafe static Delegate GetSetEndTime_Ljava_lang_String_Handler ()
		{
			if (cb_setEndTime_Ljava_lang_String_ == null)
				cb_setEndTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndTime_Ljava_lang_String_);
			return cb_setEndTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the other string setter callback: environment, object handle and string
		/// handle, none of which this method owns.
		/// </summary>
		static void n_SetEndTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts without taking ownership, so the caller's string reference stays valid
			// after this returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndTime = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getEndTime' and count(parameter)=0]"
		public virtual unsafe global::System.String EndTime {
			// Getter signature "()Ljava/lang/String;". The returned local reference is released by
			// GetString through TransferLocalRef.
			[Register ("getEndTime", "()Ljava/lang/String;", "GetGetEndTimeHandler")]
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter signature "(Ljava/lang/String;)V": a single string in, nothing returned.
			[Register ("setEndTime", "(Ljava/lang/String;)V", "GetSetEndTime_Ljava_lang_String_Handler")]
			set {
				if (id_setEndTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndTime", "(Ljava/lang/String;)V");
				// This local reference belongs to the setter until the finally block releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEndTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released here on both the success path and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getExtra' and count(parameter)=0]"
		unsafe static Delegate GetGetExtraHandler ()
		{
			// Func<IntPtr, IntPtr, bool> matches a boolean-returning Java getter ("()Z").
			if (cb_getExtra == null)
				cb_getExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetExtra);
			return cb_getExtra;
		}

		/// <summary>
		/// The managed bool is marshaled to a JNI boolean on return.
		/// </summary>
		static bool n_GetExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Extra;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setExtra' and count(parameter)=1 and parameter[1][@type='boolean']]"
		unsafe static Delegate GetSetExtra_ZHandler ()
		{
			if (cb_setExtra_Z == null)
				cb_setExtra_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExtra_Z);
			return cb_setExtra_Z;
		}

		/// <summary>
		/// The incoming JNI boolean arrives as a C# bool and is applied through the virtual
		/// property.
		/// </summary>
		static void n_SetExtra_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Extra = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getExtra' and count(parameter)=0]"
		public virtual unsafe bool Extra {
			// "()Z": no arguments and a boolean result. Z is the JNI code for boolean.
			[Register ("getExtra", "()Z", "GetGetExtraHandler")]
			get {
				if (id_getExtra == IntPtr.Zero)
					id_getExtra = JNIEnv.GetMethodID (class_ref, "getExtra", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getExtra);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra", "()Z"));
				} finally {
				}
			}
			// "(Z)V": one boolean argument and no result.
			[Register ("setExtra", "(Z)V", "GetSetExtra_ZHandler")]
			set {
				if (id_setExtra_Z == IntPtr.Zero)
					id_setExtra_Z = JNIEnv.GetMethodID (class_ref, "setExtra", "(Z)V");
				// The bool is wrapped in a single JValue, with no reference to clean up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExtra_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra", "(Z)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getFavoriteCount' and count(parameter)=0]"
		unsafe static Delegate GetGetFavoriteCountHandler ()
		{
			// Cached delegate for the int-returning favorite count callback.
			if (cb_getFavoriteCount == null)
				cb_getFavoriteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFavoriteCount);
			return cb_getFavoriteCount;
		}

		/// <summary>
		/// Passes the managed int back unchanged as a Java int.
		/// </summary>
		static int n_GetFavoriteCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FavoriteCount;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setFavoriteCount' and count(parameter)=1 and parameter[1][@type='int']]"
		unsafe static Delegate GetSetFavoriteCount_IHandler ()
		{
			if (cb_setFavoriteCount_I == null)
				cb_setFavoriteCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFavoriteCount_I);
			return cb_setFavoriteCount_I;
		}

		/// <summary>
		/// Stores the incoming Java int through the virtual property setter.
		/// </summary>
		static void n_SetFavoriteCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FavoriteCount = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getFavoriteCount' and count(parameter)=0]"
		public virtual unsafe int FavoriteCount {
			// Java name getFavoriteCount, signature "()I".
			[Register ("getFavoriteCount", "()I", "GetGetFavoriteCountHandler")]
			get {
				if (id_getFavoriteCount == IntPtr.Zero)
					id_getFavoriteCount = JNIEnv.GetMethodID (class_ref, "getFavoriteCount", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFavoriteCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFavoriteCount", "()I"));
				} finally {
				}
			}
			// Java name setFavoriteCount, signature "(I)V".
			[Register ("setFavoriteCount", "(I)V", "GetSetFavoriteCount_IHandler")]
			set {
				if (id_setFavoriteCount_I == IntPtr.Zero)
					id_setFavoriteCount_I = JNIEnv.GetMethodID (class_ref, "setFavoriteCount", "(I)V");
				// The argument travels by value in one stack JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFavoriteCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavoriteCount", "(I)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isFree' and count(parameter)=0]"
		unsafe static Delegate GetIsFreeHandler ()
		{
			// The Java getter is isFree, not getFree. This handler and its callback follow the
			// Java name, while the C# property is called Free.
			if (cb_isFree == null)
				cb_isFree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFree);
			return cb_isFree;
		}

		/// <summary>
		/// Returns the value of the managed Free property to Java.
		/// </summary>
		static bool n_IsFree (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Free;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setFree' and count(parameter)=1 and parameter[1][@type='boolean']]"
		unsafe static Delegate GetSetFree_ZHandler ()
		{
			if (cb_setFree_Z == null)
				cb_setFree_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFree_Z);
			return cb_setFree_Z;
		}

		/// <summary>
		/// Applies the Java-supplied boolean through the Free setter.
		/// </summary>
		static void n_SetFree_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Free = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isFree' and count(parameter)=0]"
		public virtual unsafe bool Free {
			// The registered Java name must be exactly isFree, or the method lookup would not
			// match the Java class.
			[Register ("isFree", "()Z", "GetIsFreeHandler")]
			get {
				if (id_isFree == IntPtr.Zero)
					id_isFree = JNIEnv.GetMethodID (class_ref, "isFree", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFree);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFree", "()Z"));
				} finally {
				}
			}
			// The setter's Java name is setFree, so the pair is isFree/setFree rather than
			// getFree/setFree.
			[Register ("setFree", "(Z)V", "GetSetFree_ZHandler")]
			set {
				if (id_setFree_Z == IntPtr.Zero)
					id_setFree_Z = JNIEnv.GetMethodID (class_ref, "setFree", "(Z)V");
				// A single boolean argument, passed by value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFree_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFree", "(Z)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getInsertSequence' and count(parameter)=0]"
		unsafe static Delegate GetGetInsertSequenceHandler ()
		{
			// Cached delegate for the int-returning insert sequence getter.
			if (cb_getInsertSequence == null)
				cb_getInsertSequence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInsertSequence);
			return cb_getInsertSequence;
		}

		/// <summary>
		/// Returns the managed int to Java with no conversion.
		/// </summary>
		static int n_GetInsertSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InsertSequence;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setInsertSequence' and count(parameter)=1 and parameter[1][@type='int']]"
		unsafe static Delegate GetSetInsertSequence_IHandler ()
		{
			if (cb_setInsertSequence_I == null)
				cb_setInsertSequence_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInsertSequence_I);
			return cb_setInsertSequence_I;
		}

		/// <summary>
		/// Writes the Java int through the virtual InsertSequence setter.
		/// </summary>
		static void n_SetInsertSequence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InsertSequence = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getInsertSequence' and count(parameter)=0]"
		public virtual unsafe int InsertSequence {
			// Signature "()I". The ID is cached in id_getInsertSequence after the first lookup.
			[Register ("getInsertSequence", "()I", "GetGetInsertSequenceHandler")]
			get {
				if (id_getInsertSequence == IntPtr.Zero)
					id_getInsertSequence = JNIEnv.GetMethodID (class_ref, "getInsertSequence", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getInsertSequence);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInsertSequence", "()I"));
				} finally {
				}
			}
			// Signature "(I)V". The ID is cached in id_setInsertSequence_I.
			[Register ("setInsertSequence", "(I)V", "GetSetInsertSequence_IHandler")]
			set {
				if (id_setInsertSequence_I == IntPtr.Zero)
					id_setInsertSequence_I = JNIEnv.GetMethodID (class_ref, "setInsertSequence", "(I)V");
				// One int argument in a stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInsertSequence_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInsertSequence", "(I)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isAudition' and count(parameter)=0]"
		unsafe static Delegate GetIsAuditionHandler ()
		{
			// Only a getter handler is registered for isAudition, so Java can reach a managed
			// override of reading this value but has no setter path.
			if (cb_isAudition == null)
				cb_isAudition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAudition);
			return cb_isAudition;
		}

		/// <summary>
		/// Forwards to the read-only IsAudition property.
		/// </summary>
		static bool n_IsAudition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAudition;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isAudition' and count(parameter)=0]"
		public virtual bool IsAudition {
			// IsAudition has no set accessor, so this one registration is all the property exposes
			// to Java.
			[Register ("isAudition", "()Z", "GetIsAuditionHandler")]
			get {
				if (id_isAudition == IntPtr.Zero)
					id_isAudition = JNIEnv.GetMethodID (class_ref, "isAudition", "()Z");
				try {
					// The same threshold rule applies even without a setter: a nonvirtual call for
					// managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAudition);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAudition", "()Z"));
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isPayTrack' and count(parameter)=0]"
		unsafe static Delegate GetIsPayTrackHandler ()
		{
			// isPayTrack is also getter-only, with one delegate and no setter counterpart.
			if (cb_isPayTrack == null)
				cb_isPayTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPayTrack);
			return cb_isPayTrack;
		}

		/// <summary>
		/// Returns the managed IsPayTrack value to Java.
		/// </summary>
		static bool n_IsPayTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPayTrack;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isPayTrack' and count(parameter)=0]"
		public virtual bool IsPayTrack {
			// Registered as isPayTrack with "()Z". The C# name keeps the Is prefix because there
			// is no setter to pair it with.
			[Register ("isPayTrack", "()Z", "GetIsPayTrackHandler")]
			get {
				if (id_isPayTrack == IntPtr.Zero)
					id_isPayTrack = JNIEnv.GetMethodID (class_ref, "isPayTrack", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPayTrack);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPayTrack", "()Z"));
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isLike' and count(parameter)=0]"
		unsafe static Delegate GetIsLikeHandler ()
		{
			// Cached delegate for the boolean isLike getter.
			if (cb_isLike == null)
				cb_isLike = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLike);
			return cb_isLike;
		}

		/// <summary>
		/// Reads the managed Like property, so an override decides what Java sees.
		/// </summary>
		static bool n_IsLike (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Like;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setLike' and count(parameter)=1 and parameter[1][@type='boolean']]"
		unsafe static Delegate GetSetLike_ZHandler ()
		{
			if (cb_setLike_Z == null)
				cb_setLike_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLike_Z);
			return cb_setLike_Z;
		}

		/// <summary>
		/// Applies the Java boolean through the Like setter.
		/// </summary>
		static void n_SetLike_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Like = p0;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isLike' and count(parameter)=0]"
		public virtual unsafe bool Like {
			// The Java getter is isLike, while the C# property drops the prefix and is named Like.
			[Register ("isLike", "()Z", "GetIsLikeHandler")]
			get {
				if (id_isLike == IntPtr.Zero)
					id_isLike = JNIEnv.GetMethodID (class_ref, "isLike", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isLike);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLike", "()Z"));
				} finally {
				}
			}
			// The paired Java setter is setLike with signature "(Z)V".
			[Register ("setLike", "(Z)V", "GetSetLike_ZHandler")]
			set {
				if (id_setLike_Z == IntPtr.Zero)
					id_setLike_Z = JNIEnv.GetMethodID (class_ref, "setLike", "(Z)V");
				// The boolean argument is passed by value in a single JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLike_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLike", "(Z)V"), __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getOrderNum' and count(parameter)=0]"
		unsafe static Delegate GetGetOrderNumHandler ()
		{
			// Cached delegate for the int-returning order number getter.
			if (cb_getOrderNum == null)
				cb_getOrderNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderNum);
			return cb_getOrderNum;
		}

		/// <summary>
		/// Returns the managed OrderNum value to Java as an int.
		/// </summary>
		static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderNum;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setOrderNum' and count(parameter)=1 and parameter[1][@type='int']]"
		unsafe static Delegate GetSetOrderNum_IHandler ()
		{
			// Cached delegate for setOrderNum, signature "(I)V".
			if (cb_setOrderNum_I == null)
				cb_setOrderNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderNum_I);
			return cb_setOrderNum_I;
		}

		/// <summary>
		/// Java passes the new order number as a primitive int, with no reference ownership
		/// involved.
		/// </summary>
		static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Applied through the virtual OrderNum property so that a subclass override handles
			// the write.
			__this.OrderNum = p0;
		}

	}
}
