/*
 * Binds a run of Java methods of the nested player implementation class to C# through JNI, in both
 * directions. For each Java method, a static Get…Handler lazily builds and caches a delegate for a
 * static n_ callback. The Register attribute on the matching override names that handler, so Java
 * calls on a managed subclass are routed to it. The callback turns raw JNI handles back into
 * managed objects and calls the C# virtual method. Going the other way, each override caches a
 * Java method ID, packs its arguments into a stack JValue array, and calls Java virtually or, for
 * a managed subclass, nonvirtually against ThresholdClass; local references made for strings and
 * maps are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']"
	public partial class XmPlayerService : global::Android.App.Service {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']"
		public partial class XmPlayerImpl : global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='startPlay' and count(parameter)=0]"
			[Register ("startPlay", "()Z", "GetStartPlayHandler")]
			public override unsafe bool StartPlay ()
			{
				// The method ID is resolved from class_ref only on the first call and kept in
				// id_startPlay, with IntPtr.Zero meaning not yet looked up. The signature "()Z"
				// means no arguments and a boolean result.
				if (id_startPlay == IntPtr.Zero)
					id_startPlay = JNIEnv.GetMethodID (class_ref, "startPlay", "()Z");
				// A call with no arguments creates no local reference, so the finally block has
				// nothing to release.
				try {
					// When the runtime type is exactly ThresholdType, a plain virtual Java call
					// dispatches correctly. For a managed subclass, a virtual call would reach the
					// Java peer's override, which routes back into the C# override and could
					// recurse from a base call. The nonvirtual call against ThresholdClass
					// therefore runs the Java base method instead.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_startPlay);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPlay", "()Z"));
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime registers as the native body of Java stopPlay
			/// for managed subclasses. The Register attribute on StopPlay names this method as its
			/// connector.
			/// </summary>
			static Delegate GetStopPlayHandler ()
			{
				// The delegate is created once and cached in cb_stopPlay, so every request returns
				// the same instance. JNINativeWrapper.CreateDelegate wraps n_StopPlay so that
				// exceptions are handled at the JNI boundary.
				if (cb_stopPlay == null)
					cb_stopPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopPlay);
				// Returning the cached field keeps the registered delegate referenced for as long
				// as the class is loaded.
				return cb_stopPlay;
			}
			
			/// <summary>
			/// Called from Java with the JNIEnv pointer and the Java this handle; the boolean it
			/// returns becomes the Java return value.
			/// </summary>
			static bool n_StopPlay (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the reference with the Java caller, so the managed wrapper
				// found or created here does not take ownership of native__this.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches virtually, so a managed subclass's override of StopPlay is what
				// actually runs.
				return __this.StopPlay ();
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='stopPlay' and count(parameter)=0]"
			[Register ("stopPlay", "()Z", "GetStopPlayHandler")]
			public override unsafe bool StopPlay ()
			{
				// Cached method ID for stopPlay, looked up against class_ref once and reused on
				// later calls.
				if (id_stopPlay == IntPtr.Zero)
					id_stopPlay = JNIEnv.GetMethodID (class_ref, "stopPlay", "()Z");
				try {
					// Only an instance whose type equals ThresholdType uses the cached ID. Any
					// subclass takes the else branch, which looks the ID up on ThresholdClass on
					// every call because that lookup is not stored.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_stopPlay);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPlay", "()Z"));
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the callback for subscribeAlbum, whose JNI signature
			/// (Ljava/lang/String;ZJ)V takes a String, a boolean (Z) and a long (J) and returns
			/// nothing.
			/// </summary>
			static Delegate GetSubscribeAlbum_Ljava_lang_String_ZJHandler ()
			{
				// Action rather than Func because the Java method is void. The delegate's
				// parameters follow the JNI signature in order, after the env and this pointers.
				if (cb_subscribeAlbum_Ljava_lang_String_ZJ == null)
					cb_subscribeAlbum_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, long>) n_SubscribeAlbum_Ljava_lang_String_ZJ);
				return cb_subscribeAlbum_Ljava_lang_String_ZJ;
			}
			
			/// <summary>
			/// native_p0 is a raw java.lang.String handle, while the bool and long arrive as
			/// primitives and need no conversion.
			/// </summary>
			static void n_SubscribeAlbum_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string. With DoNotTransfer the local
				// reference stays with the JNI caller and is not deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Arguments keep their Java order: string, boolean, long.
				__this.SubscribeAlbum (p0, p1, p2);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='subscribeAlbum' and count(parameter)=3]"
			[Register ("subscribeAlbum", "(Ljava/lang/String;ZJ)V", "GetSubscribeAlbum_Ljava_lang_String_ZJHandler")]
			public override unsafe void SubscribeAlbum (string p0, bool p1, long p2)
			{
				// The lookup uses the full signature, so only the three-parameter subscribeAlbum
				// overload is matched.
				if (id_subscribeAlbum_Ljava_lang_String_ZJ == IntPtr.Zero)
					id_subscribeAlbum_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "subscribeAlbum", "(Ljava/lang/String;ZJ)V");
				// The Java string local reference is made before the try, so the finally block can
				// delete it whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots, one for each Java parameter. Stack allocation avoids a heap
					// array per call, and the pointer stays valid until this method returns.
					JValue* __args = stackalloc JValue [3];
					// The string goes in as its JNI handle. Slots 1 and 2 hold the boolean and the
					// long in signature order, so SubscribeAlbum(s, true, 42) fills the slots with
					// (handle of s, true, 42L).
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// The same exact-type test as in the other overrides decides between the
					// virtual and nonvirtual form, and __args is passed to both.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_subscribeAlbum_Ljava_lang_String_ZJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscribeAlbum", "(Ljava/lang/String;ZJ)V"), __args);
				} finally {
					// Deletes the local reference from NewString; without this, each call would
					// leave one more live local reference on the calling thread.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for unregisteAdsListener, which takes one IXmAdsEventDispatcher and returns
			/// void.
			/// </summary>
			static Delegate GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler ()
			{
				// Built on first request and cached in its cb_ field, so the delegate is created
				// at most once unless two threads race past the null test together.
				if (cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
					cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
				return cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			}
			
			/// <summary>
			/// Java-to-managed entry for unregisteAdsListener; native_p0 is the handle of the
			/// dispatcher object passed from Java.
			/// </summary>
			static void n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject returns the managed wrapper for the Java object behind native_p0,
				// typed as the IXmAdsEventDispatcher interface. DoNotTransfer leaves the handle
				// owned by the caller.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so an override in a managed subclass receives the wrapped
				// dispatcher.
				__this.UnregisteAdsListener (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='unregisteAdsListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmAdsEventDispatcher']]"
			[Register ("unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
			public override unsafe void UnregisteAdsListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0)
			{
				// The signature names the IXmAdsEventDispatcher parameter type, so the ID belongs
				// to exactly this overload.
				if (id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
					id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
				// The interface argument travels as its existing handle, so no local reference is
				// created and the finally block has nothing to delete.
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue takes the JNI handle of the Java object behind the argument rather
					// than converting it.
					__args [0] = new JValue (p0);
					// An exact ThresholdType match uses the cached ID, and a subclass forces the
					// Java base implementation through ThresholdClass.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for unregisteCustomDataCallBack, with one IXmCustomDataCallBack argument and
			/// no result.
			/// </summary>
			static Delegate GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler ()
			{
				// Created lazily so that the delegate exists only once Java asks for this method's
				// native registration.
				if (cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
					cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
				return cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			}
			
			/// <summary>
			/// Receives the callback object's handle from Java and forwards it to the managed
			/// override.
			/// </summary>
			static void n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps native_p0 as IXmCustomDataCallBack without taking ownership of the handle.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisteCustomDataCallBack (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='unregisteCustomDataCallBack' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmCustomDataCallBack']]"
			[Register ("unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
			public override unsafe void UnregisteCustomDataCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0)
			{
				// The method ID comes from class_ref and is reused after the first lookup.
				if (id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
					id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID (class_ref, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
				try {
					// One slot, matching the single parameter in the JNI signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass, the nonvirtual call keeps a base call in an override
					// from looping back into itself.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for unregisteMainDataSupportCallBack, whose argument is an
			/// IXmMainDataSupportDataCallback.
			/// </summary>
			static Delegate GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler ()
			{
				// The Action type has three IntPtr parameters: env, this, and the callback handle.
				if (cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
					cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
				return cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			}
			
			/// <summary>
			/// Java-side entry point that maps both the instance and the callback argument to
			/// managed objects.
			/// </summary>
			static void n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Looks up or creates the managed IXmMainDataSupportDataCallback wrapper for
				// native_p0; the reference stays with Java.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisteMainDataSupportCallBack (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='unregisteMainDataSupportCallBack' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmMainDataSupportDataCallback']]"
			[Register ("unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
			public override unsafe void UnregisteMainDataSupportCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0)
			{
				// Cached ID for unregisteMainDataSupportCallBack, looked up by its exact parameter
				// signature.
				if (id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
					id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID (class_ref, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
				try {
					// The argument array lives only for this call, which is all JNI needs because
					// Java reads the arguments during the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The ID cached above is used only on the exact-type path; the other path
					// fetches its own from ThresholdClass.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for unregistePlayerListener, taking one IXmPlayerEventDispatcher and
			/// returning void.
			/// </summary>
			static Delegate GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler ()
			{
				// Cached in its cb_ field so that later registrations reuse the same wrapped
				// delegate.
				if (cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
					cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
				return cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			}
			
			/// <summary>
			/// Callback from Java that unwraps the dispatcher argument and forwards it to
			/// UnregistePlayerListener.
			/// </summary>
			static void n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java dispatcher handle is surfaced as the IXmPlayerEventDispatcher interface
				// through GetObject.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregistePlayerListener (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='unregistePlayerListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerEventDispatcher']]"
			[Register ("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
			public override unsafe void UnregistePlayerListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0)
			{
				// The method ID for unregistePlayerListener is resolved once from class_ref.
				if (id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
					id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
				try {
					// The dispatcher's existing handle goes into the single slot; no new reference
					// is created that would need deleting.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The choice between virtual and nonvirtual dispatch follows the exact runtime
					// type, as in the other overrides.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for updateLoginInfoOnChange, JNI signature (Z)V: one boolean, no result.
			/// </summary>
			static Delegate GetUpdateLoginInfoOnChange_ZHandler ()
			{
				// The delegate takes the boolean directly, because JNI primitives need no handle
				// conversion.
				if (cb_updateLoginInfoOnChange_Z == null)
					cb_updateLoginInfoOnChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateLoginInfoOnChange_Z);
				return cb_updateLoginInfoOnChange_Z;
			}
			
			/// <summary>
			/// Entry from Java; p0 arrives as a plain bool, so only the instance needs unwrapping.
			/// </summary>
			static void n_UpdateLoginInfoOnChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the flag to the virtual UpdateLoginInfoOnChange, so a subclass override
				// sees Java's value unchanged.
				__this.UpdateLoginInfoOnChange (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='updateLoginInfoOnChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler")]
			public override unsafe void UpdateLoginInfoOnChange (bool p0)
			{
				// Looks up updateLoginInfoOnChange with signature (Z)V once and caches it.
				if (id_updateLoginInfoOnChange_Z == IntPtr.Zero)
					id_updateLoginInfoOnChange_Z = JNIEnv.GetMethodID (class_ref, "updateLoginInfoOnChange", "(Z)V");
				try {
					// A single JValue holds the boolean; nothing is allocated on the Java side, so
					// the finally block is empty.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The exact-type check keeps subclass calls on ThresholdClass's
					// implementation.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateLoginInfoOnChange_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLoginInfoOnChange", "(Z)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for updateTrackDownloadUrlInPlayList, which takes a Track and returns void.
			/// </summary>
			static Delegate GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
			{
				// Built on first use from n_UpdateTrackDownloadUrlInPlayList and kept for reuse.
				if (cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
					cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
				return cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			}
			
			/// <summary>
			/// Receives a Track handle from Java and passes the managed Track to the override.
			/// </summary>
			static void n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Track is a bound Java class, so GetObject returns its managed peer for native_p0
				// without taking ownership.
				global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UpdateTrackDownloadUrlInPlayList (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='updateTrackDownloadUrlInPlayList' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
			[Register ("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
			public override unsafe void UpdateTrackDownloadUrlInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
			{
				// The method ID is keyed by the Track parameter type in the signature and cached
				// after the first lookup.
				if (id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
					id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
				try {
					// The Track's handle fills the only argument slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A Track argument needs no conversion, so both call forms receive the same
					// __args.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for updateTrackInPlayList, the one method here that takes an object argument
			/// and returns a boolean.
			/// </summary>
			static Delegate GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
			{
				// Func with a bool result, because the JNI signature ends in Z rather than V.
				if (cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
					cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
				return cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			}
			
			/// <summary>
			/// Returns the override's boolean to Java as the method result.
			/// </summary>
			static bool n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Track handle before the virtual call.
				global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.UpdateTrackInPlayList (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='updateTrackInPlayList' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
			[Register ("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
			public override unsafe bool UpdateTrackInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
			{
				// Cached ID for updateTrackInPlayList, whose signature takes a Track and returns a
				// boolean.
				if (id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
					id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z");
				try {
					// One slot for the Track, the method's only argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Both branches return the Java boolean directly; the empty finally block
					// leaves that value unchanged.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for updateXmPlayResource, with a single String argument.
			/// </summary>
			static Delegate GetUpdateXmPlayResource_Ljava_lang_String_Handler ()
			{
				// Lazily created and cached, like every handler in this class.
				if (cb_updateXmPlayResource_Ljava_lang_String_ == null)
					cb_updateXmPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmPlayResource_Ljava_lang_String_);
				return cb_updateXmPlayResource_Ljava_lang_String_;
			}
			
			/// <summary>
			/// The String arrives as a JNI handle and is converted before the virtual call.
			/// </summary>
			static void n_UpdateXmPlayResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Produces a managed copy of the Java string; the caller's local reference is left
				// for Java to release.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UpdateXmPlayResource (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='updateXmPlayResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler")]
			public override unsafe void UpdateXmPlayResource (string p0)
			{
				// The ID for updateXmPlayResource is looked up once with signature
				// (Ljava/lang/String;)V.
				if (id_updateXmPlayResource_Ljava_lang_String_ == IntPtr.Zero)
					id_updateXmPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmPlayResource", "(Ljava/lang/String;)V");
				// Makes a Java string local reference from the managed string before the try, so
				// the finally block can always delete it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// The slot holds the new string handle, not the managed string.
					__args [0] = new JValue (native_p0);
					// The subclass path goes through ThresholdClass, as in the other overrides.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateXmPlayResource_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmPlayResource", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the string local reference after the Java call, including when the
					// call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for updateXmResourceParams, which takes a java.util.Map.
			/// </summary>
			static Delegate GetUpdateXmResourceParams_Ljava_util_Map_Handler ()
			{
				// Created once and cached in cb_updateXmResourceParams_Ljava_util_Map_.
				if (cb_updateXmResourceParams_Ljava_util_Map_ == null)
					cb_updateXmResourceParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmResourceParams_Ljava_util_Map_);
				return cb_updateXmResourceParams_Ljava_util_Map_;
			}
			
			/// <summary>
			/// Java-to-managed entry where the Map handle has to be exposed as a .NET dictionary.
			/// </summary>
			static void n_UpdateXmResourceParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaDictionary.FromJniHandle wraps the incoming java.util.Map and the result is
				// cast to the non-generic IDictionary the C# method takes. DoNotTransfer keeps the
				// handle owned by the caller.
				global::System.Collections.IDictionary p0 = (global::System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override receives the dictionary view rather than a raw handle.
				__this.UpdateXmResourceParams (p0);
			}
#pragma warning restore 0169
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerImpl']/method[@name='updateXmResourceParams' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler")]
			public override unsafe void UpdateXmResourceParams (global::System.Collections.IDictionary p0)
			{
				// The ID for updateXmResourceParams is resolved once against class_ref using the
				// Map signature.
				if (id_updateXmResourceParams_Ljava_util_Map_ == IntPtr.Zero)
					id_updateXmResourceParams_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateXmResourceParams", "(Ljava/util/Map;)V");
				// ToLocalJniHandle turns the IDictionary into a Java Map local reference, which
				// the finally block deletes once the call is done.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// The slot carries the Map handle made above, so the Java method receives a
					// java.util.Map.
					__args [0] = new JValue (native_p0);
					// The exact-type test decides whether the cached ID or a fresh ThresholdClass
					// lookup is used.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateXmResourceParams_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmResourceParams", "(Ljava/util/Map;)V"), __args);
				} finally {
					// Deletes the Map local reference; it was created by this method, so the
					// method must free it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
