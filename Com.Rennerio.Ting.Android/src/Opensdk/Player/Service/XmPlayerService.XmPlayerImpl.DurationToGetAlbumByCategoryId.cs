/*
 * Connects a Java player implementation to managed code through JNI, in both directions. For most
 * Java methods here there are three parts. A static Get…Handler builds and caches a delegate. A
 * static n_ callback lets Java reach the managed member through that delegate. A property or
 * method calls the Java method. Every caller shares the static method-ID fields (id_*), the
 * delegate caches (cb_*), class_ref, and ThresholdType/ThresholdClass. Each method ID is looked up
 * lazily on first use, so no setup call is needed before any member is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	public partial class XmPlayerService {

		public partial class XmPlayerImpl : Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub {
#pragma warning disable 0169
			/// <summary>
			/// Entry point Java uses to reach getDuration in managed code. JNI passes the
			/// environment pointer and the Java object's handle. The managed wrapper for that
			/// handle is found and its Duration is read, so a managed subclass that overrides
			/// Duration answers the Java call.
			/// </summary>
			static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this is a reference owned by the JNI
				// caller. The wrapper must neither take it over nor delete it.
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Duration;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java getDuration, whose signature "()I" means no arguments and an int result.
			/// </summary>
			public unsafe override int Duration {
				[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
				get {
					// The method ID is resolved against class_ref only once and then kept in the
					// static field, so later reads skip the lookup.
					if (id_getDuration == IntPtr.Zero)
						id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
					// When the object's runtime type is exactly the bound type, a plain virtual
					// call is enough. For a managed subclass, a virtual call would reach the Java
					// override, which forwards back into the managed override and loops. The
					// nonvirtual call on ThresholdClass runs the Java implementation directly
					// instead. On that path the method ID is looked up on every call and is not
					// cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of HasNextSound, so the runtime calls it when it
			/// registers the native method. Keeping the delegate in cb_hasNextSound means every
			/// registration reuses one delegate.
			/// </summary>
			static Delegate GetHasNextSoundHandler ()
			{
				if (cb_hasNextSound == null)
					cb_hasNextSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNextSound);
				return cb_hasNextSound;
			}

			/// <summary>
			/// Java calls hasNextSound here. The managed bool that is returned is marshalled back
			/// as a Java boolean.
			/// </summary>
			static bool n_HasNextSound (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasNextSound;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java hasNextSound; "()Z" means no arguments and a boolean result.
			/// </summary>
			public override unsafe bool HasNextSound {
				[Register ("hasNextSound", "()Z", "GetHasNextSoundHandler")]
				get {
					if (id_hasNextSound == IntPtr.Zero)
						id_hasNextSound = JNIEnv.GetMethodID (class_ref, "hasNextSound", "()Z");
					// Uses the same exact-type test as Duration, choosing between a virtual call
					// and a nonvirtual call on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasNextSound);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasNextSound", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_HasPreSound in cb_hasPreSound, in the same way as the
			/// hasNextSound handler.
			/// </summary>
			static Delegate GetHasPreSoundHandler ()
			{
				if (cb_hasPreSound == null)
					cb_hasPreSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPreSound);
				return cb_hasPreSound;
			}

			/// <summary>
			/// Java-to-managed path for hasPreSound. It reads the managed HasPreSound property of
			/// the wrapper found for the handle.
			/// </summary>
			static bool n_HasPreSound (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasPreSound;
			}
#pragma warning restore 0169
			/// <summary>
			/// Reads Java hasPreSound ("()Z"), with a lazily cached method ID.
			/// </summary>
			public override unsafe bool HasPreSound {
				[Register ("hasPreSound", "()Z", "GetHasPreSoundHandler")]
				get {
					if (id_hasPreSound == IntPtr.Zero)
						id_hasPreSound = JNIEnv.GetMethodID (class_ref, "hasPreSound", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPreSound);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPreSound", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate named in the Register attribute of IsAdsActive and creates it
			/// on first request only.
			/// </summary>
			static Delegate GetIsAdsActiveHandler ()
			{
				if (cb_isAdsActive == null)
					cb_isAdsActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsActive);
				return cb_isAdsActive;
			}

			/// <summary>
			/// Forwards Java isAdsActive to the managed IsAdsActive property, so any managed
			/// override decides the answer.
			/// </summary>
			static bool n_IsAdsActive (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAdsActive;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java isAdsActive, taking no arguments and returning a boolean.
			/// </summary>
			public override unsafe bool IsAdsActive {
				[Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
				get {
					if (id_isAdsActive == IntPtr.Zero)
						id_isAdsActive = JNIEnv.GetMethodID (class_ref, "isAdsActive", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAdsActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsActive", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the isOnlineSource delegate once and returns the cached one afterwards.
			/// </summary>
			static Delegate GetIsOnlineSourceHandler ()
			{
				if (cb_isOnlineSource == null)
					cb_isOnlineSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlineSource);
				return cb_isOnlineSource;
			}

			/// <summary>
			/// Java-to-managed path for isOnlineSource, returning the managed property's value.
			/// </summary>
			static bool n_IsOnlineSource (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsOnlineSource;
			}
#pragma warning restore 0169
			/// <summary>
			/// Reads Java isOnlineSource. A managed subclass goes through the nonvirtual branch so
			/// that the call does not loop back into itself.
			/// </summary>
			public override unsafe bool IsOnlineSource {
				[Register ("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
				get {
					if (id_isOnlineSource == IntPtr.Zero)
						id_isOnlineSource = JNIEnv.GetMethodID (class_ref, "isOnlineSource", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isOnlineSource);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnlineSource", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_IsPlaying in cb_isPlaying.
			/// </summary>
			static Delegate GetIsPlayingHandler ()
			{
				if (cb_isPlaying == null)
					cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
				return cb_isPlaying;
			}

			/// <summary>
			/// Lets Java's isPlaying be answered by the managed IsPlaying property.
			/// </summary>
			static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPlaying;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java isPlaying ("()Z") on this object.
			/// </summary>
			public override unsafe bool IsPlaying {
				[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
				get {
					if (id_isPlaying == IntPtr.Zero)
						id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPlaying);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Func result type is IntPtr because Java expects an object reference (a Map)
			/// back, not a primitive.
			/// </summary>
			static Delegate GetGetParamHandler ()
			{
				if (cb_getParam == null)
					cb_getParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParam);
				return cb_getParam;
			}

			/// <summary>
			/// Java-to-managed path for getParam. The managed dictionary has to be turned into a
			/// Java reference before it can be returned.
			/// </summary>
			static IntPtr n_GetParam (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle converts the managed dictionary into a local reference to a
				// Java Map. That reference is the return value handed to the Java caller.
				return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Params);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getParam' and count(parameter)=0]"
			public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> Params {
				// The signature "()Ljava/util/Map;" means no arguments and a java.util.Map result.
				// The Java getter getParam surfaces here as the property Params.
				[Register ("getParam", "()Ljava/util/Map;", "GetGetParamHandler")]
				get {
					if (id_getParam == IntPtr.Zero)
						id_getParam = JNIEnv.GetMethodID (class_ref, "getParam", "()Ljava/util/Map;");
					// TransferLocalRef lets the JavaDictionary wrapper take over the local
					// reference returned by the call, so it is released once and not leaked.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParam), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParam", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			// XmPlayerStub reads the same getParam map as Param.
			public override global::System.Collections.IDictionary Param => Params as global::System.Collections.IDictionary;

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_GetPlayCurrPosition; the Func result is int, matching
			/// "()I".
			/// </summary>
			static Delegate GetGetPlayCurrPositionHandler ()
			{
				if (cb_getPlayCurrPosition == null)
					cb_getPlayCurrPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCurrPosition);
				return cb_getPlayCurrPosition;
			}

			/// <summary>
			/// Java-to-managed path for getPlayCurrPosition, returning the managed property's int.
			/// </summary>
			static int n_GetPlayCurrPosition (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayCurrPosition;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java getPlayCurrPosition and returns its int unchanged.
			/// </summary>
			public override unsafe int PlayCurrPosition {
				[Register ("getPlayCurrPosition", "()I", "GetGetPlayCurrPositionHandler")]
				get {
					if (id_getPlayCurrPosition == IntPtr.Zero)
						id_getPlayCurrPosition = JNIEnv.GetMethodID (class_ref, "getPlayCurrPosition", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayCurrPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCurrPosition", "()I"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate that Java's getPlayListSize is bound to.
			/// </summary>
			static Delegate GetGetPlayListSizeHandler ()
			{
				if (cb_getPlayListSize == null)
					cb_getPlayListSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayListSize);
				return cb_getPlayListSize;
			}

			/// <summary>
			/// Lets a managed override of PlayListSize answer Java's getPlayListSize.
			/// </summary>
			static int n_GetPlayListSize (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayListSize;
			}
#pragma warning restore 0169
			/// <summary>
			/// Reads Java getPlayListSize; the ID is looked up only on the first read.
			/// </summary>
			public override unsafe int PlayListSize {
				[Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
				get {
					if (id_getPlayListSize == IntPtr.Zero)
						id_getPlayListSize = JNIEnv.GetMethodID (class_ref, "getPlayListSize", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayListSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayListSize", "()I"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for the getter half of PlayMode. It returns IntPtr because Java receives a
			/// String reference.
			/// </summary>
			static Delegate GetGetPlayModeHandler ()
			{
				if (cb_getPlayMode == null)
					cb_getPlayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayMode);
				return cb_getPlayMode;
			}

			/// <summary>
			/// Java-to-managed path for getPlayMode. The managed string is read from the PlayMode
			/// property.
			/// </summary>
			static IntPtr n_GetPlayMode (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a Java String local reference from the managed text, and that
				// reference is returned to the Java caller.
				return JNIEnv.NewString (__this.PlayMode);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for the setter half of PlayMode. It is an Action because setPlayMode returns
			/// void, and its third IntPtr carries the String argument.
			/// </summary>
			static Delegate GetSetPlayMode_Ljava_lang_String_Handler ()
			{
				if (cb_setPlayMode_Ljava_lang_String_ == null)
					cb_setPlayMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayMode_Ljava_lang_String_);
				return cb_setPlayMode_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls setPlayMode here with the String as native_p0.
			/// </summary>
			static void n_SetPlayMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the argument reference belongs to the Java caller's frame.
				// The text is copied into a managed string, and the reference is left alone.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the property means a managed subclass that overrides the
				// PlayMode setter receives Java's value.
				__this.PlayMode = p0;
			}
#pragma warning restore 0169
			/// <summary>
			/// Pairs Java getPlayMode and setPlayMode in one property. Each accessor carries its
			/// own Register attribute so the two Java methods link to separate handlers.
			/// </summary>
			public unsafe override string PlayMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getPlayMode' and count(parameter)=0]"
				[Register ("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler")]
				get {
					// Getter and setter keep separate cached method IDs, because they call
					// different Java methods.
					if (id_getPlayMode == IntPtr.Zero)
						id_getPlayMode = JNIEnv.GetMethodID (class_ref, "getPlayMode", "()Ljava/lang/String;");
					// GetString with TransferLocalRef copies the returned Java String into a
					// managed string and frees the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='setPlayMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler")]
				set {
					// Resolves setPlayMode ("(Ljava/lang/String;)V": one String argument, void
					// result) once.
					if (id_setPlayMode_Ljava_lang_String_ == IntPtr.Zero)
						id_setPlayMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayMode", "(Ljava/lang/String;)V");

					// The Java string is created before the try block, so the finally block frees
					// only a reference that actually exists.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// One JValue slot on the stack holds the single argument. It lives only
						// for this call, which is why the member is unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setPlayMode_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayMode", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deleting the local reference in finally frees it even when the Java call
						// throws. Without this, every failed set would leak a reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_GetPlaySourceType.
			/// </summary>
			static Delegate GetGetPlaySourceTypeHandler ()
			{
				if (cb_getPlaySourceType == null)
					cb_getPlaySourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySourceType);
				return cb_getPlaySourceType;
			}

			/// <summary>
			/// Java-to-managed path for getPlaySourceType, returning the managed int.
			/// </summary>
			static int n_GetPlaySourceType (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlaySourceType;
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java getPlaySourceType ("()I").
			/// </summary>
			public override unsafe int PlaySourceType {
				[Register ("getPlaySourceType", "()I", "GetGetPlaySourceTypeHandler")]
				get {
					if (id_getPlaySourceType == IntPtr.Zero)
						id_getPlaySourceType = JNIEnv.GetMethodID (class_ref, "getPlaySourceType", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlaySourceType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySourceType", "()I"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the getPlayerStatus delegate on first request.
			/// </summary>
			static Delegate GetGetPlayerStatusHandler ()
			{
				if (cb_getPlayerStatus == null)
					cb_getPlayerStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayerStatus);
				return cb_getPlayerStatus;
			}

			/// <summary>
			/// Lets the managed PlayerStatus property answer Java's getPlayerStatus.
			/// </summary>
			static int n_GetPlayerStatus (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayerStatus;
			}
#pragma warning restore 0169
			/// <summary>
			/// Reads Java getPlayerStatus as an int, using a virtual or nonvirtual call according
			/// to the runtime type.
			/// </summary>
			public override unsafe int PlayerStatus {
				[Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler")]
				get {
					if (id_getPlayerStatus == IntPtr.Zero)
						id_getPlayerStatus = JNIEnv.GetMethodID (class_ref, "getPlayerStatus", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayerStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayerStatus", "()I"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getPositiveSeq delegate; its Func result is bool because the signature
			/// ends in Z.
			/// </summary>
			static Delegate GetGetPositiveSeqHandler ()
			{
				if (cb_getPositiveSeq == null)
					cb_getPositiveSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPositiveSeq);
				return cb_getPositiveSeq;
			}

			/// <summary>
			/// Java-to-managed path for getPositiveSeq.
			/// </summary>
			static bool n_GetPositiveSeq (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PositiveSeq;
			}
#pragma warning restore 0169
			/// <summary>
			/// Although the Java name starts with get, "()Z" means the result is a boolean, so the
			/// property is bool.
			/// </summary>
			public override unsafe bool PositiveSeq {
				[Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
				get {
					if (id_getPositiveSeq == IntPtr.Zero)
						id_getPositiveSeq = JNIEnv.GetMethodID (class_ref, "getPositiveSeq", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getPositiveSeq);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositiveSeq", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for getRadio. It returns IntPtr because a Radio object reference goes back
			/// to Java.
			/// </summary>
			static Delegate GetGetRadioHandler ()
			{
				if (cb_getRadio == null)
					cb_getRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadio);
				return cb_getRadio;
			}

			/// <summary>
			/// Java-to-managed path for getRadio, reading the managed Radio property.
			/// </summary>
			static IntPtr n_GetRadio (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives a new local reference to the Java object behind the Radio
				// wrapper, for Java to receive as the return value.
				return JNIEnv.ToLocalJniHandle (__this.Radio);
			}
#pragma warning restore 0169
			/// <summary>
			/// Calls Java getRadio and returns the managed wrapper type for the Java Radio object.
			/// </summary>
			public override unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getRadio' and count(parameter)=0]"
				[Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
				get {
					if (id_getRadio == IntPtr.Zero)
						id_getRadio = JNIEnv.GetMethodID (class_ref, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");
					// GetObject with TransferLocalRef lets the wrapper take over the returned
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallObjectMethod  (Handle, id_getRadio), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;")), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for addPlayList. It is an Action with one IntPtr argument for the Java List.
			/// </summary>
			static Delegate GetAddPlayList_Ljava_util_List_Handler ()
			{
				if (cb_addPlayList_Ljava_util_List_ == null)
					cb_addPlayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlayList_Ljava_util_List_);
				return cb_addPlayList_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed path for addPlayList; native_p0 is the Java List of tracks.
			/// </summary>
			static void n_AddPlayList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// FromJniHandle with DoNotTransfer wraps the Java list as an IList of Track
				// without taking over the caller's reference.
				global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddPlayList (p0);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='addPlayList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;']]"
			[Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler")]
			public unsafe override void AddPlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0)
			{
				// Resolves addPlayList ("(Ljava/util/List;)V") once and caches the ID.
				if (id_addPlayList_Ljava_util_List_ == IntPtr.Zero)
					id_addPlayList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPlayList", "(Ljava/util/List;)V");
				// Converts the managed list into a local reference to a Java List, which is passed
				// as the single argument.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_addPlayList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlayList", "(Ljava/util/List;)V"), __args);
				} finally {
					// The list reference is freed in finally, so it is released whether the Java
					// call returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Action parameters after the two pointers (long, int, int, long) must match
			/// "(JIIJ)V" position by position, or the callback would read the arguments wrongly.
			/// </summary>
			static Delegate GetBrowseAlbums_JIIJHandler ()
			{
				if (cb_browseAlbums_JIIJ == null)
					cb_browseAlbums_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_BrowseAlbums_JIIJ);
				return cb_browseAlbums_JIIJ;
			}

			/// <summary>
			/// Java-to-managed path for browseAlbums. The four primitives arrive by value and are
			/// passed straight to the managed method.
			/// </summary>
			static void n_BrowseAlbums_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed BrowseAlbums, which may be a subclass override.
				__this.BrowseAlbums (p0, p1, p2, p3);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='browseAlbums' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("browseAlbums", "(JIIJ)V", "GetBrowseAlbums_JIIJHandler")]
			public unsafe override void BrowseAlbums (long p0, int p1, int p2, long p3)
			{
				// The method ID for browseAlbums is cached after the first lookup.
				if (id_browseAlbums_JIIJ == IntPtr.Zero)
					id_browseAlbums_JIIJ = JNIEnv.GetMethodID (class_ref, "browseAlbums", "(JIIJ)V");
				// Four stack slots are filled in signature order J, I, I, J. Swapping p1 and p3,
				// for example, would hand Java a long where it expects an int.
				JValue* __args = stackalloc JValue [4];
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
			/// Handler for clearPlayCache. It is Action&lt;IntPtr, IntPtr&gt; because the method
			/// takes no arguments and returns nothing.
			/// </summary>
			static Delegate GetClearPlayCacheHandler ()
			{
				if (cb_clearPlayCache == null)
					cb_clearPlayCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPlayCache);
				return cb_clearPlayCache;
			}

			/// <summary>
			/// Java-to-managed path for clearPlayCache; it only forwards the call to the managed
			/// method.
			/// </summary>
			static void n_ClearPlayCache (IntPtr jnienv, IntPtr native__this)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearPlayCache ();
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='clearPlayCache' and count(parameter)=0]"
			[Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler")]
			public unsafe override void ClearPlayCache ()
			{
				// Resolves clearPlayCache ("()V") once. There are no arguments, so no JValue array
				// is built.
				if (id_clearPlayCache == IntPtr.Zero)
					id_clearPlayCache = JNIEnv.GetMethodID (class_ref, "clearPlayCache", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearPlayCache);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPlayCache", "()V"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the getAlbumByCategoryId delegate. Its parameter shape (long, int, int, long)
			/// is the same as browseAlbums, but it is bound to a different Java method.
			/// </summary>
			static Delegate GetGetAlbumByCategoryId_JIIJHandler ()
			{
				if (cb_getAlbumByCategoryId_JIIJ == null)
					cb_getAlbumByCategoryId_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_GetAlbumByCategoryId_JIIJ);
				return cb_getAlbumByCategoryId_JIIJ;
			}

			/// <summary>
			/// Java-to-managed path for getAlbumByCategoryId, passing the four primitives through
			/// unchanged.
			/// </summary>
			static void n_GetAlbumByCategoryId_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetAlbumByCategoryId (p0, p1, p2, p3);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getAlbumByCategoryId' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[Register ("getAlbumByCategoryId", "(JIIJ)V", "GetGetAlbumByCategoryId_JIIJHandler")]
			public unsafe override void GetAlbumByCategoryId (long p0, int p1, int p2, long p3)
			{
				// Uses its own cached ID field, separate from browseAlbums, even though the JNI
				// signature "(JIIJ)V" is identical.
				if (id_getAlbumByCategoryId_JIIJ == IntPtr.Zero)
					id_getAlbumByCategoryId_JIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryId", "(JIIJ)V");
				// The argument slots follow the same J, I, I, J order as the Java signature. The
				// call result is void, so nothing is returned.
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

			// GetGetAlbumByCategoryIdAndTag_JIIIJHandler is bound with its method in XmPlayerService.XmPlayerImpl.GetAlbumByCategoryIdAndTagToGetPrePlayList.cs.
		}
	}
}
