/*
 * Wraps a Java GussLikeAlbumList object, a RennerioResponse subclass, and exposes its album list
 * as the .NET AlbumList property. Reads call the Java getter over JNI and wrap the returned
 * java.util.List as an IList of Album. Writes turn the .NET list into a Java list reference, pass
 * it to the Java setter and then release that reference. The static n_ methods, reached through
 * the handler getters named in the Register attributes, carry calls the other way, from Java into
 * an overriding .NET AlbumList.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='GussLikeAlbumList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/GussLikeAlbumList", DoNotGenerateAcw=true)]
	public partial class GussLikeAlbumList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Declared "new" so this class keeps its own cached class handle instead of reusing the
		/// one declared on RennerioResponse, which refers to a different Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call, so later
		/// reads reuse the cached class instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/GussLikeAlbumList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each accessor compares GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual JNI call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GussLikeAlbumList); }
		}

		protected GussLikeAlbumList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='GussLikeAlbumList']/constructor[@name='GussLikeAlbumList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GussLikeAlbumList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object is created from the subclass's own
				// registered Java type with the no-argument signature instead of from class_ref.
				if (GetType () != typeof (GussLikeAlbumList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the constructor ID is looked up once and kept.
				// TransferLocalRef lets the wrapper take over the new local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getAlbumList;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetAlbumList on the first request and returns
		/// the same cached delegate afterwards.
		/// </summary>
		static Delegate GetGetAlbumListHandler ()
		{
			if (cb_getAlbumList == null)
				cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
			return cb_getAlbumList;
		}

		/// <summary>
		/// Called from Java: it finds the managed wrapper without taking over the caller's
		/// reference, reads AlbumList, which a subclass may override, and returns a new local Java
		/// list reference.
		/// </summary>
		static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.GussLikeAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.GussLikeAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.AlbumList);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlbumList_Ljava_util_List_Handler ()
		{
			if (cb_setAlbumList_Ljava_util_List_ == null)
				cb_setAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumList_Ljava_util_List_);
			return cb_setAlbumList_Ljava_util_List_;
		}

		static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.GussLikeAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.GussLikeAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list reference stays owned by the Java caller (DoNotTransfer). It is
			// only wrapped before being assigned.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumList = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumList;
		static IntPtr id_setAlbumList_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> AlbumList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='GussLikeAlbumList']/method[@name='getAlbumList' and count(parameter)=0]"
			[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
			get {
				if (id_getAlbumList == IntPtr.Zero)
					id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
				// A subclass gets a nonvirtual call, so this class's Java getAlbumList runs
				// instead of dispatching back into the override. That path looks up the method ID
				// on every call.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='GussLikeAlbumList']/method[@name='setAlbumList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.album.Album&gt;']]"
			[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
			set {
				if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
				// The local Java list reference lives only for this call. The finally block
				// deletes it even if the Java setter throws.
				IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
