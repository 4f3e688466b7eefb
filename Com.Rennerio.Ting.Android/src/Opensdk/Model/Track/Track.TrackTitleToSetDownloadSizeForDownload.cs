/*
 * Exposes a Java track object's properties and two of its methods to C#, and lets Java reach C#
 * overrides of them. Each member resolves its JNI method ID on first use and caches it in a static
 * field. It then calls the Java method on Handle. The call is virtual when the runtime type is
 * exactly ThresholdType, and nonvirtual on ThresholdClass when the object is a managed subclass.
 * The reverse path starts at the handler named in a Register attribute, which returns a cached
 * delegate to an n_ method. That method finds the managed wrapper for the Java receiver and
 * forwards to the C# member, so an override answers Java callers.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Util;
using Java.IO;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {


		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/property[@name='TrackTitle']"
		public virtual unsafe string TrackTitle {
			// The Register attribute binds this getter to Java's getTrackTitle. The signature
			// ()Ljava/lang/String; means no arguments and a String result, and the third argument
			// names the handler Java uses to call back into managed code.
			[Register ("getTrackTitle", "()Ljava/lang/String;", "GetGetTrackTitleHandler")]
			get {
				// A zero ID means the lookup has not run yet. After the first call the cached ID
				// is reused, so later reads skip the JNI lookup.
				if (id_getTrackTitle == IntPtr.Zero)
					id_getTrackTitle = JNIEnv.GetMethodID (class_ref, "getTrackTitle", "()Ljava/lang/String;");
				// For an exact Track, a virtual call lets Java dispatch normally. For a managed
				// subclass, the nonvirtual call on ThresholdClass runs the Java class's own
				// getTrackTitle, so a C# override that calls base does not loop back into itself
				// through Java. That branch resolves its method ID on every call. GetString with
				// TransferLocalRef converts the returned reference and releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to setTrackTitle with signature (Ljava/lang/String;)V, which takes
			// one String and returns void.
			[Register ("setTrackTitle", "(Ljava/lang/String;)V", "GetSetTrackTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTrackTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTrackTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackTitle", "(Ljava/lang/String;)V");
				// The C# string becomes a new JNI local reference that this setter owns and must
				// free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack-allocated JValue holds the only argument for the duration of
					// the call, which is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTrackTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// This runs in finally so the local reference is released even if the Java
					// call throws. Without it, repeated sets would pile up local references on the
					// calling thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is built only on the first request and reused afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_IsTrailer so Java can invoke it.
		/// </summary>
		static Delegate GetIsTrailerHandler ()
		{
			if (cb_isTrailer == null)
				cb_isTrailer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrailer);
			return cb_isTrailer;
		}

		/// <summary>
		/// Java calls this entry point with the calling thread's JNI environment and its own
		/// receiver object.
		/// </summary>
		static bool n_IsTrailer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference still belongs to the Java
			// caller. GetObject maps it to its managed wrapper.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is read through the virtual Trailer property, so a managed override
			// supplies the answer Java sees.
			return __this.Trailer;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTrailer_ZHandler ()
		{
			if (cb_setTrailer_Z == null)
				cb_setTrailer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTrailer_Z);
			return cb_setTrailer_Z;
		}

		/// <summary>
		/// This is the setter counterpart: Java's boolean arrives as p0 and is written through the
		/// virtual Trailer setter.
		/// </summary>
		static void n_SetTrailer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Trailer = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/property[@name='Trailer']"
		public virtual unsafe bool Trailer {
			// The signature ()Z means no arguments and a Java boolean result, which JNIEnv returns
			// as a C# bool.
			[Register ("isTrailer", "()Z", "GetIsTrailerHandler")]
			get {
				if (id_isTrailer == IntPtr.Zero)
					id_isTrailer = JNIEnv.GetMethodID (class_ref, "isTrailer", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTrailer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrailer", "()Z"));
			}
			[Register ("setTrailer", "(Z)V", "GetSetTrailer_ZHandler")]
			set {
				if (id_setTrailer_Z == IntPtr.Zero)
					id_setTrailer_Z = JNIEnv.GetMethodID (class_ref, "setTrailer", "(Z)V");
				// The signature (Z)V declares one boolean argument, carried in the single JValue
				// slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTrailer_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrailer", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy, cached delegate pattern as the trailer handler, here for a
		/// callback returning a Java long.
		/// </summary>
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUid);
			return cb_getUid;
		}

		static long n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Uid;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetUid_JHandler ()
		{
			if (cb_setUid_J == null)
				cb_setUid_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUid_J);
			return cb_setUid_J;
		}

		/// <summary>
		/// p0 carries Java's long unchanged into the virtual Uid setter.
		/// </summary>
		static void n_SetUid_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Uid = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/property[@name='Uid']"
		public virtual unsafe long Uid {
			// The signature ()J returns a Java long, which matches C# long exactly, so no
			// conversion step follows the call.
			[Register ("getUid", "()J", "GetGetUidHandler")]
			get {
				if (id_getUid == IntPtr.Zero)
					id_getUid = JNIEnv.GetMethodID (class_ref, "getUid", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getUid);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUid", "()J"));
			}
			[Register ("setUid", "(J)V", "GetSetUid_JHandler")]
			set {
				if (id_setUid_J == IntPtr.Zero)
					id_setUid_J = JNIEnv.GetMethodID (class_ref, "setUid", "(J)V");
				// The signature (J)V takes one long, packed into the lone JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUid_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUid", "(J)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatedAt;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetUpdatedAt_JHandler ()
		{
			if (cb_setUpdatedAt_J == null)
				cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
			return cb_setUpdatedAt_J;
		}

		/// <summary>
		/// Java's setUpdatedAt lands here and writes through the managed UpdatedAt property.
		/// </summary>
		static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatedAt = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/property[@name='UpdatedAt']"
		public virtual unsafe long UpdatedAt {
			[Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
			get {
				// The getter uses the same lazy ID cache and exact-type check as Uid.
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getUpdatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
			}
			[Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
			set {
				if (id_setUpdatedAt_J == IntPtr.Zero)
					id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUpdatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate for canPlayTrack is created once and kept in cb_canPlayTrack.
		/// </summary>
		static Delegate GetCanPlayTrackHandler ()
		{
			if (cb_canPlayTrack == null)
				cb_canPlayTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanPlayTrack);
			return cb_canPlayTrack;
		}

		/// <summary>
		/// This lets Java's canPlayTrack call reach a managed override of CanPlayTrack.
		/// </summary>
		static bool n_CanPlayTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanPlayTrack ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='canPlayTrack' and count(parameter)=0]"
		[Register ("canPlayTrack", "()Z", "GetCanPlayTrackHandler")]
		public virtual unsafe bool CanPlayTrack ()
		{
			// Unlike the properties, this is a plain method with signature ()Z, cached in
			// id_canPlayTrack the same way.
			if (id_canPlayTrack == IntPtr.Zero)
				id_canPlayTrack = JNIEnv.GetMethodID (class_ref, "canPlayTrack", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canPlayTrack);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canPlayTrack", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler for setDownloadSizeForDownload. The _J suffix on these names matches
		/// the single J parameter in its (J)V signature.
		/// </summary>
		static Delegate GetSetDownloadSizeForDownload_JHandler ()
		{
			if (cb_setDownloadSizeForDownload_J == null)
				cb_setDownloadSizeForDownload_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadSizeForDownload_J);
			return cb_setDownloadSizeForDownload_J;
		}

		static void n_SetDownloadSizeForDownload_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a C# override receives the size value
			// that Java passed.
			__this.SetDownloadSizeForDownload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setDownloadSizeForDownload' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDownloadSizeForDownload", "(J)V", "GetSetDownloadSizeForDownload_JHandler")]
		public virtual unsafe void SetDownloadSizeForDownload (long p0)
		{
			if (id_setDownloadSizeForDownload_J == IntPtr.Zero)
				id_setDownloadSizeForDownload_J = JNIEnv.GetMethodID (class_ref, "setDownloadSizeForDownload", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in the properties, the call is virtual for an exact Track and nonvirtual on
			// ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDownloadSizeForDownload_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadSizeForDownload", "(J)V"), __args);
		}

	}
}
