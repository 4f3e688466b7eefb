/*
 * Exposes a set of Java player methods to C# and lets managed subclasses override them, so each
 * method works in two directions. A call from C# goes through a public virtual method: on first
 * use it looks up the Java method ID and caches it in a static field, packs the arguments into a
 * stack-allocated JValue array, and invokes the Java method through JNI, wrapping any returned
 * object reference as a managed object. A call from Java goes through a static handler getter,
 * which builds and caches a delegate over an n_ method; that method resolves the Java peer to its
 * managed instance and calls the virtual method, so a subclass override runs. The ThresholdType
 * test chooses a virtual JNI call for instances of exactly this type and a nonvirtual call on
 * ThresholdClass for subclasses. The cached method IDs, delegates, class_ref and threshold values
 * are static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player {
	public partial class XmPlayerManager : global::Java.Lang.Object {
		/// <summary>
		/// Callback Java uses to reach managed code for getLastPlayTrackInAlbum. The long argument
		/// arrives as a plain 64-bit value. The peer handle is wrapped with DoNotTransfer, so the
		/// Java caller keeps its reference, and the managed Track result is turned into a local JNI
		/// reference for Java to receive.
		/// </summary>
		static IntPtr n_GetLastPlayTrackInAlbum_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLastPlayTrackInAlbum (p0));
		}

		/// <summary>
		/// Register ties this method to the Java name, its JNI signature and the handler getter the
		/// runtime uses to connect overrides. In "(J)L.../Track;" the J is one long parameter, and
		/// the part after the closing parenthesis is the Track return type.
		/// </summary>
		[Register ("getLastPlayTrackInAlbum", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetLastPlayTrackInAlbum_JHandler")]
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetLastPlayTrackInAlbum (long p0)
		{
			// The method ID is looked up once against class_ref and kept in a static field. A zero
			// value means no lookup has happened yet, and later calls skip GetMethodID.
			if (id_getLastPlayTrackInAlbum_J == IntPtr.Zero)
				id_getLastPlayTrackInAlbum_J = JNIEnv.GetMethodID (class_ref, "getLastPlayTrackInAlbum", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
			// One stack slot holds the single long argument. The stackalloc memory lasts only
			// until the method returns, which is enough because the JNI call completes before
			// then.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// An instance of exactly this type gets a virtual call, so Java dispatch picks the
			// Java implementation. For a managed subclass the call is nonvirtual against
			// ThresholdClass, so an override that calls base reaches Java's code instead of coming
			// back through n_GetLastPlayTrackInAlbum_J into the override again. TransferLocalRef
			// hands the returned local reference to the wrapper, which then owns releasing it.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLastPlayTrackInAlbum_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPlayTrackInAlbum", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the getNextPlayList callback delegate once it is created, so every request for the
		/// handler reuses the same instance and keeps a reference to it alive.
		/// </summary>
		static Delegate cb_getNextPlayList;
		/// <summary>
		/// This getter is named in the Register attribute below, and the runtime calls it when
		/// connecting an override. JNINativeWrapper.CreateDelegate wraps n_GetNextPlayList so it
		/// can be called across the native boundary.
		/// </summary>
		static Delegate GetGetNextPlayListHandler ()
		{
			if (cb_getNextPlayList == null)
				cb_getNextPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetNextPlayList);
			return cb_getNextPlayList;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the peer's handle. GetObject finds or
		/// creates the managed instance for that handle, and the virtual call lands in whichever
		/// override the subclass defines.
		/// </summary>
		static void n_GetNextPlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNextPlayList ();
		}

		/// <summary>
		/// The signature "()V" means no arguments and no return value, so no JValue array is built
		/// and the JNI call gets only the handle and the method ID.
		/// </summary>
		[Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler")]
		public virtual void GetNextPlayList ()
		{
			if (id_getNextPlayList == IntPtr.Zero)
				id_getNextPlayList = JNIEnv.GetMethodID (class_ref, "getNextPlayList", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getNextPlayList);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextPlayList", "()V"));
		}

		/// <summary>
		/// Uses the same lazy delegate cache as cb_getNextPlayList, here for getPrePlayList. A null
		/// field means the delegate has not been built yet.
		/// </summary>
		static Delegate cb_getPrePlayList;
		static Delegate GetGetPrePlayListHandler ()
		{
			if (cb_getPrePlayList == null)
				cb_getPrePlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPrePlayList);
			return cb_getPrePlayList;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of native__this, which stays owned by the
		/// Java caller, then calls GetPrePlayList.
		/// </summary>
		static void n_GetPrePlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPrePlayList ();
		}

		[Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler")]
		public virtual void GetPrePlayList ()
		{
			if (id_getPrePlayList == IntPtr.Zero)
				id_getPrePlayList = JNIEnv.GetMethodID (class_ref, "getPrePlayList", "()V");
			// The two branches differ only in which JNI call is made: virtual for this exact type,
			// and nonvirtual through ThresholdClass with a fresh ID lookup for a subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_getPrePlayList);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrePlayList", "()V"));
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, int, IntPtr&gt; follows the callback shape:
		/// environment, peer, the int argument, and an object reference as the return.
		/// </summary>
		static Delegate cb_getTrack_I;
		static Delegate GetGetTrack_IHandler ()
		{
			if (cb_getTrack_I == null)
				cb_getTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrack_I);
			return cb_getTrack_I;
		}

		/// <summary>
		/// The int arrives as a 32-bit JNI int and is passed to GetTrack without conversion or
		/// checking in this method. The resulting Track goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetTrack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTrack (p0));
		}

		[Register ("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0)
		{
			if (id_getTrack_I == IntPtr.Zero)
				id_getTrack_I = JNIEnv.GetMethodID (class_ref, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument init overload. The overload taking an int and a
		/// Notification has its own field and handler, because each Java overload is registered
		/// separately.
		/// </summary>
		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		/// <summary>
		/// The two Init overloads share the Java name "init" and are told apart only by their
		/// signatures, "()V" here and "(ILandroid/app/Notification;)V" below, so each needs its own
		/// method ID field.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public virtual void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
		}

		static Delegate cb_init_ILandroid_app_Notification_;
		static Delegate GetInit_ILandroid_app_Notification_Handler ()
		{
			if (cb_init_ILandroid_app_Notification_ == null)
				cb_init_ILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Init_ILandroid_app_Notification_);
			return cb_init_ILandroid_app_Notification_;
		}

		/// <summary>
		/// Both the instance and the Notification are wrapped with DoNotTransfer because their
		/// handles belong to the Java call. The Notification uses the GetObject overload that takes
		/// only a handle.
		/// </summary>
		static void n_Init_ILandroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Notification p1 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}

		[Register ("init", "(ILandroid/app/Notification;)V", "GetInit_ILandroid_app_Notification_Handler")]
		public virtual unsafe void Init (int p0, global::Android.App.Notification p1)
		{
			if (id_init_ILandroid_app_Notification_ == IntPtr.Zero)
				id_init_ILandroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "init", "(ILandroid/app/Notification;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init_ILandroid_app_Notification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(ILandroid/app/Notification;)V"), __args);
		}

		static Delegate cb_needContinuePlay_Z;
		static Delegate GetNeedContinuePlay_ZHandler ()
		{
			if (cb_needContinuePlay_Z == null)
				cb_needContinuePlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_NeedContinuePlay_Z);
			return cb_needContinuePlay_Z;
		}

		/// <summary>
		/// The delegate shape Action&lt;IntPtr, IntPtr, bool&gt; already delivers the JNI boolean
		/// as a C# bool, which is forwarded unchanged.
		/// </summary>
		static void n_NeedContinuePlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NeedContinuePlay (p0);
		}

		/// <summary>
		/// Z in "(Z)V" is the JNI boolean type, so the single flag goes into one JValue slot.
		/// </summary>
		[Register ("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
		public virtual unsafe void NeedContinuePlay (bool p0)
		{
			if (id_needContinuePlay_Z == IntPtr.Zero)
				id_needContinuePlay_Z = JNIEnv.GetMethodID (class_ref, "needContinuePlay", "(Z)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_needContinuePlay_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "needContinuePlay", "(Z)V"), __args);
		}

		static Delegate cb_pause;
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		/// <summary>
		/// pause and pausePlayInMillis are separate Java methods, not overloads, so each has its
		/// own ID field, delegate and handler getter.
		/// </summary>
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		static Delegate cb_pausePlayInMillis_J;
		static Delegate GetPausePlayInMillis_JHandler ()
		{
			if (cb_pausePlayInMillis_J == null)
				cb_pausePlayInMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_PausePlayInMillis_J);
			return cb_pausePlayInMillis_J;
		}

		static void n_PausePlayInMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PausePlayInMillis (p0);
		}

		/// <summary>
		/// J in "(J)V" is a 64-bit long, so p0 keeps its full range. A value such as 30000 reaches
		/// Java unchanged, with no unit conversion in this method.
		/// </summary>
		[Register ("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler")]
		public virtual unsafe void PausePlayInMillis (long p0)
		{
			if (id_pausePlayInMillis_J == IntPtr.Zero)
				id_pausePlayInMillis_J = JNIEnv.GetMethodID (class_ref, "pausePlayInMillis", "(J)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pausePlayInMillis_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlayInMillis", "(J)V"), __args);
		}

		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt; gives this callback a return value, so the bool from
		/// the managed PermutePlayList goes back to the Java caller.
		/// </summary>
		static Delegate cb_permutePlayList;
		static Delegate GetPermutePlayListHandler ()
		{
			if (cb_permutePlayList == null)
				cb_permutePlayList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermutePlayList);
			return cb_permutePlayList;
		}

		static bool n_PermutePlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermutePlayList ();
		}

		/// <summary>
		/// The Z after the empty parentheses in "()Z" is the boolean return type. Either boolean
		/// call reads it and returns it directly.
		/// </summary>
		[Register ("permutePlayList", "()Z", "GetPermutePlayListHandler")]
		public virtual bool PermutePlayList ()
		{
			if (id_permutePlayList == IntPtr.Zero)
				id_permutePlayList = JNIEnv.GetMethodID (class_ref, "permutePlayList", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_permutePlayList);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "permutePlayList", "()Z"));
		}

		static Delegate cb_play;
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}

		/// <summary>
		/// Play has two overloads, "()V" and "(I)V", each with its own ID field, delegate field and
		/// handler getter.
		/// </summary>
		[Register ("play", "()V", "GetPlayHandler")]
		public virtual void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_play);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "()V"));
		}

		static Delegate cb_play_I;
		static Delegate GetPlay_IHandler ()
		{
			if (cb_play_I == null)
				cb_play_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Play_I);
			return cb_play_I;
		}

		static void n_Play_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0);
		}

		[Register ("play", "(I)V", "GetPlay_IHandler")]
		public virtual unsafe void Play (int p0)
		{
			if (id_play_I == IntPtr.Zero)
				id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The int overload passes its one argument in a single slot and is otherwise handled
			// like the no-argument Play.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_play_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "(I)V"), __args);
		}

		/// <summary>
		/// The Radio argument and the bool result give this delegate the shape Func&lt;IntPtr,
		/// IntPtr, IntPtr, bool&gt;, where the third IntPtr is the Radio's handle.
		/// </summary>
		static Delegate cb_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		static Delegate GetPlayActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
		{
			if (cb_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
				cb_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PlayActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
			return cb_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		}

		static bool n_PlayActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Radio handle as a managed Radio without taking ownership, then returns the
			// bool from the virtual call straight to Java.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PlayActivityRadio (p0);
		}

		[Register ("playActivityRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
		public virtual unsafe bool PlayActivityRadio (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
		{
			if (id_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
				id_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "playActivityRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// The result is stored in __ret and returned after the branch. Either path yields the
			// value the Java method returned.
			bool __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret =  JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playActivityRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// The field is named after Java's playList but is tied to InvokePlayList. The two names
		/// differ, and the Register attribute below is what links them.
		/// </summary>
		static Delegate cb_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
		static Delegate GetInvokePlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_IHandler ()
		{
			if (cb_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I == null)
				cb_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_InvokePlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I);
			return cb_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
		}

		static void n_InvokePlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvokePlayList (p0, p1);
		}

		/// <summary>
		/// The Java signature takes a CommonTrackList object and an int. The list already has a
		/// Java handle that goes straight into a JValue, so unlike the IList overload below, there
		/// is nothing to convert or release.
		/// </summary>
		[Register ("playList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V", "GetInvokePlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_IHandler")]
		public virtual unsafe void InvokePlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList p0, int p1)
		{
			if (id_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I == IntPtr.Zero)
				id_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I = JNIEnv.GetMethodID (class_ref, "playList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playList", "(Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;I)V"), __args);
		}

		static Delegate cb_playList_Ljava_util_List_I;
		static Delegate GetInvokePlayList_Ljava_util_List_IHandler ()
		{
			if (cb_playList_Ljava_util_List_I == null)
				cb_playList_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_InvokePlayList_Ljava_util_List_I);
			return cb_playList_Ljava_util_List_I;
		}

		/// <summary>
		/// Java's java.util.List arrives as a raw handle. JavaList&lt;Track&gt;.FromJniHandle
		/// exposes it as an IList&lt;Track&gt; without taking ownership of that handle.
		/// </summary>
		static void n_InvokePlayList_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvokePlayList (p0, p1);
		}

		/// <summary>
		/// This overload accepts any IList&lt;Track&gt;, so the list must first be given a Java
		/// form with its own local reference before the call.
		/// </summary>
		[Register ("playList", "(Ljava/util/List;I)V", "GetInvokePlayList_Ljava_util_List_IHandler")]
		public virtual unsafe void InvokePlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0, int p1)
		{
			if (id_playList_Ljava_util_List_I == IntPtr.Zero)
				id_playList_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "playList", "(Ljava/util/List;I)V");
			// ToLocalJniHandle produces a local JNI reference for p0, and that reference stays in
			// use until it is deleted or the native frame ends.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
			// The try/finally releases the local reference whether the Java call returns normally
			// or throws.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_playList_Ljava_util_List_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playList", "(Ljava/util/List;I)V"), __args);
			} finally {
				// JNI limits how many local references can be held at once. Without this release,
				// repeated calls on a long-running thread would keep adding to them.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr, int, int&gt; matches the Radio handle followed by the
		/// two int arguments.
		/// </summary>
		static Delegate cb_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II;
		static Delegate GetPlayLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_IIHandler ()
		{
			if (cb_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II == null)
				cb_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PlayLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II);
			return cb_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II;
		}

		/// <summary>
		/// Forwards the two ints in their original order, p1 then p2. Swapping them would pass each
		/// value into the other's parameter position in PlayLiveRadioForSDK.
		/// </summary>
		static void n_PlayLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayLiveRadioForSDK (p0, p1, p2);
		}

		[Register ("playLiveRadioForSDK", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;II)V", "GetPlayLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_IIHandler")]
		public virtual unsafe void PlayLiveRadioForSDK (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0, int p1, int p2)
		{
			if (id_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II == IntPtr.Zero)
				id_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II = JNIEnv.GetMethodID (class_ref, "playLiveRadioForSDK", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;II)V");
			// Three slots hold the Radio and two ints, in the order given by
			// "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;II)V".
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The nonvirtual path looks up the ID on ThresholdClass on every call instead of using
			// the cached field, because the cached field holds the ID resolved against class_ref.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playLiveRadioForSDK", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;II)V"), __args);
		}

		/// <summary>
		/// Caches the playNext callback delegate so that GetPlayNextHandler builds it only once.
		/// </summary>
		static Delegate cb_playNext;
		static Delegate GetPlayNextHandler ()
		{
			if (cb_playNext == null)
				cb_playNext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PlayNext);
			return cb_playNext;
		}

		/// <summary>
		/// Called from Java when playNext reaches managed code. It resolves the peer without taking
		/// ownership and calls PlayNext, so a subclass override handles the request.
		/// </summary>
		static void n_PlayNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayNext ();
		}
	}
}
