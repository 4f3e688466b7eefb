/*
 * Presents the Java XmAdsManager to .NET. Every public member forwards to the same-named Java
 * method through JNI, and every instance member also has a static connector and an n_ method so
 * Java can call back into managed overrides. Instance calls all follow one path: resolve and cache
 * the method ID against class_ref, and pack any arguments into a JValue array. The call is then
 * made virtually when the object is exactly XmAdsManager, or nonvirtually against ThresholdClass
 * when it is a managed subclass. Instances are obtained through GetInstance. SetAdsStatusListener
 * is the setter the event accessors use to attach and detach the shared listener.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Android.Util;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Com.Rennerio.Ting.Android.Opensdk.Player.Advertis;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager", DoNotGenerateAcw=true)]
	public partial class XmAdsManager : global::Java.Lang.Object {


		/// <summary>
		/// Cached handle for the Java class, filled by JNIEnv.FindClass the first time class_ref is
		/// read; every method ID lookup in this file goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses. The instance methods compare GetType() with ThresholdType to choose between
		/// a virtual and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmAdsManager); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, such as the reference GetInstance receives;
		/// transfer says who owns javaReference afterwards.
		/// </summary>
		protected XmAdsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// cb_ fields cache the delegate a connector returns, and id_ fields cache the JNI method
		/// ID. Both are static and stay empty until first use.
		/// </summary>
		static Delegate cb_isAdsActive;
		static IntPtr id_isAdsActive;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='isAdsActive' and count(parameter)=0]"
		public virtual unsafe bool IsAdsActive {
			// The third Register argument names the connector through which Java reaches
			// n_IsAdsActive when a managed subclass overrides this property.
			[Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
			get {
				if (id_isAdsActive == IntPtr.Zero)
					id_isAdsActive = JNIEnv.GetMethodID (class_ref, "isAdsActive", "()Z");
				try {

				// For an exact XmAdsManager the call is virtual, so Java's own overrides apply.
				// For a managed subclass, say MyAds, whose override of IsAdsActive calls
				// base.IsAdsActive, GetType() is MyAds. The nonvirtual call therefore runs
				// XmAdsManager's Java implementation directly, whereas a virtual call would
				// dispatch back into the managed override. In that branch the method ID is
				// resolved against ThresholdClass on each call rather than taken from the cache.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAdsActive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsActive", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector named in the Register attribute; it builds the JNI-compatible delegate once
		/// and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetIsAdsActiveHandler ()
		{
			if (cb_isAdsActive == null)
				cb_isAdsActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsActive);
			return cb_isAdsActive;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer for native__this without taking
		/// ownership of the reference, then reads the virtual property, so a managed override's
		/// value is what Java receives.
		/// </summary>
		static bool n_IsAdsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdsActive;
		}

		static Delegate cb_isAdsBuffering;
		static IntPtr id_isAdsBuffering;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='isAdsBuffering' and count(parameter)=0]"
		public virtual unsafe bool IsAdsBuffering {
			// Same pattern as IsAdsActive: the "()Z" signature means no parameters and a boolean
			// result.
			[Register ("isAdsBuffering", "()Z", "GetIsAdsBufferingHandler")]
			get {
				if (id_isAdsBuffering == IntPtr.Zero)
					id_isAdsBuffering = JNIEnv.GetMethodID (class_ref, "isAdsBuffering", "()Z");
				try {

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAdsBuffering);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsBuffering", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetIsAdsBufferingHandler ()
		{
			if (cb_isAdsBuffering == null)
				cb_isAdsBuffering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsBuffering);
			return cb_isAdsBuffering;
		}

		static bool n_IsAdsBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdsBuffering;
		}

		static Delegate cb_isAdsPlaying;
		static IntPtr id_isAdsPlaying;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='isAdsPlaying' and count(parameter)=0]"
		public virtual unsafe bool IsAdsPlaying {
			// Read through the same virtual-or-nonvirtual path; each read is a new Java call, so
			// the value is not cached on the managed side.
			[Register ("isAdsPlaying", "()Z", "GetIsAdsPlayingHandler")]
			get {
				if (id_isAdsPlaying == IntPtr.Zero)
					id_isAdsPlaying = JNIEnv.GetMethodID (class_ref, "isAdsPlaying", "()Z");
				try {

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAdsPlaying);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsPlaying", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetIsAdsPlayingHandler ()
		{
			if (cb_isAdsPlaying == null)
				cb_isAdsPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsPlaying);
			return cb_isAdsPlaying;
		}

		static bool n_IsAdsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdsPlaying;
		}

		/// <summary>
		/// Static methods have no subclass case, so only the cached static method ID is used.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The object Java returns arrives as a local reference; TransferLocalRef hands it
				// to GetObject, which returns the managed wrapper for it.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_pauseAd;
		static IntPtr id_pauseAd;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='pauseAd' and count(parameter)=0]"
		[Register ("pauseAd", "()V", "GetPauseAdHandler")]
		public virtual unsafe void PauseAd ()
		{
			// "()V" means no parameters and no result; the method ID is cached on the first call.
			if (id_pauseAd == IntPtr.Zero)
				id_pauseAd = JNIEnv.GetMethodID (class_ref, "pauseAd", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pauseAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseAd", "()V"));
			} finally {
			}
		}

		static Delegate GetPauseAdHandler ()
		{
			if (cb_pauseAd == null)
				cb_pauseAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseAd);
			return cb_pauseAd;
		}

		/// <summary>
		/// Called from Java; it dispatches virtually, so an override of PauseAd in a managed
		/// subclass runs here.
		/// </summary>
		static void n_PauseAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseAd ();
		}

		static Delegate cb_playAd;
		static IntPtr id_playAd;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='playAd' and count(parameter)=0]"
		[Register ("playAd", "()V", "GetPlayAdHandler")]
		public virtual unsafe void PlayAd ()
		{
			// playAd takes no arguments, so no JValue array is built, unlike PlayAds, which packs
			// four.
			if (id_playAd == IntPtr.Zero)
				id_playAd = JNIEnv.GetMethodID (class_ref, "playAd", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_playAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playAd", "()V"));
			} finally {
			}
		}

		static Delegate GetPlayAdHandler ()
		{
			if (cb_playAd == null)
				cb_playAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayAd);
			return cb_playAd;
		}

		static void n_PlayAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayAd ();
		}

		/// <summary>
		/// Connector delegate and method ID for playAds; their names spell out the Java parameter
		/// list Track, int, PlayAdsCallback, boolean.
		/// </summary>
		static Delegate cb_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z;
		static IntPtr id_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='playAds' and count(parameter)=4 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track'] and parameter[2][@type='int'] and parameter[3][@type='com.rennerio.ting.android.opensdk.player.advertis.XmAdsManager.PlayAdsCallback'] and parameter[4][@type='boolean']]"
		[Register ("playAds", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ILcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback;Z)V", "GetPlayAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_ZHandler")]
		public virtual unsafe void PlayAds (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, int p1, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.IPlayAdsCallback p2, bool p3)
		{
			// The signature decodes as a Track object, an int (I), a PlayAdsCallback object and a
			// boolean (Z), returning void (V).
			if (id_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z == IntPtr.Zero)
				id_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z = JNIEnv.GetMethodID (class_ref, "playAds", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ILcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback;Z)V");
			try {
				// Arguments are packed in signature order. new JValue(p2) passes the Java peer of
				// the callback, so a managed IPlayAdsCallback implementation reaches Java as its
				// Java counterpart.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playAds", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ILcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback;Z)V"), __args);
			} finally {
			}
		}

		static Delegate GetPlayAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_ZHandler ()
		{
			if (cb_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z == null)
				cb_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_PlayAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z);
			return cb_playAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z;
		}

		/// <summary>
		/// Java passes raw handles for the track and the callback. Each is wrapped with
		/// DoNotTransfer because the references belong to the JNI caller, while the int and boolean
		/// arrive as plain values.
		/// </summary>
		static void n_PlayAds_Lcom_rennerio_ting_android_opensdk_model_track_Track_ILcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_PlayAdsCallback_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, bool p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.IPlayAdsCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.IPlayAdsCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PlayAds (p0, p1, p2, p3);
		}

		static Delegate cb_release;
		static IntPtr id_release;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Only the Java release() is invoked; the weak implementor field and this wrapper's
			// handle are left as they are.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// setAdsDataHandlerClassName takes a Java String, so unlike the other setters it needs a
		/// string conversion and a cleanup step.
		/// </summary>
		static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
		static IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='setAdsDataHandlerClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAdsDataHandlerClassName (string p0)
		{
			if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
			// The managed string is copied into a new Java string held as a local reference. The
			// finally block deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V"), __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
				cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdsDataHandlerClassName_Ljava_lang_String_);
			return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
		}

		static void n_SetAdsDataHandlerClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of native_p0,
			// which stays with the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdsDataHandlerClassName (p0);
		}

		static Delegate cb_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
		static IntPtr id_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='setAdsStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.advertis.IXmAdsStatusListener']]"
		[Register ("setAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V", "GetSetAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler")]
		public virtual unsafe void SetAdsStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0)
		{
			// The event accessors call this with their shared implementor on the first
			// subscription and with null once every handler has been removed.
			if (id_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == IntPtr.Zero)
				id_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNIEnv.GetMethodID (class_ref, "setAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 may be null, as the event remove path passes it; new JValue(p0) then carries
				// a null reference to Java.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V"), __args);
			} finally {
			}
		}

		static Delegate GetSetAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler ()
		{
			if (cb_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == null)
				cb_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_);
			return cb_setAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
		}

		static void n_SetAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle from Java is wrapped without transfer, so a Java-implemented
			// listener reaches the managed override as an IXmAdsStatusListener.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdsStatusListener (p0);
		}

		static Delegate cb_stopCurrentAdPlay;
		static IntPtr id_stopCurrentAdPlay;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/method[@name='stopCurrentAdPlay' and count(parameter)=0]"
		[Register ("stopCurrentAdPlay", "()V", "GetStopCurrentAdPlayHandler")]
		public virtual unsafe void StopCurrentAdPlay ()
		{
			// Same call path as PauseAd and PlayAd; the method ID for stopCurrentAdPlay is cached
			// on first use.
			if (id_stopCurrentAdPlay == IntPtr.Zero)
				id_stopCurrentAdPlay = JNIEnv.GetMethodID (class_ref, "stopCurrentAdPlay", "()V");
			try {
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stopCurrentAdPlay);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopCurrentAdPlay", "()V"));
			} finally {
			}
		}

		static Delegate GetStopCurrentAdPlayHandler ()
		{
			if (cb_stopCurrentAdPlay == null)
				cb_stopCurrentAdPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopCurrentAdPlay);
			return cb_stopCurrentAdPlay;
		}

		/// <summary>
		/// Java-to-managed entry point for stopCurrentAdPlay. Like the other n_ methods, it looks
		/// up the managed peer without owning the reference and then calls the virtual method.
		/// </summary>
		static void n_StopCurrentAdPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopCurrentAdPlay ();
		}
	}
}
