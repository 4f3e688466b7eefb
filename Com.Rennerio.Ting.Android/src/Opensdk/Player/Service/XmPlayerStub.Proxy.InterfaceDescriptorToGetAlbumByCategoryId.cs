/*
 * Lets C# code drive a Java player-service proxy over JNI: it reads player state (ads, online
 * source, playing, position, list size, mode, source type, status, sequence direction, radio,
 * parameter map) and sends commands (add tracks, browse albums, clear cache, fetch albums by
 * category). Each managed member looks up its Java method ID once against class_ref and caches it
 * in an id_ field. It then calls that method either virtually or, when the runtime type is a
 * managed subclass, non-virtually on ThresholdClass. The static n_ methods carry calls the other
 * way, from Java into managed code, through delegates that the matching Get...Handler builds once
 * and keeps in a cb_ field. Values are converted between JNI handles and managed types, and any
 * local reference created for an outgoing call is deleted once the call finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, IXmPlayer, global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, System.IDisposable {
		public partial class Proxy : global::Java.Lang.Object, IXmPlayer, global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, System.IDisposable {
			/// <summary>
			/// Reads the Java getInterfaceDescriptor result as a managed string; the Register
			/// attribute pairs the JNI name and signature "()Ljava/lang/String;" with the handler
			/// name used for the reverse direction.
			/// </summary>
			public unsafe virtual string InterfaceDescriptor { 
				[global::Android.Runtime.RegisterAttribute ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet, so only the first
					// read pays for GetMethodID and later reads reuse the cached
					// id_getInterfaceDescriptor.
					if (id_getInterfaceDescriptor == IntPtr.Zero)
						id_getInterfaceDescriptor = JNIEnv.GetMethodID (class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");

					// An exact type match means no managed subclass sits on top, so a normal
					// virtual JNI call is right. For a subclass, a virtual call could land in a
					// managed override that calls back here and loops, so the else branch calls
					// the Java method non-virtually instead.
					if (GetType () == ThresholdType) {
						// TransferLocalRef hands the local reference returned by the call to
						// GetString, so the conversion owns and releases it and no separate
						// DeleteLocalRef is needed.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
					} else {
						// Unlike the cached ID above, this branch looks the method ID up on
						// ThresholdClass on every call.
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Entry point for calls that arrive from Java: it wraps the raw Java this pointer as a
			/// managed Proxy and answers with the managed property's value.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the incoming handle belongs to the JNI caller and
				// must not be released by the wrapper.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a fresh Java string local reference, which becomes the return
				// value handed back to Java.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean getter mapped to Java isAdsActive; the signature "()Z" means no arguments
			/// and a Java boolean result, which CallBooleanMethod returns directly as a C# bool.
			/// </summary>
			public virtual unsafe bool IsAdsActive {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='isAdsActive' and count(parameter)=0]"
				[Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
				get {
					// Same lazy ID caching as above, keyed to the isAdsActive name and signature.
					if (id_isAdsActive == IntPtr.Zero)
						id_isAdsActive = JNIEnv.GetMethodID (class_ref, "isAdsActive", "()Z");

					// Picks virtual or non-virtual dispatch by comparing the runtime type, so a
					// managed override still reaches the Java implementation instead of itself.
					if (GetType () == ThresholdType) {
						return JNIEnv.CallBooleanMethod  (Handle, id_isAdsActive);
					} else {
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsActive", "()Z"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable delegate for n_IsAdsActive on first request and returns
			/// the same cached instance afterwards.
			/// </summary>
			static Delegate GetIsAdsActiveHandler ()
			{
				if (cb_isAdsActive == null)
					cb_isAdsActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsActive);
				return cb_isAdsActive;
			}

			/// <summary>
			/// Reverse-direction callback: Java's isAdsActive call is routed to the managed
			/// IsAdsActive getter of the wrapped object.
			/// </summary>
			static bool n_IsAdsActive (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAdsActive;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean getter for Java isOnlineSource, same "()Z" shape and the same two-way
			/// dispatch as IsAdsActive.
			/// </summary>
			public virtual unsafe bool IsOnlineSource {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='isOnlineSource' and count(parameter)=0]"
				[Register ("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
				get {
					if (id_isOnlineSource == IntPtr.Zero)
						id_isOnlineSource = JNIEnv.GetMethodID (class_ref, "isOnlineSource", "()Z");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallBooleanMethod  (Handle, id_isOnlineSource);
					} else {
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnlineSource", "()Z"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate that Java uses to reach n_IsOnlineSource.
			/// </summary>
			static Delegate GetIsOnlineSourceHandler ()
			{
				if (cb_isOnlineSource == null)
					cb_isOnlineSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlineSource);
				return cb_isOnlineSource;
			}

			/// <summary>
			/// Converts the Java this pointer into the managed Proxy and returns its IsOnlineSource
			/// value to Java.
			/// </summary>
			static bool n_IsOnlineSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsOnlineSource;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean getter for Java isPlaying. If a managed subclass overrides this property,
			/// GetType differs from ThresholdType, so the else branch runs the Java Proxy's own
			/// isPlaying.
			/// </summary>
			public virtual unsafe bool IsPlaying {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='isPlaying' and count(parameter)=0]"
				[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
				get {
					if (id_isPlaying == IntPtr.Zero)
						id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallBooleanMethod  (Handle, id_isPlaying);
					} else {
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for n_IsPlaying and creates it only when cb_isPlaying is
			/// still null.
			/// </summary>
			static Delegate GetIsPlayingHandler ()
			{
				if (cb_isPlaying == null)
					cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
				return cb_isPlaying;
			}

			/// <summary>
			/// Called from Java, it forwards to the managed IsPlaying getter; because that getter
			/// is virtual, a subclass override answers here.
			/// </summary>
			static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPlaying;
			}
#pragma warning restore 0169

			/// <summary>
			/// Unlike its neighbours, this property is not virtual. It returns the Java
			/// java.util.Map from getParam as a non-generic IDictionary.
			/// </summary>
			public unsafe global::System.Collections.IDictionary Param {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getParam' and count(parameter)=0]"
				[Register ("getParam", "()Ljava/util/Map;", "GetGetParamHandler")]
				get {
					if (id_getParam == IntPtr.Zero)
						id_getParam = JNIEnv.GetMethodID (class_ref, "getParam", "()Ljava/util/Map;");

					if (GetType () == ThresholdType) {
						// JavaDictionary.FromJniHandle wraps the returned map handle as a managed
						// dictionary and takes ownership of the local reference through
						// TransferLocalRef.
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParam), JniHandleOwnership.TransferLocalRef);
					} else {
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParam", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_GetParam; the IntPtr result type carries a Java object
			/// handle back to the caller.
			/// </summary>
			static Delegate GetGetParamHandler ()
			{
				if (cb_getParam == null)
					cb_getParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParam);
				return cb_getParam;
			}

			/// <summary>
			/// Answers a Java getParam call by reading the managed Param.
			/// </summary>
			static IntPtr n_GetParam (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed dictionary into a Java map local reference
				// that is returned to Java.
				return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.Param);
			}
#pragma warning restore 0169

			/// <summary>
			/// Int getter for Java getPlayCurrPosition; "()I" means no arguments and a Java int,
			/// returned as a C# int.
			/// </summary>
			public virtual unsafe int PlayCurrPosition {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlayCurrPosition' and count(parameter)=0]"
				[Register ("getPlayCurrPosition", "()I", "GetGetPlayCurrPositionHandler")]
				get {
					// Caches the getPlayCurrPosition method ID after the first lookup.
					if (id_getPlayCurrPosition == IntPtr.Zero)
						id_getPlayCurrPosition = JNIEnv.GetMethodID (class_ref, "getPlayCurrPosition", "()I");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallIntMethod  (Handle, id_getPlayCurrPosition);
					} else {
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCurrPosition", "()I"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the Func&lt;IntPtr, IntPtr, int&gt; delegate so Java can call
			/// n_GetPlayCurrPosition.
			/// </summary>
			static Delegate GetGetPlayCurrPositionHandler ()
			{
				if (cb_getPlayCurrPosition == null)
					cb_getPlayCurrPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCurrPosition);
				return cb_getPlayCurrPosition;
			}

			/// <summary>
			/// Java-side entry that returns the managed PlayCurrPosition of the wrapped object.
			/// </summary>
			static int n_GetPlayCurrPosition (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayCurrPosition;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int getter for Java getPlayListSize, built the same way as PlayCurrPosition.
			/// </summary>
			public virtual unsafe int PlayListSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlayListSize' and count(parameter)=0]"
				[Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
				get {
					if (id_getPlayListSize == IntPtr.Zero)
						id_getPlayListSize = JNIEnv.GetMethodID (class_ref, "getPlayListSize", "()I");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallIntMethod  (Handle, id_getPlayListSize);
					} else {
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayListSize", "()I"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for n_GetPlayListSize, creating it on the first call
			/// only.
			/// </summary>
			static Delegate GetGetPlayListSizeHandler ()
			{
				if (cb_getPlayListSize == null)
					cb_getPlayListSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayListSize);
				return cb_getPlayListSize;
			}

			/// <summary>
			/// Forwards Java's getPlayListSize into the managed PlayListSize getter.
			/// </summary>
			static int n_GetPlayListSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayListSize;
			}
#pragma warning restore 0169

			/// <summary>
			/// String property backed by two Java methods: getPlayMode for reading and setPlayMode
			/// for writing, each with its own cached method ID.
			/// </summary>
			public virtual unsafe string PlayMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlayMode' and count(parameter)=0]"
				[Register ("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler")]
				get {
					// Read-side ID cache; the setter below keeps a separate
					// id_setPlayMode_Ljava_lang_String_ because the signature differs.
					if (id_getPlayMode == IntPtr.Zero)
						id_getPlayMode = JNIEnv.GetMethodID (class_ref, "getPlayMode", "()Ljava/lang/String;");

					if (GetType () == ThresholdType) {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
					} else {
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					}
				}
				// The setter registers its own JNI name, the signature "(Ljava/lang/String;)V"
				// (one string argument, void result) and its own handler.
				[Register ("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler")]
				set {
					if (id_setPlayMode_Ljava_lang_String_ == IntPtr.Zero)
						id_setPlayMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayMode", "(Ljava/lang/String;)V");
					// The managed string must become a Java string local reference before it can
					// be passed through JNI.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try/finally makes sure the local reference created above is deleted even
					// if the Java call throws.
					try {
						// JNI takes arguments as a JValue array. One slot on the stack is enough
						// here because setPlayMode takes a single argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setPlayMode_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayMode", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the temporary Java string so repeated sets do not pile up local
						// references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate Java uses to reach n_GetPlayMode.
			/// </summary>
			static Delegate GetGetPlayModeHandler ()
			{
				if (cb_getPlayMode == null)
					cb_getPlayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayMode);
				return cb_getPlayMode;
			}

			/// <summary>
			/// Answers a Java getPlayMode call with the managed PlayMode, copied into a new Java
			/// string.
			/// </summary>
			static IntPtr n_GetPlayMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PlayMode);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Caches the Action delegate for the setter callback. It returns nothing and carries
			/// the env, this and string-argument pointers.
			/// </summary>
			static Delegate GetSetPlayMode_Ljava_lang_String_Handler ()
			{
				if (cb_setPlayMode_Ljava_lang_String_ == null)
					cb_setPlayMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayMode_Ljava_lang_String_);
				return cb_setPlayMode_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setPlayMode: it converts the incoming Java string and
			/// assigns it through the managed setter.
			/// </summary>
			static void n_SetPlayMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument reference owned by the Java caller, since this
				// method only reads it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PlayMode = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int getter for Java getPlaySourceType, using the same cached-ID and dispatch
			/// pattern.
			/// </summary>
			public virtual unsafe int PlaySourceType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlaySourceType' and count(parameter)=0]"
				[Register ("getPlaySourceType", "()I", "GetGetPlaySourceTypeHandler")]
				get {
					if (id_getPlaySourceType == IntPtr.Zero)
						id_getPlaySourceType = JNIEnv.GetMethodID (class_ref, "getPlaySourceType", "()I");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallIntMethod  (Handle, id_getPlaySourceType);
					} else {
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySourceType", "()I"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the n_GetPlaySourceType delegate once and returns the cached copy
			/// thereafter.
			/// </summary>
			static Delegate GetGetPlaySourceTypeHandler ()
			{
				if (cb_getPlaySourceType == null)
					cb_getPlaySourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySourceType);
				return cb_getPlaySourceType;
			}

			/// <summary>
			/// Returns the managed PlaySourceType to a Java caller.
			/// </summary>
			static int n_GetPlaySourceType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlaySourceType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int getter for Java getPlayerStatus; the meaning of the returned int is defined on
			/// the Java side and passed through unchanged.
			/// </summary>
			public virtual unsafe int PlayerStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPlayerStatus' and count(parameter)=0]"
				[Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler")]
				get {
					if (id_getPlayerStatus == IntPtr.Zero)
						id_getPlayerStatus = JNIEnv.GetMethodID (class_ref, "getPlayerStatus", "()I");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallIntMethod  (Handle, id_getPlayerStatus);
					} else {
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayerStatus", "()I"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and caches the delegate for n_GetPlayerStatus.
			/// </summary>
			static Delegate GetGetPlayerStatusHandler ()
			{
				if (cb_getPlayerStatus == null)
					cb_getPlayerStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayerStatus);
				return cb_getPlayerStatus;
			}

			/// <summary>
			/// Forwards Java's getPlayerStatus into the managed PlayerStatus getter.
			/// </summary>
			static int n_GetPlayerStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayerStatus;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean getter for Java getPositiveSeq, with signature "()Z" like the other flags.
			/// </summary>
			public virtual unsafe bool PositiveSeq {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getPositiveSeq' and count(parameter)=0]"
				[Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
				get {
					if (id_getPositiveSeq == IntPtr.Zero)
						id_getPositiveSeq = JNIEnv.GetMethodID (class_ref, "getPositiveSeq", "()Z");

					if (GetType () == ThresholdType) {
						return JNIEnv.CallBooleanMethod  (Handle, id_getPositiveSeq);
					} else {
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositiveSeq", "()Z"));
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for n_GetPositiveSeq, creating it when cb_getPositiveSeq
			/// is null.
			/// </summary>
			static Delegate GetGetPositiveSeqHandler ()
			{
				if (cb_getPositiveSeq == null)
					cb_getPositiveSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPositiveSeq);
				return cb_getPositiveSeq;
			}

			/// <summary>
			/// Java-side entry that returns the managed PositiveSeq value.
			/// </summary>
			static bool n_GetPositiveSeq (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PositiveSeq;
			}
#pragma warning restore 0169

			/// <summary>
			/// Object getter for Java getRadio; the signature names the Java Radio class as the
			/// return type.
			/// </summary>
			public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getRadio' and count(parameter)=0]"
				[Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
				get {
					// Caches the getRadio method ID, looked up with the full object signature.
					if (id_getRadio == IntPtr.Zero)
						id_getRadio = JNIEnv.GetMethodID (class_ref, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");

					if (GetType () == ThresholdType) {
						// GetObject wraps the returned Java object as the managed Radio type and
						// takes ownership of the local reference through TransferLocalRef.
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallObjectMethod  (Handle, id_getRadio), JniHandleOwnership.TransferLocalRef);
					} else {
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;")), JniHandleOwnership.TransferLocalRef);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_GetRadio, whose IntPtr result is a Java object handle.
			/// </summary>
			static Delegate GetGetRadioHandler ()
			{
				if (cb_getRadio == null)
					cb_getRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadio);
				return cb_getRadio;
			}

			/// <summary>
			/// Answers Java's getRadio with the managed Radio value.
			/// </summary>
			static IntPtr n_GetRadio (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a local reference to the underlying Java object, which
				// is what JNI expects as an object return.
				return JNIEnv.ToLocalJniHandle (__this.Radio);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='addPlayList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;']]"
			[Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler")]
			public unsafe virtual void AddPlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0)
			{
				// AddPlayList passes a list of Track objects to Java addPlayList; its method ID is
				// cached like the property getters.
				if (id_addPlayList_Ljava_util_List_ == IntPtr.Zero)
					id_addPlayList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPlayList", "(Ljava/util/List;)V");
				// JavaList<Track>.ToLocalJniHandle turns the managed list into a Java
				// java.util.List local reference that can be passed as the argument.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
				// The finally block below deletes the list reference whether or not the Java call
				// succeeds.
				try {
					// One JValue slot holds the list handle, matching the single parameter in
					// "(Ljava/util/List;)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_addPlayList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlayList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the temporary Java list reference created for this call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate for n_AddPlayList_Ljava_util_List_ with env, this and
			/// list pointers and no result.
			/// </summary>
			static Delegate GetAddPlayList_Ljava_util_List_Handler ()
			{
				if (cb_addPlayList_Ljava_util_List_ == null)
					cb_addPlayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlayList_Ljava_util_List_);
				return cb_addPlayList_Ljava_util_List_;
			}

			/// <summary>
			/// Reverse path for addPlayList: it wraps the incoming Java list as a managed
			/// IList&lt;Track&gt; and passes it to the managed AddPlayList.
			/// </summary>
			static void n_AddPlayList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer keeps the list handle owned by the Java caller, so the wrapper
				// will not release it.
				global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddPlayList (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// AsBinder calls Java asBinder and returns the result wrapped as the managed
				// IBinder interface.
				if (id_asBinder == IntPtr.Zero)
					id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");

				if (GetType () == ThresholdType) {
					// GetObject<IBinder> wraps the returned handle and takes over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate Java uses to reach n_AsBinder.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Answers a Java asBinder call with the managed AsBinder result, turned back into a
			/// local object reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='browseAlbums' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("browseAlbums", "(JIIJ)V", "GetBrowseAlbums_JIIJHandler")]
			public unsafe virtual void BrowseAlbums (long p0, int p1, int p2, long p3)
			{
				// BrowseAlbums forwards four primitives to Java browseAlbums. The signature
				// "(JIIJ)V" reads J=long, I=int, I=int, J=long and V=void, matching p0 to p3.
				if (id_browseAlbums_JIIJ == IntPtr.Zero)
					id_browseAlbums_JIIJ = JNIEnv.GetMethodID (class_ref, "browseAlbums", "(JIIJ)V");

				// Four stack slots, one per parameter; no local references are created, so no
				// cleanup block is needed.
				JValue* __args = stackalloc JValue [4];
				// Slot order must follow the JNI signature: slots 0 and 3 hold longs and slots 1
				// and 2 hold ints.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_browseAlbums_JIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "browseAlbums", "(JIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate type lists env, this, long, int, int, long, mirroring "(JIIJ)V" so
			/// native arguments map one-to-one.
			/// </summary>
			static Delegate GetBrowseAlbums_JIIJHandler ()
			{
				if (cb_browseAlbums_JIIJ == null)
					cb_browseAlbums_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_BrowseAlbums_JIIJ);
				return cb_browseAlbums_JIIJ;
			}

			/// <summary>
			/// Java-to-managed path for browseAlbums: it forwards all four values unchanged to the
			/// managed BrowseAlbums.
			/// </summary>
			static void n_BrowseAlbums_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.BrowseAlbums (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='clearPlayCache' and count(parameter)=0]"
			[Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler")]
			public virtual unsafe void ClearPlayCache ()
			{
				// ClearPlayCache takes no arguments ("()V"), so it makes the JNI call without
				// building a JValue array.
				if (id_clearPlayCache == IntPtr.Zero)
					id_clearPlayCache = JNIEnv.GetMethodID (class_ref, "clearPlayCache", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearPlayCache);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPlayCache", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the two-pointer Action delegate for n_ClearPlayCache once and returns it on
			/// later requests.
			/// </summary>
			static Delegate GetClearPlayCacheHandler ()
			{
				if (cb_clearPlayCache == null)
					cb_clearPlayCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPlayCache);
				return cb_clearPlayCache;
			}

			/// <summary>
			/// Forwards Java's clearPlayCache into the managed ClearPlayCache.
			/// </summary>
			static void n_ClearPlayCache (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearPlayCache ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayer']/class[@name='Stub']/class[@name='Proxy']/method[@name='getAlbumByCategoryId' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getAlbumByCategoryId", "(JIIJ)V", "GetGetAlbumByCategoryId_JIIJHandler")]
			public unsafe virtual void GetAlbumByCategoryId (long p0, int p1, int p2, long p3)
			{
				// GetAlbumByCategoryId uses the same "(JIIJ)V" shape as BrowseAlbums but targets
				// Java getAlbumByCategoryId, with its own cached method ID.
				if (id_getAlbumByCategoryId_JIIJ == IntPtr.Zero)
					id_getAlbumByCategoryId_JIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryId", "(JIIJ)V");

				// Packs the long, int, int, long arguments in signature order before the void
				// call.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getAlbumByCategoryId_JIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumByCategoryId", "(JIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_GetAlbumByCategoryId_JIIJ, whose parameter list matches
			/// the four-argument JNI signature.
			/// </summary>
			static Delegate GetGetAlbumByCategoryId_JIIJHandler ()
			{
				if (cb_getAlbumByCategoryId_JIIJ == null)
					cb_getAlbumByCategoryId_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_GetAlbumByCategoryId_JIIJ);
				return cb_getAlbumByCategoryId_JIIJ;
			}

			/// <summary>
			/// Reverse path that hands the four primitive arguments straight to the managed
			/// GetAlbumByCategoryId.
			/// </summary>
			static void n_GetAlbumByCategoryId_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetAlbumByCategoryId (p0, p1, p2, p3);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Five-argument variant: "JIIIJ" is one long, three ints and a long, reflected in the
			/// Action's parameter types after the env and this pointers.
			/// </summary>
			static Delegate GetGetAlbumByCategoryIdAndTag_JIIIJHandler ()
			{
				if (cb_getAlbumByCategoryIdAndTag_JIIIJ == null)
					cb_getAlbumByCategoryIdAndTag_JIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, long>) n_GetAlbumByCategoryIdAndTag_JIIIJ);
				return cb_getAlbumByCategoryIdAndTag_JIIIJ;
			}

			/// <summary>
			/// Called from Java, it wraps the Java this pointer and forwards all five values to the
			/// managed GetAlbumByCategoryIdAndTag in the same order.
			/// </summary>
			static void n_GetAlbumByCategoryIdAndTag_JIIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, long p4)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetAlbumByCategoryIdAndTag (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

		} /* class Proxy */
	} /* class XmPlayerStub */
}
