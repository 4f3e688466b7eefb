/*
 * Exposes a Java audio player control object to managed code through JNI, and lets managed
 * subclasses override its Java methods. Each managed member looks up its Java method or field ID
 * once, stores it in a static field, and then calls Java. For an exact XmPlayerControl the call is
 * virtual; for a subclass it is nonvirtual on this Java class, so a managed override is not
 * entered again. In the other direction, each static n_ method is what Java calls when a
 * registered method is overridden: it finds the managed peer and forwards to the virtual member.
 * All the events share one status-listener implementor, which is created on the first
 * subscription, tracked through a weak reference and passed to SetPlayerStatusListener, then
 * cleared once its last handler is removed.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw stops a Java wrapper class
	/// being produced for this type, because the Java class already exists and instances are
	/// reached through Handle.
	/// </summary>
	[Register("com/rennerio/ting/android/opensdk/player/service/XmPlayerControl", DoNotGenerateAcw = true)]
	public class XmPlayerControl : Java.Lang.Object
	{
		/// <summary>
		/// Field IDs for the two static Java long fields. They are looked up on first access and
		/// then reused by every get and set; IntPtr.Zero means not yet looked up.
		/// </summary>
		static IntPtr mLastPostion_jfieldId;
		static IntPtr mPlayedDuration_jfieldId;
		/// <summary>
		/// Reference to the Java class, filled in by JNIEnv.FindClass the first time class_ref is
		/// read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID, used only when the exact type XmPlayerControl is constructed; subclasses
		/// create their Java object by type instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Each cb_ field holds the delegate handed to Java for one method's callback, and each id_
		/// field holds that method's Java method ID for calls from managed code. Both kinds are
		/// static, so all instances share them, and both are filled lazily: null or IntPtr.Zero
		/// means not yet resolved.
		/// </summary>
		static Delegate cb_getCurPlayUrl;
		static IntPtr id_getCurPlayUrl;
		static Delegate cb_getCurrentPos;
		static IntPtr id_getCurrentPos;
		static Delegate cb_isDLNAState;
		static Delegate cb_setDLNAState_Z;
		static IntPtr id_isDLNAState;
		static IntPtr id_setDLNAState_Z;
		static Delegate cb_getDuration;
		static IntPtr id_getDuration;
		static Delegate cb_isOnlineSource;
		static IntPtr id_isOnlineSource;
		static Delegate cb_isPlaying;
		static IntPtr id_isPlaying;
		static Delegate cb_getPlayerState;
		static IntPtr id_getPlayerState;
		static Delegate cb_getRealPlayableModelInPlayer;
		static IntPtr id_getRealPlayableModelInPlayer;
		static Delegate cb_getTempo;
		static IntPtr id_getTempo;
		static Delegate cb_init_Ljava_lang_String_I;
		static IntPtr id_init_Ljava_lang_String_I;
		static Delegate cb_initAndNotAutoPlay_Ljava_lang_String_I;
		static IntPtr id_initAndNotAutoPlay_Ljava_lang_String_I;
		static Delegate cb_initAndPlay_Ljava_lang_String_I;
		static IntPtr id_initAndPlay_Ljava_lang_String_I;
		static Delegate cb_pause;
		static IntPtr id_pause;
		static Delegate cb_pause_Z;
		static IntPtr id_pause_Z;
		static Delegate cb_play;
		static IntPtr id_play;
		static Delegate cb_play_Z;
		static IntPtr id_play_Z;
		static Delegate cb_release;
		static IntPtr id_release;
		static Delegate cb_seekTo_I;
		static IntPtr id_seekTo_I;
		static Delegate cb_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
		static IntPtr id_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		static Delegate cb_setSoundTouchAllParams_FFF;
		static IntPtr id_setSoundTouchAllParams_FFF;
		static Delegate cb_setVolume_FF;
		static IntPtr id_setVolume_FF;
		static Delegate cb_stop;
		static IntPtr id_stop;
		static Delegate cb_updateCurPlayUrl_Ljava_lang_String_;
		static IntPtr id_updateCurPlayUrl_Ljava_lang_String_;
		/// <summary>
		/// Weak link to the single listener implementor that every event below shares. EventHelper
		/// creates it on the first subscription and reads it back on later adds and removes. A
		/// listener passed straight to SetPlayerStatusListener is never stored here.
		/// </summary>
		WeakReference weak_implementor_SetPlayerStatusListener;

		/// <summary>
		/// Looks the Java class up on first use; later reads return the handle already held in
		/// java_class_handle without another lookup.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/service/XmPlayerControl", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch test in every member. When GetType()
		/// equals ThresholdType, the call goes through the stored ID virtually; otherwise it goes
		/// nonvirtually through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(XmPlayerControl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected XmPlayerControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from the given Context and attaches it to this wrapper as its
		/// Handle.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe XmPlayerControl(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// The single Context argument lives in a stack buffer that is only valid for the JNI
			// calls below.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// For a managed subclass, the Java object is created from the subclass's own type, so
			// Java sees that subclass's wrapper class and can call back into its overrides. The
			// stored constructor ID belongs to the base class and is not used on this path.
			if (GetType() != typeof(XmPlayerControl))
			{
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// constructor. SetHandle runs between the two, so the wrapper is already bound if
				// the Java constructor calls back into managed code.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", __args);
				return;
			}
			// Exact-type path: the constructor ID is resolved once, then the object is created in
			// the same two steps against this class.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Returns the delegate Java uses to reach n_GetCurPlayUrl and builds it on the first
		/// request. The Register attribute on CurPlayUrl names this method, and every Get...Handler
		/// method below follows the same lazy pattern. JNINativeWrapper.CreateDelegate wraps the
		/// target so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCurPlayUrlHandler()
		{
			if (cb_getCurPlayUrl == null)
				cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCurPlayUrl));
			return cb_getCurPlayUrl;
		}

		/// <summary>
		/// Entry point from Java to managed code. It finds the managed peer for the Java object
		/// without taking over its reference, reads the virtual property, and returns a new Java
		/// string as the result.
		/// </summary>
		static IntPtr n_GetCurPlayUrl(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.CurPlayUrl);
		}

		/// <summary>
		/// Reads the current play URL from the Java object as a managed string. GetString takes
		/// over the local reference that JNI returns and releases it.
		/// </summary>
		public virtual string CurPlayUrl
		{
			[Register("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
			get
			{
				if (id_getCurPlayUrl == IntPtr.Zero)
					id_getCurPlayUrl = JNIEnv.GetMethodID(class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
				// Example: on a plain XmPlayerControl, GetType() equals ThresholdType, so the Java
				// method is called virtually. Suppose a managed subclass overrides this property
				// and calls base. A virtual Java call would be sent back to the override and
				// recurse, so the nonvirtual call is used to reach the base Java implementation.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
				// This branch looks up the method ID again on every call instead of reusing the
				// stored one; the same holds for every nonvirtual branch below.
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCurrentPosHandler()
		{
			if (cb_getCurrentPos == null)
				cb_getCurrentPos = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCurrentPos));
			return cb_getCurrentPos;
		}

		/// <summary>
		/// Returns the override's value straight to Java as an int; no JNI references are created
		/// or released.
		/// </summary>
		static int n_GetCurrentPos(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPos;
		}

		/// <summary>
		/// Position as reported by the Java player, passed through as the raw int with no unit
		/// conversion.
		/// </summary>
		public virtual int CurrentPos
		{
			[Register("getCurrentPos", "()I", "GetGetCurrentPosHandler")]
			get
			{
				if (id_getCurrentPos == IntPtr.Zero)
					id_getCurrentPos = JNIEnv.GetMethodID(class_ref, "getCurrentPos", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getCurrentPos);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentPos", "()I"));
			}
		}

		static Delegate GetIsDLNAStateHandler()
		{
			if (cb_isDLNAState == null)
				cb_isDLNAState = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDLNAState));
			return cb_isDLNAState;
		}

		/// <summary>
		/// n_IsDLNAState and n_SetDLNAState_Z are Java's entry points for the two halves of
		/// DLNAState. Both go through the managed property, so a subclass that overrides the
		/// property overrides both Java methods.
		/// </summary>
		static bool n_IsDLNAState(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DLNAState;
		}

		static Delegate GetSetDLNAState_ZHandler()
		{
			if (cb_setDLNAState_Z == null)
				cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDLNAState_Z));
			return cb_setDLNAState_Z;
		}

		static void n_SetDLNAState_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DLNAState = p0;
		}

		/// <summary>
		/// Joins the Java getter isDLNAState and the Java setter setDLNAState into one property,
		/// with each accessor registered separately and given its own handler.
		/// </summary>
		public virtual unsafe bool DLNAState
		{
			[Register("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
			get
			{
				if (id_isDLNAState == IntPtr.Zero)
					id_isDLNAState = JNIEnv.GetMethodID(class_ref, "isDLNAState", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isDLNAState);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDLNAState", "()Z"));
			}
			[Register("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
			set
			{
				if (id_setDLNAState_Z == IntPtr.Zero)
					id_setDLNAState_Z = JNIEnv.GetMethodID(class_ref, "setDLNAState", "(Z)V");
				// The new value is packed as one boolean argument before either dispatch branch
				// uses it.
				JValue* parms = stackalloc JValue[1];
				parms[0] = new JValue(value);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setDLNAState_Z, parms);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDLNAState", "(Z)V"), parms);
			}
		}

		static Delegate GetGetDurationHandler()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDuration));
			return cb_getDuration;
		}

		static int n_GetDuration(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		/// <summary>
		/// Same dispatch as CurrentPos; the value is whatever int Java getDuration returns.
		/// </summary>
		public virtual int Duration
		{
			[Register("getDuration", "()I", "GetGetDurationHandler")]
			get
			{
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID(class_ref, "getDuration", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getDuration);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDuration", "()I"));
			}
		}

		static Delegate GetIsOnlineSourceHandler()
		{
			if (cb_isOnlineSource == null)
				cb_isOnlineSource = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsOnlineSource));
			return cb_isOnlineSource;
		}

		static bool n_IsOnlineSource(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnlineSource;
		}

		/// <summary>
		/// Boolean read straight from Java isOnlineSource; nothing is stored on the managed side,
		/// so each read makes a new JNI call.
		/// </summary>
		public virtual bool IsOnlineSource
		{
			[Register("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
			get
			{
				if (id_isOnlineSource == IntPtr.Zero)
					id_isOnlineSource = JNIEnv.GetMethodID(class_ref, "isOnlineSource", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isOnlineSource);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isOnlineSource", "()Z"));
			}
		}

		static Delegate GetIsPlayingHandler()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsPlaying));
			return cb_isPlaying;
		}

		static bool n_IsPlaying(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}

		/// <summary>
		/// Like IsOnlineSource, each read calls Java isPlaying again, so the result can change
		/// between reads.
		/// </summary>
		public virtual bool IsPlaying
		{
			[Register("isPlaying", "()Z", "GetIsPlayingHandler")]
			get
			{
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID(class_ref, "isPlaying", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isPlaying);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isPlaying", "()Z"));
			}
		}

		static Delegate GetGetPlayerStateHandler()
		{
			if (cb_getPlayerState == null)
				cb_getPlayerState = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPlayerState));
			return cb_getPlayerState;
		}

		static int n_GetPlayerState(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayerState;
		}

		/// <summary>
		/// Passes the Java int through unchanged; its values are defined by the Java class, not in
		/// this code.
		/// </summary>
		public virtual int PlayerState
		{
			[Register("getPlayerState", "()I", "GetGetPlayerStateHandler")]
			get
			{
				if (id_getPlayerState == IntPtr.Zero)
					id_getPlayerState = JNIEnv.GetMethodID(class_ref, "getPlayerState", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getPlayerState);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayerState", "()I"));
			}
		}

		static Delegate GetGetRealPlayableModelInPlayerHandler()
		{
			if (cb_getRealPlayableModelInPlayer == null)
				cb_getRealPlayableModelInPlayer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRealPlayableModelInPlayer));
			return cb_getRealPlayableModelInPlayer;
		}

		/// <summary>
		/// Returns the override's model to Java as a new local reference made from its managed
		/// wrapper.
		/// </summary>
		static IntPtr n_GetRealPlayableModelInPlayer(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.RealPlayableModelInPlayer);
		}

		/// <summary>
		/// Wraps the Java model object that getRealPlayableModelInPlayer returns in a managed
		/// PlayableModel. GetObject takes ownership of the local reference from the JNI call.
		/// </summary>
		public virtual PlayableModel RealPlayableModelInPlayer
		{
			[Register("getRealPlayableModelInPlayer", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetRealPlayableModelInPlayerHandler")]
			get
			{
				if (id_getRealPlayableModelInPlayer == IntPtr.Zero)
					id_getRealPlayableModelInPlayer = JNIEnv.GetMethodID(class_ref, "getRealPlayableModelInPlayer", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<PlayableModel>(JNIEnv.CallObjectMethod(Handle, id_getRealPlayableModelInPlayer), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<PlayableModel>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRealPlayableModelInPlayer", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTempoHandler()
		{
			if (cb_getTempo == null)
				cb_getTempo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetTempo));
			return cb_getTempo;
		}

		static float n_GetTempo(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tempo;
		}

		/// <summary>
		/// Float result of Java getTempo, returned with no conversion.
		/// </summary>
		public virtual float Tempo
		{
			[Register("getTempo", "()F", "GetGetTempoHandler")]
			get
			{
				if (id_getTempo == IntPtr.Zero)
					id_getTempo = JNIEnv.GetMethodID(class_ref, "getTempo", "()F");
				if (GetType() == ThresholdType)
					return JNIEnv.CallFloatMethod(Handle, id_getTempo);
				return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTempo", "()F"));
			}
		}

		static Delegate GetInit_Ljava_lang_String_IHandler()
		{
			if (cb_init_Ljava_lang_String_I == null)
				cb_init_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_Init_Ljava_lang_String_I));
			return cb_init_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking its reference,
		/// which stays with the Java caller, then passes both arguments to the virtual Init.
		/// </summary>
		static void n_Init_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init(p0, p1);
		}

		/// <summary>
		/// Passes a string and an int to the Java init method; the managed string is first turned
		/// into a new Java local reference.
		/// </summary>
		[Register("init", "(Ljava/lang/String;I)V", "GetInit_Ljava_lang_String_IHandler")]
		public virtual unsafe void Init(string p0, int p1)
		{
			if (id_init_Ljava_lang_String_I == IntPtr.Zero)
				id_init_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "init", "(Ljava/lang/String;I)V");
			// The reference is created before the try, so the finally only runs once it exists.
			// DeleteLocalRef there frees it even when the Java call throws, which keeps repeated
			// calls from filling the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// The argument order matches the signature (Ljava/lang/String;I)V: slot 0 holds
				// the string reference and slot 1 the int.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_init_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "init", "(Ljava/lang/String;I)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetInitAndNotAutoPlay_Ljava_lang_String_IHandler()
		{
			if (cb_initAndNotAutoPlay_Ljava_lang_String_I == null)
				cb_initAndNotAutoPlay_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_InitAndNotAutoPlay_Ljava_lang_String_I));
			return cb_initAndNotAutoPlay_Ljava_lang_String_I;
		}

		static void n_InitAndNotAutoPlay_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitAndNotAutoPlay(p0, p1);
		}

		/// <summary>
		/// Same argument handling and reference cleanup as Init, but it calls the Java method
		/// initAndNotAutoPlay.
		/// </summary>
		[Register("initAndNotAutoPlay", "(Ljava/lang/String;I)V", "GetInitAndNotAutoPlay_Ljava_lang_String_IHandler")]
		public virtual unsafe void InitAndNotAutoPlay(string p0, int p1)
		{
			if (id_initAndNotAutoPlay_Ljava_lang_String_I == IntPtr.Zero)
				id_initAndNotAutoPlay_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "initAndNotAutoPlay", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_initAndNotAutoPlay_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initAndNotAutoPlay", "(Ljava/lang/String;I)V"), __args);
			}
			finally
			{
				// Frees the string reference on both normal return and exception.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetInitAndPlay_Ljava_lang_String_IHandler()
		{
			if (cb_initAndPlay_Ljava_lang_String_I == null)
				cb_initAndPlay_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_InitAndPlay_Ljava_lang_String_I));
			return cb_initAndPlay_Ljava_lang_String_I;
		}

		static void n_InitAndPlay_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitAndPlay(p0, p1);
		}

		/// <summary>
		/// Same argument handling and reference cleanup as Init, but it calls the Java method
		/// initAndPlay.
		/// </summary>
		[Register("initAndPlay", "(Ljava/lang/String;I)V", "GetInitAndPlay_Ljava_lang_String_IHandler")]
		public virtual unsafe void InitAndPlay(string p0, int p1)
		{
			if (id_initAndPlay_Ljava_lang_String_I == IntPtr.Zero)
				id_initAndPlay_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "initAndPlay", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_initAndPlay_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initAndPlay", "(Ljava/lang/String;I)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetPauseHandler()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_Pause));
			return cb_pause;
		}

		/// <summary>
		/// Passes the Java call through to the virtual Pause and returns its boolean result to
		/// Java.
		/// </summary>
		static bool n_Pause(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pause();
		}

		/// <summary>
		/// Returns Java pause()'s boolean result unchanged; what true or false means is decided by
		/// the Java method.
		/// </summary>
		[Register("pause", "()Z", "GetPauseHandler")]
		public virtual bool Pause()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_pause);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "()Z"));
		}

		static Delegate GetPause_ZHandler()
		{
			if (cb_pause_Z == null)
				cb_pause_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_Pause_Z));
			return cb_pause_Z;
		}

		static bool n_Pause_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pause(p0);
		}

		/// <summary>
		/// Overload matching Java pause(Z)Z. It has its own stored ID and handler because JNI tells
		/// overloads apart by signature, so a subclass can override each overload on its own.
		/// </summary>
		[Register("pause", "(Z)Z", "GetPause_ZHandler")]
		public virtual unsafe bool Pause(bool p0)
		{
			if (id_pause_Z == IntPtr.Zero)
				id_pause_Z = JNIEnv.GetMethodID(class_ref, "pause", "(Z)Z");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_pause_Z, __args);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "(Z)Z"), __args);
		}

		static Delegate GetPlayHandler()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_Play));
			return cb_play;
		}

		static bool n_Play(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Play();
		}

		/// <summary>
		/// Returns Java play()'s boolean result unchanged, using the same dispatch as Pause.
		/// </summary>
		[Register("play", "()Z", "GetPlayHandler")]
		public virtual bool Play()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID(class_ref, "play", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_play);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "play", "()Z"));
		}

		static Delegate GetPlay_ZHandler()
		{
			if (cb_play_Z == null)
				cb_play_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, bool>(n_Play_Z));
			return cb_play_Z;
		}

		static bool n_Play_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Play(p0);
		}

		/// <summary>
		/// Overload matching Java play(Z)Z, registered separately from Play() for the same reason
		/// as the two Pause overloads.
		/// </summary>
		[Register("play", "(Z)Z", "GetPlay_ZHandler")]
		public virtual unsafe bool Play(bool p0)
		{
			if (id_play_Z == IntPtr.Zero)
				id_play_Z = JNIEnv.GetMethodID(class_ref, "play", "(Z)Z");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_play_Z, __args);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "play", "(Z)Z"), __args);
		}

		/// <summary>
		/// Static Java long field read and written directly, with no managed copy. Each get reads
		/// and each set writes the Java class's static, so every instance shares the value, as does
		/// any Java code that uses the field.
		/// </summary>
		[Register("mLastPostion")]
		public static long MLastPostion
		{
			get
			{
				// Whichever accessor runs first resolves the field ID, and both accessors then
				// share it.
				if (mLastPostion_jfieldId == IntPtr.Zero)
					mLastPostion_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mLastPostion", "J");
				return JNIEnv.GetStaticLongField(class_ref, mLastPostion_jfieldId);
			}
			set
			{
				if (mLastPostion_jfieldId == IntPtr.Zero)
					mLastPostion_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mLastPostion", "J");
				JNIEnv.SetStaticField(class_ref, mLastPostion_jfieldId, value);
			}
		}

		/// <summary>
		/// Same direct static-field access as MLastPostion, for the Java field mPlayedDuration.
		/// </summary>
		[Register("mPlayedDuration")]
		public static long MPlayedDuration
		{
			get
			{
				if (mPlayedDuration_jfieldId == IntPtr.Zero)
					mPlayedDuration_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mPlayedDuration", "J");
				return JNIEnv.GetStaticLongField(class_ref, mPlayedDuration_jfieldId);
			}
			set
			{
				if (mPlayedDuration_jfieldId == IntPtr.Zero)
					mPlayedDuration_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mPlayedDuration", "J");
				JNIEnv.SetStaticField(class_ref, mPlayedDuration_jfieldId, value);
			}
		}

		static Delegate GetReleaseHandler()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Release));
			return cb_release;
		}

		static void n_Release(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release();
		}

		/// <summary>
		/// Calls Java release with no arguments or result. Nothing on the managed side is disposed,
		/// and Handle keeps its value.
		/// </summary>
		[Register("release", "()V", "GetReleaseHandler")]
		public virtual void Release()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "release", "()V"));
		}

		static Delegate GetSeekTo_IHandler()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_SeekTo_I));
			return cb_seekTo_I;
		}

		/// <summary>
		/// Entry point that passes Java's int argument to the virtual SeekTo and returns its
		/// result.
		/// </summary>
		static bool n_SeekTo_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeekTo(p0);
		}

		/// <summary>
		/// Seeks the Java player to the given int position and returns the Java method's boolean
		/// result.
		/// </summary>
		[Register("seekTo", "(I)Z", "GetSeekTo_IHandler")]
		public virtual bool SeekTo(int p0)
		{
			if (id_seekTo_I == IntPtr.Zero)
				id_seekTo_I = JNIEnv.GetMethodID(class_ref, "seekTo", "(I)Z");
			
			// Unlike the other methods, the argument goes through the params JValue overload
			// rather than a stack buffer; Java receives the same single int either way.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_seekTo_I, new JValue(p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "seekTo", "(I)Z"), new JValue(p0));
		}

		static Delegate GetSetPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler()
		{
			if (cb_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == null)
				cb_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_));
			return cb_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
		}

		/// <summary>
		/// Wraps the Java listener as the managed interface without taking over its reference, so
		/// the Java caller keeps ownership.
		/// </summary>
		static void n_SetPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IXmPlayerStatusListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerStatusListener(p0);
		}

		/// <summary>
		/// Hands a listener to the Java object. The events below call this with their shared
		/// implementor on the first subscription, and with null once no handlers remain.
		/// </summary>
		[Register("setPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V", "GetSetPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler")]
		public virtual unsafe void SetPlayerStatusListener(IXmPlayerStatusListener p0)
		{
			if (id_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == IntPtr.Zero)
				id_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNIEnv.GetMethodID(class_ref, "setPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V");
			JValue* __args = stackalloc JValue[1];
			// The listener goes into the single argument slot as a JNI reference taken from the
			// managed object.
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V"), __args);
		}

		static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>(n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_));
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts both Java strings and the Java map to managed values without taking over their
		/// references, then passes all four arguments on in order.
		/// </summary>
		static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p3 = JavaDictionary<string, string>.FromJniHandle(native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy(p0, p1, p2, p3);
		}

		/// <summary>
		/// Passes two strings, an int and a string-to-string map to Java setProxy. The strings
		/// become Java strings and the dictionary becomes a Java map before the call.
		/// </summary>
		[Register("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SetProxy(string p0, int p1, string p2, IDictionary<string, string> p3)
		{
			if (id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			// All three local references are created before the try, and each is deleted in the
			// finally whether or not the Java call throws.
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle(p3);
			try
			{
				// Example of slot order: SetProxy(a, 7, b, map) puts a's reference in slot 0, 7 in
				// slot 1, b's reference in slot 2 and the map's reference in slot 3, matching
				// (Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V.
				JValue* __args = stackalloc JValue[4];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(native_p2);
				__args[3] = new JValue(native_p3);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p2);
				JNIEnv.DeleteLocalRef(native_p3);
			}
		}

		static Delegate GetSetSoundTouchAllParams_FFFHandler()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float, float>(n_SetSoundTouchAllParams_FFF));
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// Passes Java's three float arguments to the virtual method in the same order.
		/// </summary>
		static void n_SetSoundTouchAllParams_FFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams(p0, p1, p2);
		}

		/// <summary>
		/// Passes three floats to Java in the order given. Their meaning and valid ranges are set
		/// by the Java method; nothing here checks them.
		/// </summary>
		[Register("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public virtual unsafe void SetSoundTouchAllParams(float p0, float p1, float p2)
		{
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
				id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID(class_ref, "setSoundTouchAllParams", "(FFF)V");
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setSoundTouchAllParams_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
		}

		static Delegate GetSetVolume_FFHandler()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float>(n_SetVolume_FF));
			return cb_setVolume_FF;
		}

		static void n_SetVolume_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVolume(p0, p1);
		}

		/// <summary>
		/// Passes two floats straight to Java setVolume, with no clamping or validation in this
		/// code.
		/// </summary>
		[Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public virtual unsafe void SetVolume(float p0, float p1)
		{
			if (id_setVolume_FF == IntPtr.Zero)
				id_setVolume_FF = JNIEnv.GetMethodID(class_ref, "setVolume", "(FF)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setVolume_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVolume", "(FF)V"), __args);
		}

		static Delegate GetStopHandler()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_Stop));
			return cb_stop;
		}

		static bool n_Stop(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stop();
		}

		/// <summary>
		/// Returns Java stop()'s boolean result unchanged, using the same dispatch as Play and
		/// Pause.
		/// </summary>
		[Register("stop", "()Z", "GetStopHandler")]
		public virtual bool Stop()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID(class_ref, "stop", "()Z");
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_stop);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stop", "()Z"));
		}

		static Delegate GetUpdateCurPlayUrl_Ljava_lang_String_Handler()
		{
			if (cb_updateCurPlayUrl_Ljava_lang_String_ == null)
				cb_updateCurPlayUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateCurPlayUrl_Ljava_lang_String_));
			return cb_updateCurPlayUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking its reference, then calls the virtual
		/// UpdateCurPlayUrl.
		/// </summary>
		static void n_UpdateCurPlayUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<XmPlayerControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCurPlayUrl(p0);
		}

		/// <summary>
		/// Handles the string's lifetime the same way as Init: one local reference is created
		/// before the call and deleted in the finally.
		/// </summary>
		[Register("updateCurPlayUrl", "(Ljava/lang/String;)V", "GetUpdateCurPlayUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateCurPlayUrl(string p0)
		{
			if (id_updateCurPlayUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_updateCurPlayUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateCurPlayUrl", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_updateCurPlayUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateCurPlayUrl", "(Ljava/lang/String;)V"), __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Adding a handler works like this. EventHelper reads the weak implementor; if none is
		/// alive, it creates one through __CreateIXmPlayerStatusListenerImplementor and passes it
		/// to SetPlayerStatusListener. It then attaches the handler to that implementor's
		/// buffer-progress delegate.
		/// </summary>
		public event EventHandler<BufferProgressEventArgs> BufferProgress
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnBufferProgressHandler += value);
			}
			// Removing a handler detaches it. Once __IsEmpty reports that the implementor has no
			// handlers for any event, SetPlayerStatusListener(null) unregisters it from Java.
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnBufferProgressHandler -= value);
			}
		}

		/// <summary>
		/// Every event from here on repeats the same add and remove pattern on its own delegate of
		/// the shared implementor. Handlers on different events therefore keep the one listener
		/// registered until all of them are removed.
		/// </summary>
		public event EventHandler BufferingStart
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnBufferingStartHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnBufferingStartHandler -= value);
			}
		}

		public event EventHandler BufferingStop
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnBufferingStopHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnBufferingStopHandler -= value);
			}
		}

		/// <summary>
		/// Error handlers receive ErrorEventArgs, filled by the shared implementor when the Java
		/// listener reports an error.
		/// </summary>
		public event EventHandler<ErrorEventArgs> Error
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnErrorHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnErrorHandler -= value);
			}
		}

		public event EventHandler PlayPause
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnPlayPauseHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnPlayPauseHandler -= value);
			}
		}

		/// <summary>
		/// PlayProgress handlers receive PlayProgressEventArgs through the same shared implementor
		/// as the other events.
		/// </summary>
		public event EventHandler<PlayProgressEventArgs> PlayProgress
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnPlayProgressHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnPlayProgressHandler -= value);
			}
		}

		public event EventHandler PlayStart
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnPlayStartHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnPlayStartHandler -= value);
			}
		}

		public event EventHandler PlayStop
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnPlayStopHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnPlayStopHandler -= value);
			}
		}

		public event EventHandler SoundPlayComplete
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnSoundPlayCompleteHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnSoundPlayCompleteHandler -= value);
			}
		}

		public event EventHandler SoundPrepared
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnSoundPreparedHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnSoundPreparedHandler -= value);
			}
		}

		/// <summary>
		/// SoundSwitch handlers receive SoundSwitchEventArgs; subscribing here also registers the
		/// shared listener if no other event already has.
		/// </summary>
		public event EventHandler<SoundSwitchEventArgs> SoundSwitch
		{
			add
			{
				Java.Interop.EventHelper.AddEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					__CreateIXmPlayerStatusListenerImplementor,
					SetPlayerStatusListener,
					__h => __h.OnSoundSwitchHandler += value);
			}
			remove
			{
				Java.Interop.EventHelper.RemoveEventHandler<IXmPlayerStatusListener, IXmPlayerStatusListenerImplementor>(
					ref weak_implementor_SetPlayerStatusListener,
					IXmPlayerStatusListenerImplementor.__IsEmpty,
					__v => SetPlayerStatusListener(null),
					__h => __h.OnSoundSwitchHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists; it creates a new
		/// implementor tied to this control.
		/// </summary>
		IXmPlayerStatusListenerImplementor __CreateIXmPlayerStatusListenerImplementor()
		{
			return new IXmPlayerStatusListenerImplementor(this);
		}
	}
}
