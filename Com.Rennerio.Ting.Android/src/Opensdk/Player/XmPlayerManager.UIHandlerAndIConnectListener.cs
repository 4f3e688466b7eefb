/*
 * Declares two types nested in XmPlayerManager. UIHandler is an Android Handler wrapper whose
 * public constructor creates its Java counterpart from a manager and a Looper. IConnectListener
 * has a single callback, OnConnected, bound to a Java onConnected method.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player {

	public partial class XmPlayerManager : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/class[@name='UIHandler']"
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/XmPlayerManager$UIHandler", DoNotGenerateAcw=true)]
		public class UIHandler : global::Android.OS.Handler {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolved by name on first read and cached in java_class_handle for later reads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/XmPlayerManager$UIHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Compared with the runtime type to decide which construction path applies.
				get { return typeof (UIHandler); }
			}

			/// <summary>
			/// Wraps an existing Java UIHandler, where transfer decides who releases the reference.
			/// </summary>
			protected UIHandler (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_Landroid_os_Looper_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/class[@name='UIHandler']/constructor[@name='XmPlayerManager.UIHandler' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.XmPlayerManager'] and parameter[2][@type='android.os.Looper']]"
			[Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager;Landroid/os/Looper;)V", "")]
			public unsafe UIHandler (global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __self, global::Android.OS.Looper p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached to this wrapper, no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// A C# subclass is built from its own Java type, using a signature whose first
				// parameter is the JNI name of the subclass's declaring type.
				if (GetType () != typeof (UIHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/os/Looper;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/os/Looper;)V", __args);
					return;
				}

				// An exact UIHandler looks up the (XmPlayerManager, Looper) constructor once and
				// reuses its ID.
				if (id_ctor_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_Landroid_os_Looper_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager;Landroid/os/Looper;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_Landroid_os_Looper_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_Landroid_os_Looper_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/interface[@name='IConnectListener']"
		public interface IConnectListener : IJavaObject, IDisposable {

			/// <summary>
			/// The registration names the Java method onConnected with signature ()V, and an
			/// invoker handler through which a Java call reaches the managed OnConnected.
			/// </summary>
			[Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager/IConnectListenerInvoker, JaltaNia")]
			void OnConnected ();

		}
	}
}
