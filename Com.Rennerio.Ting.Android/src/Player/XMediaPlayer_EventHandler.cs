/*
 * Binds the Java inner class XMediaPlayer$EventHandler, an android.os.Handler subclass, so C# can
 * create one or receive one from Java. Its constructor takes the enclosing XMediaPlayer first, as
 * a Java inner class requires, then a second XMediaPlayer and a Looper. It creates the Java object
 * in two steps, so the wrapper is bound before the Java constructor runs.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer.EventHandler']"
		[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaPlayer$EventHandler", DoNotGenerateAcw=true)]
		public partial class EventHandler : global::Android.OS.Handler {
			/// <summary>
			/// Cached Java class reference for XMediaPlayer$EventHandler; zero until class_ref is
			/// first read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Finds the Java class on first access and returns the stored reference afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayer$EventHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the runtime tell this type's Java class and managed type apart from those of a
			/// managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventHandler); }
			}

			/// <summary>
			/// Wraps an existing Java EventHandler reference, as when one created in Java reaches
			/// C#.
			/// </summary>
			protected EventHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID on the Java class, resolved on the first direct construction and
			/// reused afterwards.
			/// </summary>
			static IntPtr id_ctor_Lcom_rennerio_ting_android_player_XMediaPlayer_Lcom_rennerio_ting_android_player_XMediaPlayer_Landroid_os_Looper_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayer.EventHandler']/constructor[@name='XMediaPlayer.EventHandler' and count(parameter)=3 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer'] and parameter[2][@type='com.rennerio.ting.android.player.XMediaPlayer'] and parameter[3][@type='android.os.Looper']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/rennerio/ting/android/player/XMediaPlayer;Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V", "")]
			public unsafe EventHandler (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer __self, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer p1, global::Android.OS.Looper p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object is already bound, so creating another would leave two Java objects
				// for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/rennerio/ting/android/player/XMediaPlayer;Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V";
				try {
					// Slot order follows the Java signature: the outer XMediaPlayer, the second
					// XMediaPlayer, then the Looper, each as its handle or Java null.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);

					// A managed subclass builds the signature from its declaring type's Java name.
					// For a subclass nested in a type named my/pkg/Outer in Java, the string
					// becomes
					// (Lmy/pkg/Outer;Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V.
					if (GetType () != typeof (EventHandler)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V", __args);
						return;
					}

					// Direct construction resolves the constructor ID once and reuses it.
					if (id_ctor_Lcom_rennerio_ting_android_player_XMediaPlayer_Lcom_rennerio_ting_android_player_XMediaPlayer_Landroid_os_Looper_ == IntPtr.Zero)
						id_ctor_Lcom_rennerio_ting_android_player_XMediaPlayer_Lcom_rennerio_ting_android_player_XMediaPlayer_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/XMediaPlayer;Lcom/rennerio/ting/android/player/XMediaPlayer;Landroid/os/Looper;)V");
					// Allocate first, bind the handle, then run the Java constructor, the same
					// order as the subclass branch.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaPlayer_Lcom_rennerio_ting_android_player_XMediaPlayer_Landroid_os_Looper_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaPlayer_Lcom_rennerio_ting_android_player_XMediaPlayer_Landroid_os_Looper_, __args);
				} finally {
				}
			}
		}
	}
}
