/*
 * Bridges a player interface between Java and .NET in both directions. Static n_ methods are entry
 * points that Java calls through JNI: each turns the native this handle into its managed peer and
 * forwards to a property. The nested Proxy class goes the other way, so managed code can call the
 * same methods on an existing Java object. Each Proxy accessor carries a Register attribute that
 * names the Java method, its JNI signature and a static handler getter, which builds and caches a
 * delegate around the matching n_ method. Proxy looks up its Java class once into
 * java_class_handle and each method ID once into an id_ field, and all of this cached state is
 * static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {

#pragma warning disable 0169
		/// <summary>
		/// Turns PlayMode into a new Java string and hands the local reference back to Java as the
		/// method's result. DoNotTransfer leaves the incoming this handle owned by the Java caller,
		/// so resolving the peer does not release it.
		/// </summary>
		static IntPtr n_GetPlayMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlayMode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on first request and caches it in the static field,
		/// so every later lookup returns the same instance. The cast fixes the native shape:
		/// environment pointer, this handle and one string handle, with no result, matching a Java
		/// setter taking a String.
		/// </summary>
		static Delegate GetSetPlayMode_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayMode_Ljava_lang_String_ == null)
				cb_setPlayMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayMode_Ljava_lang_String_);
			return cb_setPlayMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setPlayMode on an object backed by managed code; the value lands in
		/// the managed PlayMode setter.
		/// </summary>
		static void n_SetPlayMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a managed string; DoNotTransfer leaves the argument
			// reference with the caller, which still owns and releases it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayMode = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern, here for a getter whose int result crosses JNI
		/// unchanged, so the delegate returns int rather than a handle.
		/// </summary>
		static Delegate GetGetPlaySourceTypeHandler ()
		{
			if (cb_getPlaySourceType == null)
				cb_getPlaySourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySourceType);
			return cb_getPlaySourceType;
		}

		/// <summary>
		/// Primitive results need no handle conversion, unlike the string and object getters in
		/// this file.
		/// </summary>
		static int n_GetPlaySourceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySourceType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Built once and reused, like the other handler getters; the Func shape takes the
		/// environment and this handle and yields an int.
		/// </summary>
		static Delegate GetGetPlayerStatusHandler ()
		{
			if (cb_getPlayerStatus == null)
				cb_getPlayerStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayerStatus);
			return cb_getPlayerStatus;
		}

		static int n_GetPlayerStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayerStatus;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A Java boolean result maps straight onto a managed bool, so the delegate type returns
		/// bool.
		/// </summary>
		static Delegate GetGetPositiveSeqHandler ()
		{
			if (cb_getPositiveSeq == null)
				cb_getPositiveSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPositiveSeq);
			return cb_getPositiveSeq;
		}

		static bool n_GetPositiveSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositiveSeq;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The result is an object, so the delegate returns a JNI handle (IntPtr) rather than a
		/// value.
		/// </summary>
		static Delegate GetGetRadioHandler ()
		{
			if (cb_getRadio == null)
				cb_getRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadio);
			return cb_getRadio;
		}

		static IntPtr n_GetRadio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java peer of the managed Radio
			// object, which becomes the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Radio);
		}
#pragma warning restore 0169

		public partial class Proxy : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {
			/// <summary>
			/// Stays zero until class_ref is first read; FindClass then stores the class reference
			/// here and reuses it on later reads.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The descriptor uses slashes between packages and $ between nested classes,
					// so it names Proxy inside Stub inside IXmPlayer.
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub$Proxy", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class whose own implementation is called nonvirtually when the runtime type
			/// is a managed subclass of Proxy.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Every accessor compares GetType() with this. Equality means the object is exactly
			/// Proxy, so an ordinary virtual JNI call cannot loop back into a managed override.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Proxy); }
			}

			/// <summary>
			/// Lets the runtime wrap a Java object that already exists; transfer tells the base
			/// class whether it takes over the reference passed in javaReference.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each cb_ field caches the delegate Java uses to call into managed code. The matching
			/// id_ field caches the JNI method ID that managed code uses to call Java, and zero
			/// means it has not been looked up yet.
			/// </summary>
			static Delegate cb_getCurPlayUrl;
			static IntPtr id_getCurPlayUrl;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate around n_GetCurPlayUrl on first use; later calls return the
			/// cached one.
			/// </summary>
			static Delegate GetGetCurPlayUrlHandler ()
			{
				if (cb_getCurPlayUrl == null)
					cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurPlayUrl);
				return cb_getCurPlayUrl;
			}

			static IntPtr n_GetCurPlayUrl (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the peer as Proxy. The property it reads calls into Java itself unless
				// a managed subclass overrides it.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CurPlayUrl);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Register attribute ties the Java getter getCurPlayUrl, whose signature takes
			/// nothing and returns String, to this getter and to the handler getter named in its
			/// third argument.
			/// </summary>
			public virtual unsafe string CurPlayUrl {
				[global::Android.Runtime.Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
				get {
					// The lookup is against class_ref, so the ID belongs to the Proxy Java class
					// and is computed at most once per process once set.
					if (id_getCurPlayUrl == IntPtr.Zero)
						id_getCurPlayUrl = JNIEnv.GetMethodID (class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString take over the local reference returned by
					// the call and release it after copying the text. In the else branch a
					// subclass may override this property, so the call runs ThresholdClass's Java
					// code nonvirtually, looking the method ID up on every call rather than using
					// the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getCurrIndex;
			static IntPtr id_getCurrIndex;
#pragma warning disable 0169
			/// <summary>
			/// Lazily built and cached delegate for the int-returning getCurrIndex.
			/// </summary>
			static Delegate GetGetCurrIndexHandler ()
			{
				if (cb_getCurrIndex == null)
					cb_getCurrIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrIndex);
				return cb_getCurrIndex;
			}

			static int n_GetCurrIndex (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CurrIndex;
			}
#pragma warning restore 0169

			public virtual unsafe int CurrIndex {
				[global::Android.Runtime.Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler")]
				get {
					if (id_getCurrIndex == IntPtr.Zero)
						id_getCurrIndex = JNIEnv.GetMethodID (class_ref, "getCurrIndex", "()I");
					// The choice between a virtual and a nonvirtual call follows the same rule as
					// in CurPlayUrl.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCurrIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrIndex", "()I"));
				}
			}

			/// <summary>
			/// DLNAState is backed by two Java methods, so it has separate handler and ID fields
			/// for the getter (isDLNAState) and the setter (setDLNAState).
			/// </summary>
			static Delegate cb_isDLNAState;
#pragma warning disable 0169
			static Delegate GetIsDLNAStateHandler ()
			{
				if (cb_isDLNAState == null)
					cb_isDLNAState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDLNAState);
				return cb_isDLNAState;
			}

			/// <summary>
			/// Java reaches this through isDLNAState and gets the managed property's value.
			/// </summary>
			static bool n_IsDLNAState (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DLNAState;
			}
#pragma warning restore 0169

			static Delegate cb_setDLNAState_Z;
#pragma warning disable 0169
			/// <summary>
			/// The Action shape takes a bool after the environment and this handle and returns
			/// nothing, matching the (Z)V signature below.
			/// </summary>
			static Delegate GetSetDLNAState_ZHandler ()
			{
				if (cb_setDLNAState_Z == null)
					cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDLNAState_Z);
				return cb_setDLNAState_Z;
			}

			/// <summary>
			/// A Java boolean arrives as a bool, so unlike the string setter it is assigned with no
			/// conversion.
			/// </summary>
			static void n_SetDLNAState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DLNAState = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// The two IDs are cached independently; reading the property never fills the setter's
			/// ID, and writing it never fills the getter's.
			/// </summary>
			static IntPtr id_isDLNAState;
			static IntPtr id_setDLNAState_Z;
			public virtual unsafe bool DLNAState {
				[global::Android.Runtime.Register ("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
				get {
					if (id_isDLNAState == IntPtr.Zero)
						id_isDLNAState = JNIEnv.GetMethodID (class_ref, "isDLNAState", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDLNAState);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDLNAState", "()Z"));
				}
				// (Z)V means one boolean parameter and a void result.
				[global::Android.Runtime.Register ("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
				set {
					if (id_setDLNAState_Z == IntPtr.Zero)
						id_setDLNAState_Z = JNIEnv.GetMethodID (class_ref, "setDLNAState", "(Z)V");
					// The single argument is packed into a one-element JValue array on the stack,
					// which lives only for this call; the pointer use is why the accessor is
					// unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Passes the argument array in both branches; only the dispatch differs,
					// virtual for an exact Proxy and nonvirtual for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDLNAState_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDLNAState", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Handler and ID cache for getDefultPageSize, a getter that returns an int.
			/// </summary>
			static Delegate cb_getDefultPageSize;
			static IntPtr id_getDefultPageSize;
#pragma warning disable 0169
			static Delegate GetGetDefultPageSizeHandler ()
			{
				if (cb_getDefultPageSize == null)
					cb_getDefultPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefultPageSize);
				return cb_getDefultPageSize;
			}

			static int n_GetDefultPageSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DefultPageSize;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads an int from the Java object through the same cached-ID and threshold pattern
			/// as CurrIndex.
			/// </summary>
			public virtual unsafe int DefultPageSize {
				[global::Android.Runtime.Register ("getDefultPageSize", "()I", "GetGetDefultPageSizeHandler")]
				get {
					if (id_getDefultPageSize == IntPtr.Zero)
						id_getDefultPageSize = JNIEnv.GetMethodID (class_ref, "getDefultPageSize", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDefultPageSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefultPageSize", "()I"));
				}
			}

			/// <summary>
			/// Handler and ID cache for getDuration, another getter that returns an int.
			/// </summary>
			static Delegate cb_getDuration;
			static IntPtr id_getDuration;
#pragma warning disable 0169
			static Delegate GetGetDurationHandler ()
			{
				if (cb_getDuration == null)
					cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
				return cb_getDuration;
			}

			static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Duration;
			}
#pragma warning restore 0169

			/// <summary>
			/// The int comes back unchanged from the Java getDuration; this code applies no unit
			/// conversion.
			/// </summary>
			public virtual unsafe int Duration {
				[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
				get {
					if (id_getDuration == IntPtr.Zero)
						id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
				}
			}

			/// <summary>
			/// Handler and ID cache for hasNextSound, a getter that returns a boolean.
			/// </summary>
			static Delegate cb_hasNextSound;
			static IntPtr id_hasNextSound;
#pragma warning disable 0169
			static Delegate GetHasNextSoundHandler ()
			{
				if (cb_hasNextSound == null)
					cb_hasNextSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNextSound);
				return cb_hasNextSound;
			}

			static bool n_HasNextSound (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasNextSound;
			}
#pragma warning restore 0169

			/// <summary>
			/// ()Z means no parameters and a boolean result, so CallBooleanMethod returns it
			/// directly.
			/// </summary>
			public virtual unsafe bool HasNextSound {
				[global::Android.Runtime.Register ("hasNextSound", "()Z", "GetHasNextSoundHandler")]
				get {
					if (id_hasNextSound == IntPtr.Zero)
						id_hasNextSound = JNIEnv.GetMethodID (class_ref, "hasNextSound", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasNextSound);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasNextSound", "()Z"));
				}
			}

			/// <summary>
			/// Handler and ID cache for hasPreSound, the boolean counterpart of hasNextSound.
			/// </summary>
			static Delegate cb_hasPreSound;
			static IntPtr id_hasPreSound;
#pragma warning disable 0169
			static Delegate GetHasPreSoundHandler ()
			{
				if (cb_hasPreSound == null)
					cb_hasPreSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPreSound);
				return cb_hasPreSound;
			}

			static bool n_HasPreSound (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasPreSound;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same shape as HasNextSound, but calling the Java hasPreSound method.
			/// </summary>
			public virtual unsafe bool HasPreSound {
				[global::Android.Runtime.Register ("hasPreSound", "()Z", "GetHasPreSoundHandler")]
				get {
					if (id_hasPreSound == IntPtr.Zero)
						id_hasPreSound = JNIEnv.GetMethodID (class_ref, "hasPreSound", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPreSound);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPreSound", "()Z"));
				}
			}

			/// <summary>
			/// Cache fields for getInterfaceDescriptor, which follows the same cb_ and id_ pairing.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
			static IntPtr id_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Wraps n_GetInterfaceDescriptor in a delegate that returns a handle, since the result
			/// is an object reference.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}
#pragma warning restore 0169

			/// <summary>
			/// The remaining cb_ and id_ pairs follow one naming rule: the method name, then its
			/// JNI parameter descriptor with slashes and semicolons replaced by underscores. Each
			/// cb_ is meant to hold a handler delegate and each id_ a method ID, both left null or
			/// zero until first use.
			/// </summary>
			static Delegate cb_isAdsActive;
			static IntPtr id_isAdsActive;
			static Delegate cb_isOnlineSource;
			static IntPtr id_isOnlineSource;
			static Delegate cb_isPlaying;
			static IntPtr id_isPlaying;
			static Delegate cb_getParam;
			static IntPtr id_getParam;
			static Delegate cb_getPlayCurrPosition;
			static IntPtr id_getPlayCurrPosition;
			static Delegate cb_getPlayListSize;
			static IntPtr id_getPlayListSize;
			/// <summary>
			/// Like DLNAState, playMode has both a getter and a setter, so it has two delegate
			/// fields and two ID fields.
			/// </summary>
			static Delegate cb_getPlayMode;
			static Delegate cb_setPlayMode_Ljava_lang_String_;
			static IntPtr id_getPlayMode;
			static IntPtr id_setPlayMode_Ljava_lang_String_;
			static Delegate cb_getPlaySourceType;
			static IntPtr id_getPlaySourceType;
			static Delegate cb_getPlayerStatus;
			static IntPtr id_getPlayerStatus;
			static Delegate cb_getPositiveSeq;
			static IntPtr id_getPositiveSeq;
			static Delegate cb_getRadio;
			static IntPtr id_getRadio;
			static Delegate cb_addPlayList_Ljava_util_List_;
			static IntPtr id_addPlayList_Ljava_util_List_;
			static Delegate cb_asBinder;
			static IntPtr id_asBinder;
			static Delegate cb_browseAlbums_JIIJ;
			static IntPtr id_browseAlbums_JIIJ;
			static Delegate cb_clearPlayCache;
			static IntPtr id_clearPlayCache;
			static Delegate cb_getAlbumByCategoryId_JIIJ;
			static IntPtr id_getAlbumByCategoryId_JIIJ;
			static Delegate cb_getAlbumByCategoryIdAndTag_JIIIJ;
			static IntPtr id_getAlbumByCategoryIdAndTag_JIIIJ;
			/// <summary>
			/// Ljava_lang_String_ stands for java.lang.String, so getAlbumInfo takes (long, int,
			/// int, String, long).
			/// </summary>
			static Delegate cb_getAlbumInfo_JIILjava_lang_String_J;
			static IntPtr id_getAlbumInfo_JIILjava_lang_String_J;
			static Delegate cb_getAttentionAlbum_ILjava_lang_String_J;
			static IntPtr id_getAttentionAlbum_ILjava_lang_String_J;
			static Delegate cb_getCategoriesList_IIJ;
			static IntPtr id_getCategoriesList_IIJ;
			static Delegate cb_getCategoryModelList_J;
			static IntPtr id_getCategoryModelList_J;
			static Delegate cb_getHistoryPos_Ljava_lang_String_;
			static IntPtr id_getHistoryPos_Ljava_lang_String_;
			/// <summary>
			/// Z marks a boolean, so getHotContent takes (boolean, int, int, long).
			/// </summary>
			static Delegate cb_getHotContent_ZIIJ;
			static IntPtr id_getHotContent_ZIIJ;
			static Delegate cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
			static IntPtr id_getLastPlayTrackInAlbum_Ljava_lang_String_;
			static Delegate cb_getMainHotContent_IIIJ;
			static IntPtr id_getMainHotContent_IIIJ;
			static Delegate cb_getMyCollect_IIJ;
			static IntPtr id_getMyCollect_IIJ;
			static Delegate cb_getNewRank_IIIJ;
			static IntPtr id_getNewRank_IIIJ;
			static Delegate cb_getNextPlayList;
			static IntPtr id_getNextPlayList;
			static Delegate cb_getParseDeviceInfo_J;
			static IntPtr id_getParseDeviceInfo_J;
			static Delegate cb_getPlayList_I;
			static IntPtr id_getPlayList_I;
			static Delegate cb_getPrePlayList;
			static IntPtr id_getPrePlayList;
			/// <summary>
			/// A single J means getProvinces takes one long.
			/// </summary>
			static Delegate cb_getProvinces_J;
			static IntPtr id_getProvinces_J;
			static Delegate cb_getRadioList_IJIIJ;
			static IntPtr id_getRadioList_IJIIJ;
			static Delegate cb_getRadioSchedules_Ljava_lang_String_J;
			static IntPtr id_getRadioSchedules_Ljava_lang_String_J;
			static Delegate cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
			static IntPtr id_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
			static Delegate cb_getRecommendAlbumListByAlbumId_JJ;
			static IntPtr id_getRecommendAlbumListByAlbumId_JJ;
			static Delegate cb_getRecommendAlbumListByTrackId_JJ;
			static IntPtr id_getRecommendAlbumListByTrackId_JJ;
			static Delegate cb_getSourseLists_Ljava_lang_String_IIIIJ;
			static IntPtr id_getSourseLists_Ljava_lang_String_IIIIJ;
			static Delegate cb_getSpecialListenList_IIIJ;
			static IntPtr id_getSpecialListenList_IIIJ;
			static Delegate cb_getSubjectDetail_IIJJ;
			static IntPtr id_getSubjectDetail_IIJJ;
			static Delegate cb_getSuggestAlbums_IIZJ;
			static IntPtr id_getSuggestAlbums_IIZJ;
			static Delegate cb_getTags_JJ;
			static IntPtr id_getTags_JJ;
			static Delegate cb_getTrack_I;
			static IntPtr id_getTrack_I;
			static Delegate cb_getTrackDetailInfo_JJ;
			static IntPtr id_getTrackDetailInfo_JJ;
			static Delegate cb_getTrackInfoSync_J;
			static IntPtr id_getTrackInfoSync_J;
			static Delegate cb_getTrackListByLastTrack_JJIJ;
			static IntPtr id_getTrackListByLastTrack_JJIJ;
			static Delegate cb_getTrackListByTrackIdAtAlbum_JJZJ;
			static IntPtr id_getTrackListByTrackIdAtAlbum_JJZJ;
			static Delegate cb_getUserInfo_J;
			static IntPtr id_getUserInfo_J;
			static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_needContinuePlay_Z;
			static IntPtr id_needContinuePlay_Z;
			static Delegate cb_pausePlay;
			static IntPtr id_pausePlay;
			static Delegate cb_pausePlayInMillis_J;
			static IntPtr id_pausePlayInMillis_J;
			static Delegate cb_permutePlayList;
			static IntPtr id_permutePlayList;
			static Delegate cb_play_I;
			static IntPtr id_play_I;
			static Delegate cb_playNext;
			static IntPtr id_playNext;
			static Delegate cb_playPre;
			static IntPtr id_playPre;
			/// <summary>
			/// Model types appear under their full package path, so playRadio takes one Radio
			/// object from the model live radio package.
			/// </summary>
			static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
			static IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
			static Delegate cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			static IntPtr id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			static Delegate cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			static IntPtr id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			static Delegate cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			static IntPtr id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			static Delegate cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			static IntPtr id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			static Delegate cb_removeListByIndex_I;
			static IntPtr id_removeListByIndex_I;
			static Delegate cb_requestSoundAd;
			static IntPtr id_requestSoundAd;
			static Delegate cb_resetPlayList;
			static IntPtr id_resetPlayList;
			static Delegate cb_seekTo_I;
			static IntPtr id_seekTo_I;
			static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
			static IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;
			static Delegate cb_setAppSecret_Ljava_lang_String_;
			static IntPtr id_setAppSecret_Ljava_lang_String_;
			static Delegate cb_setCategoryId_IJ;
			static IntPtr id_setCategoryId_IJ;
			static Delegate cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
			static IntPtr id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
			static Delegate cb_setHistoryPosById_JI;
			static IntPtr id_setHistoryPosById_JI;
			static Delegate cb_setNotification_ILandroid_app_Notification_;
			static IntPtr id_setNotification_ILandroid_app_Notification_;
			static Delegate cb_setPageSize_I;
			static IntPtr id_setPageSize_I;
			static Delegate cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
			static IntPtr id_setPlayByAlbumTracks_Ljava_lang_String_IJ;
			static Delegate cb_setPlayByTrack_Ljava_lang_String_J;
			static IntPtr id_setPlayByTrack_Ljava_lang_String_J;
			static Delegate cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
			static IntPtr id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
			static Delegate cb_setPlayIndex_I;
			static IntPtr id_setPlayIndex_I;
			/// <summary>
			/// Two object descriptors in a row: setPlayList takes a java.util.Map and then a
			/// java.util.List.
			/// </summary>
			static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
			static IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;
			static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
			static IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
			static Delegate cb_setPlayModel_Ljava_lang_String_IJ;
			static IntPtr id_setPlayModel_Ljava_lang_String_IJ;
			static Delegate cb_setPlayStatisticClassName_Ljava_lang_String_;
			static IntPtr id_setPlayStatisticClassName_Ljava_lang_String_;
			static Delegate cb_setPlayerProcessRequestEnvironment_I;
			static IntPtr id_setPlayerProcessRequestEnvironment_I;
			/// <summary>
			/// setProxy takes a String, an int, a String and a Map, in that order.
			/// </summary>
			static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
			static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
			static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
			static IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
			/// <summary>
			/// F marks a float, so setSoundTouchAllParams takes three floats and setVolume, below,
			/// takes two.
			/// </summary>
			static Delegate cb_setSoundTouchAllParams_FFF;
			static IntPtr id_setSoundTouchAllParams_FFF;
			static Delegate cb_setVolume_FF;
			static IntPtr id_setVolume_FF;
			/// <summary>
			/// Names with no suffix, such as startPlay and stopPlay, belong to methods that take no
			/// parameters.
			/// </summary>
			static Delegate cb_startPlay;
			static IntPtr id_startPlay;
			static Delegate cb_stopPlay;
			static IntPtr id_stopPlay;
			static Delegate cb_subscribeAlbum_Ljava_lang_String_ZJ;
			static IntPtr id_subscribeAlbum_Ljava_lang_String_ZJ;
			static Delegate cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			static IntPtr id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			static Delegate cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			static IntPtr id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			static Delegate cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			static IntPtr id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			static Delegate cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			static IntPtr id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
			/// <summary>
			/// updateLoginInfoOnChange takes a single boolean.
			/// </summary>
			static Delegate cb_updateLoginInfoOnChange_Z;
			static IntPtr id_updateLoginInfoOnChange_Z;
			static Delegate cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			static IntPtr id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			static Delegate cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			static IntPtr id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			static Delegate cb_updateXmPlayResource_Ljava_lang_String_;
			static IntPtr id_updateXmPlayResource_Ljava_lang_String_;
			/// <summary>
			/// updateXmResourceParams takes one java.util.Map.
			/// </summary>
			static Delegate cb_updateXmResourceParams_Ljava_util_Map_;
			static IntPtr id_updateXmResourceParams_Ljava_util_Map_;
		}
	}
}
