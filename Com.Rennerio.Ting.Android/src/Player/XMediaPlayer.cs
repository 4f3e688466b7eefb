/*
 * Gives C# access to the Java class com.rennerio.ting.android.player.XMediaPlayer by forwarding
 * properties and methods over JNI to the Java object behind Handle, and lets managed subclasses
 * override the overridable members so Java calls reach C#. Each forwarding member resolves its JNI
 * method ID once into a static field and then calls the Java method. Overridable members call
 * non-virtually on the Java class when the instance is a managed subclass, so a base call runs the
 * Java body instead of looping back into the override. Java-to-managed calls enter through the
 * static n_ methods, whose delegates come from the Get...Handler methods named in the Register
 * attributes. The events at the end build listener implementors on demand and register them
 * through the matching SetOn...Listener method, so the first handler installs a Java listener and
 * removing the last one sets it to null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaPlayer", DoNotGenerateAcw=true)]
	public partial class XMediaPlayer : global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI, global::Android.OS.Handler.ICallback {
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_ARCH_UNSUPPORTED']"
		[Register ("MEDIA_ERROR_ARCH_UNSUPPORTED")]
		public const int MediaErrorArchUnsupported = (int) -1011;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_IO']"
		[Register ("MEDIA_ERROR_IO")]
		public const int MediaErrorIo = (int) -1004;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_MALFORMED']"
		[Register ("MEDIA_ERROR_MALFORMED")]
		public const int MediaErrorMalformed = (int) -1007;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_NOT_VALID_FOR_PROGRESSIVE_PLAYBACK']"
		[Register ("MEDIA_ERROR_NOT_VALID_FOR_PROGRESSIVE_PLAYBACK")]
		public const int MediaErrorNotValidForProgressivePlayback = (int) 200;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_SERVER_DIED']"
		[Register ("MEDIA_ERROR_SERVER_DIED")]
		public const int MediaErrorServerDied = (int) 100;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_TIMED_OUT']"
		[Register ("MEDIA_ERROR_TIMED_OUT")]
		public const int MediaErrorTimedOut = (int) -110;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_UNKNOWN']"
		[Register ("MEDIA_ERROR_UNKNOWN")]
		public const int MediaErrorUnknown = (int) 1;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_ERROR_UNSUPPORTED']"
		[Register ("MEDIA_ERROR_UNSUPPORTED")]
		public const int MediaErrorUnsupported = (int) -1010;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_INFO_BUFFERING_END']"
		[Register ("MEDIA_INFO_BUFFERING_END")]
		public const int MediaInfoBufferingEnd = (int) 702;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_INFO_BUFFERING_START']"
		[Register ("MEDIA_INFO_BUFFERING_START")]
		public const int MediaInfoBufferingStart = (int) 701;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_INFO_DOWNLOAD_RATE_CHANGED']"
		[Register ("MEDIA_INFO_DOWNLOAD_RATE_CHANGED")]
		public const int MediaInfoDownloadRateChanged = (int) 901;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_INFO_NOT_SEEKABLE']"
		[Register ("MEDIA_INFO_NOT_SEEKABLE")]
		public const int MediaInfoNotSeekable = (int) 801;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/field[@name='MEDIA_INFO_VIDEO_TRACK_LAGGING']"
		[Register ("MEDIA_INFO_VIDEO_TRACK_LAGGING")]
		public const int MediaInfoVideoTrackLagging = (int) 700;

		/// <summary>
		/// Cached JNI reference to the Java XMediaPlayer class; it stays zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks the Java class up on first access and stores it in java_class_handle, so later
		/// reads return the stored reference; every method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// The forwarding members compare GetType() with ThresholdType. When they differ, the
		/// instance is a managed subclass calling the base member, and the call is made
		/// non-virtually against this class. The Java body then runs instead of the Java override
		/// re-entering the managed one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass has a different GetType() than this value, which is what switches the
		/// overridable members to non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XMediaPlayer); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the runtime uses it when a Java
		/// reference to an XMediaPlayer first reaches C#, and transfer says whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected XMediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the (Context, boolean) constructor, resolved on the first direct construction of
		/// XMediaPlayer itself and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/constructor[@name='XMediaPlayer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe XMediaPlayer (global::Android.Content.Context p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, for example when Java
			// created the object and the runtime is activating this wrapper, so no second Java
			// object may be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Z)V";
			try {
				// Arguments live on the stack only for this call, in the order of the
				// (Landroid/content/Context;Z)V signature: slot 0 is the Context's handle, or Java
				// null, and slot 1 is the boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// A managed subclass needs a Java object of its own Java type, so creation goes by
				// GetType() and the signature string rather than by the base class's cached
				// constructor ID.
				if (GetType () != typeof (XMediaPlayer)) {
					// Creation is split in two steps. StartCreateInstance allocates the Java
					// object and returns a local reference that SetHandle takes over.
					// FinishCreateInstance then runs the Java constructor, so the wrapper is
					// already bound if that constructor calls back into overridden members.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Resolve the base constructor ID only once.
				if (id_ctor_Landroid_content_Context_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Z)V");
				// Same allocate-then-construct order, but on the base Java class with the cached
				// constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of isUseSystemPlayer, created once by
		/// GetIsUseSystemPlayerHandler.
		/// </summary>
		static Delegate cb_isUseSystemPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsUseSystemPlayer. The runtime calls it when it
		/// registers native methods for a managed subclass, and Java invokes the returned delegate
		/// when it calls isUseSystemPlayer on that object.
		/// </summary>
		static Delegate GetIsUseSystemPlayerHandler ()
		{
			if (cb_isUseSystemPlayer == null)
				cb_isUseSystemPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseSystemPlayer);
			return cb_isUseSystemPlayer;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking over
		/// the reference, then reads IsUseSystemPlayer, which runs any managed override, and
		/// returns that value to Java.
		/// </summary>
		static bool n_IsUseSystemPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUseSystemPlayer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base class member with a JNI call to the Java isUseSystemPlayer()Z on the
		/// object behind Handle.
		/// </summary>
		public override bool IsUseSystemPlayer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='isUseSystemPlayer' and count(parameter)=0]"
			[Register ("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")]
			get {
				const string __id = "isUseSystemPlayer.()Z";
				// The method ID is a static field, so the lookup happens once for all instances.
				if (id_isUseSystemPlayer == IntPtr.Zero)
					id_isUseSystemPlayer = JNIEnv.GetMethodID (class_ref, "isUseSystemPlayer", "()Z");
				try {

					// A plain instance gets a virtual call, so a Java subclass's version still
					// runs. A managed subclass calling base gets a non-virtual call against
					// ThresholdClass, with that ID looked up on every such call, so the Java
					// implementation runs and the managed override is not called again.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUseSystemPlayer);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseSystemPlayer", "()Z"));
				} finally {
				}
			}
		}
		/// <summary>
		/// Method ID for isUseSystemPlayer; zero until the getter first runs.
		/// </summary>
		static IntPtr id_isUseSystemPlayer;

		/// <summary>
		/// Delegate for Java calls of getPlayState on managed subclasses, created on first request.
		/// </summary>
		static Delegate cb_getPlayState;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute on PlayState; it builds the delegate
		/// around n_GetPlayState once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetPlayStateHandler ()
		{
			if (cb_getPlayState == null)
				cb_getPlayState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayState);
			return cb_getPlayState;
		}

		/// <summary>
		/// Java calls of getPlayState on a managed subclass land here, so the value of a managed
		/// PlayState override is what Java receives.
		/// </summary>
		static int n_GetPlayState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayState;
		}
#pragma warning restore 0169

		public override int PlayState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='getPlayState' and count(parameter)=0]"
			[Register ("getPlayState", "()I", "GetGetPlayStateHandler")]
			get {
				const string __id = "getPlayState.()I";
				// Static ID lookup, done once for all instances.
				if (id_getPlayState == IntPtr.Zero)
					id_getPlayState = JNIEnv.GetMethodID (class_ref, "getPlayState", "()I");
				try {

					// Same dispatch choice as IsUseSystemPlayer: virtual for a plain instance,
					// non-virtual on the Java class for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayState);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayState", "()I"));
				} finally {
				}
			}
		}
		static IntPtr id_getPlayState;

		/// <summary>
		/// Delegate for Java calls of handleMessage on managed subclasses.
		/// </summary>
		static Delegate cb_handleMessage_Landroid_os_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on HandleMessage; it wraps
		/// n_HandleMessage_Landroid_os_Message_ on the first request.
		/// </summary>
		static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
		{
			if (cb_handleMessage_Landroid_os_Message_ == null)
				cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Landroid_os_Message_);
			return cb_handleMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Java calls of handleMessage on a managed subclass arrive here. Both the player and the
		/// Message are wrapped without taking over their references before the managed
		/// HandleMessage runs.
		/// </summary>
		static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HandleMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
		[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
		public virtual unsafe bool HandleMessage (global::Android.OS.Message p0)
		{
			const string __id = "handleMessage.(Landroid/os/Message;)Z";
			// HandleMessage implements Handler.ICallback, so an instance can serve as an
			// android.os.Handler callback; the Java method ID is resolved once.
			if (id_handleMessage_Landroid_os_Message_ == IntPtr.Zero)
				id_handleMessage_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Landroid/os/Message;)Z");
			try {
				// The Message is passed as its JNI handle; a null Message is passed to Java as
				// null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				bool __ret;
				// The boolean from Java is returned as is; under the Handler.Callback contract,
				// true means no further handling of the message is wanted.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleMessage_Landroid_os_Message_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Landroid/os/Message;)Z"), __args);
				return __ret;
			} finally {
			}
		}
		static IntPtr id_handleMessage_Landroid_os_Message_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='mOnTimedChangeListenerInner' and count(parameter)=0]"
		[Register ("mOnTimedChangeListenerInner", "()V", "")]
		public sealed override void MOnTimedChangeListenerInner ()
		{
			const string __id = "mOnTimedChangeListenerInner.()V";
			// The method is sealed and its Register attribute names no connector, so managed
			// subclasses cannot override it and Java calls are not routed back into C#. The call
			// therefore always goes virtually to the Java mOnTimedChangeListenerInner()V, without
			// the threshold check.
			if (id_mOnTimedChangeListenerInner == IntPtr.Zero)
				id_mOnTimedChangeListenerInner = JNIEnv.GetMethodID (class_ref, "mOnTimedChangeListenerInner", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_mOnTimedChangeListenerInner);
			} finally {
			}
		}
		static IntPtr id_mOnTimedChangeListenerInner;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onBufferingUpdateInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onBufferingUpdateInner", "(I)V", "")]
		public sealed override unsafe void OnBufferingUpdateInner (int p0)
		{
			const string __id = "onBufferingUpdateInner.(I)V";
			// Like MOnTimedChangeListenerInner, this is a direct virtual call; it resolves the ID
			// of onBufferingUpdateInner(I)V once.
			if (id_onBufferingUpdateInner_I == IntPtr.Zero)
				id_onBufferingUpdateInner_I = JNIEnv.GetMethodID (class_ref, "onBufferingUpdateInner", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is passed as the single Java int, with no range check in C#.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onBufferingUpdateInner_I, __args);
			} finally {
			}
		}
		static IntPtr id_onBufferingUpdateInner_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onCompletionInner' and count(parameter)=0]"
		[Register ("onCompletionInner", "()V", "")]
		public sealed override void OnCompletionInner ()
		{
			const string __id = "onCompletionInner.()V";
			// No arguments; forwards straight to onCompletionInner()V on the Java object through
			// the method ID resolved here once.
			if (id_onCompletionInner == IntPtr.Zero)
				id_onCompletionInner = JNIEnv.GetMethodID (class_ref, "onCompletionInner", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onCompletionInner);
			} finally {
			}
		}
		static IntPtr id_onCompletionInner;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onErrorInner' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onErrorInner", "(II)V", "")]
		public sealed override unsafe void OnErrorInner (int p0, int p1)
		{
			const string __id = "onErrorInner.(II)V";
			// Resolves onErrorInner(II)V once; the method is sealed, so every call, including from
			// subclasses, reaches Java this way.
			if (id_onErrorInner_II == IntPtr.Zero)
				id_onErrorInner_II = JNIEnv.GetMethodID (class_ref, "onErrorInner", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onErrorInner_II, __args);
			} finally {
			}
		}
		static IntPtr id_onErrorInner_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onInfoInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onInfoInner", "(I)V", "")]
		public sealed override unsafe void OnInfoInner (int p0)
		{
			const string __id = "onInfoInner.(I)V";
			// Sealed forwarder for onInfoInner(I)V; its single int argument goes to Java
			// unchanged.
			if (id_onInfoInner_I == IntPtr.Zero)
				id_onInfoInner_I = JNIEnv.GetMethodID (class_ref, "onInfoInner", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onInfoInner_I, __args);
			} finally {
			}
		}
		static IntPtr id_onInfoInner_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onPreparedInner' and count(parameter)=0]"
		[Register ("onPreparedInner", "()V", "")]
		public sealed override void OnPreparedInner ()
		{
			const string __id = "onPreparedInner.()V";
			// Sealed forwarder for onPreparedInner()V with no arguments.
			if (id_onPreparedInner == IntPtr.Zero)
				id_onPreparedInner = JNIEnv.GetMethodID (class_ref, "onPreparedInner", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onPreparedInner);
			} finally {
			}
		}
		static IntPtr id_onPreparedInner;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='onSeekCompletedInner' and count(parameter)=0]"
		[Register ("onSeekCompletedInner", "()V", "")]
		public sealed override void OnSeekCompletedInner ()
		{
			const string __id = "onSeekCompletedInner.()V";
			// Sealed forwarder for onSeekCompletedInner()V; unlike the overridable members, it has
			// no branch for managed subclasses.
			if (id_onSeekCompletedInner == IntPtr.Zero)
				id_onSeekCompletedInner = JNIEnv.GetMethodID (class_ref, "onSeekCompletedInner", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onSeekCompletedInner);
			} finally {
			}
		}
		static IntPtr id_onSeekCompletedInner;

		static Delegate cb_removeProxy;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RemoveProxy, which lets a managed override
		/// of RemoveProxy receive Java calls.
		/// </summary>
		static Delegate GetRemoveProxyHandler ()
		{
			if (cb_removeProxy == null)
				cb_removeProxy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveProxy);
			return cb_removeProxy;
		}

		/// <summary>
		/// Java calls of removeProxy on a managed subclass land here and run the managed
		/// RemoveProxy.
		/// </summary>
		static void n_RemoveProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProxy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='removeProxy' and count(parameter)=0]"
		[Register ("removeProxy", "()V", "GetRemoveProxyHandler")]
		public override void RemoveProxy ()
		{
			const string __id = "removeProxy.()V";
			// Unlike the ...Inner methods, RemoveProxy can be overridden, so it keeps the
			// threshold check below.
			if (id_removeProxy == IntPtr.Zero)
				id_removeProxy = JNIEnv.GetMethodID (class_ref, "removeProxy", "()V");
			try {

				// A managed subclass calling base.RemoveProxy() runs the Java removeProxy of this
				// class through the non-virtual call; a plain instance dispatches virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeProxy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProxy", "()V"));
			} finally {
			}
		}
		static IntPtr id_removeProxy;

		static Delegate cb_setAudioStreamType_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAudioStreamType, built once and reused.
		/// </summary>
		static Delegate GetSetAudioStreamType_IHandler ()
		{
			if (cb_setAudioStreamType_I == null)
				cb_setAudioStreamType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioStreamType_I);
			return cb_setAudioStreamType_I;
		}

		/// <summary>
		/// Java passes the int directly, so no conversion is needed before the managed
		/// SetAudioStreamType runs.
		/// </summary>
		static void n_SetAudioStreamType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioStreamType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setAudioStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
		public override unsafe void SetAudioStreamType (int p0)
		{
			const string __id = "setAudioStreamType.(I)V";
			// The setAudioStreamType(I)V ID is resolved once into the static field.
			if (id_setAudioStreamType_I == IntPtr.Zero)
				id_setAudioStreamType_I = JNIEnv.GetMethodID (class_ref, "setAudioStreamType", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 crosses as a Java int; C# checks no range, so any stream type value the
				// caller gives reaches Java.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAudioStreamType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioStreamType", "(I)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setAudioStreamType_I;

		static Delegate cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDataSource(FileDescriptor, String), built once.
		/// </summary>
		static Delegate GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_);
			return cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java arguments before the managed call: the FileDescriptor is wrapped as a
		/// Java.IO.FileDescriptor and the string is copied into a managed string; neither reference
		/// is taken over.
		/// </summary>
		static void n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setDataSource' and count(parameter)=2 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String']]"
		[Register ("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler")]
		public override unsafe void SetDataSource (global::Java.IO.FileDescriptor p0, string p1)
		{
			const string __id = "setDataSource.(Ljava/io/FileDescriptor;Ljava/lang/String;)V";
			// The setDataSource ID is resolved once into the static field.
			if (id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V");
			// Creates a Java string as a local reference for the call; a null p1 becomes a Java
			// null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference even when the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		static IntPtr id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;

		static Delegate cb_setDownloadBufferSize_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDownloadBufferSize, built on the first request.
		/// </summary>
		static Delegate GetSetDownloadBufferSize_JHandler ()
		{
			if (cb_setDownloadBufferSize_J == null)
				cb_setDownloadBufferSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadBufferSize_J);
			return cb_setDownloadBufferSize_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long, so the managed override sees the full 64-bit value.
		/// </summary>
		static void n_SetDownloadBufferSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDownloadBufferSize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setDownloadBufferSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler")]
		public override unsafe void SetDownloadBufferSize (long p0)
		{
			const string __id = "setDownloadBufferSize.(J)V";
			// The setDownloadBufferSize(J)V ID is resolved once into the static field.
			if (id_setDownloadBufferSize_J == IntPtr.Zero)
				id_setDownloadBufferSize_J = JNIEnv.GetMethodID (class_ref, "setDownloadBufferSize", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The C# long maps to the J (Java long) in the signature, so no narrowing happens
				// on the way to Java.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDownloadBufferSize_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadBufferSize", "(J)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setDownloadBufferSize_J;

		static Delegate cb_setHeadsOfReq_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setHeadsOfReq(Map), built once.
		/// </summary>
		static Delegate GetSetHeadsOfReq_Ljava_util_Map_Handler ()
		{
			if (cb_setHeadsOfReq_Ljava_util_Map_ == null)
				cb_setHeadsOfReq_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeadsOfReq_Ljava_util_Map_);
			return cb_setHeadsOfReq_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Map as an IDictionary&lt;string, string&gt;, without taking
		/// over the reference, before calling the managed SetHeadsOfReq.
		/// </summary>
		static void n_SetHeadsOfReq_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeadsOfReq (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setHeadsOfReq' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler")]
		public override unsafe void SetHeadsOfReq (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "setHeadsOfReq.(Ljava/util/Map;)V";
			// The setHeadsOfReq ID is resolved once into the static field.
			if (id_setHeadsOfReq_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeadsOfReq_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setHeadsOfReq", "(Ljava/util/Map;)V");
			// Converts the dictionary to a Java Map local reference for the call. The finally
			// block deletes that reference whether or not the Java call succeeds.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeadsOfReq_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeadsOfReq", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_setHeadsOfReq_Ljava_util_Map_;

		static Delegate cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnBufferingUpdateListener, so a managed override can receive listeners
		/// that Java code sets.
		/// </summary>
		static Delegate GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler ()
		{
			if (cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == null)
				cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_);
			return cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
		}

		/// <summary>
		/// The Java listener is turned into IOnBufferingUpdateListener: a listener created in C#
		/// comes back as its own managed object, and a pure Java one is wrapped by
		/// IOnBufferingUpdateListenerInvoker, the type named in the interface's Register attribute.
		/// </summary>
		static void n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferingUpdateListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setOnBufferingUpdateListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnBufferingUpdateListener']]"
		[Register ("setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V", "GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler")]
		public override unsafe void SetOnBufferingUpdateListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0)
		{
			const string __id = "setOnBufferingUpdateListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V";
			// The setOnBufferingUpdateListener ID is resolved once into the static field.
			if (id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == IntPtr.Zero)
				id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener goes as its JNI handle, or Java null. The BufferingUpdate event's
				// remove path sends null once no handlers remain.
				__args [0] = new JValue (p0);

				// A managed subclass calling base reaches the Java setter directly through the
				// non-virtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;

		static Delegate cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnCompletionListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler ()
		{
			if (cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == null)
				cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_);
			return cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
		}

		/// <summary>
		/// Java calls of setOnCompletionListener on a managed subclass arrive here with the
		/// listener already resolved to IOnCompletionListener.
		/// </summary>
		static void n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCompletionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setOnCompletionListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnCompletionListener']]"
		[Register ("setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V", "GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler")]
		public override unsafe void SetOnCompletionListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0)
		{
			const string __id = "setOnCompletionListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V";
			// The setOnCompletionListener ID is resolved once into the static field.
			if (id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == IntPtr.Zero)
				id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Called by the Completion event with its implementor, or with null after the last
				// handler is removed; a direct call goes through the same Java setter.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;

		static Delegate cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnErrorListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
		}

		/// <summary>
		/// Resolves the Java error listener to IOnErrorListener, a managed object or an
		/// IOnErrorListenerInvoker, and passes it to the managed SetOnErrorListener.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnErrorListener']]"
		[Register ("setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler")]
		public override unsafe void SetOnErrorListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0)
		{
			const string __id = "setOnErrorListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V";
			// The setOnErrorListener ID is resolved once into the static field.
			if (id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == IntPtr.Zero)
				id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Error event and direct calls both go through this setter; null is passed to
				// Java as null.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;

		static Delegate cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnInfoListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler ()
		{
			if (cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == null)
				cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_);
			return cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		}

		/// <summary>
		/// Resolves the Java info listener to IOnInfoListener, then calls the managed
		/// SetOnInfoListener.
		/// </summary>
		static void n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnInfoListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnInfoListener; zero until SetOnInfoListener first runs.
		/// </summary>
		static IntPtr id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		/// <summary>
		/// Registers p0 as the Java info listener; the Info event below calls it with its
		/// implementor, and with null once its last handler is removed.
		/// </summary>
		public override unsafe void SetOnInfoListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0)
		{
			const string __id = "setOnInfoListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V";
			if (id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == IntPtr.Zero)
				id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed as its handle, or Java null.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnPositionChangeListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler ()
		{
			if (cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == null)
				cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_);
			return cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		}

		/// <summary>
		/// Resolves the Java position listener to IOnPositionChangeListener before the managed
		/// SetOnPositionChangeListener runs.
		/// </summary>
		static void n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPositionChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnPositionChangeListener, filled by the first call below.
		/// </summary>
		static IntPtr id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		/// <summary>
		/// Target of the PositionChange event's add and remove paths, which pass an implementor or
		/// null.
		/// </summary>
		public override unsafe void SetOnPositionChangeListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0)
		{
			const string __id = "setOnPositionChangeListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V";
			if (id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == IntPtr.Zero)
				id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null p0 travels as Java null, which is what the PositionChange remove path
				// sends.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnPreparedListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler ()
		{
			if (cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == null)
				cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_);
			return cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		}

		/// <summary>
		/// Resolves the Java prepared listener to IOnPreparedListener and hands it to the managed
		/// SetOnPreparedListener.
		/// </summary>
		static void n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPreparedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnPreparedListener, filled by the first call below.
		/// </summary>
		static IntPtr id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		/// <summary>
		/// Target of the Prepared event's add and remove paths; the listener crosses as its handle,
		/// or Java null.
		/// </summary>
		public override unsafe void SetOnPreparedListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0)
		{
			const string __id = "setOnPreparedListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V";
			if (id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == IntPtr.Zero)
				id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNIEnv.GetMethodID (class_ref, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Dispatch follows the same threshold rule as the other overridable setters.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnSeekCompleteListener, built once on first use.
		/// </summary>
		static Delegate GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler ()
		{
			if (cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == null)
				cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_);
			return cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		}

		/// <summary>
		/// Resolves the Java seek listener to IOnSeekCompleteListener and calls the managed
		/// SetOnSeekCompleteListener.
		/// </summary>
		static void n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSeekCompleteListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnSeekCompleteListener, filled by the first call below.
		/// </summary>
		static IntPtr id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		/// <summary>
		/// Target of the SeekComplete event's add and remove paths; the listener crosses as its
		/// handle, or Java null.
		/// </summary>
		public override unsafe void SetOnSeekCompleteListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0)
		{
			const string __id = "setOnSeekCompleteListener.(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V";
			if (id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == IntPtr.Zero)
				id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNIEnv.GetMethodID (class_ref, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setProxy(String, int, String), built once.
		/// </summary>
		static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_);
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied from Java into managed strings, while the int in the middle
		/// passes through untouched.
		/// </summary>
		static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setProxy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler")]
		public override unsafe void SetProxy (string p0, int p1, string p2)
		{
			const string __id = "setProxy.(Ljava/lang/String;ILjava/lang/String;)V";
			// The setProxy ID is resolved once into the static field.
			if (id_setProxy_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Two Java string local references are created before the call; each null argument
			// becomes a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slot order must match the (Ljava/lang/String;ILjava/lang/String;)V signature:
				// string, int, string.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
			} finally {
				// Both local references are released in finally, even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_;

		static Delegate cb_setWakeMode_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setWakeMode(Context, int), built once.
		/// </summary>
		static Delegate GetSetWakeMode_Landroid_content_Context_IHandler ()
		{
			if (cb_setWakeMode_Landroid_content_Context_I == null)
				cb_setWakeMode_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetWakeMode_Landroid_content_Context_I);
			return cb_setWakeMode_Landroid_content_Context_I;
		}

		/// <summary>
		/// Wraps the Java Context without taking over the reference and passes the int unchanged to
		/// the managed SetWakeMode.
		/// </summary>
		static void n_SetWakeMode_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWakeMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer']/method[@name='setWakeMode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler")]
		public override unsafe void SetWakeMode (global::Android.Content.Context p0, int p1)
		{
			const string __id = "setWakeMode.(Landroid/content/Context;I)V";
			// The setWakeMode ID is resolved once into the static field.
			if (id_setWakeMode_Landroid_content_Context_I == IntPtr.Zero)
				id_setWakeMode_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setWakeMode", "(Landroid/content/Context;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The Context goes as its handle, or Java null, and the mode as a Java int, with
				// no check on the value in C#.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWakeMode_Landroid_content_Context_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWakeMode", "(Landroid/content/Context;I)V"), __args);
			} finally {
			}
		}
		static IntPtr id_setWakeMode_Landroid_content_Context_I;

		/// <summary>
		/// Weak link to the implementor currently registered as the Java buffering listener. Later
		/// add and remove calls reach that same implementor, but this player does not keep it alive
		/// on its own.
		/// </summary>
		WeakReference weak_implementor_SetOnBufferingUpdateListener;

		/// <summary>
		/// EventHandler&lt;T&gt; here is System.EventHandler&lt;T&gt;; the nested
		/// XMediaPlayer.EventHandler class takes no type argument, so the names do not collide.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.BufferingUpdateEventArgs> BufferingUpdate {
			// If the weak field still points at a live implementor, the handler is added to its
			// Handler delegate. Otherwise a new implementor is created, registered through
			// SetOnBufferingUpdateListener and stored in the weak field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(
						ref weak_implementor_SetOnBufferingUpdateListener,
						__CreateIOnBufferingUpdateListenerImplementor,
						SetOnBufferingUpdateListener,
						__h => __h.Handler += value);
			}
			// Takes the handler off the implementor. Once __IsEmpty reports no handlers left,
			// SetOnBufferingUpdateListener(null) unregisters the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(
						ref weak_implementor_SetOnBufferingUpdateListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor.__IsEmpty,
						__v => SetOnBufferingUpdateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory passes this player as the sender, so every BufferingUpdate handler receives
		/// this XMediaPlayer as its sender.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor __CreateIOnBufferingUpdateListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java completion listener.
		/// </summary>
		WeakReference weak_implementor_SetOnCompletionListener;

		/// <summary>
		/// The first handler creates and registers an IOnCompletionListenerImplementor, and later
		/// ones join its Handler delegate. Removing the last handler sends null to
		/// SetOnCompletionListener. A direct SetOnCompletionListener call uses the same Java setter
		/// as this event.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.CompletionEventArgs> Completion {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(
						ref weak_implementor_SetOnCompletionListener,
						__CreateIOnCompletionListenerImplementor,
						SetOnCompletionListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(
						ref weak_implementor_SetOnCompletionListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor.__IsEmpty,
						__v => SetOnCompletionListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for Completion handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor __CreateIOnCompletionListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java error listener.
		/// </summary>
		WeakReference weak_implementor_SetOnErrorListener;

		/// <summary>
		/// Handlers can set ErrorEventArgs.Handled, and the implementor returns the final value as
		/// the result of the Java onError. With no handlers attached, no implementor is registered
		/// by this event.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor>(
						ref weak_implementor_SetOnErrorListener,
						__CreateIOnErrorListenerImplementor,
						SetOnErrorListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor>(
						ref weak_implementor_SetOnErrorListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor.__IsEmpty,
						__v => SetOnErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for Error handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java info listener.
		/// </summary>
		WeakReference weak_implementor_SetOnInfoListener;

		/// <summary>
		/// Works like Error: the first handler registers an IOnInfoListenerImplementor through
		/// SetOnInfoListener, handlers may clear InfoEventArgs.Handled, and removing the last
		/// handler sends null to the setter.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.InfoEventArgs> Info {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor>(
						ref weak_implementor_SetOnInfoListener,
						__CreateIOnInfoListenerImplementor,
						SetOnInfoListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor>(
						ref weak_implementor_SetOnInfoListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor.__IsEmpty,
						__v => SetOnInfoListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for Info handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor __CreateIOnInfoListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java position listener.
		/// </summary>
		WeakReference weak_implementor_SetOnPositionChangeListener;

		/// <summary>
		/// The first handler registers an IOnPositionChangeListenerImplementor through
		/// SetOnPositionChangeListener, and removing the last one passes null to it.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PositionChangeEventArgs> PositionChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor>(
						ref weak_implementor_SetOnPositionChangeListener,
						__CreateIOnPositionChangeListenerImplementor,
						SetOnPositionChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor>(
						ref weak_implementor_SetOnPositionChangeListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor.__IsEmpty,
						__v => SetOnPositionChangeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for PositionChange handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor __CreateIOnPositionChangeListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java prepared listener.
		/// </summary>
		WeakReference weak_implementor_SetOnPreparedListener;

		/// <summary>
		/// The first handler registers an IOnPreparedListenerImplementor through
		/// SetOnPreparedListener; once __IsEmpty reports it empty, the listener is set to null.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PreparedEventArgs> Prepared {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor>(
						ref weak_implementor_SetOnPreparedListener,
						__CreateIOnPreparedListenerImplementor,
						SetOnPreparedListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor>(
						ref weak_implementor_SetOnPreparedListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor.__IsEmpty,
						__v => SetOnPreparedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for Prepared handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor __CreateIOnPreparedListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor registered as the Java seek-complete listener.
		/// </summary>
		WeakReference weak_implementor_SetOnSeekCompleteListener;

		/// <summary>
		/// The first handler registers an IOnSeekCompleteListenerImplementor through
		/// SetOnSeekCompleteListener; removing the last one passes null to it.
		/// </summary>
		public event EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.SeekCompleteEventArgs> SeekComplete {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor>(
						ref weak_implementor_SetOnSeekCompleteListener,
						__CreateIOnSeekCompleteListenerImplementor,
						SetOnSeekCompleteListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor>(
						ref weak_implementor_SetOnSeekCompleteListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor.__IsEmpty,
						__v => SetOnSeekCompleteListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this player as sender for SeekComplete handlers.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor __CreateIOnSeekCompleteListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor (this);
		}
	}
}
