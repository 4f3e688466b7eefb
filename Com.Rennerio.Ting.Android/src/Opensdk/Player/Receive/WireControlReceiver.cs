/*
 * Binds a second Java broadcast receiver class to C# with the same shape as PlayerReceiver, but
 * with its own class handle, constructor ID and callback fields, so the two types never share
 * cached JNI IDs. A C# call to OnReceive goes to the Java onReceive. A Java call arrives through
 * the connector named in the Register attribute, is turned into C# objects by n_OnReceive, and
 * then reaches the virtual OnReceive, so a subclass can handle the intent in C#.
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
	[Register("com/rennerio/ting/android/opensdk/player/receive/WireControlReceiver", DoNotGenerateAcw = true)]
	public class WireControlReceiver : BroadcastReceiver{

		/// <summary>
		/// Global reference to this Java class, set by FindClass on the first class_ref access.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Cached once by the connector and kept static, so the delegate that Java calls stays
		/// reachable.
		/// </summary>
		static Delegate cb_onReceive;

		static IntPtr id_onReceive;

		internal static IntPtr class_ref{
			get{ return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/receive/WireControlReceiver", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass{
			get{ return class_ref; }
		}

		protected override System.Type ThresholdType{
			get{ return typeof(WireControlReceiver); }
		}

		protected WireControlReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){
		}

		[Register(".ctor", "()V", "")]
		public WireControlReceiver() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer){
			if(Handle != IntPtr.Zero)
				return;

			// When a C# subclass is constructed, the Java object is created from the subclass's
			// registered type so that its onReceive override is wired up.
			if(GetType() != typeof(WireControlReceiver)){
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
		/// Runs when Java delivers a broadcast to an object with a C# peer. All three handles are
		/// wrapped without taking ownership, and then the virtual OnReceive is called.
		/// </summary>
		static void n_OnReceive(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent){
			WireControlReceiver receiver = Java.Lang.Object.GetObject<WireControlReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			Intent intent = Java.Lang.Object.GetObject<Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceive(context, intent);
		}

		[Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive(Context context, Intent intent){
			if(id_onReceive == IntPtr.Zero)
				id_onReceive = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");

			// The arguments are laid out on the stack in signature order, context then intent, and
			// are valid only for the duration of this call.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(intent);

			// An exact WireControlReceiver uses the cached virtual ID. A subclass calls the Java
			// base method nonvirtually, looking up its ID each time, so an override that calls
			// base does not recurse.
			if(GetType() == ThresholdType){
				JNIEnv.CallVoidMethod(Handle, id_onReceive, args);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), args);
		}
	}
}
