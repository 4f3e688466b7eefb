/*
 * Exposes a Java response object that holds a list of Album items to .NET through JNI, built on
 * the same base response wrapper. The Albums property forwards reads and writes to the Java
 * getAlbums and setAlbums methods, using JavaList to turn a Java list into IList and back. Each
 * JNI method ID is looked up on first use and kept in a static field. The n_ callbacks let Java
 * reach the .NET property and any override of it, and their delegates are created once by the
 * matching Get...Handler method. The constructor keeps an existing peer or creates a Java
 * instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='BatchAlbumList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/BatchAlbumList", DoNotGenerateAcw=true)]
	public class BatchAlbumList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Cached JNI class reference. It is resolved by FindClass on first access and reused
		/// afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/BatchAlbumList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatchAlbumList); }
		}

		/// <summary>
		/// Constructor for wrapping an existing Java object; transfer controls whether the JNI
		/// reference becomes owned by this wrapper.
		/// </summary>
		protected BatchAlbumList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='BatchAlbumList']/constructor[@name='BatchAlbumList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BatchAlbumList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue[] __args = Array.Empty<JValue> ();
				// Subclasses are instantiated from their runtime type so that the Java side
				// matches them; only this exact type uses the cached constructor ID.
				if (GetType () != typeof (BatchAlbumList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", __args);
					return;
				}

				// The constructor ID is fetched once and shared by every later instance of this
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
			}
		}

		static Delegate cb_getAlbums;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java invokes for getAlbums and caches it; the Register
		/// attribute on the getter refers to this method.
		/// </summary>
		static Delegate GetGetAlbumsHandler ()
		{
			if (cb_getAlbums == null)
				cb_getAlbums = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
			return cb_getAlbums;
		}

		/// <summary>
		/// Entry point from Java: it resolves the .NET wrapper without owning the reference, then
		/// reads Albums and returns that value as a new local JNI list handle.
		/// </summary>
		static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.BatchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.BatchAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Album>.ToLocalJniHandle (__this.Albums);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbums_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlbums_Ljava_util_List_Handler ()
		{
			if (cb_setAlbums_Ljava_util_List_ == null)
				cb_setAlbums_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbums_Ljava_util_List_);
			return cb_setAlbums_Ljava_util_List_;
		}

		static void n_SetAlbums_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.BatchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.BatchAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list handle is not owned here, since it belongs to the Java caller, so the
			// wrapper uses DoNotTransfer.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Albums = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbums;
		static IntPtr id_setAlbums_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> Albums {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='BatchAlbumList']/method[@name='getAlbums' and count(parameter)=0]"
			[Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
			get {
				if (id_getAlbums == IntPtr.Zero)
					id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
				try {

					// An exact-type instance uses the virtual call. A subclass calls this class's
					// Java method nonvirtually so that it does not dispatch back into its own .NET
					// override.
					if (GetType () == ThresholdType)
						return JavaList<Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='BatchAlbumList']/method[@name='setAlbums' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setAlbums", "(Ljava/util/List;)V", "GetSetAlbums_Ljava_util_List_Handler")]
			set {
				if (id_setAlbums_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbums_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbums", "(Ljava/util/List;)V");
				// The local list reference created here is released in the finally block once
				// setAlbums returns or throws.
				IntPtr native_value = JavaList<Album>.ToLocalJniHandle (value);
				try {
					// The single JNI argument is placed in a one-element array on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbums_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbums", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
