/*
 * Forwards calls between managed code and a Java player-service proxy object through JNI, for one
 * slice of that proxy's methods. Each Java method has two paths. A public virtual wrapper finds
 * the Java method ID, packs its arguments into a stack array of JValue and calls into Java. A
 * Get…Handler and n_… pair lets Java call back into the managed method, and the Register attribute
 * names that pair by its connector string. Method IDs and callback delegates are created on first
 * use and kept in fields, so later calls skip the lookup. String arguments become JNI local
 * references that are freed in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']"
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']"
		public partial class Proxy : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='registeMainDataSupportCallBack' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmMainDataSupportDataCallback']]"
			[global::Android.Runtime.Register ("registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
			public virtual unsafe void RegisteMainDataSupportCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0)
			{
				// The JNI method ID is looked up once against class_ref and kept in this field, so
				// every later call skips GetMethodID. The lookup's signature string must match the
				// Register attribute exactly, or the lookup fails at run time.
				if (id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
					id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID (class_ref, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
				// The argument array lives on the stack and is released when the method returns,
				// so Java must not keep the pointer. Its length has to equal the parameter count
				// in the JNI signature, which is one here.
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the wrapper object, so Java receives that object's
				// underlying Java reference rather than a managed reference.
				__args [0] = new JValue (p0);
				// When the runtime type is exactly the bound type, a normal virtual call lets Java
				// dispatch as usual. A managed subclass instead takes the non-virtual call on
				// ThresholdClass, so the Java implementation runs and the call does not come back
				// into the managed override and recurse. That branch looks up its method ID again
				// on every call, without caching.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime binds to the Java native method for
			/// registePlayerListener; the runtime finds it by the connector name given in the
			/// Register attribute below, so renaming it breaks registration. The delegate is
			/// created once and kept in the cb_ field, which also keeps it alive while Java may
			/// still call it.
			/// </summary>
			static Delegate GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_RegistePlayerListener… so that a managed
				// exception is passed back to Java instead of crossing the native boundary
				// uncaught. The cast fixes the parameter list: JNIEnv pointer, this, one object
				// reference.
				if (cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
					cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
				return cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			}

			/// <summary>
			/// Entry point reached from Java: it turns raw JNI handles back into managed objects
			/// and forwards to the virtual RegistePlayerListener, so a managed override receives
			/// the call.
			/// </summary>
			static void n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer means the handle is only borrowed for this call, so the managed
				// wrapper does not take ownership of the reference Java passed in.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener argument is resolved to a managed IXmPlayerEventDispatcher in the
				// same way, again without taking ownership of Java's reference.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegistePlayerListener (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='registePlayerListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerEventDispatcher']]"
			[global::Android.Runtime.Register ("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
			public virtual unsafe void RegistePlayerListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0)
			{
				// The first call caches the ID for registePlayerListener. Later calls reuse the
				// cached value, as long as the field is not reset to IntPtr.Zero.
				if (id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
					id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
				// One slot for the single dispatcher argument, matching the
				// "(L…IXmPlayerEventDispatcher;)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same choice between virtual and non-virtual dispatch as in the other
				// wrappers. Both branches pass the same argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for removeListByIndex. The cast Action&lt;IntPtr, IntPtr, int&gt; must
			/// mirror the "(I)V" signature: after the JNI environment and this comes one Java int,
			/// which maps to a C# int.
			/// </summary>
			static Delegate GetRemoveListByIndex_IHandler ()
			{
				if (cb_removeListByIndex_I == null)
					cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveListByIndex_I);
				return cb_removeListByIndex_I;
			}

			/// <summary>
			/// Primitive arguments such as this int arrive by value, so only the this handle needs
			/// converting before the call is forwarded.
			/// </summary>
			static void n_RemoveListByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveListByIndex (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='removeListByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
			public virtual unsafe void RemoveListByIndex (int p0)
			{
				// Caches the ID for removeListByIndex. The "(I)V" descriptor reads as one int
				// parameter and a void result.
				if (id_removeListByIndex_I == IntPtr.Zero)
					id_removeListByIndex_I = JNIEnv.GetMethodID (class_ref, "removeListByIndex", "(I)V");
				// The int index is packed as-is, so any value, including a negative one, goes
				// unchanged to the Java method, which decides what happens to it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListByIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListByIndex", "(I)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for requestSoundAd, which takes no arguments, so the delegate has only the
			/// environment and this parameters.
			/// </summary>
			static Delegate GetRequestSoundAdHandler ()
			{
				if (cb_requestSoundAd == null)
					cb_requestSoundAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestSoundAd);
				return cb_requestSoundAd;
			}

			/// <summary>
			/// Resolves the borrowed this handle and forwards to the virtual RequestSoundAd.
			/// </summary>
			static void n_RequestSoundAd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RequestSoundAd ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='requestSoundAd' and count(parameter)=0]"
			[global::Android.Runtime.Register ("requestSoundAd", "()V", "GetRequestSoundAdHandler")]
			public virtual unsafe void RequestSoundAd ()
			{
				// Caches the ID for the "()V" method. Without arguments no JValue array is built.
				if (id_requestSoundAd == IntPtr.Zero)
					id_requestSoundAd = JNIEnv.GetMethodID (class_ref, "requestSoundAd", "()V");
				// The argument-free overloads of CallVoidMethod and CallNonvirtualVoidMethod are
				// used here. The dispatch choice is the same as in the methods with arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestSoundAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSoundAd", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for resetPlayList, created on first request and then kept in
			/// cb_resetPlayList.
			/// </summary>
			static Delegate GetResetPlayListHandler ()
			{
				if (cb_resetPlayList == null)
					cb_resetPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPlayList);
				return cb_resetPlayList;
			}

			/// <summary>
			/// Bridges Java's call to the virtual ResetPlayList, resolving only the this handle.
			/// </summary>
			static void n_ResetPlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetPlayList ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='resetPlayList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("resetPlayList", "()V", "GetResetPlayListHandler")]
			public virtual unsafe void ResetPlayList ()
			{
				// Caches the ID for resetPlayList. A wrong name or signature fails here at the
				// first call, not when the class loads.
				if (id_resetPlayList == IntPtr.Zero)
					id_resetPlayList = JNIEnv.GetMethodID (class_ref, "resetPlayList", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPlayList", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for seekTo. It is a Func rather than an Action because the Java method
			/// returns a boolean, which the delegate's bool result carries back.
			/// </summary>
			static Delegate GetSeekTo_IHandler ()
			{
				if (cb_seekTo_I == null)
					cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SeekTo_I);
				return cb_seekTo_I;
			}

			/// <summary>
			/// Returns the managed result of SeekTo directly to the Java caller.
			/// </summary>
			static bool n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A managed override's true or false answer becomes the Java boolean result.
				return __this.SeekTo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("seekTo", "(I)Z", "GetSeekTo_IHandler")]
			public virtual unsafe bool SeekTo (int p0)
			{
				// The "(I)Z" descriptor: one int parameter and a Z, meaning boolean, result. That
				// is why the calls below use the Boolean variants of the JNI call functions.
				if (id_seekTo_I == IntPtr.Zero)
					id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallBooleanMethod returns Java's boolean as a C# bool. Both branches return
				// their result directly, so no result is held after the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_seekTo_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)Z"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setAdsDataHandlerClassName, whose single parameter is a Java String
			/// reference passed as an IntPtr.
			/// </summary>
			static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler ()
			{
				if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
					cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdsDataHandlerClassName_Ljava_lang_String_);
				return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
			}

			/// <summary>
			/// A Java string arrives as a raw reference and is converted to a managed string before
			/// forwarding.
			/// </summary>
			static void n_SetAdsDataHandlerClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString copies the Java characters into a managed string. DoNotTransfer
				// leaves the caller's local reference untouched, so it is not deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetAdsDataHandlerClassName (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setAdsDataHandlerClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
			public virtual unsafe void SetAdsDataHandlerClassName (string p0)
			{
				// Caches the ID for "(Ljava/lang/String;)V", a method taking one String and
				// returning void.
				if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
				// NewString creates a new JNI local reference that this method owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try keeps the local reference from leaking if the Java call throws. Local
				// references are limited, and leaks build up on threads that never return to Java.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string reference created above. It runs after the call has
					// finished, so Java has already used the value.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setAppSecret. It follows the same pattern of one String argument as
			/// setAdsDataHandlerClassName.
			/// </summary>
			static Delegate GetSetAppSecret_Ljava_lang_String_Handler ()
			{
				if (cb_setAppSecret_Ljava_lang_String_ == null)
					cb_setAppSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppSecret_Ljava_lang_String_);
				return cb_setAppSecret_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the borrowed Java string and forwards it to the virtual SetAppSecret.
			/// </summary>
			static void n_SetAppSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetAppSecret (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setAppSecret' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAppSecret", "(Ljava/lang/String;)V", "GetSetAppSecret_Ljava_lang_String_Handler")]
			public virtual unsafe void SetAppSecret (string p0)
			{
				// Caches the ID for setAppSecret, looked up with the same String-to-void
				// descriptor.
				if (id_setAppSecret_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppSecret", "(Ljava/lang/String;)V");
				// The managed string becomes a local Java string reference, owned until the
				// finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppSecret_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppSecret", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetSetCategoryId_IJHandler ()
			{
				if (cb_setCategoryId_IJ == null)
					cb_setCategoryId_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetCategoryId_IJ);
				return cb_setCategoryId_IJ;
			}

			/// <summary>
			/// Both primitives arrive in signature order, int then long, and are forwarded
			/// unchanged.
			/// </summary>
			static void n_SetCategoryId_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCategoryId (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setCategoryId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("setCategoryId", "(IJ)V", "GetSetCategoryId_IJHandler")]
			public virtual unsafe void SetCategoryId (int p0, long p1)
			{
				// Caches the ID for setCategoryId. If the descriptor order were swapped to
				// "(JI)V", the lookup would not find this method.
				if (id_setCategoryId_IJ == IntPtr.Zero)
					id_setCategoryId_IJ = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(IJ)V");
				// Two slots, one for each parameter. Slot order must follow the signature: slot 0
				// takes the int and slot 1 the long.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_IJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(IJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setDownloadPlayPathCallback, which passes one
			/// IXmGetDownloadPlayPathCallback object reference.
			/// </summary>
			static Delegate GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler ()
			{
				if (cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == null)
					cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_);
				return cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
			}

			/// <summary>
			/// Resolves the borrowed this and callback handles into managed objects, then forwards.
			/// </summary>
			static void n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The callback is looked up as the IXmGetDownloadPlayPathCallback interface, so a
				// Java-side implementation comes back as a managed wrapper of that type.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetDownloadPlayPathCallback (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setDownloadPlayPathCallback' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmGetDownloadPlayPathCallback']]"
			[global::Android.Runtime.Register ("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler")]
			public virtual unsafe void SetDownloadPlayPathCallback (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0)
			{
				// Caches the ID for setDownloadPlayPathCallback, looked up by its full class-path
				// descriptor.
				if (id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == IntPtr.Zero)
					id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNIEnv.GetMethodID (class_ref, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setHistoryPosById. Its order is the reverse of setCategoryId: "(JI)V"
			/// means a long first, then an int.
			/// </summary>
			static Delegate GetSetHistoryPosById_JIHandler ()
			{
				if (cb_setHistoryPosById_JI == null)
					cb_setHistoryPosById_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_SetHistoryPosById_JI);
				return cb_setHistoryPosById_JI;
			}

			/// <summary>
			/// The long and int arrive in signature order and are forwarded without change.
			/// </summary>
			static void n_SetHistoryPosById_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetHistoryPosById (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setHistoryPosById' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("setHistoryPosById", "(JI)V", "GetSetHistoryPosById_JIHandler")]
			public virtual unsafe void SetHistoryPosById (long p0, int p1)
			{
				// Caches the ID for setHistoryPosById, with the long-then-int descriptor.
				if (id_setHistoryPosById_JI == IntPtr.Zero)
					id_setHistoryPosById_JI = JNIEnv.GetMethodID (class_ref, "setHistoryPosById", "(JI)V");
				// Slot 0 holds the long and slot 1 the int. For example, for the values (42L,
				// 1000) Java receives 42 as its first (J) parameter and 1000 as its second (I).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHistoryPosById_JI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHistoryPosById", "(JI)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setNotification, a mixed signature: an int followed by an
			/// android.app.Notification reference.
			/// </summary>
			static Delegate GetSetNotification_ILandroid_app_Notification_Handler ()
			{
				if (cb_setNotification_ILandroid_app_Notification_ == null)
					cb_setNotification_ILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNotification_ILandroid_app_Notification_);
				return cb_setNotification_ILandroid_app_Notification_;
			}

			/// <summary>
			/// The int arrives by value, while the Notification arrives as a raw reference that
			/// still needs resolving.
			/// </summary>
			static void n_SetNotification_ILandroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the borrowed Notification handle as a managed Android.App.Notification,
				// without taking ownership of it.
				global::Android.App.Notification p1 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetNotification (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setNotification' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.app.Notification']]"
			[global::Android.Runtime.Register ("setNotification", "(ILandroid/app/Notification;)V", "GetSetNotification_ILandroid_app_Notification_Handler")]
			public virtual unsafe void SetNotification (int p0, global::Android.App.Notification p1)
			{
				// Caches the ID for "(ILandroid/app/Notification;)V".
				if (id_setNotification_ILandroid_app_Notification_ == IntPtr.Zero)
					id_setNotification_ILandroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "setNotification", "(ILandroid/app/Notification;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The Notification is passed as its Java reference in the second slot, after the
				// int.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setNotification_ILandroid_app_Notification_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotification", "(ILandroid/app/Notification;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setPageSize, which takes a single int.
			/// </summary>
			static Delegate GetSetPageSize_IHandler ()
			{
				if (cb_setPageSize_I == null)
					cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
				return cb_setPageSize_I;
			}

			/// <summary>
			/// Forwards the int page size unchanged to the virtual SetPageSize.
			/// </summary>
			static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPageSize (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
			public virtual unsafe void SetPageSize (int p0)
			{
				// Caches the ID for setPageSize.
				if (id_setPageSize_I == IntPtr.Zero)
					id_setPageSize_I = JNIEnv.GetMethodID (class_ref, "setPageSize", "(I)V");
				// The int is packed without any range check, so the Java method receives exactly
				// the value the caller gave.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPageSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSize", "(I)V"), __args);
			}

#pragma warning disable 0169
			static Delegate GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler ()
			{
				if (cb_setPlayByAlbumTracks_Ljava_lang_String_IJ == null)
					cb_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_SetPlayByAlbumTracks_Ljava_lang_String_IJ);
				return cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
			}

			/// <summary>
			/// Of the three arguments, only the String needs converting; the int and long pass
			/// straight through.
			/// </summary>
			static void n_SetPlayByAlbumTracks_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string while borrowing the caller's
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayByAlbumTracks (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayer.Stub']/class[@name='Proxy']/method[@name='setPlayByAlbumTracks' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[global::Android.Runtime.Register ("setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V", "GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler")]
			public virtual unsafe void SetPlayByAlbumTracks (string p0, int p1, long p2)
			{
				// Caches the ID for the three-parameter descriptor: String, int, long, returning
				// void.
				if (id_setPlayByAlbumTracks_Ljava_lang_String_IJ == IntPtr.Zero)
					id_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V");
				// Creates the local string reference first, so that its slot in the argument array
				// holds a valid Java reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots follow the descriptor order: slot 0 the String reference, slot 1
					// the int, slot 2 the long.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Both dispatch branches run inside the try, so the string reference is
					// released whichever branch runs.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayByAlbumTracks_Ljava_lang_String_IJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V"), __args);
				} finally {
					// Frees the String local reference once the call has finished.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for setPlayByTrack. The delegate takes one String reference and one long,
			/// matching the "(Ljava/lang/String;J)" parameters.
			/// </summary>
			static Delegate GetSetPlayByTrack_Ljava_lang_String_JHandler ()
			{
				if (cb_setPlayByTrack_Ljava_lang_String_J == null)
					cb_setPlayByTrack_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetPlayByTrack_Ljava_lang_String_J);
				return cb_setPlayByTrack_Ljava_lang_String_J;
			}

			/// <summary>
			/// Bridges Java's call for setPlayByTrack: it resolves this and the string, and passes
			/// the long through unchanged.
			/// </summary>
			static void n_SetPlayByTrack_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into managed memory while borrowing the reference, so the
				// caller still owns it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayByTrack (p0, p1);
			}
#pragma warning restore 0169
		}
	}
}
