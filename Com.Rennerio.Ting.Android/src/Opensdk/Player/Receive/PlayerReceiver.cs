/*
 * Exposes a Java broadcast receiver for the player to C# as a BroadcastReceiver. Construction
 * either adopts an existing Java object or creates one, using the subclass's Java type when it is
 * called from a C# subclass. OnReceive works in both directions. Java calls reach n_OnReceive,
 * which looks up the C# peers of the receiver, context and intent and calls the virtual OnReceive.
 * C# calls go back to the Java onReceive, made nonvirtually when the object is a subclass.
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


namespace Com.Rennerio.Ting.Android.Opensdk.Player.Receive{
	[Register("com/rennerio/ting/android/opensdk/player/receive/PlayerReceiver", DoNotGenerateAcw = true)]
	public class PlayerReceiver : BroadcastReceiver{

		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;

		static Delegate cb_onReceive;

		static IntPtr id_onReceive;

		internal static IntPtr class_ref{
			get{ return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/receive/PlayerReceiver", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass{
			get{ return class_ref; }
		}

		protected override System.Type ThresholdType{
			get{ return typeof(PlayerReceiver); }
		}

		protected PlayerReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){
		}

		[Register(".ctor", "()V", "")]
		public PlayerReceiver() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer){
			// A nonzero handle means a Java object is already attached, so construction stops here
			// and makes no second instance.
			if(Handle != IntPtr.Zero)
				return;

			if(GetType() != typeof(PlayerReceiver)){
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", System.Array.Empty<JValue>());
				return;
			}

			if(id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, System.Array.Empty<JValue>());
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler(){
			if(cb_onReceive == null)
				cb_onReceive = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnReceive));
			return cb_onReceive;
		}

		/// <summary>
		/// GetObject finds or creates C# wrappers for the raw handles; DoNotTransfer means the JNI
		/// caller keeps ownership of those references.
		/// </summary>
		static void n_OnReceive(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent){
			PlayerReceiver receiver = Java.Lang.Object.GetObject<PlayerReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			Intent intent = Java.Lang.Object.GetObject<Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceive(context, intent);
		}

		[Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive(Context context, Intent intent){
			if(id_onReceive == IntPtr.Zero)
				id_onReceive = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");

			// Both arguments go into a two-element JValue block on the stack, in the order of the
			// Java signature: context first, then intent.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(intent);

			// Nonvirtual dispatch for subclasses keeps a C# override that calls base.OnReceive
			// from being routed back to itself through Java.
			if(GetType() == ThresholdType){
				JNIEnv.CallVoidMethod(Handle, id_onReceive, args);
				return;
			}

			// This nonvirtual method ID is fetched on every call; only the virtual one is cached
			// in id_onReceive.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), args);
		}
	}
}
