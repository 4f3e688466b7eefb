/*
 * Wraps a Java media-control manager that is built from an Android Context and forwards its
 * parameterless play-control and lifecycle calls to it through JNI. Each public method goes
 * through InvokeVoid, which caches the JNI method ID in that method's own static field the first
 * time it is used. Calls can also arrive from Java: each registered method names a Get…Handler
 * connector that builds and caches a delegate. The matching n_ method maps the native this pointer
 * back to the C# object and calls its virtual method, so a C# override runs.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;

using Com.Rennerio.Ting.Android.Opensdk.Constants;

using Java.Lang;


namespace Com.Rennerio.Ting.Android.Opensdk.Player.Mediacontrol{
	[Register("com/rennerio/ting/android/opensdk/player/mediacontrol/MediaControlManager", DoNotGenerateAcw = true)]
	public class MediaControlManager : Java.Lang.Object{
		
		/// <summary>
		/// Holds a drawable resource name as a string, not a numeric resource ID.
		/// </summary>
		[Register("REMOTE_CONTROL_COVER_DRAWABLE")]
		public const string RemoteControlCoverDrawable = "player_cover_default";

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor method ID for the Context overload, looked up by the first direct
		/// MediaControlManager construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Each cb_ field caches the delegate that Java calls into for one method, and each id_
		/// field caches that method's JNI ID; both stay null or zero until first use.
		/// </summary>
		static Delegate cb_initMediaControl;
		static IntPtr id_initMediaControl;

		static Delegate cb_pausePlay;
		static IntPtr id_pausePlay;

		static Delegate cb_release;
		static IntPtr id_release;

		static Delegate cb_startPlay;
		static IntPtr id_startPlay;

		static Delegate cb_stopPlay;
		static IntPtr id_stopPlay;

		internal static IntPtr class_ref{
			get{ return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/mediacontrol/MediaControlManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass{
			get{ return class_ref; }
		}

		protected override System.Type ThresholdType{
			get{ return typeof(MediaControlManager); }
		}

		protected MediaControlManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaControlManager(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer){
			if(Handle != IntPtr.Zero)
				return;

			// The single Context argument is packed into a one-element block on the stack and
			// passed to whichever construction path runs below.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);

			// A C# subclass gets an instance of its own registered Java type, found from
			// GetType(), instead of this class's cached constructor ID.
			if(GetType() != typeof(MediaControlManager)){
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			if(id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		/// <summary>
		/// Shared by all five wrappers. The caller's static ID is passed by ref so that the lookup
		/// is stored back into that method's own field, and every method is assumed to have the ()V
		/// signature.
		/// </summary>
		void InvokeVoid(ref IntPtr methodId, string javaName){
			if(methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID(class_ref, javaName, "()V");

			// When the object is exactly MediaControlManager, a normal virtual Java call is
			// enough. For a C# subclass, the Java method may be overridden to call back into C#,
			// so the base Java method is called nonvirtually; this keeps an override that calls
			// base from looping back into itself.
			if(GetType() == ThresholdType){
				JNIEnv.CallVoidMethod(Handle, methodId);
				return;
			}

			// This nonvirtual method ID is looked up again on each call and is not stored.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, javaName, "()V"));
		}

		/// <summary>
		/// Connector named in the Register attribute on InitMediaControl. The delegate is created
		/// once and kept in a static field, so it stays reachable while Java holds on to it.
		/// </summary>
		static Delegate GetInitMediaControlHandler(){
			if(cb_initMediaControl == null)
				cb_initMediaControl = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_InitMediaControl));
			return cb_initMediaControl;
		}

		/// <summary>
		/// Entry point when Java calls initMediaControl on an object with a C# peer. DoNotTransfer
		/// leaves the reference owned by the JNI caller, and the virtual call lets a C# override
		/// run.
		/// </summary>
		static void n_InitMediaControl(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<MediaControlManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitMediaControl();
		}

		[Register("initMediaControl", "()V", "GetInitMediaControlHandler")]
		public virtual void InitMediaControl(){
			InvokeVoid(ref id_initMediaControl, "initMediaControl");
		}

		static Delegate GetPausePlayHandler(){
			if(cb_pausePlay == null)
				cb_pausePlay = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_PausePlay));
			return cb_pausePlay;
		}

		static void n_PausePlay(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<MediaControlManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PausePlay();
		}

		[Register("pausePlay", "()V", "GetPausePlayHandler")]
		public virtual void PausePlay(){
			InvokeVoid(ref id_pausePlay, "pausePlay");
		}

		static Delegate GetReleaseHandler(){
			if(cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Release));
			return cb_release;
		}

		static void n_Release(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<MediaControlManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release();
		}

		[Register("release", "()V", "GetReleaseHandler")]
		public virtual void Release(){
			InvokeVoid(ref id_release, "release");
		}

		static Delegate GetStartPlayHandler(){
			if(cb_startPlay == null)
				cb_startPlay = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartPlay));
			return cb_startPlay;
		}

		static void n_StartPlay(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<MediaControlManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPlay();
		}

		[Register("startPlay", "()V", "GetStartPlayHandler")]
		public virtual void StartPlay(){
			InvokeVoid(ref id_startPlay, "startPlay");
		}

		static Delegate GetStopPlayHandler(){
			if(cb_stopPlay == null)
				cb_stopPlay = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StopPlay));
			return cb_stopPlay;
		}

		static void n_StopPlay(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<MediaControlManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopPlay();
		}

		/// <summary>
		/// Like the other wrappers, it passes no arguments and returns nothing, so any effect of
		/// stopping shows only on the Java side.
		/// </summary>
		[Register("stopPlay", "()V", "GetStopPlayHandler")]
		public virtual void StopPlay(){
			InvokeVoid(ref id_stopPlay, "stopPlay");
		}
	}
}
