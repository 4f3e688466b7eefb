/*
 * Carries calls for a playback service across JNI in both directions. Calls from Java arrive
 * through static handler getters, which build a delegate on first request and cache it, and static
 * native callbacks, which turn the JNI receiver and arguments into managed objects and call the
 * managed method. Calls from managed code go the other way: each override resolves a Java method
 * ID, packs its arguments into a stack-allocated JValue array and invokes the Java method on the
 * object's Handle. Method IDs and delegates live in static fields that are filled the first time
 * they are found zero or null, so all instances share them.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	public partial class XmPlayerService : global::Android.App.Service
	{
		public partial class XmPlayerImpl : Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getTrackListByLastTrack' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("getTrackListByLastTrack", "(JJIJ)V", "GetGetTrackListByLastTrack_JJIJHandler")]
			public override unsafe void GetTrackListByLastTrack(long p0, long p1, int p2, long p3)
			{
				// The method ID is looked up only while the cached field is still zero, and every
				// later call reuses it. The lookup uses class_ref and the JNI signature (JJIJ)V:
				// long, long, int, long, returning void.
				if (id_getTrackListByLastTrack_JJIJ == IntPtr.Zero)
					id_getTrackListByLastTrack_JJIJ = JNIEnv.GetMethodID (class_ref, "getTrackListByLastTrack", "(JJIJ)V");
				// Four JValue slots, one per Java parameter. Stack memory is enough because the
				// array only has to outlive the JNI call below, which finishes before the method
				// returns.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// When the runtime type is exactly ThresholdType, a normal virtual call lets Java
				// dispatch to the Java object's own method. For a managed subclass, a virtual call
				// would route back into the managed override and recurse, so the else branch calls
				// ThresholdClass's implementation nonvirtually. That branch looks up its method ID
				// on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getTrackListByLastTrack_JJIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackListByLastTrack", "(JJIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate named as the connector in the RegisterAttribute on
			/// GetTrackListByTrackIdAtAlbum. Its type lists the JNI environment, the Java receiver
			/// and then the four parameters in signature order, with the Java boolean as bool.
			/// </summary>
			static Delegate GetGetTrackListByTrackIdAtAlbum_JJZJHandler ()
			{
				// CreateDelegate wraps n_GetTrackListByTrackIdAtAlbum_JJZJ in the runtime's
				// native-call wrapper. The null check lets later requests reuse the stored
				// delegate instead of wrapping it again.
				if (cb_getTrackListByTrackIdAtAlbum_JJZJ == null)
					cb_getTrackListByTrackIdAtAlbum_JJZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, bool, long>) n_GetTrackListByTrackIdAtAlbum_JJZJ);
				return cb_getTrackListByTrackIdAtAlbum_JJZJ;
			}

			/// <summary>
			/// Entry point for calls from Java. It recovers the managed object for native__this and
			/// forwards the primitive arguments unchanged, so a Java call with (1, 2, true, 3)
			/// reaches GetTrackListByTrackIdAtAlbum(1, 2, true, 3).
			/// </summary>
			static void n_GetTrackListByTrackIdAtAlbum_JJZJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, long p3)
			{
				// DoNotTransfer leaves the JNI reference with the caller, so the managed side must
				// not release native__this.
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetTrackListByTrackIdAtAlbum (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getTrackListByTrackIdAtAlbum' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("getTrackListByTrackIdAtAlbum", "(JJZJ)V", "GetGetTrackListByTrackIdAtAlbum_JJZJHandler")]
			public override unsafe void GetTrackListByTrackIdAtAlbum(long p0, long p1, bool p2, long p3)
			{
				// This follows the same steps as GetTrackListByLastTrack, but with signature
				// (JJZJ)V, where Z marks the third argument as a Java boolean.
				if (id_getTrackListByTrackIdAtAlbum_JJZJ == IntPtr.Zero)
					id_getTrackListByTrackIdAtAlbum_JJZJ = JNIEnv.GetMethodID (class_ref, "getTrackListByTrackIdAtAlbum", "(JJZJ)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// new JValue(bool) stores p2 as a boolean slot, which matches the Z in the
				// signature.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Virtual call for the bound type; nonvirtual call on ThresholdClass for managed
				// subclasses, to avoid re-entering the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getTrackListByTrackIdAtAlbum_JJZJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackListByTrackIdAtAlbum", "(JJZJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for getUserInfo. The delegate carries only the environment, the receiver
			/// and one long, because the signature is (J)V.
			/// </summary>
			static Delegate GetGetUserInfo_JHandler ()
			{
				if (cb_getUserInfo_J == null)
					cb_getUserInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetUserInfo_J);
				return cb_getUserInfo_J;
			}

			/// <summary>
			/// Forwards the long from Java without conversion, since a Java long and a C# long are
			/// both 64-bit signed.
			/// </summary>
			static void n_GetUserInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetUserInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='getUserInfo' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute("getUserInfo", "(J)V", "GetGetUserInfo_JHandler")]
			public override unsafe void GetUserInfo(long p0)
			{
				// Single-argument variant: the (J)V method ID is cached on first use, and one
				// JValue slot carries p0.
				if (id_getUserInfo_J == IntPtr.Zero)
					id_getUserInfo_J = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_getUserInfo_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserInfo", "(J)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for init. All three Java strings arrive as raw IntPtr handles, which is
			/// why the delegate type has five IntPtr parameters.
			/// </summary>
			static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Each handle becomes a managed string before the call. DoNotTransfer leaves the
				// references to the JNI caller, and JNI frees such local references when the
				// native method returns.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				// Order is preserved: native_p0 becomes p0, so Init receives the strings in the
				// order Java passed them.
				__this.Init (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public override unsafe void Init(string p0, string p1, string p2)
			{
				// Init is the only method here that creates Java objects for its arguments before
				// calling, so it adds a try/finally around the call.
				if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// Each NewString creates a local reference that this method owns. The finally
				// block deletes all three, so repeated calls do not fill the JNI local reference
				// table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					// The slots hold the string handles rather than managed strings, so they stay
					// valid only until the finally block deletes those handles.
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the Java call throws, so the references are freed on
					// both paths. They are deleted only after the call, because the Java method
					// reads them during it.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for needContinuePlay. The bool parameter matches the Z in (Z)V.
			/// </summary>
			static Delegate GetNeedContinuePlay_ZHandler ()
			{
				if (cb_needContinuePlay_Z == null)
					cb_needContinuePlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NeedContinuePlay_Z);
				return cb_needContinuePlay_Z;
			}

			/// <summary>
			/// Forwards the Java boolean unchanged to the managed NeedContinuePlay.
			/// </summary>
			static void n_NeedContinuePlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.NeedContinuePlay (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends one boolean to Java. The ID cache and the virtual/nonvirtual choice follow the
			/// same rules as the other void methods.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
			public override unsafe void NeedContinuePlay(bool p0)
			{
				if (id_needContinuePlay_Z == IntPtr.Zero)
					id_needContinuePlay_Z = JNIEnv.GetMethodID (class_ref, "needContinuePlay", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_needContinuePlay_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "needContinuePlay", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for pausePlay. It uses Func rather than Action because the Java method
			/// returns a boolean, and the delegate's result becomes the JNI return value.
			/// </summary>
			static Delegate GetPausePlayHandler ()
			{
				if (cb_pausePlay == null)
					cb_pausePlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PausePlay);
				return cb_pausePlay;
			}

			/// <summary>
			/// Returns the managed PausePlay result straight to the Java caller.
			/// </summary>
			static bool n_PausePlay (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PausePlay ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='pausePlay' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("pausePlay", "()Z", "GetPausePlayHandler")]
			public override unsafe bool PausePlay()
			{
				// A ()Z method takes no argument array, so CallBooleanMethod is called without one
				// and its result is returned directly.
				if (id_pausePlay == IntPtr.Zero)
					id_pausePlay = JNIEnv.GetMethodID (class_ref, "pausePlay", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_pausePlay);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlay", "()Z"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for pausePlayInMillis, which takes one long and returns nothing.
			/// </summary>
			static Delegate GetPausePlayInMillis_JHandler ()
			{
				if (cb_pausePlayInMillis_J == null)
					cb_pausePlayInMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_PausePlayInMillis_J);
				return cb_pausePlayInMillis_J;
			}

			/// <summary>
			/// Passes the long from Java through to the managed PausePlayInMillis unchanged.
			/// </summary>
			static void n_PausePlayInMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PausePlayInMillis (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// One long goes to Java in a single JValue slot. The signature ends in V, so nothing
			/// is returned.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler")]
			public override unsafe void PausePlayInMillis(long p0)
			{
				if (id_pausePlayInMillis_J == IntPtr.Zero)
					id_pausePlayInMillis_J = JNIEnv.GetMethodID (class_ref, "pausePlayInMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pausePlayInMillis_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlayInMillis", "(J)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for permutePlayList, a no-argument call returning boolean, shaped like
			/// pausePlay.
			/// </summary>
			static Delegate GetPermutePlayListHandler ()
			{
				if (cb_permutePlayList == null)
					cb_permutePlayList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermutePlayList);
				return cb_permutePlayList;
			}

			/// <summary>
			/// Returns the managed PermutePlayList result as the JNI boolean.
			/// </summary>
			static bool n_PermutePlayList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PermutePlayList ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the boolean from the Java method. The two branches differ only in virtual
			/// versus nonvirtual dispatch.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("permutePlayList", "()Z", "GetPermutePlayListHandler")]
			public override unsafe bool PermutePlayList()
			{
				if (id_permutePlayList == IntPtr.Zero)
					id_permutePlayList = JNIEnv.GetMethodID (class_ref, "permutePlayList", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_permutePlayList);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "permutePlayList", "()Z"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for play. Func&lt;IntPtr, IntPtr, int, bool&gt; maps the int parameter and
			/// boolean result of (I)Z.
			/// </summary>
			static Delegate GetPlay_IHandler ()
			{
				if (cb_play_I == null)
					cb_play_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Play_I);
				return cb_play_I;
			}

			/// <summary>
			/// Passes the Java int through as a C# int, both 32-bit signed, and hands the managed
			/// result back to Java.
			/// </summary>
			static bool n_Play_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Play (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Has both an argument and a result: p0 goes in one JValue slot, and the boolean from
			/// Java is returned to the caller.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("play", "(I)Z", "GetPlay_IHandler")]
			public override unsafe bool Play(int p0)
			{
				if (id_play_I == IntPtr.Zero)
					id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_play_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(I)Z"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for playNext, a no-argument boolean call.
			/// </summary>
			static Delegate GetPlayNextHandler ()
			{
				if (cb_playNext == null)
					cb_playNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlayNext);
				return cb_playNext;
			}

			/// <summary>
			/// Returns the managed PlayNext result to Java.
			/// </summary>
			static bool n_PlayNext (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayNext ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='playNext' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("playNext", "()Z", "GetPlayNextHandler")]
			public override unsafe bool PlayNext()
			{
				// Same ()Z shape as pausePlay: no argument array, and the Java boolean is returned
				// as is.
				if (id_playNext == IntPtr.Zero)
					id_playNext = JNIEnv.GetMethodID (class_ref, "playNext", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_playNext);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playNext", "()Z"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for playPre, a no-argument boolean call.
			/// </summary>
			static Delegate GetPlayPreHandler ()
			{
				if (cb_playPre == null)
					cb_playPre = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PlayPre);
				return cb_playPre;
			}

			/// <summary>
			/// Returns the managed PlayPre result to Java.
			/// </summary>
			static bool n_PlayPre (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PlayPre ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='playPre' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("playPre", "()Z", "GetPlayPreHandler")]
			public override unsafe bool PlayPre()
			{
				// Same ()Z shape as playNext, with its own cached method ID.
				if (id_playPre == IntPtr.Zero)
					id_playPre = JNIEnv.GetMethodID (class_ref, "playPre", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_playPre);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playPre", "()Z"));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for playRadio. The Radio argument reaches the callback as an IntPtr handle
			/// and is wrapped only inside the callback.
			/// </summary>
			static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
			{
				if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
					cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
				return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
			}

			static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Radio handle is wrapped as a managed Radio with DoNotTransfer, so the caller
				// keeps ownership of the reference.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.PlayRadio (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes a Java object rather than a primitive. new JValue(p0) takes the object's JNI
			/// handle, so p0 has to stay alive for the duration of the call.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
			public override unsafe bool PlayRadio(global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
			{
				if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
					id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Here the result is held in __ret before being returned. The value is the same
				// one either branch produces.
				bool __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"), __args);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for registeAdsListener. The dispatcher argument arrives as an IntPtr
			/// handle.
			/// </summary>
			static Delegate GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler ()
			{
				if (cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
					cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
				return cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
			}

			static void n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject is asked for the interface type, so the managed method receives the
				// dispatcher through IXmAdsEventDispatcher without taking ownership of the handle.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisteAdsListener (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='registeAdsListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmAdsEventDispatcher']]"
			[global::Android.Runtime.RegisterAttribute("registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
			public override unsafe void RegisteAdsListener(global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0)
			{
				// Registers the listener with the Java object, passing p0 by its handle in one
				// slot.
				if (id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
					id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for registeCustomDataCallBack. It has the same receiver-plus-one-handle
			/// shape as registeAdsListener.
			/// </summary>
			static Delegate GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler ()
			{
				if (cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
					cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
				return cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
			}

			static void n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the handle as IXmCustomDataCallBack with DoNotTransfer before forwarding
				// it.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisteCustomDataCallBack (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService.XmPlayerImpl']/method[@name='registeCustomDataCallBack' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmCustomDataCallBack']]"
			[global::Android.Runtime.RegisterAttribute("registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
			public override unsafe void RegisteCustomDataCallBack(global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0)
			{
				// The method ID is cached on first use, and the callback object is passed by its
				// handle in a single slot.
				if (id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
					id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID (class_ref, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for registeMainDataSupportCallBack. Like the other register handlers, it
			/// takes the receiver and one object handle.
			/// </summary>
			static Delegate GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler ()
			{
				if (cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
					cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
				return cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
			}

			static void n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The handle becomes an IXmMainDataSupportDataCallback without taking ownership,
				// and RegisteMainDataSupportCallBack then receives it.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisteMainDataSupportCallBack (p0);
			}
#pragma warning restore 0169
		}
	}
}
