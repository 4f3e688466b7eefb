/*
 * Bridges the player service's XmPlayerImpl between managed code and its Java counterpart over
 * JNI, in both directions. For calls coming from Java, each static Get...Handler builds a delegate
 * around an n_ method on first use and caches it. The n_ method turns the raw JNI handles into
 * managed objects and calls the virtual method, so a managed override runs. For calls going to
 * Java, each override caches its Java method ID in a static id_ field, packs its arguments into a
 * stack-allocated JValue array in the order of the JNI signature, and makes the call. The call is
 * virtual when the object's runtime type is exactly ThresholdType, and nonvirtual against
 * ThresholdClass otherwise; string arguments become JNI local references that are freed in a
 * finally block.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;


namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']"
	public partial class XmPlayerService : global::Android.App.Service
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']"
		public partial class XmPlayerImpl : global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='registeMainDataSupportCallBack' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmMainDataSupportDataCallback']]"
			[global::Android.Runtime.Register("registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
			public override unsafe void RegisteMainDataSupportCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0)
			{
				// The method ID is looked up against class_ref only while the cached field is
				// still IntPtr.Zero, so every later call reuses it. The signature
				// "(L...IXmMainDataSupportDataCallback;)V" takes one object of that interface type
				// and returns void; the name and signature must match the Java method exactly, or
				// GetMethodID finds nothing.
				if (id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
					id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID (class_ref, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
				// stackalloc keeps the single argument slot on the stack for the length of this
				// call only, which is why the method is marked unsafe; the slot count must equal
				// the number of parameters in the JNI signature.
				JValue* __args = stackalloc JValue [1];
				// The callback travels to Java as its JNI object handle inside the JValue, not as
				// a managed reference.
				__args [0] = new JValue (p0);
				// An object whose type is exactly ThresholdType gets a normal virtual call, so
				// Java resolves the most specific Java override. Any managed subclass takes the
				// else branch, which makes a nonvirtual call into ThresholdClass's own
				// implementation. Without that branch, a subclass override that calls base would
				// reach Java, which would dispatch back to the managed override and recurse
				// without end.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that forwards Java calls of registePlayerListener into managed
			/// code. The delegate is created once and kept in a static field; the handler name in
			/// this method's Register attribute points the runtime to this method.
			/// </summary>
			static Delegate GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_RegistePlayerListener so that a managed
				// exception thrown inside it is handed back to the JNI caller instead of escaping
				// across the native boundary. The Action type must match n_'s parameters: the JNI
				// environment, the Java this and one object handle.
				if (cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
					cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
				return cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			}

			/// <summary>
			/// Entry point Java reaches through the cached delegate: jnienv is the JNI environment,
			/// native__this is the Java receiver, and native_p0 is the dispatcher handle.
			/// </summary>
			static void n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the handle owned by the JNI caller, so the returned managed
				// peer does not take ownership of the Java reference.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The dispatcher handle is wrapped as the IXmPlayerEventDispatcher interface,
				// again without taking ownership of the caller's reference.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				// This goes through the virtual method, so a managed subclass that overrides
				// RegistePlayerListener receives the Java call.
				__this.RegistePlayerListener (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='registePlayerListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerEventDispatcher']]"
			[global::Android.Runtime.Register("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
			public override unsafe void RegistePlayerListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0)
			{
				// The signature "(L...IXmPlayerEventDispatcher;)V" means one dispatcher object in
				// and no result; the ID is looked up once and cached for later calls.
				if (id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
					id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
				JValue* __args = stackalloc JValue [1];
				// The dispatcher is passed as its JNI handle in the only argument slot.
				__args [0] = new JValue (p0);
				// The same type check decides between virtual dispatch for an exact ThresholdType
				// instance and a nonvirtual call into ThresholdClass for a managed subclass. The
				// nonvirtual branch looks up its method ID again on every call instead of caching
				// it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for Java calls of removeListByIndex, whose only argument is a
			/// primitive int, so the Action carries an int after the two JNI handles.
			/// </summary>
			static Delegate GetRemoveListByIndex_IHandler ()
			{
				if (cb_removeListByIndex_I == null)
					cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveListByIndex_I);
				return cb_removeListByIndex_I;
			}

			/// <summary>
			/// The int index arrives as a plain value, so only the receiver needs converting from a
			/// handle.
			/// </summary>
			static void n_RemoveListByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The index reaches the virtual method unchanged; the code here checks no range,
				// so whatever the override does with index 0 or a negative value decides the
				// result.
				__this.RemoveListByIndex (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='removeListByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
			public override unsafe void RemoveListByIndex (int p0)
			{
				// "(I)V" is one int in and no result; the cached ID is reused after the first
				// lookup against class_ref.
				if (id_removeListByIndex_I == IntPtr.Zero)
					id_removeListByIndex_I = JNIEnv.GetMethodID (class_ref, "removeListByIndex", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeListByIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListByIndex", "(I)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for requestSoundAd; the method has no parameters, so the Action
			/// carries only the environment and receiver handles.
			/// </summary>
			static Delegate GetRequestSoundAdHandler ()
			{
				if (cb_requestSoundAd == null)
					cb_requestSoundAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestSoundAd);
				return cb_requestSoundAd;
			}

			/// <summary>
			/// Only the receiver has to be turned into a managed object before the call.
			/// </summary>
			static void n_RequestSoundAd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RequestSoundAd ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='requestSoundAd' and count(parameter)=0]"
			[global::Android.Runtime.Register("requestSoundAd", "()V", "GetRequestSoundAdHandler")]
			public override void RequestSoundAd ()
			{
				// "()V" takes nothing and returns nothing. No argument array is needed, which is
				// why this override is not marked unsafe.
				if (id_requestSoundAd == IntPtr.Zero)
					id_requestSoundAd = JNIEnv.GetMethodID (class_ref, "requestSoundAd", "()V");
				// With no arguments, the CallVoidMethod and CallNonvirtualVoidMethod overloads
				// without an argument pointer are used; the type test still chooses between
				// virtual and nonvirtual dispatch.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestSoundAd);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSoundAd", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for resetPlayList, which, like requestSoundAd, takes no
			/// arguments.
			/// </summary>
			static Delegate GetResetPlayListHandler ()
			{
				if (cb_resetPlayList == null)
					cb_resetPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPlayList);
				return cb_resetPlayList;
			}

			/// <summary>
			/// The receiver is the only handle to convert; the call then goes through the virtual
			/// ResetPlayList.
			/// </summary>
			static void n_ResetPlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetPlayList ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='resetPlayList' and count(parameter)=0]"
			[global::Android.Runtime.Register("resetPlayList", "()V", "GetResetPlayListHandler")]
			public override void ResetPlayList ()
			{
				// The ID for the no-argument "()V" signature is cached after the first lookup.
				if (id_resetPlayList == IntPtr.Zero)
					id_resetPlayList = JNIEnv.GetMethodID (class_ref, "resetPlayList", "()V");
				// Exact ThresholdType instances dispatch virtually in Java; managed subclasses
				// reach ThresholdClass's body directly so a base call does not loop back.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resetPlayList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPlayList", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// seekTo returns a value, so the delegate is a Func ending in bool rather than an
			/// Action; the return type must match n_SeekTo_I or the delegate cast fails.
			/// </summary>
			static Delegate GetSeekTo_IHandler ()
			{
				if (cb_seekTo_I == null)
					cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SeekTo_I);
				return cb_seekTo_I;
			}

			/// <summary>
			/// The bool returned here is handed back through JNI as the jboolean result of the Java
			/// call.
			/// </summary>
			static bool n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever the virtual SeekTo returns, including a managed override's answer,
				// becomes Java's return value.
				return __this.SeekTo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("seekTo", "(I)Z", "GetSeekTo_IHandler")]
			public override unsafe bool SeekTo (int p0)
			{
				// "(I)Z" is one int in and a boolean out, so the ID pairs with CallBooleanMethod
				// below, not CallVoidMethod.
				if (id_seekTo_I == IntPtr.Zero)
					id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches return the Java boolean directly; the JNI method used must match
				// the Z return type of the signature.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_seekTo_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)Z"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setAdsDataHandlerClassName; the string arrives from Java as
			/// an object handle, so the Action carries an IntPtr for it.
			/// </summary>
			static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler ()
			{
				if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
					cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdsDataHandlerClassName_Ljava_lang_String_);
				return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is a handle to a Java string, not managed text, and is converted before
			/// the managed call.
			/// </summary>
			static void n_SetAdsDataHandlerClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString copies the Java string into a managed string; DoNotTransfer
				// leaves freeing the reference to the JNI caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetAdsDataHandlerClassName (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setAdsDataHandlerClassName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
			public override unsafe void SetAdsDataHandlerClassName (string p0)
			{
				// "(Ljava/lang/String;)V" is one string in and no result; the ID is cached after
				// its first lookup.
				if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
				// NewString makes a Java string holding the managed text and returns a local
				// reference, which must be released once the call is done.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try block guarantees the local reference is deleted even when the Java call
				// ends in an exception.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference here stops repeated calls from filling the JNI
					// local reference table while the thread stays in managed code.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setAppSecret, which, like setAdsDataHandlerClassName, takes
			/// a single Java string handle.
			/// </summary>
			static Delegate GetSetAppSecret_Ljava_lang_String_Handler ()
			{
				if (cb_setAppSecret_Ljava_lang_String_ == null)
					cb_setAppSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppSecret_Ljava_lang_String_);
				return cb_setAppSecret_Ljava_lang_String_;
			}

			/// <summary>
			/// The receiver and the string handle both need converting before the virtual
			/// SetAppSecret runs.
			/// </summary>
			static void n_SetAppSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a managed string; the caller keeps ownership of
				// the reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetAppSecret (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setAppSecret' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setAppSecret", "(Ljava/lang/String;)V", "GetSetAppSecret_Ljava_lang_String_Handler")]
			public override unsafe void SetAppSecret (string p0)
			{
				// The ID for "(Ljava/lang/String;)V" is looked up on first use and reused
				// afterwards.
				if (id_setAppSecret_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppSecret", "(Ljava/lang/String;)V");
				// The managed text is copied into a new Java string as a local reference that the
				// finally block frees after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAppSecret_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppSecret", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releasing the reference in finally keeps it from outliving the call, whether
					// Java returns normally or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setCategoryId, whose two primitive arguments arrive as int
			/// then long in that order.
			/// </summary>
			static Delegate GetSetCategoryId_IJHandler ()
			{
				if (cb_setCategoryId_IJ == null)
					cb_setCategoryId_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetCategoryId_IJ);
				return cb_setCategoryId_IJ;
			}

			static void n_SetCategoryId_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCategoryId (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setCategoryId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register("setCategoryId", "(IJ)V", "GetSetCategoryId_IJHandler")]
			public override unsafe void SetCategoryId (int p0, long p1)
			{
				// "(IJ)V" decodes as an int followed by a long with no result, where J is the JNI
				// code for long.
				if (id_setCategoryId_IJ == IntPtr.Zero)
					id_setCategoryId_IJ = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(IJ)V");
				// Two slots are reserved because the signature lists two parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The long must go in the second slot: swapping the slots would hand Java the long
				// where it reads an int.
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCategoryId_IJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(IJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setDownloadPlayPathCallback, whose single argument is a
			/// callback object handle.
			/// </summary>
			static Delegate GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler ()
			{
				if (cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == null)
					cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_);
				return cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
			}

			/// <summary>
			/// The callback arrives as a handle and is wrapped as a managed interface before
			/// dispatch.
			/// </summary>
			static void n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The handle is wrapped as IXmGetDownloadPlayPathCallback without the managed side
				// taking ownership of the reference.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetDownloadPlayPathCallback (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setDownloadPlayPathCallback' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmGetDownloadPlayPathCallback']]"
			[global::Android.Runtime.Register("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler")]
			public override unsafe void SetDownloadPlayPathCallback (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0)
			{
				// The signature names the callback interface type and returns void; the ID is
				// cached after the first lookup.
				if (id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == IntPtr.Zero)
					id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNIEnv.GetMethodID (class_ref, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setHistoryPosById, whose arguments come in the reverse order
			/// of setCategoryId: long first, then int.
			/// </summary>
			static Delegate GetSetHistoryPosById_JIHandler ()
			{
				if (cb_setHistoryPosById_JI == null)
					cb_setHistoryPosById_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_SetHistoryPosById_JI);
				return cb_setHistoryPosById_JI;
			}

			static void n_SetHistoryPosById_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetHistoryPosById (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setHistoryPosById' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register("setHistoryPosById", "(JI)V", "GetSetHistoryPosById_JIHandler")]
			public override unsafe void SetHistoryPosById (long p0, int p1)
			{
				// "(JI)V" is a long then an int with no result; the cached ID is reused after the
				// first lookup.
				if (id_setHistoryPosById_JI == IntPtr.Zero)
					id_setHistoryPosById_JI = JNIEnv.GetMethodID (class_ref, "setHistoryPosById", "(JI)V");
				// Two argument slots, filled in signature order: the long in slot 0 and the int in
				// slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setHistoryPosById_JI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHistoryPosById", "(JI)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setNotification, which takes an int followed by an Android
			/// Notification handle.
			/// </summary>
			static Delegate GetSetNotification_ILandroid_app_Notification_Handler ()
			{
				if (cb_setNotification_ILandroid_app_Notification_ == null)
					cb_setNotification_ILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetNotification_ILandroid_app_Notification_);
				return cb_setNotification_ILandroid_app_Notification_;
			}

			/// <summary>
			/// The int comes as a value and the Notification as a handle, so only the handle and
			/// receiver are converted.
			/// </summary>
			static void n_SetNotification_ILandroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Notification handle is wrapped as the managed Android.App.Notification type
				// without transferring ownership.
				global::Android.App.Notification p1 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetNotification (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setNotification' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.app.Notification']]"
			[global::Android.Runtime.Register("setNotification", "(ILandroid/app/Notification;)V", "GetSetNotification_ILandroid_app_Notification_Handler")]
			public override unsafe void SetNotification (int p0, global::Android.App.Notification p1)
			{
				// "(ILandroid/app/Notification;)V" is an int followed by a Notification object,
				// with no result.
				if (id_setNotification_ILandroid_app_Notification_ == IntPtr.Zero)
					id_setNotification_ILandroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "setNotification", "(ILandroid/app/Notification;)V");
				// Slot 0 holds the int and slot 1 the Notification's handle, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setNotification_ILandroid_app_Notification_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotification", "(ILandroid/app/Notification;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for setPageSize, which takes a single int.
			/// </summary>
			static Delegate GetSetPageSize_IHandler ()
			{
				if (cb_setPageSize_I == null)
					cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
				return cb_setPageSize_I;
			}

			/// <summary>
			/// The int page size is passed straight through; only the receiver needs conversion.
			/// </summary>
			static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPageSize (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
			public override unsafe void SetPageSize (int p0)
			{
				// "(I)V" is one int in and no result; the ID is looked up once and cached.
				if (id_setPageSize_I == IntPtr.Zero)
					id_setPageSize_I = JNIEnv.GetMethodID (class_ref, "setPageSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPageSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSize", "(I)V"), __args);
			}

			/// <summary>
			/// Holds the delegate for setPlayByAlbumTracks once its handler first runs; it stays
			/// null until then.
			/// </summary>
			static Delegate cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
#pragma warning disable 0169
			/// <summary>
			/// The Action's parameter list must match n_SetPlayByAlbumTracks exactly: the two JNI
			/// handles, then the string handle, the int and the long.
			/// </summary>
			static Delegate GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler ()
			{
				if (cb_setPlayByAlbumTracks_Ljava_lang_String_IJ == null)
					cb_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_SetPlayByAlbumTracks_Ljava_lang_String_IJ);
				return cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
			}

			/// <summary>
			/// The three Java arguments arrive as a string handle, an int and a long, in the order
			/// of "(Ljava/lang/String;IJ)V".
			/// </summary>
			static void n_SetPlayByAlbumTracks_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Only the string needs copying into managed form; the int and long pass through
				// unchanged.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayByAlbumTracks (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setPlayByAlbumTracks' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
			[global::Android.Runtime.Register("setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V", "GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler")]
			public override unsafe void SetPlayByAlbumTracks (string p0, int p1, long p2)
			{
				// The signature decodes as a string, an int and a long, returning void; the ID is
				// cached after the first lookup.
				if (id_setPlayByAlbumTracks_Ljava_lang_String_IJ == IntPtr.Zero)
					id_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V");
				// The string is copied into a Java local reference before the argument array is
				// built, so the handle can sit in slot 0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots, filled in signature order: string handle, then int, then long.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayByAlbumTracks_Ljava_lang_String_IJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V"), __args);
				} finally {
					// The string's local reference is released in finally; the two primitive
					// arguments need no cleanup.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Holds the delegate for setPlayByTrack once its handler first builds it.
			/// </summary>
			static Delegate cb_setPlayByTrack_Ljava_lang_String_J;
#pragma warning disable 0169
			/// <summary>
			/// The Action type lists the two JNI handles, then the string handle and a long,
			/// matching n_SetPlayByTrack.
			/// </summary>
			static Delegate GetSetPlayByTrack_Ljava_lang_String_JHandler ()
			{
				if (cb_setPlayByTrack_Ljava_lang_String_J == null)
					cb_setPlayByTrack_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetPlayByTrack_Ljava_lang_String_J);
				return cb_setPlayByTrack_Ljava_lang_String_J;
			}

			/// <summary>
			/// The Java arguments arrive as a string handle and a long, in the order of the J after
			/// the string in the JNI signature.
			/// </summary>
			static void n_SetPlayByTrack_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is copied into managed form while the caller keeps its reference; the
				// long passes through unchanged.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayByTrack (p0, p1);
			}
#pragma warning restore 0169
		}
	}
}
