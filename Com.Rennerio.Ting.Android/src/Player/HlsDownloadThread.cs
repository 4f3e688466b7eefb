/*
 * Wraps a Java class that is built from a string and a BufferItem and exposes one method,
 * download, which returns an int. It follows the same scheme as HlsAudioFile. Managed-to-Java
 * calls use a cached class reference and method ID. A delegate made on first use, plus n_Download,
 * lets Java calls to download reach a managed override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
	/// <java-name>com/rennerio/ting/android/player/HlsDownloadThread</java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/HlsDownloadThread", DoNotGenerateAcw=true)]
	public partial class HlsDownloadThread : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/HlsDownloadThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HlsDownloadThread); }
		}

		protected HlsDownloadThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_BufferItem_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/rennerio/ting/android/player/BufferItem;)V", "")]
		public unsafe HlsDownloadThread (string p0, global::Com.Rennerio.Ting.Android.Player.BufferItem p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass gets a Java object of its own type, created by signature
				// rather than by this class's cached constructor ID.
				if (GetType () != typeof (HlsDownloadThread)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/rennerio/ting/android/player/BufferItem;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/rennerio/ting/android/player/BufferItem;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_BufferItem_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_BufferItem_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/rennerio/ting/android/player/BufferItem;)V");
				// Handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction find this peer; the finally then frees the string
				// local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_BufferItem_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_rennerio_ting_android_player_BufferItem_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_download;
		static IntPtr id_download;
#pragma warning restore 0169

		/// <summary>
		/// The delegate is made once and reused for every Java download callback.
		/// </summary>
		static Delegate GetDownloadHandler ()
		{
			if (cb_download == null)
				cb_download = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Download);
			return cb_download;
		}

		/// <summary>
		/// Resolves the managed peer without taking the reference and returns its possibly
		/// overridden Download result to Java.
		/// </summary>
		static int n_Download (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<HlsDownloadThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Download ();
		}

		/// <summary>
		/// Returns the int from Java download unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("download", "()I", "GetDownloadHandler")]
		public virtual unsafe int Download ()
		{
			if (id_download == IntPtr.Zero)
				id_download = JNIEnv.GetMethodID (class_ref, "download", "()I");
			try {
				// The exact type takes a virtual call. A managed subclass takes a non-virtual call
				// into this Java class, so the call does not re-enter the managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_download);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "download", "()I"));
			} finally {
			}
		}

	}
}
