/*
 * Forwards a group of calls on the Java player manager (callbacks, history position, HTTP config,
 * play lists, statistics model, sound parameters, tempo, volume and stop) from C# to the Java
 * object behind Handle through JNI. Most instance methods come in three parts. A public virtual
 * wrapper looks up and caches a JNI method ID, packs its arguments into JValue slots and calls
 * Java. A static n_ callback lets Java calls reach managed code; it finds the managed peer and
 * calls the virtual method. A Get...Handler connector, named in the Register attribute, lazily
 * builds and caches the delegate for that callback. Strings and lists become local references that
 * are released after the call, while other Java objects are passed by their existing handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']"
	public partial class XmPlayerManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setDownloadPlayPathCallback' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmGetDownloadPlayPathCallback']]"
		[Register ("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler")]
		unsafe public virtual void SetDownloadPlayPathCallback (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0)
		{
			// The method ID starts as IntPtr.Zero and is looked up on class_ref only on the first
			// call, then reused, so later calls skip the string-based JNI lookup. The signature
			// string must match the Java declaration exactly, or GetMethodID fails.
			if (id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == IntPtr.Zero)
				id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNIEnv.GetMethodID (class_ref, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V");
			// The argument block is allocated on the stack with one JValue slot per Java
			// parameter, and it lives only until this method returns. The JNI call below reads it
			// synchronously, so it is not needed after that.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// A bound Java object is passed through its own handle, so no new local reference is
			// created here and nothing has to be released in a finally block, unlike the string
			// and list wrappers further down.
			__args [0] = new JValue (p0);

			// When the runtime type is exactly the bound type, a normal virtual JNI call is made.
			// For a managed subclass, the call goes nonvirtually to the bound Java class's
			// implementation. This means a subclass override that calls base lands in the Java
			// code, rather than being dispatched back to its own override and recursing. The
			// nonvirtual branch looks up the method ID on ThresholdClass on every call instead of
			// caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named as the third Register argument of SetHistoryPos. The runtime
		/// calls it to obtain the native function that Java invokes when setHistoryPos runs on a
		/// managed subclass instance. The Action type parameters mirror the JNI callback shape: the
		/// environment pointer, the object reference, then the Java parameters (long, int).
		/// </summary>
		static Delegate GetSetHistoryPos_JIHandler ()
		{
			// The delegate is created once and stored in cb_setHistoryPos_JI.
			// JNINativeWrapper.CreateDelegate wraps n_SetHistoryPos_JI so that managed exceptions
			// are handled at the JNI boundary rather than escaping into Java.
			if (cb_setHistoryPos_JI == null)
				cb_setHistoryPos_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_SetHistoryPos_JI);
			return cb_setHistoryPos_JI;
		}

		/// <summary>
		/// This is the entry point Java reaches for setHistoryPos on a managed peer. The primitive
		/// arguments arrive already as C# long and int, so no conversion is needed.
		/// </summary>
		static void n_SetHistoryPos_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
			// this wrapper must not delete it. GetObject maps the Java reference to its managed
			// peer instance.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because SetHistoryPos is virtual, this call reaches any managed override.
			__this.SetHistoryPos (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setHistoryPos' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("setHistoryPos", "(JI)V", "GetSetHistoryPos_JIHandler")]
		unsafe public virtual void SetHistoryPos (long p0, int p1)
		{
			if (id_setHistoryPos_JI == IntPtr.Zero)
				id_setHistoryPos_JI = JNIEnv.GetMethodID (class_ref, "setHistoryPos", "(JI)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// Slot order must follow the signature: the long goes in slot 0 and the int in slot 1.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHistoryPos_JI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHistoryPos", "(JI)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setHttpConfig. It uses the same lazy create-once pattern as the
		/// other handlers and its own cached cb_ field.
		/// </summary>
		static Delegate GetSetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler ()
		{
			if (cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == null)
				cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_);
			return cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		}

		/// <summary>
		/// Object arguments arrive as raw JNI references (native_p0) and have to be wrapped before
		/// the managed method can use them.
		/// </summary>
		static void n_SetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Config reference is turned into its managed wrapper without taking ownership;
			// the caller's local reference stays valid only for the duration of this callback.
			global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpConfig (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setHttpConfig' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.httputil.Config']]"
		[Register ("setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V", "GetSetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler")]
		unsafe public virtual void SetHttpConfig (global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config p0)
		{
			// setHttpConfig takes a Java Config object. The L...; form in the signature names its
			// fully qualified class with slashes.
			if (id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
				id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetMethodID (class_ref, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java method name is spelled setOnConnectedListerner. This spelling has to be kept in
		/// the Register attribute, the lookup strings and here, because JNI resolves methods by
		/// exact name.
		/// </summary>
		static Delegate GetSetOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_Handler ()
		{
			if (cb_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_ == null)
				cb_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_);
			return cb_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_;
		}

		static void n_SetOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IConnectListener is a nested Java interface, so its managed wrapper is resolved from
			// the reference in the same way as a class-typed argument.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnConnectedListerner (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setOnConnectedListerner' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.XmPlayerManager.IConnectListener']]"
		[Register ("setOnConnectedListerner", "(Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager$IConnectListener;)V", "GetSetOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_Handler")]
		unsafe public virtual void SetOnConnectedListerner (global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener p0)
		{
			// A nested Java type appears in the JNI signature with a $ separator
			// (XmPlayerManager$IConnectListener), not a dot.
			if (id_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_ == IntPtr.Zero)
				id_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_ = JNIEnv.GetMethodID (class_ref, "setOnConnectedListerner", "(Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager$IConnectListener;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnConnectedListerner", "(Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager$IConnectListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector belongs to the CommonTrackList overload of setPlayList. The List overload
		/// has a separate connector and cached delegate, so the two Java overloads never share a
		/// callback.
		/// </summary>
		static Delegate GetSetPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_IHandler ()
		{
			if (cb_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I == null)
				cb_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I);
			return cb_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
		}

		/// <summary>
		/// The Java call passes a track-list object and a start index. Only the object needs
		/// wrapping; the int is passed through unchanged.
		/// </summary>
		static void n_SetPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayList (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setPlayList' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.CommonTrackList'] and parameter[2][@type='int']]"
		[Register ("setPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V", "GetSetPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_IHandler")]
		unsafe public virtual void SetPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList p0, int p1)
		{
			// Both SetPlayList overloads share the Java name setPlayList. They are told apart only
			// by their JNI signatures, here (L...CommonTrackList;I)V, and each caches its own
			// method ID.
			if (id_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I == IntPtr.Zero)
				id_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector belongs to the java.util.List overload of setPlayList. It has its own cb_
		/// field, separate from the CommonTrackList overload.
		/// </summary>
		static Delegate GetSetPlayList_Ljava_util_List_IHandler ()
		{
			if (cb_setPlayList_Ljava_util_List_I == null)
				cb_setPlayList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetPlayList_Ljava_util_List_I);
			return cb_setPlayList_Ljava_util_List_I;
		}

		static void n_SetPlayList_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the incoming java.util.List as an IList of Track wrappers.
			// The generic element type is not part of the JNI signature, which is just
			// Ljava/util/List;.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayList (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setPlayList' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;'] and parameter[2][@type='int']]"
		[Register ("setPlayList", "(Ljava/util/List;I)V", "GetSetPlayList_Ljava_util_List_IHandler")]
		unsafe public virtual void SetPlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0, int p1)
		{
			// The signature (Ljava/util/List;I)V carries no element type, so the Track constraint
			// is only enforced on the managed side.
			if (id_setPlayList_Ljava_util_List_I == IntPtr.Zero)
				id_setPlayList_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Ljava/util/List;I)V");
			// The managed list is converted into a Java list reference that this method owns as a
			// local reference. That is why the call is wrapped in try/finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
			// The try block makes sure the list reference is released even if the JNI call throws.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayList_Ljava_util_List_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayList", "(Ljava/util/List;I)V"), __args);
			} finally {
				// Releasing the local reference keeps repeated calls from filling the JNI local
				// reference table, which is limited in size.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setPlayListChangeListener and follows the same cached-delegate
		/// pattern.
		/// </summary>
		static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler ()
		{
			if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
				cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
			return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		}

		/// <summary>
		/// The IXmDataCallback argument arrives as a raw reference and is wrapped before the
		/// managed call.
		/// </summary>
		static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayListChangeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setPlayListChangeListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmDataCallback']]"
		[Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
		unsafe public virtual void SetPlayListChangeListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0)
		{
			// The callback object is passed by its existing handle, so no reference has to be
			// released afterward.
			if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
				id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setPlayStaticUploadClassName, which takes a single Java String.
		/// </summary>
		static Delegate GetSetPlayStaticUploadClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayStaticUploadClassName_Ljava_lang_String_ == null)
				cb_setPlayStaticUploadClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayStaticUploadClassName_Ljava_lang_String_);
			return cb_setPlayStaticUploadClassName_Ljava_lang_String_;
		}

		static void n_SetPlayStaticUploadClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. The incoming reference is not owned
			// here, so it is not deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayStaticUploadClassName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setPlayStaticUploadClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPlayStaticUploadClassName", "(Ljava/lang/String;)V", "GetSetPlayStaticUploadClassName_Ljava_lang_String_Handler")]
		unsafe public virtual void SetPlayStaticUploadClassName (string p0)
		{
			// The signature (Ljava/lang/String;)V takes a java.lang.String, so the managed string
			// has to be converted before the call.
			if (id_setPlayStaticUploadClassName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayStaticUploadClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayStaticUploadClassName", "(Ljava/lang/String;)V");
			// NewString creates a new Java string as a local reference owned by this method. It is
			// released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayStaticUploadClassName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayStaticUploadClassName", "(Ljava/lang/String;)V"), __args);
			} finally {
				// This deletes the string reference created above, whether or not the call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setPlayerProcessRequestEnvironment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerProcessRequestEnvironment", "(I)V", "")]
		unsafe public static void SetPlayerProcessRequestEnvironment (int p0)
		{
			// The method is static, so its ID comes from GetStaticMethodID. The Register attribute
			// gives an empty connector because there is no instance to override, and that is also
			// why there is no ThresholdType check.
			if (id_setPlayerProcessRequestEnvironment_I == IntPtr.Zero)
				id_setPlayerProcessRequestEnvironment_I = JNIEnv.GetStaticMethodID (class_ref, "setPlayerProcessRequestEnvironment", "(I)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			// The static call targets class_ref directly, with no instance handle.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setPlayerProcessRequestEnvironment_I, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setRecordModel and caches its delegate on first use.
		/// </summary>
		static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler ()
		{
			if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
				cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
			return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		}

		static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RecordModel reference is wrapped without taking ownership.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordModel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setRecordModel' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.statistic.RecordModel']]"
		[Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
		unsafe public virtual void SetRecordModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
		{
			// RecordModel is passed by its handle, so nothing needs cleanup after the call.
			if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
				id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNIEnv.GetMethodID (class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector's Action type takes three floats after the environment and object
		/// pointers, matching (FFF)V.
		/// </summary>
		static Delegate GetSetSoundTouchAllParams_FFFHandler ()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// The three float arguments are forwarded in the same order they arrive from Java.
		/// </summary>
		static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		unsafe public virtual void SetSoundTouchAllParams (float p0, float p1, float p2)
		{
			// The signature (FFF)V is three Java floats and a void return. Their meaning is fixed
			// only by position, so the caller's argument order has to match the Java declaration.
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
				id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
			// Three slots are allocated, one for each float, and filled as slots 0, 1 and 2 in
			// parameter order.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSoundTouchAllParams_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setTempo, which takes one float.
		/// </summary>
		static Delegate GetSetTempo_FHandler ()
		{
			if (cb_setTempo_F == null)
				cb_setTempo_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTempo_F);
			return cb_setTempo_F;
		}

		/// <summary>
		/// The float arrives unconverted and is passed directly to the virtual SetTempo.
		/// </summary>
		static void n_SetTempo_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTempo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setTempo' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTempo", "(F)V", "GetSetTempo_FHandler")]
		unsafe public virtual void SetTempo (float p0)
		{
			// The signature (F)V is a single Java float. The value is forwarded unchanged, with no
			// range checks on the managed side.
			if (id_setTempo_F == IntPtr.Zero)
				id_setTempo_F = JNIEnv.GetMethodID (class_ref, "setTempo", "(F)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTempo_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTempo", "(F)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves setVolume, which takes two floats.
		/// </summary>
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		/// <summary>
		/// The two floats are forwarded in order to the virtual SetVolume.
		/// </summary>
		static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVolume (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		unsafe public virtual void SetVolume (float p0, float p1)
		{
			// The signature (FF)V is two Java floats, placed in slots 0 and 1 in parameter order.
			if (id_setVolume_FF == IntPtr.Zero)
				id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVolume_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(FF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector serves stop. Its Action type carries only the environment and object
		/// pointers because the Java method takes no parameters.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// With no arguments to convert, the callback only resolves the managed peer.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This virtual call reaches any managed override of Stop.
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// With the signature ()V, stop takes no parameters, so no JValue block is allocated.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// The argument-less overloads of CallVoidMethod and CallNonvirtualVoidMethod are used,
			// with the same subclass dispatch rule as the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

	}
}
