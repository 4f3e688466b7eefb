/*
 * Lets C# call a group of Java player-service methods through JNI, and lets Java calls on
 * overridden versions reach managed code. Each outgoing method looks up its JNI method ID on first
 * use and keeps it. It packs any arguments into a stack array of JValue, then calls virtually or
 * nonvirtually depending on whether the runtime type is the bound type itself. In the other
 * direction, each Get...Handler method builds and caches a delegate for its static n_ callback;
 * the callback turns raw JNI handles back into the managed peer and arguments, then calls the
 * virtual C# method. The delegate caches are static and shared across all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	public unsafe abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {

		public unsafe partial class Proxy : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {

#pragma warning disable 0169
			/// <summary>
			/// The attribute ties this member to the Java method getTrackListByLastTrack with JNI
			/// signature (JJIJ)V, meaning long, long, int, long in and void out. The third argument
			/// names the static method that supplies the callback used when Java calls an override
			/// of it.
			/// </summary>
			[global::Android.Runtime.Register ("getTrackListByLastTrack", "(JJIJ)V", "GetGetTrackListByLastTrack_JJIJHandler")]
			public virtual unsafe void GetTrackListByLastTrack (long p0, long p1, int p2, long p3)
			{
				// The method ID is looked up by name and signature only while the cached value is
				// still IntPtr.Zero, so only the first call pays for the reflection-style lookup
				// through class_ref. Later calls reuse the stored ID.
				if (id_getTrackListByLastTrack_JJIJ == IntPtr.Zero)
					id_getTrackListByLastTrack_JJIJ = JNIEnv.GetMethodID (class_ref, "getTrackListByLastTrack", "(JJIJ)V");				try {
					// Four JValue slots are allocated on the stack, one per Java parameter, and
					// are freed when the method returns, so no heap memory or cleanup is needed.
					// The slot order must match the (JJIJ) signature exactly, because JNI reads
					// the arguments by position.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					// If the object is exactly the bound type, a normal virtual call lets Java
					// pick the implementation. If it is a managed subclass, the call is made
					// nonvirtually against ThresholdClass so that the Java implementation runs,
					// instead of dispatching back into a managed override that could call into
					// this method again.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getTrackListByLastTrack_JJIJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackListByLastTrack", "(JJIJ)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The delegate is created only once and stored in a static field, so every
			/// Java-to-managed call for this method reuses it. Keeping the reference also keeps the
			/// delegate from being collected while native code still points at it.
			/// </summary>
			static Delegate GetGetTrackListByTrackIdAtAlbum_JJZJHandler ()
			{
				if (cb_getTrackListByTrackIdAtAlbum_JJZJ == null)
					cb_getTrackListByTrackIdAtAlbum_JJZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, long>) n_GetTrackListByTrackIdAtAlbum_JJZJ);
				return cb_getTrackListByTrackIdAtAlbum_JJZJ;
			}

			/// <summary>
			/// Java calls into this callback when an override of getTrackListByTrackIdAtAlbum is
			/// invoked. The first two parameters are the JNI environment and the Java object, and
			/// the rest mirror the (JJZJ) signature.
			/// </summary>
			static void n_GetTrackListByTrackIdAtAlbum_JJZJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, long p3)
			{
				// The Java handle is mapped to its existing managed peer with DoNotTransfer, so
				// the JNI reference stays owned by the caller and is not released here. The
				// null-forgiving operator assumes a peer always exists for an object reaching this
				// callback.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calling the virtual method means a managed subclass override runs, which is the
				// reason the callback exists.
				__this.GetTrackListByTrackIdAtAlbum (p0, p1, p2, p3);
			}
			/// <summary>
			/// Z in the signature is the Java boolean, which is why the third C# parameter is bool
			/// rather than an integer.
			/// </summary>
			[global::Android.Runtime.Register ("getTrackListByTrackIdAtAlbum", "(JJZJ)V", "GetGetTrackListByTrackIdAtAlbum_JJZJHandler")]
			public virtual unsafe void GetTrackListByTrackIdAtAlbum (long p0, long p1, bool p2, long p3)
			{
				if (id_getTrackListByTrackIdAtAlbum_JJZJ == IntPtr.Zero)
					id_getTrackListByTrackIdAtAlbum_JJZJ = JNIEnv.GetMethodID (class_ref, "getTrackListByTrackIdAtAlbum", "(JJZJ)V");				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// The bool goes into the Z slot, the third of the four slots, matching the
					// signature order (J, J, Z, J).
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					// Uses the same dispatch choice as the other methods: a virtual call for the
					// exact bound type, and a nonvirtual call to the Java implementation for
					// managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getTrackListByTrackIdAtAlbum_JJZJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackListByTrackIdAtAlbum", "(JJZJ)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action&lt;IntPtr, IntPtr, long&gt; matches the (J)V callback: environment, Java
			/// object and one long, with no return value.
			/// </summary>
			static Delegate GetGetUserInfo_JHandler ()
			{
				if (cb_getUserInfo_J == null)
					cb_getUserInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetUserInfo_J);
				return cb_getUserInfo_J;
			}

			/// <summary>
			/// Resolves the managed peer and forwards the single long unchanged, since primitive
			/// values need no conversion across JNI.
			/// </summary>
			static void n_GetUserInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.GetUserInfo (p0);
			}
			[global::Android.Runtime.Register ("getUserInfo", "(J)V", "GetGetUserInfo_JHandler")]
			public virtual unsafe void GetUserInfo (long p0)
			{
				// Looks up getUserInfo with signature (J)V only on the first call; the cached ID
				// is reused on every later virtual call.
				if (id_getUserInfo_J == IntPtr.Zero)
					id_getUserInfo_J = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(J)V");				try {
					// A single stack slot is enough for the one long argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getUserInfo_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserInfo", "(J)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The callback type takes three IntPtr arguments after the environment and object,
			/// because Java strings arrive as raw object handles rather than C# strings.
			/// </summary>
			static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Each string parameter arrives as a jstring handle and must be converted before the
			/// managed Init can use it.
			/// </summary>
			static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a C# string, and the result can be null.
				// DoNotTransfer leaves the incoming local reference to the caller, so this code
				// does not delete it.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// The three converted strings are passed in the same order Java supplied them.
				__this.Init (p0, p1, p2);
			}
			[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Init (string? p0, string? p1, string? p2)
			{
				// The signature lists three java.lang.String parameters returning void; the lookup
				// runs only while the cached ID is still zero.
				if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");				IntPtr native_p0 = JNIEnv.NewString (p0);
				// NewString creates a new Java string and a local reference this method owns, one
				// for each parameter; these are the references released in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// The slots hold the string handles, not the C# strings, because JNI passes
					// only references for object parameters.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					// As elsewhere, an exact bound type gets a virtual call and a managed subclass
					// gets a nonvirtual call to the Java implementation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// The three local references are deleted in finally, so they are released even
					// if the Java call throws. Without this, repeated calls on a long-lived native
					// thread could fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action&lt;IntPtr, IntPtr, bool&gt; matches (Z)V: one boolean in and nothing
			/// returned.
			/// </summary>
			static Delegate GetNeedContinuePlay_ZHandler ()
			{
				if (cb_needContinuePlay_Z == null)
					cb_needContinuePlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NeedContinuePlay_Z);
				return cb_needContinuePlay_Z;
			}

			/// <summary>
			/// Forwards the boolean straight to the virtual NeedContinuePlay so that any managed
			/// override receives it.
			/// </summary>
			static void n_NeedContinuePlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.NeedContinuePlay (p0);
			}
			[global::Android.Runtime.Register ("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
			public virtual unsafe void NeedContinuePlay (bool p0)
			{
				// Looks up the (Z)V method ID the first time through and reuses it afterwards.
				if (id_needContinuePlay_Z == IntPtr.Zero)
					id_needContinuePlay_Z = JNIEnv.GetMethodID (class_ref, "needContinuePlay", "(Z)V");				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_needContinuePlay_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "needContinuePlay", "(Z)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Func is used instead of Action because pausePlay returns a boolean, shown by ()Z.
			/// The final type argument is the return value handed back to Java.
			/// </summary>
			static Delegate GetPausePlayHandler ()
			{
				if (cb_pausePlay == null)
					cb_pausePlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PausePlay);
				return cb_pausePlay;
			}

			/// <summary>
			/// Returns the managed result directly, so the boolean from an override becomes the
			/// value the Java caller sees.
			/// </summary>
			static bool n_PausePlay (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PausePlay ();
			}
			[global::Android.Runtime.Register ("pausePlay", "()Z", "GetPausePlayHandler")]
			public virtual unsafe bool PausePlay ()
			{
				// pausePlay takes no arguments, so this method builds no JValue array and calls
				// the overload that takes only the handle and method ID.
				if (id_pausePlay == IntPtr.Zero)
					id_pausePlay = JNIEnv.GetMethodID (class_ref, "pausePlay", "()Z");
				try {
						// The boolean from whichever call path runs is returned directly from
						// inside the try.
						if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_pausePlay);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlay", "()Z"));
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action&lt;IntPtr, IntPtr, long&gt; matches (J)V for the millisecond argument.
			/// </summary>
			static Delegate GetPausePlayInMillis_JHandler ()
			{
				if (cb_pausePlayInMillis_J == null)
					cb_pausePlayInMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_PausePlayInMillis_J);
				return cb_pausePlayInMillis_J;
			}

			/// <summary>
			/// Passes the long millisecond value to the virtual method unchanged; no range check is
			/// made here.
			/// </summary>
			static void n_PausePlayInMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PausePlayInMillis (p0);
			}
			[global::Android.Runtime.Register ("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler")]
			public virtual unsafe void PausePlayInMillis (long p0)
			{
				// The method ID is cached after the first lookup, following the same pattern as
				// the other outgoing calls.
				if (id_pausePlayInMillis_J == IntPtr.Zero)
					id_pausePlayInMillis_J = JNIEnv.GetMethodID (class_ref, "pausePlayInMillis", "(J)V");				try {
					// One stack slot carries the long argument in the J position.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_pausePlayInMillis_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlayInMillis", "(J)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// permutePlayList is ()Z, so the callback returns bool and takes no arguments beyond
			/// the environment and object.
			/// </summary>
			static Delegate GetPermutePlayListHandler ()
			{
				if (cb_permutePlayList == null)
					cb_permutePlayList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermutePlayList);
				return cb_permutePlayList;
			}

			/// <summary>
			/// Resolves the peer and returns the result of the virtual PermutePlayList, so an
			/// override decides the value Java gets.
			/// </summary>
			static bool n_PermutePlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PermutePlayList ();
			}
			[global::Android.Runtime.Register ("permutePlayList", "()Z", "GetPermutePlayListHandler")]
			public virtual unsafe bool PermutePlayList ()
			{
				// Looks up the parameterless boolean method once, then reuses the cached ID on
				// every call.
				if (id_permutePlayList == IntPtr.Zero)
					id_permutePlayList = JNIEnv.GetMethodID (class_ref, "permutePlayList", "()Z");
				try {
						if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_permutePlayList);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "permutePlayList", "()Z"));
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Func&lt;IntPtr, IntPtr, int, bool&gt; matches (I)Z: one int in and a boolean out.
			/// </summary>
			static Delegate GetPlay_IHandler ()
			{
				if (cb_play_I == null)
					cb_play_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Play_I);
				return cb_play_I;
			}

			/// <summary>
			/// The int index is forwarded as-is; the Java side and any override handle values
			/// outside the list's range.
			/// </summary>
			static bool n_Play_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Play (p0);
			}
			[global::Android.Runtime.Register ("play", "(I)Z", "GetPlay_IHandler")]
			public virtual unsafe bool Play (int p0)
			{
				// The ID for play with signature (I)Z is fetched on the first call only.
				if (id_play_I == IntPtr.Zero)
					id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)Z");
				try {
					// A single slot holds the int; unlike the no-argument boolean calls, this one
					// passes an argument array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Returns the boolean from the virtual or nonvirtual path, chosen by whether
					// the runtime type is the bound type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_play_I, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(I)Z"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// playNext is ()Z, so the cached delegate returns bool with no extra parameters.
			/// </summary>
			static Delegate GetPlayNextHandler ()
			{
				if (cb_playNext == null)
					cb_playNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlayNext);
				return cb_playNext;
			}

			/// <summary>
			/// Returns whatever the virtual PlayNext yields, so an override can change the result
			/// Java receives.
			/// </summary>
			static bool n_PlayNext (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PlayNext ();
			}
			[global::Android.Runtime.Register ("playNext", "()Z", "GetPlayNextHandler")]
			public virtual unsafe bool PlayNext ()
			{
				// The method ID is looked up lazily and kept for later calls.
				if (id_playNext == IntPtr.Zero)
					id_playNext = JNIEnv.GetMethodID (class_ref, "playNext", "()Z");
				try {
						if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_playNext);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playNext", "()Z"));
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The same ()Z callback shape as playNext, used here for playPre.
			/// </summary>
			static Delegate GetPlayPreHandler ()
			{
				if (cb_playPre == null)
					cb_playPre = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlayPre);
				return cb_playPre;
			}

			/// <summary>
			/// Maps the Java object to its peer and returns the virtual PlayPre result to Java.
			/// </summary>
			static bool n_PlayPre (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PlayPre ();
			}
			[global::Android.Runtime.Register ("playPre", "()Z", "GetPlayPreHandler")]
			public virtual unsafe bool PlayPre ()
			{
				// The method ID is cached on the first call, then the boolean call goes through
				// the same dispatch choice.
				if (id_playPre == IntPtr.Zero)
					id_playPre = JNIEnv.GetMethodID (class_ref, "playPre", "()Z");
				try {
						if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_playPre);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playPre", "()Z"));
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The callback takes one IntPtr for the Radio argument because Java objects cross JNI
			/// as handles, and it returns bool for the Z result.
			/// </summary>
			static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
			{
				if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
					cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
				return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
			}

			/// <summary>
			/// Both the receiver and the Radio argument arrive as raw handles and must be turned
			/// into managed objects.
			/// </summary>
			static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetObject wraps the incoming Radio handle in its managed type with
				// DoNotTransfer, so the caller keeps ownership. The result can be null when Java
				// passes null.
				global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The converted Radio is passed to the virtual PlayRadio, and its boolean becomes
				// the callback's return value.
				return __this.PlayRadio (p0);
			}
			[global::Android.Runtime.Register ("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
			public virtual unsafe bool PlayRadio (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio? p0)
			{
				// The signature names the full Java class of the Radio parameter; it must match
				// the Java declaration exactly, or the lookup fails.
				if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
					id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the Radio's existing JNI handle. No new local reference is
					// created here, so unlike Init there is nothing to delete afterwards.
					__args [0] = new JValue (p0);
					// The result is stored in __rm and returned after the branch, which gives the
					// same value as returning from inside each branch.
					bool __rm;
					if (GetType () == ThresholdType)
						__rm = JNIEnv.CallBooleanMethod  (Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
					else
						__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"), __args);
					return __rm;
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action&lt;IntPtr, IntPtr, IntPtr&gt; matches a void method taking one object, the
			/// ads event dispatcher, as a handle.
			/// </summary>
			static Delegate GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler ()
			{
				if (cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
					cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
				return cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			}

			/// <summary>
			/// Java calls this when an override of registeAdsListener is invoked; it resolves both
			/// handles before forwarding the call.
			/// </summary>
			static void n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The dispatcher handle is resolved as the IXmAdsEventDispatcher interface with
				// DoNotTransfer, and the result can be null.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisteAdsListener (p0);
			}
			[global::Android.Runtime.Register ("registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
			public virtual unsafe void RegisteAdsListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher? p0)
			{
				// The lookup uses the dispatcher interface's fully qualified Java name in the
				// signature and runs only on the first call.
				if (id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
					id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");				try {
					JValue* __args = stackalloc JValue [1];
					// The dispatcher's handle is placed in the one object slot and passed to Java
					// as is.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The cached delegate serves every Java call to an overridden
			/// registeCustomDataCallBack, taking the callback object as a handle.
			/// </summary>
			static Delegate GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler ()
			{
				if (cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
					cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
				return cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			}

			/// <summary>
			/// Mirrors the ads-listener callback but resolves an IXmCustomDataCallBack argument
			/// instead.
			/// </summary>
			static void n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The incoming handle stays owned by the caller because of DoNotTransfer; p0 is
				// null if Java passed null.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisteCustomDataCallBack (p0);
			}
			[global::Android.Runtime.Register ("registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
			public virtual unsafe void RegisteCustomDataCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack? p0)
			{
				// The ID for registeCustomDataCallBack is fetched by its exact JNI signature on
				// first use, then reused.
				if (id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
					id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID (class_ref, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");				try {
					JValue* __args = stackalloc JValue [1];
					// The callback object's handle goes into the single object slot without
					// creating a new reference.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V"), __args);
				} finally {
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the delegate for the main-data-support callback registration,
			/// using the same one-object, void-return shape as the other register methods.
			/// </summary>
			static Delegate GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler ()
			{
				if (cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
					cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
				return cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			}

			/// <summary>
			/// Java calls into this when registeMainDataSupportCallBack is invoked on an overriding
			/// object.
			/// </summary>
			static void n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Resolves the incoming handle as IXmMainDataSupportDataCallback with
				// DoNotTransfer; the value can be null.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the resolved callback object to the virtual
				// RegisteMainDataSupportCallBack so that a managed override receives it.
				__this.RegisteMainDataSupportCallBack (p0);
			}
#pragma warning restore 0169
		}
	}
}
