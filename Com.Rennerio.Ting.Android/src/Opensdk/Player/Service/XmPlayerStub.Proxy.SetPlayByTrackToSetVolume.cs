/*
 * Bridges a Java player interface proxy to .NET in both directions. For outgoing calls, each
 * public virtual method looks up its JNI method ID once and caches it in a static id_ field. It
 * then packs its arguments into a stackalloc JValue array, creating JNI local references for
 * string, map and list arguments and deleting them in finally. The Java method is called virtually
 * when the instance's runtime type is exactly ThresholdType, and non-virtually on ThresholdClass
 * otherwise. For incoming calls, each static Get...Handler named in a Register attribute creates
 * one delegate to an n_ method and caches it in a cb_ field. That n_ method recovers the managed
 * Proxy from the Java this handle, converts the JNI arguments to managed values without taking
 * ownership of the handles, and calls the matching virtual method, so managed overrides receive
 * calls from Java.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Android.OS.IInterface, IXmPlayer {
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Android.OS.IInterface, IXmPlayer {
			/// <summary>
			/// Register maps this method to the Java method setPlayByTrack with JNI signature
			/// (Ljava/lang/String;J)V, meaning a String and a long, returning void. The third value
			/// names the static handler factory that the runtime looks up to route Java calls back
			/// into managed code.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayByTrack", "(Ljava/lang/String;J)V", "GetSetPlayByTrack_Ljava_lang_String_JHandler")]
			public virtual unsafe void SetPlayByTrack (string p0, long p1)
			{
				// The method ID is looked up from class_ref only while the static field still
				// holds IntPtr.Zero, then reused. The name and signature strings must match the
				// Java declaration exactly or the lookup fails at runtime.
				if (id_setPlayByTrack_Ljava_lang_String_J == IntPtr.Zero)
					id_setPlayByTrack_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setPlayByTrack", "(Ljava/lang/String;J)V");
				// The managed string becomes a Java string held through a JNI local reference. It
				// must stay valid until the call returns, which is why it is created before the
				// try and released only in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// stackalloc keeps the argument array on the stack, so it needs no freeing and
					// disappears when the method returns. Its length must equal the parameter
					// count in the signature, here 2.
					JValue* __args = stackalloc JValue [2];
					// Array order follows the signature: index 0 holds the string handle and index
					// 1 the long p1. Swapping them would pass mismatched types to Java.
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// When the runtime type is exactly ThresholdType, a plain virtual call lets
					// Java choose the implementation. For a managed subclass, the call goes
					// non-virtually to ThresholdClass's own implementation instead. That way a
					// managed override calling base reaches the Java code rather than dispatching
					// back into itself. The method ID for that branch is fetched on every call
					// rather than cached.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayByTrack_Ljava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayByTrack", "(Ljava/lang/String;J)V"), __args);
				} finally {
					// Deleting the local reference in finally releases it even when the Java call
					// throws. Otherwise repeated calls would fill the thread's local reference
					// table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime binds to the Java native callback for
			/// setPlayCdnConfigureModel. It is created on the first request, and the same cached
			/// instance is returned after that.
			/// </summary>
			static Delegate GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the static n_ method below so that managed
				// exceptions thrown during the callback are handled by the runtime. The Action
				// type lists the JNIEnv pointer, the Java this handle and one object handle.
				if (cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == null)
					cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_);
				return cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
			}

			/// <summary>
			/// Entry point for Java calling into managed code. It receives raw JNI handles and must
			/// turn each into its managed counterpart before calling the virtual method.
			/// </summary>
			static void n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the handle owned by the Java caller, so the wrapper found
				// or created here does not delete it.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The CdnConfigModel argument is resolved the same way, yielding the managed peer
				// for that Java object handle.
				global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatching through the virtual method lets a managed subclass override receive
				// the Java call.
				__this.SetPlayCdnConfigureModel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature takes one CdnConfigModel object and returns void.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler")]
			public virtual unsafe void SetPlayCdnConfigureModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0)
			{
				if (id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == IntPtr.Zero)
					id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNIEnv.GetMethodID (class_ref, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V");
				// The Java object travels as its existing handle inside the JValue. Unlike string
				// arguments, no local reference is created, so there is nothing to delete and no
				// try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setPlayIndex. It uses a Func rather than an Action because the
			/// Java method returns a boolean, declared as the last generic argument.
			/// </summary>
			static Delegate GetSetPlayIndex_IHandler ()
			{
				if (cb_setPlayIndex_I == null)
					cb_setPlayIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetPlayIndex_I);
				return cb_setPlayIndex_I;
			}

			/// <summary>
			/// Hands the managed result straight back to Java as the boolean result of (I)Z.
			/// </summary>
			static bool n_SetPlayIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetPlayIndex (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// (I)Z means one int in and a boolean out. For example, SetPlayIndex(3) passes 3 as
			/// the int and returns whatever the Java method returns.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler")]
			public virtual unsafe bool SetPlayIndex (int p0)
			{
				if (id_setPlayIndex_I == IntPtr.Zero)
					id_setPlayIndex_I = JNIEnv.GetMethodID (class_ref, "setPlayIndex", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Makes the same virtual-or-nonvirtual choice as the void methods, but uses the
				// Boolean call variants so the Java result is returned to the caller.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayIndex_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayIndex", "(I)Z"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setPlayList. Its Action carries two object handles after the
			/// JNIEnv and this pointers, one for the Map and one for the List.
			/// </summary>
			static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler ()
			{
				if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
					cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlayList_Ljava_util_Map_Ljava_util_List_);
				return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
			}

			static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaDictionary.FromJniHandle exposes the Java Map as a non-generic IDictionary,
				// leaving the handle owned by the caller.
				global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java List is exposed as IList<Track>, so its elements are typed as Track on
				// the managed side.
				global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayList (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (Ljava/util/Map;Ljava/util/List;)V means a Map and a List in, nothing out.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
			public virtual unsafe void SetPlayList (global::System.Collections.IDictionary p0, global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
			{
				if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
					id_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
				// Both collections are turned into JNI local references before the try. Each one
				// is released in finally after the call.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V"), __args);
				} finally {
					// Both references are deleted even when the call throws, one delete per handle
					// created above.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setPlayListChangeListener, where the listener arrives as a
			/// single object handle.
			/// </summary>
			static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler ()
			{
				if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
					cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
				return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
			}

			static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener handle is resolved as IXmDataCallback, giving a managed object for
				// that interface.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayListChangeListener (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java parameter type is the IXmDataCallback interface, and the managed argument
			/// is passed by its own handle.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
			public virtual unsafe void SetPlayListChangeListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0)
			{
				if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
					id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
				// One-slot array holding the listener. Like the other object arguments, it needs
				// no local reference cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V"), __args);
			}

#pragma warning disable 0169
			static Delegate GetSetPlayModel_Ljava_lang_String_IJHandler ()
			{
				if (cb_setPlayModel_Ljava_lang_String_IJ == null)
					cb_setPlayModel_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_SetPlayModel_Ljava_lang_String_IJ);
				return cb_setPlayModel_Ljava_lang_String_IJ;
			}

			static void n_SetPlayModel_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString turns the Java string handle into a managed string. With
				// DoNotTransfer, the handle itself is left for the caller to release.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayModel (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// (Ljava/lang/String;IJ)V means a String, an int and a long, returning void.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayModel", "(Ljava/lang/String;IJ)V", "GetSetPlayModel_Ljava_lang_String_IJHandler")]
			public virtual unsafe void SetPlayModel (string p0, int p1, long p2)
			{
				if (id_setPlayModel_Ljava_lang_String_IJ == IntPtr.Zero)
					id_setPlayModel_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "setPlayModel", "(Ljava/lang/String;IJ)V");
				// Only the string argument needs a local reference. The int and long travel by
				// value in the JValue array and need no cleanup.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Three slots in signature order: string handle, int p1, long p2.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayModel_Ljava_lang_String_IJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayModel", "(Ljava/lang/String;IJ)V"), __args);
				} finally {
					// Released in finally so that a throwing Java call still frees the string
					// reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setPlayStatisticClassName, taking a single string handle.
			/// </summary>
			static Delegate GetSetPlayStatisticClassName_Ljava_lang_String_Handler ()
			{
				if (cb_setPlayStatisticClassName_Ljava_lang_String_ == null)
					cb_setPlayStatisticClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayStatisticClassName_Ljava_lang_String_);
				return cb_setPlayStatisticClassName_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the string handle to a managed string and forwards it to the virtual
			/// method.
			/// </summary>
			static void n_SetPlayStatisticClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayStatisticClassName (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// A single String parameter with a void return.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayStatisticClassName", "(Ljava/lang/String;)V", "GetSetPlayStatisticClassName_Ljava_lang_String_Handler")]
			public virtual unsafe void SetPlayStatisticClassName (string p0)
			{
				if (id_setPlayStatisticClassName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayStatisticClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayStatisticClassName", "(Ljava/lang/String;)V");
				// Local reference for the string, scoped by the try/finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayStatisticClassName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayStatisticClassName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed whether or not the Java call completes normally.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setPlayerProcessRequestEnvironment. The int arrives directly as
			/// a C# int, with no conversion step.
			/// </summary>
			static Delegate GetSetPlayerProcessRequestEnvironment_IHandler ()
			{
				if (cb_setPlayerProcessRequestEnvironment_I == null)
					cb_setPlayerProcessRequestEnvironment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayerProcessRequestEnvironment_I);
				return cb_setPlayerProcessRequestEnvironment_I;
			}

			/// <summary>
			/// Only the this handle needs resolving, because the int parameter is already a managed
			/// value.
			/// </summary>
			static void n_SetPlayerProcessRequestEnvironment_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPlayerProcessRequestEnvironment (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// (I)V means one int and no result.
			/// </summary>
			[global::Android.Runtime.Register ("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler")]
			public virtual unsafe void SetPlayerProcessRequestEnvironment (int p0)
			{
				if (id_setPlayerProcessRequestEnvironment_I == IntPtr.Zero)
					id_setPlayerProcessRequestEnvironment_I = JNIEnv.GetMethodID (class_ref, "setPlayerProcessRequestEnvironment", "(I)V");
				// Primitive arguments need no JNI references, so this method has no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayerProcessRequestEnvironment_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayerProcessRequestEnvironment", "(I)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setProxy. The Action mirrors the signature as a string handle,
			/// an int, a string handle and a Map handle.
			/// </summary>
			static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
					cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
				return cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
			}

			static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both strings are converted separately, while p1 is an int and passes through
				// unchanged.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// The Map handle becomes a non-generic IDictionary, with ownership left with the
				// caller.
				global::System.Collections.IDictionary p3 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.SetProxy (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// (Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V means String, int, String
			/// and Map, returning void.
			/// </summary>
			[global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
			public virtual unsafe void SetProxy (string p0, int p1, string p2, global::System.Collections.IDictionary p3)
			{
				if (id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V");
				// Three local references are created here, two for the strings and one for the
				// map, and all three are released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JavaDictionary.ToLocalJniHandle (p3);
				try {
					// Four slots ordered as in the signature, with the int at index 1 between the
					// two strings.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (native_p3);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V"), __args);
				} finally {
					// One DeleteLocalRef per handle created above. Any new reference-typed
					// argument needs a matching delete here.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setRecordModel, taking one object handle.
			/// </summary>
			static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler ()
			{
				if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
					cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
				return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
			}

			static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The RecordModel handle is resolved to its managed peer without taking ownership.
				global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetRecordModel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// One RecordModel object in, void out.
			/// </summary>
			[global::Android.Runtime.Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
			public virtual unsafe void SetRecordModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
			{
				if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
					id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNIEnv.GetMethodID (class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
				// The model is passed by its existing handle, so no cleanup is needed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setSoundTouchAllParams. The three float arguments arrive as C#
			/// floats.
			/// </summary>
			static Delegate GetSetSoundTouchAllParams_FFFHandler ()
			{
				if (cb_setSoundTouchAllParams_FFF == null)
					cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
				return cb_setSoundTouchAllParams_FFF;
			}

			/// <summary>
			/// Floats need no conversion, so only the this handle is resolved.
			/// </summary>
			static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetSoundTouchAllParams (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// (FFF)V means three floats and a void return.
			/// </summary>
			[global::Android.Runtime.Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
			public virtual unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
			{
				if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
					id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
				// Three slots in the order p0, p1, p2, each built through JValue's float overload
				// to match the F entries in the signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSoundTouchAllParams_FFF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setVolume, with two float arguments after the two handles.
			/// </summary>
			static Delegate GetSetVolume_FFHandler ()
			{
				if (cb_setVolume_FF == null)
					cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
				return cb_setVolume_FF;
			}

			/// <summary>
			/// Forwards both floats unchanged to the virtual method.
			/// </summary>
			static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetVolume (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// (FF)V means two floats and a void return.
			/// </summary>
			[global::Android.Runtime.Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
			public virtual unsafe void SetVolume (float p0, float p1)
			{
				if (id_setVolume_FF == IntPtr.Zero)
					id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
				// Two-slot array in the order p0, p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVolume_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(FF)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for startPlay. The Func has only the two handle parameters plus a
			/// bool result, matching a Java method with no arguments that returns a boolean.
			/// </summary>
			static Delegate GetStartPlayHandler ()
			{
				if (cb_startPlay == null)
					cb_startPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartPlay);
				return cb_startPlay;
			}

			/// <summary>
			/// Resolves the managed Proxy and returns the boolean from its StartPlay back to Java.
			/// </summary>
			static bool n_StartPlay (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartPlay ();
			}
#pragma warning restore 0169

		}
	}
}
