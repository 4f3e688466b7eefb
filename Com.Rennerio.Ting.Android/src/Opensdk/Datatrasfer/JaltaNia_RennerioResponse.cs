/*
 * Binds the Java RennerioResponse class, which here offers only a no-argument constructor.
 * class_ref finds the Java class and caches it. The public constructor then does one of three
 * things: attaches to a Java object that already exists, creates the Java object of a managed
 * subclass, or runs the cached "<init>()V" constructor ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;


namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='RennerioResponse']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/RennerioResponse", DoNotGenerateAcw=true)]
	public class RennerioResponse : Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass on the first access to class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/RennerioResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RennerioResponse); }
		}

		/// <summary>
		/// A constructor used when creating managed representations of JNI objects; called by the runtime.
		/// </summary>
		protected RennerioResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='RennerioResponse']/constructor[@name='RennerioResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RennerioResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is binding this instance to an
			// existing Java object, so nothing new is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// Subclasses are built by their runtime type so that the Java object matches the
			// subclass's registered Java class.
			if (GetType () != typeof (RennerioResponse)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// This ID belongs to RennerioResponse's own class and is used only when the exact type
			// is being created.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
