/*
 * Exposes a Java audio playback thread class to managed code, mirroring its constants and
 * forwarding every property and method to the Java object through JNI. Each member resolves a JNI
 * method ID on first use, caches it in a static field, then calls the Java method virtually when
 * the instance is exactly this type, or nonvirtually against this class when it is a managed
 * subclass. Each member also has a static handler builder and an n_ callback, which let Java call
 * back into managed overrides by finding the managed peer and invoking the virtual member. The
 * public constructor creates the Java peer from an XMediaplayerJNI instance, while the protected
 * handle constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/AudioTrackPlayThread", DoNotGenerateAcw=true)]
	public class AudioTrackPlayThread : global::Java.Lang.Thread {

		/// <summary>
		/// These constants mirror the Java static fields named in Register. As C# const values they
		/// are copied into calling assemblies at build time, so a changed Java value is not seen
		/// until the value here is edited and the callers are rebuilt.
		/// </summary>
		[Register ("AUDIO_CHANNEL")]
		public const int AudioChannel = 12;

		[Register ("AUDIO_CHANNEL_NUM")]
		public const int AudioChannelNum = 2;

		[Register ("AUDIO_FORMAT")]
		public const int AudioFormat = 2;

		[Register ("BUFFER_TIME")]
		public const int BufferTime = 1;

		[Register ("BYTES_PER_SAMPLE")]
		public const int BytesPerSample = 2;

		[Register ("DEFAULT_MIN_BUFFER_MULTIPLICATION_FACTOR")]
		public const int DefaultMinBufferMultiplicationFactor = 4;

		[Register ("PLAYBACK_STREAM")]
		public const int PlaybackStream = 3;

		/// <summary>
		/// For reference, SampleRate × AudioChannelNum × BytesPerSample = 44100 × 2 × 2 = 176400.
		/// Nothing in this class computes or uses that product.
		/// </summary>
		[Register ("SAMPLE_RATE")]
		public const int SampleRate = 44100;

		[Register ("WRITE_NON_BLOCKING")]
		public const int WriteNonBlocking = 1;

		/// <summary>
		/// Starts at IntPtr.Zero and is filled by FindClass on the first read of class_ref, so
		/// later reads reuse the stored class reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is found by its slash-separated JNI name, and the result is written
				// back through the ref argument. Every method-ID lookup and constructor in this
				// class depends on it.
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/AudioTrackPlayThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member compares GetType() with ThresholdType to choose virtual or nonvirtual
		/// dispatch. ThresholdClass supplies the Java class for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudioTrackPlayThread); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, for example one handed back from
		/// Java. The transfer argument tells whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected AudioTrackPlayThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached ID of the Java constructor that takes one XMediaplayerJNI. It is filled
		/// only on the exact-type construction path.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/constructor[@name='AudioTrackPlayThread' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaplayerJNI']]"
		[Register (".ctor", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", "")]
		public unsafe AudioTrackPlayThread (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for instance when Java
			// created the object and activated this managed peer. Creating a second Java instance
			// here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack for this call only. That is enough, because
			// both the Start and Finish calls below read it synchronously.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object is created by managed type, so the Java class
			// instantiated is the subclass's wrapper class rather than AudioTrackPlayThread. The
			// constructor is then found by its descriptor during the call.
			if (GetType () != typeof (AudioTrackPlayThread)) {
				// TransferLocalRef makes SetHandle take over the local reference returned by
				// creation and keep its own reference in place of it. The caller must not free
				// that local reference afterwards.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java object is allocated and its handle is set before the Java constructor
				// runs here. A constructor that calls an overridden method can therefore already
				// reach the managed peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args);
				return;
			}

			// Resolved once on the first exact-type construction and reused after that. The
			// descriptor "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V" means one object
			// parameter of that class and a void return.
			if (id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ == IntPtr.Zero)
				id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args);
		}

		/// <summary>
		/// The Register attribute on IsPlaying names GetIsPlayingHandler. The runtime looks that
		/// handler up by name when it binds the native methods of a managed subclass.
		/// </summary>
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		static Delegate GetIsPlayingHandler ()
		{
			// Built once and kept in a static field. Keeping it there stops the delegate from
			// being collected while Java still holds the function pointer made from it.
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override. native__this is the Java object, and
		/// GetObject finds or creates its managed peer without taking ownership, because the JNI
		/// caller owns that reference.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property sends the call to a subclass override if there is
			// one. Otherwise it reaches the base getter, which calls back into Java nonvirtually.
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		static IntPtr id_isPlaying;
		public virtual bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='isPlaying' and count(parameter)=0]"
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				// IntPtr.Zero means the ID has not yet been resolved. "()Z" is the JNI descriptor
				// for no parameters and a boolean return.
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");

				// For the exact type, a virtual Java call is enough. For a subclass, the Java
				// implementation is called nonvirtually, because a virtual call would reach the
				// subclass wrapper, which forwards to the managed override, and a base call from
				// that override would loop. That path looks up its method ID on every call instead
				// of using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
			}
		}

		/// <summary>
		/// Handler cache for IsRelase. It follows the same lazy-creation and static-lifetime rules
		/// as cb_isPlaying.
		/// </summary>
		static Delegate cb_isRelase;
#pragma warning disable 0169
		static Delegate GetIsRelaseHandler ()
		{
			if (cb_isRelase == null)
				cb_isRelase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRelase);
			return cb_isRelase;
		}

		/// <summary>
		/// Resolves the managed peer of the calling Java object and reads IsRelase through virtual
		/// dispatch, so an override answers.
		/// </summary>
		static bool n_IsRelase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRelase;
		}
#pragma warning restore 0169

		static IntPtr id_isRelase;
		public virtual bool IsRelase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='isRelase' and count(parameter)=0]"
			[Register ("isRelase", "()Z", "GetIsRelaseHandler")]
			get {
				// Same "()Z" boolean descriptor as isPlaying. The name isRelase must match the
				// Java method exactly, or the lookup fails.
				if (id_isRelase == IntPtr.Zero)
					id_isRelase = JNIEnv.GetMethodID (class_ref, "isRelase", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRelase);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRelase", "()Z"));
			}
		}

		static Delegate cb_getMinOutputBufferSize;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMinOutputBufferSize. Its delegate returns an int, matching the "()I"
		/// descriptor.
		/// </summary>
		static Delegate GetGetMinOutputBufferSizeHandler ()
		{
			if (cb_getMinOutputBufferSize == null)
				cb_getMinOutputBufferSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinOutputBufferSize);
			return cb_getMinOutputBufferSize;
		}

		/// <summary>
		/// Java callers reach a managed override of MinOutputBufferSize through this method. The
		/// int result goes back to Java unchanged.
		/// </summary>
		static int n_GetMinOutputBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinOutputBufferSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMinOutputBufferSize;
		public virtual int MinOutputBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='getMinOutputBufferSize' and count(parameter)=0]"
			[Register ("getMinOutputBufferSize", "()I", "GetGetMinOutputBufferSizeHandler")]
			get {
				if (id_getMinOutputBufferSize == IntPtr.Zero)
					id_getMinOutputBufferSize = JNIEnv.GetMethodID (class_ref, "getMinOutputBufferSize", "()I");

				// Uses the int variants of the JNI call. The value comes entirely from the Java
				// getMinOutputBufferSize method, and nothing here adjusts it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinOutputBufferSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinOutputBufferSize", "()I"));
			}
		}

		static Delegate cb_getVolume;
#pragma warning disable 0169
		/// <summary>
		/// Volume has separate getter and setter handlers, because Java sees two methods, getVolume
		/// and setVolume. Each one is registered on its own accessor below.
		/// </summary>
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVolume);
			return cb_getVolume;
		}

		static float n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Volume;
		}
#pragma warning restore 0169

		static Delegate cb_setVolume_F;
#pragma warning disable 0169
		static Delegate GetSetVolume_FHandler ()
		{
			if (cb_setVolume_F == null)
				cb_setVolume_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVolume_F);
			return cb_setVolume_F;
		}

		/// <summary>
		/// Assigning the property, rather than calling Java directly, lets a managed override of
		/// the setter receive values sent from Java.
		/// </summary>
		static void n_SetVolume_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Volume = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter cache their method IDs independently. Reading Volume never
		/// resolves setVolume, and writing it never resolves getVolume.
		/// </summary>
		static IntPtr id_getVolume;
		static IntPtr id_setVolume_F;
		public virtual unsafe float Volume {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='getVolume' and count(parameter)=0]"
			[Register ("getVolume", "()F", "GetGetVolumeHandler")]
			get {
				if (id_getVolume == IntPtr.Zero)
					id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()F");

				// "()F" means no parameters and a float return, so the float JNI call variants are
				// used.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getVolume);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVolume", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='setVolume' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setVolume", "(F)V", "GetSetVolume_FHandler")]
			set {
				if (id_setVolume_F == IntPtr.Zero)
					id_setVolume_F = JNIEnv.GetMethodID (class_ref, "setVolume", "(F)V");

				// The single float is packed into a one-element argument block that matches the
				// "(F)V" descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// The same exact-type versus subclass split as the getters, but the argument block
				// is passed along on both paths.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVolume_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(F)V"), __args);
			}
		}

		static Delegate cb_dataReady;
#pragma warning disable 0169
		static Delegate GetDataReadyHandler ()
		{
			if (cb_dataReady == null)
				cb_dataReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DataReady);
			return cb_dataReady;
		}

		/// <summary>
		/// Forwards a Java call of dataReady to the managed DataReady, so an override runs.
		/// </summary>
		static void n_DataReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DataReady ();
		}
#pragma warning restore 0169

		static IntPtr id_dataReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='dataReady' and count(parameter)=0]"
		[Register ("dataReady", "()V", "GetDataReadyHandler")]
		public virtual void DataReady ()
		{
			// "()V" means no parameters and no return value. The method ID is cached after the
			// first call.
			if (id_dataReady == IntPtr.Zero)
				id_dataReady = JNIEnv.GetMethodID (class_ref, "dataReady", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dataReady);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataReady", "()V"));
		}

		static Delegate cb_flushPlayData;
#pragma warning disable 0169
		static Delegate GetFlushPlayDataHandler ()
		{
			if (cb_flushPlayData == null)
				cb_flushPlayData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushPlayData);
			return cb_flushPlayData;
		}

		/// <summary>
		/// Java callers of flushPlayData reach a managed override through this method.
		/// </summary>
		static void n_FlushPlayData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushPlayData ();
		}
#pragma warning restore 0169

		static IntPtr id_flushPlayData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='flushPlayData' and count(parameter)=0]"
		[Register ("flushPlayData", "()V", "GetFlushPlayDataHandler")]
		public virtual void FlushPlayData ()
		{
			// The lookup for flushPlayData is cached separately from flushPlayDataAndPause. The
			// two are distinct Java methods with distinct IDs.
			if (id_flushPlayData == IntPtr.Zero)
				id_flushPlayData = JNIEnv.GetMethodID (class_ref, "flushPlayData", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_flushPlayData);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushPlayData", "()V"));
		}

		static Delegate cb_flushPlayDataAndPause;
#pragma warning disable 0169
		static Delegate GetFlushPlayDataAndPauseHandler ()
		{
			if (cb_flushPlayDataAndPause == null)
				cb_flushPlayDataAndPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushPlayDataAndPause);
			return cb_flushPlayDataAndPause;
		}

		/// <summary>
		/// The Java object is mapped to its managed peer, and FlushPlayDataAndPause is invoked
		/// virtually on it.
		/// </summary>
		static void n_FlushPlayDataAndPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushPlayDataAndPause ();
		}
#pragma warning restore 0169

		static IntPtr id_flushPlayDataAndPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='flushPlayDataAndPause' and count(parameter)=0]"
		[Register ("flushPlayDataAndPause", "()V", "GetFlushPlayDataAndPauseHandler")]
		public virtual void FlushPlayDataAndPause ()
		{
			// Resolved on first use. The subclass branch below repeats the lookup against
			// ThresholdClass on each call.
			if (id_flushPlayDataAndPause == IntPtr.Zero)
				id_flushPlayDataAndPause = JNIEnv.GetMethodID (class_ref, "flushPlayDataAndPause", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_flushPlayDataAndPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushPlayDataAndPause", "()V"));
		}

		static Delegate cb_pausePlay;
#pragma warning disable 0169
		static Delegate GetPausePlayHandler ()
		{
			if (cb_pausePlay == null)
				cb_pausePlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PausePlay);
			return cb_pausePlay;
		}

		/// <summary>
		/// Forwards a Java call of pausePlay to the managed PausePlay.
		/// </summary>
		static void n_PausePlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PausePlay ();
		}
#pragma warning restore 0169

		static IntPtr id_pausePlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='pausePlay' and count(parameter)=0]"
		[Register ("pausePlay", "()V", "GetPausePlayHandler")]
		public virtual void PausePlay ()
		{
			// Follows the same caching and dispatch rules as the other void methods with no
			// parameters.
			if (id_pausePlay == IntPtr.Zero)
				id_pausePlay = JNIEnv.GetMethodID (class_ref, "pausePlay", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pausePlay);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pausePlay", "()V"));
		}

		static Delegate cb_releasePlay;
#pragma warning disable 0169
		static Delegate GetReleasePlayHandler ()
		{
			if (cb_releasePlay == null)
				cb_releasePlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleasePlay);
			return cb_releasePlay;
		}

		/// <summary>
		/// Forwards a Java call of releasePlay to the managed ReleasePlay, so an override can run
		/// its own steps before or after calling base.
		/// </summary>
		static void n_ReleasePlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePlay ();
		}
#pragma warning restore 0169

		static IntPtr id_releasePlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='releasePlay' and count(parameter)=0]"
		[Register ("releasePlay", "()V", "GetReleasePlayHandler")]
		public virtual void ReleasePlay ()
		{
			// Calls into Java once the method ID is cached. Nothing here changes the managed
			// wrapper or its Handle.
			if (id_releasePlay == IntPtr.Zero)
				id_releasePlay = JNIEnv.GetMethodID (class_ref, "releasePlay", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_releasePlay);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releasePlay", "()V"));
		}

		static Delegate cb_setSoundTouchAllParams_FFF;
#pragma warning disable 0169
		static Delegate GetSetSoundTouchAllParams_FFFHandler ()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// The three floats arrive from Java in parameter order and are passed on in the same order
		/// as p0, p1 and p2.
		/// </summary>
		static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setSoundTouchAllParams_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public virtual unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
		{
			// "(FFF)V" means three float parameters and a void return. It must match the Java
			// method exactly, or the lookup fails.
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
				id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");

			// The slots are filled in parameter order. Swapping any two would send a value to the
			// wrong Java parameter, because JNI matches arguments by position only.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSoundTouchAllParams_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
		}

		static Delegate cb_setTempo_F;
#pragma warning disable 0169
		static Delegate GetSetTempo_FHandler ()
		{
			if (cb_setTempo_F == null)
				cb_setTempo_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTempo_F);
			return cb_setTempo_F;
		}

		/// <summary>
		/// Forwards a Java call of setTempo to the managed SetTempo, so an override receives the
		/// float.
		/// </summary>
		static void n_SetTempo_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTempo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTempo_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='setTempo' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTempo", "(F)V", "GetSetTempo_FHandler")]
		public virtual unsafe void SetTempo (float p0)
		{
			if (id_setTempo_F == IntPtr.Zero)
				id_setTempo_F = JNIEnv.GetMethodID (class_ref, "setTempo", "(F)V");

			// A one-element float argument block, matching the "(F)V" descriptor of setTempo.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTempo_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTempo", "(F)V"), __args);
		}

		static Delegate cb_startPlay;
#pragma warning disable 0169
		static Delegate GetStartPlayHandler ()
		{
			if (cb_startPlay == null)
				cb_startPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPlay);
			return cb_startPlay;
		}

		/// <summary>
		/// Forwards a Java call of startPlay to the managed StartPlay.
		/// </summary>
		static void n_StartPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPlay ();
		}
#pragma warning restore 0169

		static IntPtr id_startPlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='startPlay' and count(parameter)=0]"
		[Register ("startPlay", "()V", "GetStartPlayHandler")]
		public virtual void StartPlay ()
		{
			// Resolved on first use and reused after that. The Java class decides what starting
			// involves, and this wrapper only passes the call on.
			if (id_startPlay == IntPtr.Zero)
				id_startPlay = JNIEnv.GetMethodID (class_ref, "startPlay", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startPlay);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPlay", "()V"));
		}

		static Delegate cb_stopPlay;
#pragma warning disable 0169
		static Delegate GetStopPlayHandler ()
		{
			if (cb_stopPlay == null)
				cb_stopPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPlay);
			return cb_stopPlay;
		}

		/// <summary>
		/// Forwards a Java call of stopPlay to the managed StopPlay.
		/// </summary>
		static void n_StopPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPlay ();
		}
#pragma warning restore 0169

		static IntPtr id_stopPlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioTrackPlayThread']/method[@name='stopPlay' and count(parameter)=0]"
		[Register ("stopPlay", "()V", "GetStopPlayHandler")]
		public virtual void StopPlay ()
		{
			// Same pattern as StartPlay: a cached "()V" method ID, then a virtual or nonvirtual
			// call depending on whether the instance is exactly this type.
			if (id_stopPlay == IntPtr.Zero)
				id_stopPlay = JNIEnv.GetMethodID (class_ref, "stopPlay", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopPlay);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPlay", "()V"));
		}
	}
}
