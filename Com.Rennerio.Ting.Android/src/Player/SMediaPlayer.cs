/*
 * Exposes a Java media-player class to managed code through JNI. Calls go to the Java object held
 * by Handle, using field and method IDs that are looked up once and cached in static fields. Each
 * Java method has three cooperating parts: a public virtual wrapper that calls Java, a static n_
 * callback that Java invokes when a managed subclass overrides the method, and a connector named
 * in the Register attribute that returns a cached delegate for that callback. Listener setters are
 * also surfaced as .NET events, each backed by one implementor object held through a weak
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
	/// <summary>
	/// Binds this managed type to the Java class of the registered name. DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for this type itself, because that Java class
	/// already exists. Managed subclasses still get wrapper classes of their own, and the subclass
	/// branch of the constructor instantiates those.
	/// </summary>
	[Register ("com/rennerio/ting/android/player/SMediaPlayer", DoNotGenerateAcw=true)]
	public class SMediaPlayer : Java.Lang.Object, global::Android.OS.Handler.ICallback, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl
	{
		#region Events

#pragma warning disable 0169
		/// <summary>
		/// Weak slot for the implementor that the BufferingUpdate event last installed on the Java
		/// object. Because it is a WeakReference, it does not by itself keep the implementor alive.
		/// If the implementor has been collected, the next subscription creates a fresh one and
		/// installs it again.
		/// </summary>
		WeakReference weak_implementor_SetOnBufferingUpdateListener;
		/// <summary>
		/// Slot for the Completion event's implementor. Only that event's accessors read and write
		/// it, through EventHelper; calling SetOnCompletionListener directly leaves it untouched.
		/// </summary>
		WeakReference weak_implementor_SetOnCompletionListener;
		/// <summary>
		/// Slot for the Error event; it holds one implementor per listener kind, shared by every
		/// managed handler attached to that event.
		/// </summary>
		WeakReference weak_implementor_SetOnErrorListener;
		WeakReference weak_implementor_SetOnInfoListener;
		WeakReference weak_implementor_SetOnPlayDataOutputListener;
		WeakReference weak_implementor_SetOnPositionChangeListener;
		WeakReference weak_implementor_SetOnPreparedListener;
		/// <summary>
		/// Slot for SeekComplete. Each of these eight slots pairs with exactly one event below and
		/// one SetOn...Listener method of the matching name.
		/// </summary>
		WeakReference weak_implementor_SetOnSeekCompleteListener;

		/// <summary>
		/// Adding the first handler builds an implementor and installs it through
		/// SetOnBufferingUpdateListener. Later handlers are chained onto the same implementor's
		/// Handler delegate, so the Java object sees a single listener however many managed
		/// handlers are attached.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.BufferingUpdateEventArgs> BufferingUpdate {
			add {
				// EventHelper checks the weak slot first and reuses the implementor if it is still
				// alive. Otherwise it calls the creator, stores the result in the slot and passes
				// it to the setter, and only then appends value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(
						ref weak_implementor_SetOnBufferingUpdateListener,
						__CreateIOnBufferingUpdateListenerImplementor,
						SetOnBufferingUpdateListener,
						__h => __h.Handler += value);
			}
			// value is removed from the implementor's Handler. When __IsEmpty then reports no
			// handlers left, the setter is called with null so the Java object no longer holds
			// this listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor>(
						ref weak_implementor_SetOnBufferingUpdateListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor.__IsEmpty,
						__v => SetOnBufferingUpdateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creator handed to EventHelper; the implementor is built around this player instance, its
		/// only constructor argument. It runs only when the weak slot holds nothing alive.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor __CreateIOnBufferingUpdateListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListenerImplementor (this);
		}

		/// <summary>
		/// Same subscription scheme as BufferingUpdate, applied to the completion listener and its
		/// own slot; handlers receive CompletionEventArgs.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.CompletionEventArgs> Completion {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(
						ref weak_implementor_SetOnCompletionListener,
						__CreateIOnCompletionListenerImplementor,
						SetOnCompletionListener,
						__h => __h.Handler += value);
			}
			// Detaching the last Completion handler clears the Java completion listener by passing
			// null, so an empty implementor is not left installed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor>(
						ref weak_implementor_SetOnCompletionListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor.__IsEmpty,
						__v => SetOnCompletionListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds a completion implementor around this player when EventHelper finds no live one to
		/// reuse.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor __CreateIOnCompletionListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListenerImplementor (this);
		}

		/// <summary>
		/// Error event over the error listener; handlers receive ErrorEventArgs and share one
		/// Java-side listener through the Error slot.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.ErrorEventArgs> Error {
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
		/// Factory for the error implementor, used only on the add path; the remove path never
		/// creates an implementor.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListenerImplementor (this);
		}

		/// <summary>
		/// Info event: the first subscription installs an info implementor via SetOnInfoListener,
		/// and removing the last handler calls SetOnInfoListener with null.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.InfoEventArgs> Info {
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

		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor __CreateIOnInfoListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListenerImplementor (this);
		}

		/// <summary>
		/// PlayDataOutput event, wired to SetOnPlayDataOutputListener; handlers receive
		/// PlayDataOutputEventArgs through the shared implementor.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PlayDataOutputEventArgs> PlayDataOutput {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(
						ref weak_implementor_SetOnPlayDataOutputListener,
						__CreateIOnPlayDataOutputListenerImplementor,
						SetOnPlayDataOutputListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(
						ref weak_implementor_SetOnPlayDataOutputListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor.__IsEmpty,
						__v => SetOnPlayDataOutputListener (null),
						__h => __h.Handler -= value);
			}
		}

		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor __CreateIOnPlayDataOutputListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor (this);
		}

		/// <summary>
		/// PositionChange event over the position-change listener; handlers receive
		/// PositionChangeEventArgs.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PositionChangeEventArgs> PositionChange {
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

		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor __CreateIOnPositionChangeListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListenerImplementor (this);
		}

		/// <summary>
		/// Prepared event; handlers receive PreparedEventArgs through the implementor installed by
		/// SetOnPreparedListener.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PreparedEventArgs> Prepared {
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

		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor __CreateIOnPreparedListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListenerImplementor (this);
		}

		/// <summary>
		/// SeekComplete event, the last of the eight. Its accessors follow the same add and remove
		/// rules, using SetOnSeekCompleteListener and its own weak slot.
		/// </summary>
		public event System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.SeekCompleteEventArgs> SeekComplete {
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

		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor __CreateIOnSeekCompleteListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListenerImplementor (this);
		}

#pragma warning restore 0169
		#endregion

		/// <summary>
		/// Cached JNI field ID for the Java mMediaPlayer field, shared by the getter and setter; it
		/// is zero until one of them first runs.
		/// </summary>
		static IntPtr mMediaPlayer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/field[@name='mMediaPlayer']"
		[Register ("mMediaPlayer")]
		public global::Android.Media.MediaPlayer MMediaPlayer {
			// Reads the Java field on every get rather than caching a wrapper, so a value changed
			// on the Java side shows up on the next read. GetObjectField returns a local
			// reference, and TransferLocalRef lets GetObject take it over.
			get {
				// The field is resolved against class_ref, SMediaPlayer's own Java class, whatever
				// the runtime type of this instance.
				if (mMediaPlayer_jfieldId == IntPtr.Zero)
					mMediaPlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaPlayer", "Landroid/media/MediaPlayer;");
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (JNIEnv.GetObjectField (Handle, mMediaPlayer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// value becomes a temporary local JNI reference and is stored into the Java field. The
			// local reference is then deleted in finally, so it is released even if SetField
			// throws; the Java field keeps the object reachable afterwards.
			set {
				if (mMediaPlayer_jfieldId == IntPtr.Zero)
					mMediaPlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaPlayer", "Landroid/media/MediaPlayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMediaPlayer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Cache for the Java class handle that class_ref fills on first use.
		/// </summary>
		internal static  IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref argument looks up the slash-separated JNI name only while
		/// java_class_handle is zero, and returns the cached handle afterwards. It is declared new
		/// to hide the base class's class_ref, so every ID lookup in this type resolves against
		/// SMediaPlayer.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/SMediaPlayer", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between a direct call and one made
		/// from a managed subclass; the nonvirtual branches call into this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Compared with GetType() in every wrapper. Equal means the instance is exactly
		/// SMediaPlayer, so a virtual JNI call is made; anything else means a managed subclass, and
		/// the nonvirtual path runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (SMediaPlayer);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over
		/// javaReference. The runtime uses it when it needs a managed peer for a Java instance, as
		/// in the GetObject calls inside the n_ callbacks.
		/// </summary>
		protected SMediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once on the first direct
		/// SMediaPlayer construction and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/constructor[@name='SMediaPlayer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SMediaPlayer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the runtime activates this object for a Java instance
			// that exists; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs its Java object to be an instance of its own Java wrapper
			// class, so that Java calls to overridden methods reach the n_ callbacks.
			// StartCreateInstance(GetType(), ...) picks that class from the managed type and
			// allocates the object without running a constructor.
			if (GetType () != typeof (SMediaPlayer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the no-argument constructor. Splitting allocation
				// from construction lets SetHandle attach this managed peer first, so callbacks
				// made while the Java constructor runs can find it.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Exact SMediaPlayer: look up <init>()V once, allocate an instance of class_ref,
			// attach the handle, then run the constructor, in the same order as the subclass
			// branch.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes SetHandle take over the new local reference and keep a
			// lasting reference for the life of this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the getAudioType callback, built once by the connector below and
		/// reused for each later request.
		/// </summary>
		static Delegate cb_getAudioType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it when
		/// registering native methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAudioType so that a managed exception thrown inside is handled at the JNI boundary
		/// instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetAudioTypeHandler ()
		{
			if (cb_getAudioType == null)
				cb_getAudioType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioType);
			return cb_getAudioType;
		}

		/// <summary>
		/// Entry point when Java calls getAudioType on a managed subclass that overrides AudioType.
		/// GetObject with DoNotTransfer finds or creates the managed peer for native__this without
		/// taking over the reference, which belongs to the calling Java frame. Reading the virtual
		/// property then runs the override.
		/// </summary>
		static IntPtr n_GetAudioType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference that is handed back to Java as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.AudioType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of AudioType on any instance; static, so every instance shares
		/// the one lookup.
		/// </summary>
		static IntPtr id_getAudioType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='getAudioType' and count(parameter)=0]"
		public virtual global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType AudioType {
			// The third Register argument names the connector above. The JNI signature says the
			// Java method takes no arguments and returns the nested AudioType class of
			// XMediaplayerJNI.
			[Register ("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler")]
			get {
				// This check runs before the branch, so subclass instances also fill the cache,
				// even though their nonvirtual path does not use it.
				if (id_getAudioType == IntPtr.Zero)
					id_getAudioType = JNIEnv.GetMethodID (class_ref, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
				// Direct instance: a virtual call, with the returned local reference passed to
				// GetObject under TransferLocalRef. Subclass instance: a nonvirtual call on
				// ThresholdClass, which runs SMediaPlayer's Java code. A virtual call there would
				// route back into the subclass override through n_GetAudioType, so an override
				// that calls base would recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType> (JNIEnv.CallObjectMethod  (Handle, id_getAudioType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCurrentPosition callback. Each Java method has its own cache,
		/// so each connector builds its delegate only once.
		/// </summary>
		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, int&gt; cast fixes the native shape as environment pointer,
		/// Java this and an int result.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// Java-to-managed path for getCurrentPosition. An int needs no reference handling, so the
		/// override's value is returned directly.
		/// </summary>
		static int n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public virtual unsafe int CurrentPosition {
			// The int from Java is returned as is; this wrapper applies no unit conversion or
			// range check.
			[Register ("getCurrentPosition", "()I", "GetGetCurrentPositionHandler")]
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()I");
				// The nonvirtual branch calls GetMethodID on ThresholdClass at every use rather
				// than reading the cached field, so subclass calls pay one lookup each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPosition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosition", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getDuration callback, null until a subclass registration first
		/// asks for it.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getDuration, lazily filling its own static field in the same way as the
		/// other connectors.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Runs when Java calls getDuration on an overriding managed subclass; the override's int
		/// becomes the Java return value.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for getDuration with signature ()I, looked up on the first read of Duration.
		/// </summary>
		static IntPtr id_getDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			// Read-only on the managed side: only a getter is bound, and each read fetches a fresh
			// value from Java.
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				// Same virtual and nonvirtual split as CurrentPosition, with CallIntMethod or
				// CallNonvirtualIntMethod supplying the int.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the isPlaying callback.
		/// </summary>
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, bool&gt; cast gives the callback a bool result, which the
		/// JNI layer passes back as a Java boolean.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Reads IsPlaying through the virtual property, so a subclass override decides what Java
		/// sees.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for isPlaying, filled on the first read and then reused by every instance.
		/// </summary>
		static IntPtr id_isPlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='isPlaying' and count(parameter)=0]"
		public virtual unsafe bool IsPlaying {
			// Z in the signature is the JNI code for boolean, matched by the Boolean call variants
			// below.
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

		/// <summary>
		/// Delegate cache for the isUseSystemPlayer callback.
		/// </summary>
		static Delegate cb_isUseSystemPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for isUseSystemPlayer, with the same lazy one-time creation as its neighbours.
		/// </summary>
		static Delegate GetIsUseSystemPlayerHandler ()
		{
			if (cb_isUseSystemPlayer == null)
				cb_isUseSystemPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseSystemPlayer);
			return cb_isUseSystemPlayer;
		}

		/// <summary>
		/// Reached only when Java calls isUseSystemPlayer on a managed subclass that overrides
		/// IsUseSystemPlayer.
		/// </summary>
		static bool n_IsUseSystemPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUseSystemPlayer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for isUseSystemPlayer with signature ()Z.
		/// </summary>
		static IntPtr id_isUseSystemPlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='isUseSystemPlayer' and count(parameter)=0]"
		public virtual unsafe bool IsUseSystemPlayer {
			// Each read asks Java and nothing is stored on the managed side, so two reads can
			// return different values.
			[Register ("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")]
			get {
				if (id_isUseSystemPlayer == IntPtr.Zero)
					id_isUseSystemPlayer = JNIEnv.GetMethodID (class_ref, "isUseSystemPlayer", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseSystemPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseSystemPlayer", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getPlayState callback.
		/// </summary>
		static Delegate cb_getPlayState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPlayState, wrapping a delegate that returns int.
		/// </summary>
		static Delegate GetGetPlayStateHandler ()
		{
			if (cb_getPlayState == null)
				cb_getPlayState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayState);
			return cb_getPlayState;
		}

		/// <summary>
		/// Returns the overriding subclass's PlayState to Java as a plain int.
		/// </summary>
		static int n_GetPlayState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for getPlayState with signature ()I.
		/// </summary>
		static IntPtr id_getPlayState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='getPlayState' and count(parameter)=0]"
		public virtual unsafe int PlayState {
			// The int is passed through without being mapped to any enum. InterfaceConsts at the
			// end of this class declares int constants, but this getter does not refer to them.
			[Register ("getPlayState", "()I", "GetGetPlayStateHandler")]
			get {
				if (id_getPlayState == IntPtr.Zero)
					id_getPlayState = JNIEnv.GetMethodID (class_ref, "getPlayState", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlayState);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayState", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the handleMessage callback.
		/// </summary>
		static Delegate cb_handleMessage_Landroid_os_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Handler.ICallback method; its delegate takes the Message handle as a
		/// third IntPtr and returns bool.
		/// </summary>
		static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
		{
			if (cb_handleMessage_Landroid_os_Message_ == null)
				cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Landroid_os_Message_);
			return cb_handleMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Java delivers a Message here when a managed subclass overrides HandleMessage. Both the
		/// player and the Message are wrapped with DoNotTransfer because their references belong to
		/// the Java caller. The bool returned tells the Android Handler whether the message needs
		/// no further handling.
		/// </summary>
		static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HandleMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for handleMessage with signature (Landroid/os/Message;)Z, shared across
		/// instances.
		/// </summary>
		static IntPtr id_handleMessage_Landroid_os_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
		[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
		public virtual unsafe bool HandleMessage (global::Android.OS.Message p0)
		{
			if (id_handleMessage_Landroid_os_Message_ == IntPtr.Zero)
				id_handleMessage_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Landroid/os/Message;)Z");
			// Arguments go into a one-element JValue array on the stack. It lives only for this
			// call, which is enough because JNI reads it before the call returns.
			JValue *__args = stackalloc JValue [1];
			// JValue stores p0's existing handle, so unlike the string arguments elsewhere no
			// temporary reference is created or deleted.
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleMessage_Landroid_os_Message_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Landroid/os/Message;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the pause callback.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		/// <summary>
		/// Connector for pause; it uses Action rather than Func because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Runs the subclass's Pause override when Java calls pause on that subclass's Java object.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for pause with signature ()V, looked up on the first Pause call.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			// With no arguments there is no JValue array; CallVoidMethod or its nonvirtual form is
			// the whole call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		/// <summary>
		/// Delegate cache for the prepareAsync callback.
		/// </summary>
		static Delegate cb_prepareAsync;
#pragma warning disable 0169
		static Delegate GetPrepareAsyncHandler ()
		{
			if (cb_prepareAsync == null)
				cb_prepareAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareAsync);
			return cb_prepareAsync;
		}

		/// <summary>
		/// Callback for prepareAsync. It only forwards, so whatever work happens is done by the
		/// virtual PrepareAsync.
		/// </summary>
		static void n_PrepareAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareAsync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for prepareAsync, filled on the first call from any instance.
		/// </summary>
		static IntPtr id_prepareAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='prepareAsync' and count(parameter)=0]"
		[Register ("prepareAsync", "()V", "GetPrepareAsyncHandler")]
		public virtual void PrepareAsync ()
		{
			if (id_prepareAsync == IntPtr.Zero)
				id_prepareAsync = JNIEnv.GetMethodID (class_ref, "prepareAsync", "()V");
			// The wrapper returns as soon as the Java method returns and adds no waiting of its
			// own.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_prepareAsync);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareAsync", "()V"));
		}

		/// <summary>
		/// Delegate cache for the release callback.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards a Java release call on an overriding subclass to its managed Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for release with signature ()V.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Only the Java release method is called. This managed wrapper is not disposed, and
			// its Handle and JNI reference stay held until Dispose or garbage collection.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Delegate cache for the removeProxy callback.
		/// </summary>
		static Delegate cb_removeProxy;
#pragma warning disable 0169
		static Delegate GetRemoveProxyHandler ()
		{
			if (cb_removeProxy == null)
				cb_removeProxy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveProxy);
			return cb_removeProxy;
		}

		/// <summary>
		/// Forwards removeProxy from Java to a managed override.
		/// </summary>
		static void n_RemoveProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProxy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for removeProxy, which takes no arguments and returns nothing.
		/// </summary>
		static IntPtr id_removeProxy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='removeProxy' and count(parameter)=0]"
		[Register ("removeProxy", "()V", "GetRemoveProxyHandler")]
		public virtual void RemoveProxy ()
		{
			if (id_removeProxy == IntPtr.Zero)
				id_removeProxy = JNIEnv.GetMethodID (class_ref, "removeProxy", "()V");
			// Takes no arguments, so nothing is marshaled; SetProxy, by contrast, has string
			// arguments whose local references must be freed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeProxy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProxy", "()V"));
		}

		/// <summary>
		/// Delegate cache for the reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Forwards reset from Java to the managed override.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for reset, looked up on the first Reset call.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// A direct or nonvirtual void call, under the same subclass rule as every wrapper in
			// this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate cache for seekTo. The _I suffix records the single int parameter, keeping it
		/// apart from any overload with other parameters.
		/// </summary>
		static Delegate cb_seekTo_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action&lt;IntPtr, IntPtr, int&gt; cast adds the int target after the environment and
		/// Java this.
		/// </summary>
		static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekTo_I);
			return cb_seekTo_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is passed to the virtual SeekTo unchanged.
		/// </summary>
		static void n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for seekTo with signature (I)V.
		/// </summary>
		static IntPtr id_seekTo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekTo", "(I)V", "GetSeekTo_IHandler")]
		public virtual unsafe void SeekTo (int p0)
		{
			if (id_seekTo_I == IntPtr.Zero)
				id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)V");
			// The target goes into a JValue as given; no clamping against Duration or conversion
			// happens here.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_seekTo_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setAudioStreamType.
		/// </summary>
		static Delegate cb_setAudioStreamType_I;
#pragma warning disable 0169
		static Delegate GetSetAudioStreamType_IHandler ()
		{
			if (cb_setAudioStreamType_I == null)
				cb_setAudioStreamType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioStreamType_I);
			return cb_setAudioStreamType_I;
		}

		/// <summary>
		/// Forwards the int stream type from Java to the managed override.
		/// </summary>
		static void n_SetAudioStreamType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioStreamType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setAudioStreamType with signature (I)V.
		/// </summary>
		static IntPtr id_setAudioStreamType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setAudioStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
		public virtual unsafe void SetAudioStreamType (int p0)
		{
			if (id_setAudioStreamType_I == IntPtr.Zero)
				id_setAudioStreamType_I = JNIEnv.GetMethodID (class_ref, "setAudioStreamType", "(I)V");
			// The int travels in a one-slot JValue array; this wrapper does not check it against
			// any set of allowed values.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAudioStreamType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioStreamType", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument setDataSource. Each overload has its own cache and
		/// ID because JNI identifies methods by name plus signature.
		/// </summary>
		static Delegate cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose delegate takes two IntPtr arguments after env and this: the descriptor
		/// and the Java string.
		/// </summary>
		static Delegate GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_);
			return cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java descriptor without taking its reference and copies the Java string into a
		/// managed string, then calls the managed two-argument overload with both.
		/// </summary>
		static void n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setDataSource(FileDescriptor, String), separate from the single-string
		/// overload's ID.
		/// </summary>
		static IntPtr id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setDataSource' and count(parameter)=2 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String']]"
		[Register ("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataSource (global::Java.IO.FileDescriptor p0, string p1)
		{
			if (id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference before the try; the finally
			// block deletes it even if the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue *__args = stackalloc JValue [2];
				// The descriptor goes by its existing handle, so only the string needs freeing.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument setDataSource overload.
		/// </summary>
		static Delegate cb_setDataSource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDataSource_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_);
			return cb_setDataSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string and forwards it to the
		/// single-string overload.
		/// </summary>
		static void n_SetDataSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setDataSource(String), filled on its first use.
		/// </summary>
		static IntPtr id_setDataSource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataSource (string p0)
		{
			if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/lang/String;)V");
			// The string is turned into a Java local reference here and released in finally once
			// the call completes or fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDownloadBufferSize; the _J suffix is the JNI code for long.
		/// </summary>
		static Delegate cb_setDownloadBufferSize_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a long, so the full 64-bit value crosses from Java without narrowing.
		/// </summary>
		static Delegate GetSetDownloadBufferSize_JHandler ()
		{
			if (cb_setDownloadBufferSize_J == null)
				cb_setDownloadBufferSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadBufferSize_J);
			return cb_setDownloadBufferSize_J;
		}

		/// <summary>
		/// Forwards the long from Java to the managed override.
		/// </summary>
		static void n_SetDownloadBufferSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDownloadBufferSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setDownloadBufferSize with signature (J)V.
		/// </summary>
		static IntPtr id_setDownloadBufferSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setDownloadBufferSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler")]
		public virtual unsafe void SetDownloadBufferSize (long p0)
		{
			if (id_setDownloadBufferSize_J == IntPtr.Zero)
				id_setDownloadBufferSize_J = JNIEnv.GetMethodID (class_ref, "setDownloadBufferSize", "(J)V");
			// A long fits in one JValue and is passed exactly as given, with no check that it is
			// positive.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDownloadBufferSize_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadBufferSize", "(J)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setHeadsOfReq, which takes a java.util.Map.
		/// </summary>
		static Delegate cb_setHeadsOfReq_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose delegate receives the Map as one IntPtr.
		/// </summary>
		static Delegate GetSetHeadsOfReq_Ljava_util_Map_Handler ()
		{
			if (cb_setHeadsOfReq_Ljava_util_Map_ == null)
				cb_setHeadsOfReq_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeadsOfReq_Ljava_util_Map_);
			return cb_setHeadsOfReq_Ljava_util_Map_;
		}

		/// <summary>
		/// FromJniHandle presents the Java Map as an IDictionary&lt;string, string&gt; without
		/// taking its reference, and that dictionary is handed to the managed override.
		/// </summary>
		static void n_SetHeadsOfReq_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeadsOfReq (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setHeadsOfReq with signature (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_setHeadsOfReq_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setHeadsOfReq' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler")]
		public virtual unsafe void SetHeadsOfReq (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setHeadsOfReq_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeadsOfReq_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setHeadsOfReq", "(Ljava/util/Map;)V");
			// The managed dictionary becomes a local reference to a Java map before the try. The
			// finally block deletes that reference after the call, whether or not it threw.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeadsOfReq_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeadsOfReq", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOnBufferingUpdateListener.
		/// </summary>
		static Delegate cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose delegate takes the listener as a single IntPtr after env and this.
		/// </summary>
		static Delegate GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler ()
		{
			if (cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == null)
				cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_);
			return cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
		}

		/// <summary>
		/// Wraps the incoming Java listener as an IOnBufferingUpdateListener, finding or creating a
		/// managed peer without taking its reference, and passes it to the managed setter.
		/// </summary>
		static void n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferingUpdateListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnBufferingUpdateListener, looked up on the first call.
		/// </summary>
		static IntPtr id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnBufferingUpdateListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnBufferingUpdateListener']]"
		[Register ("setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V", "GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler")]
		public virtual unsafe void SetOnBufferingUpdateListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0)
		{
			if (id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == IntPtr.Zero)
				id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The listener goes by its existing handle. The BufferingUpdate event calls this with
			// its implementor. Calling it directly does not update
			// weak_implementor_SetOnBufferingUpdateListener, so that event's accessors keep
			// treating their own implementor as the installed one.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnCompletionListener.
		/// </summary>
		static Delegate cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler ()
		{
			if (cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == null)
				cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_);
			return cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java completion listener, wrapped as IOnCompletionListener, to the managed
		/// setter.
		/// </summary>
		static void n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCompletionListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnCompletionListener.
		/// </summary>
		static IntPtr id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnCompletionListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnCompletionListener']]"
		[Register ("setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V", "GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler")]
		public virtual unsafe void SetOnCompletionListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0)
		{
			if (id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == IntPtr.Zero)
				id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The Completion event's remove accessor also calls this, with null, once its last
			// handler is gone.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnErrorListener.
		/// </summary>
		static Delegate cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
		}

		/// <summary>
		/// Wraps the Java error listener and forwards it to the managed SetOnErrorListener.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnErrorListener.
		/// </summary>
		static IntPtr id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnErrorListener']]"
		[Register ("setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler")]
		public virtual unsafe void SetOnErrorListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0)
		{
			if (id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == IntPtr.Zero)
				id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNIEnv.GetMethodID (class_ref, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The Error event's add accessor passes its implementor here on the first
			// subscription, or whenever the weak slot has nothing alive.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnInfoListener.
		/// </summary>
		static Delegate cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
#pragma warning disable 0169
		static Delegate GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler ()
		{
			if (cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == null)
				cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_);
			return cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		}

		/// <summary>
		/// Wraps the Java info listener without taking its reference and forwards it to the managed
		/// setter.
		/// </summary>
		static void n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnInfoListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnInfoListener.
		/// </summary>
		static IntPtr id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnInfoListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnInfoListener']]"
		[Register ("setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V", "GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler")]
		public virtual unsafe void SetOnInfoListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0)
		{
			if (id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == IntPtr.Zero)
				id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The Info event routes through here both to install its implementor and to clear it
			// with null.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnPlayDataOutputListener.
		/// </summary>
		static Delegate cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler ()
		{
			if (cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ == null)
				cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_);
			return cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
		}

		/// <summary>
		/// Forwards a Java play-data-output listener to the managed setter.
		/// </summary>
		static void n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPlayDataOutputListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnPlayDataOutputListener.
		/// </summary>
		static IntPtr id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnPlayDataOutputListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPlayDataOutputListener']]"
		[Register ("setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V", "GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler")]
		public virtual unsafe void SetOnPlayDataOutputListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener p0)
		{
			if (id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ == IntPtr.Zero)
				id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ = JNIEnv.GetMethodID (class_ref, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V");
			JValue *__args = stackalloc JValue [1];
			// Used by the PlayDataOutput event's add and remove accessors as well as by direct
			// callers.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnPositionChangeListener.
		/// </summary>
		static Delegate cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler ()
		{
			if (cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == null)
				cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_);
			return cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		}

		/// <summary>
		/// Forwards a Java position-change listener to the managed setter.
		/// </summary>
		static void n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPositionChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnPositionChangeListener.
		/// </summary>
		static IntPtr id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnPositionChangeListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPositionChangeListener']]"
		[Register ("setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V", "GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler")]
		public virtual unsafe void SetOnPositionChangeListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0)
		{
			if (id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == IntPtr.Zero)
				id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The PositionChange event's implementor reaches Java through this call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnPreparedListener.
		/// </summary>
		static Delegate cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler ()
		{
			if (cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == null)
				cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_);
			return cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		}

		/// <summary>
		/// Forwards a Java prepared listener to the managed setter.
		/// </summary>
		static void n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPreparedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnPreparedListener.
		/// </summary>
		static IntPtr id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnPreparedListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPreparedListener']]"
		[Register ("setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V", "GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler")]
		public virtual unsafe void SetOnPreparedListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0)
		{
			if (id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == IntPtr.Zero)
				id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNIEnv.GetMethodID (class_ref, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The Prepared event installs and clears its implementor through this call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOnSeekCompleteListener.
		/// </summary>
		static Delegate cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
#pragma warning disable 0169
		static Delegate GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler ()
		{
			if (cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == null)
				cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_);
			return cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		}

		/// <summary>
		/// Forwards a Java seek-complete listener to the managed setter.
		/// </summary>
		static void n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSeekCompleteListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setOnSeekCompleteListener.
		/// </summary>
		static IntPtr id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setOnSeekCompleteListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnSeekCompleteListener']]"
		[Register ("setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V", "GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler")]
		public virtual unsafe void SetOnSeekCompleteListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0)
		{
			if (id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == IntPtr.Zero)
				id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNIEnv.GetMethodID (class_ref, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The SeekComplete event installs and clears its implementor through this call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setProxy; the suffix spells its parameters as String, int, String.
		/// </summary>
		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape carries the two strings as IntPtr and the int as int, in Java
		/// parameter order.
		/// </summary>
		static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_);
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings and forwards all three arguments, in their
		/// original order, to the managed SetProxy.
		/// </summary>
		static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setProxy with signature (Ljava/lang/String;ILjava/lang/String;)V.
		/// </summary>
		static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setProxy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void SetProxy (string p0, int p1, string p2)
		{
			if (id_setProxy_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Both Java strings are created before the try, and each is deleted in finally after
			// the call, so neither local reference outlives this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in parameter order: first string, the int, then the second string.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for setSoundTouchAllParams; FFF marks three float parameters.
		/// </summary>
		static Delegate cb_setSoundTouchAllParams_FFF;
#pragma warning disable 0169
		static Delegate GetSetSoundTouchAllParams_FFFHandler ()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// Forwards the three floats from Java, in order, to the managed override.
		/// </summary>
		static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setSoundTouchAllParams with signature (FFF)V.
		/// </summary>
		static IntPtr id_setSoundTouchAllParams_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public virtual unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
		{
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
				id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
			// Each float gets its own JValue slot. The order p0, p1, p2 must match the Java
			// parameter order, since JNI matches arguments by position only.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSoundTouchAllParams_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setTempo, which takes one float.
		/// </summary>
		static Delegate cb_setTempo_F;
#pragma warning disable 0169
		static Delegate GetSetTempo_FHandler ()
		{
			if (cb_setTempo_F == null)
				cb_setTempo_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTempo_F);
			return cb_setTempo_F;
		}

		/// <summary>
		/// Forwards the float from Java to the managed SetTempo.
		/// </summary>
		static void n_SetTempo_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTempo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setTempo with signature (F)V.
		/// </summary>
		static IntPtr id_setTempo_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setTempo' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTempo", "(F)V", "GetSetTempo_FHandler")]
		public virtual unsafe void SetTempo (float p0)
		{
			if (id_setTempo_F == IntPtr.Zero)
				id_setTempo_F = JNIEnv.GetMethodID (class_ref, "setTempo", "(F)V");
			// The float is passed as given; no range is enforced here.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTempo_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTempo", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setVolume, which takes two floats.
		/// </summary>
		static Delegate cb_setVolume_FF;
#pragma warning disable 0169
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		/// <summary>
		/// Forwards both floats, in order, to the managed SetVolume.
		/// </summary>
		static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVolume (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setVolume with signature (FF)V.
		/// </summary>
		static IntPtr id_setVolume_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public virtual unsafe void SetVolume (float p0, float p1)
		{
			if (id_setVolume_FF == IntPtr.Zero)
				id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
			// Two slots for the two floats. Swapping them here would swap them in Java, since only
			// their position distinguishes them.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVolume_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(FF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setWakeMode, which takes a Context and an int.
		/// </summary>
		static Delegate cb_setWakeMode_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetSetWakeMode_Landroid_content_Context_IHandler ()
		{
			if (cb_setWakeMode_Landroid_content_Context_I == null)
				cb_setWakeMode_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetWakeMode_Landroid_content_Context_I);
			return cb_setWakeMode_Landroid_content_Context_I;
		}

		/// <summary>
		/// Wraps the Java Context without taking its reference and forwards it with the int to the
		/// managed override.
		/// </summary>
		static void n_SetWakeMode_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWakeMode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for setWakeMode with signature (Landroid/content/Context;I)V.
		/// </summary>
		static IntPtr id_setWakeMode_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='setWakeMode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler")]
		public virtual unsafe void SetWakeMode (global::Android.Content.Context p0, int p1)
		{
			if (id_setWakeMode_Landroid_content_Context_I == IntPtr.Zero)
				id_setWakeMode_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setWakeMode", "(Landroid/content/Context;I)V");
			// The Context goes by its existing handle and the int by value, so neither needs
			// freeing afterwards.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWakeMode_Landroid_content_Context_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWakeMode", "(Landroid/content/Context;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the start callback.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Forwards start from Java to the managed Start override.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for start, looked up on the first Start call.
		/// </summary>
		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// A call with no arguments, using the same direct-versus-subclass choice as Pause.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
		}

		/// <summary>
		/// Delegate cache for the stop callback.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards stop from Java to the managed Stop override.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.SMediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.SMediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for stop with signature ()V.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='SMediaPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// The last wrapper in the class; like Start and Pause, it returns nothing and marshals
			// no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		/// <summary>
		/// Int constants that mirror Java fields of the registered names. As C# const values they
		/// are copied into calling code at compile time, so a caller keeps the old number until it
		/// is rebuilt after any change here.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// The thirteen values are distinct and cover 0 through 12 with no gaps, so each number
			/// maps back to exactly one name here.
			/// </summary>
			[Register ("COMPLETE")]
			public const int Complete = (int) 11;

			[Register ("ERROR")]
			public const int Error = (int) 8;

			/// <summary>
			/// Idle is 0, the default value of an int, so an uninitialised int field compares equal
			/// to it.
			/// </summary>
			[Register ("IDLE")]
			public const int Idle = (int) 0;

			[Register ("INFO")]
			public const int Info = (int) 10;

			[Register ("INITIALIZED")]
			public const int Initialized = (int) 1;

			[Register ("NOT_ARCH_SUPPORT")]
			public const int NotArchSupport = (int) 12;

			[Register ("PAUSED")]
			public const int Paused = (int) 5;

			[Register ("PLAYBACK_COMPLETED")]
			public const int PlaybackCompleted = (int) 7;

			[Register ("PREPARED")]
			public const int Prepared = (int) 3;

			[Register ("PREPARING")]
			public const int Preparing = (int) 2;

			[Register ("RELEASED")]
			public const int Released = (int) 9;

			[Register ("STARTED")]
			public const int Started = (int) 4;

			[Register ("STOPPED")]
			public const int Stopped = (int) 6;
		}
	}
}
