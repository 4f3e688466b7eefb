/*
 * Lets .NET code create a Java FlvLiveAudioFile from an XMediaplayerJNI, call its readData and
 * release methods, and have Java calls reach .NET overrides. Each Java method has four parts: a
 * cached method ID, a delegate handler created on first request, a static n_ bridge that finds the
 * managed wrapper from the JNI handle, and a public virtual method that calls Java. The name and
 * signature strings in each Register attribute must match the Java method and the handler method
 * name, or the binding fails to resolve.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Player.Liveflv {
	/// <summary>
	/// <para>该类是播放Flv直播流的文件类 </para>
	/// </summary>
	/// <java-name>
	/// com/rennerio/ting/android/player/liveflv/FlvLiveAudioFile
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/liveflv/FlvLiveAudioFile", DoNotGenerateAcw=true)]
	public class FlvLiveAudioFile : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref; later reads reuse this cached
		/// class reference.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs start as IntPtr.Zero, are looked up on first use, and are then shared by
		/// every instance.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_;
		/// <summary>
		/// Kept in a static field so each request for the handler returns the same delegate instead
		/// of building a new one.
		/// </summary>
		static Delegate cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		static IntPtr id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		static Delegate cb_release;
		static IntPtr id_release;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/liveflv/FlvLiveAudioFile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlvLiveAudioFile); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs and the transfer
		/// mode decides who owns the reference.
		/// </summary>
		protected FlvLiveAudioFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", "")]
		public unsafe FlvLiveAudioFile (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer was already bound, for example when Java built
			// the object, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass must get its own Java peer type, so the instance is created from
			// GetType() and the signature string rather than from this class's cached constructor
			// ID.
			if (GetType () != typeof (FlvLiveAudioFile)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", __args);
				return;
			}

			// Reached only when the exact type is FlvLiveAudioFile, so this class's own "<init>"
			// ID can be cached and reused.
			if (id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ == IntPtr.Zero)
				id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, __args);
		}

		static Delegate GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler ()
		{
			if (cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == null)
				cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_);
			return cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		}

		/// <summary>
		/// Java enters here when readData is dispatched to a managed override; neither wrapper
		/// takes ownership of its JNI reference, and the override's int goes straight back to Java.
		/// </summary>
		static int n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveAudioFile __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadData (p0);
			return __ret;
		}

		[Register ("readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I", "GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler")]
		public virtual unsafe int ReadData (global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0)
		{
			if (id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == IntPtr.Zero)
				id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// For a subclass, a nonvirtual call runs this class's Java readData, so base.ReadData
			// inside an override does not loop back through the bridge into the same override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I"), __args);
			return __ret;
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Same bridge pattern as n_ReadData, but it passes no arguments and returns nothing.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveAudioFile __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Liveflv.FlvLiveAudioFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Same dispatch rule as ReadData: virtual for the exact type, nonvirtual to the Java
			// release for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

	}
}
