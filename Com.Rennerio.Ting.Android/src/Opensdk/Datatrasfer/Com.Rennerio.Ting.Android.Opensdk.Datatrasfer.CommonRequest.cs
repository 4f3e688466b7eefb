/*
 * Bridges .NET code to a Java request class and its nested types through JNI, so managed callers
 * can invoke Java methods and Java can call back into managed overrides. Each wrapper looks up a
 * Java method or field ID on first use and caches it in a static or instance field. Arguments are
 * turned into JNI local references that are released in `finally` blocks, and Java results are
 * turned back into .NET strings or objects. IRequestCallBackInvoker wraps any Java object that
 * implements the callback interface. UrlConstants exposes static Java string fields as read/write
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Java.Lang;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']"
	public partial class CommonRequest : global::Java.Lang.Object {

		/// <summary>
		/// Returns the marshaling delegate named in the Register attribute on SetPageSize, which
		/// the runtime uses when a managed subclass overrides it. The delegate is built once and
		/// cached, so every registration reuses the same instance instead of allocating a new
		/// wrapper.
		/// </summary>
		static Delegate GetSetPageSize_Ljava_util_Map_Handler ()
		{
			if (cb_setPageSize_Ljava_util_Map_ == null)
				cb_setPageSize_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageSize_Ljava_util_Map_);
			return cb_setPageSize_Ljava_util_Map_;
		}

		/// <summary>
		/// Java enters here when setPageSize runs on an object whose managed peer overrides it.
		/// DoNotTransfer leaves both handles owned by the Java caller. The map is wrapped as a
		/// dictionary view, and the call is dispatched virtually so the managed override runs.
		/// </summary>
		static void n_SetPageSize_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPageSize (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setPageSize", "(Ljava/util/Map;)V", "GetSetPageSize_Ljava_util_Map_Handler")]
		public virtual unsafe void SetPageSize (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// The method ID is resolved on the first call only. Later calls reuse the cached value
			// stored in the static field.
			if (id_setPageSize_Ljava_util_Map_ == IntPtr.Zero)
				id_setPageSize_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setPageSize", "(Ljava/util/Map;)V");
			// This creates a new local reference for the Java map built from the dictionary. The
			// `finally` block must delete it, because the JNI local reference table is limited.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// When the runtime type is exactly the bound type, a normal virtual Java call is
				// made. For a managed subclass, a nonvirtual call targets the bound class's own
				// implementation. This way, a base call from a managed override does not dispatch
				// back into that same override and recurse.
				if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPageSize_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSize", "(Ljava/util/Map;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so the local reference for the map is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='subUrlCore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("subUrlCore", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SubUrlCore (string? p0)
		{
			// Static method, so the ID is looked up with GetStaticMethodID against the class, and
			// no instance handle is involved.
			if (id_subUrlCore_Ljava_lang_String_ == IntPtr.Zero)
				id_subUrlCore_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "subUrlCore", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_subUrlCore_Ljava_lang_String_, __args);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying it into a .NET string. The `!` only tells the compiler the result is
				// non-null; nothing checks this at runtime.
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='updateTrackForPlay' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack'] and parameter[3][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
		[Register ("updateTrackForPlay", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "")]
		public static unsafe void UpdateTrackForPlay (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track? p2)
		{
			if (id_updateTrackForPlay_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
				id_updateTrackForPlay_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetStaticMethodID (class_ref, "updateTrackForPlay", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
			// Only the map needs a fresh local reference. The callback and the track are already
			// Java peers and are passed through their existing handles via JValue, so just
			// native_p0 is deleted afterwards.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_updateTrackForPlay_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/interface[@name='CommonRequest.IRequestCallBack']"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$IRequestCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest/IRequestCallBackInvoker")]
		public partial interface IRequestCallBack : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/interface[@name='CommonRequest.IRequestCallBack']/method[@name='success' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("success", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSuccess_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest/IRequestCallBackInvoker, JaltaNia")]
			global::Java.Lang.Object? Success (string? p0);

		}
		
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$IRequestCallBack", DoNotGenerateAcw=true)]
		internal partial class IRequestCallBackInvoker : global::Java.Lang.Object, IRequestCallBack {
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped object. The invoker owns
			/// it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_success_Ljava_lang_String_;

		/// <summary>
		/// Returns the existing managed peer for the handle if there is one; otherwise the runtime
		/// creates an invoker around it.
		/// </summary>
		public static IRequestCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestCallBack> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle that does not implement the
		/// Java interface is rejected before the wrapper takes ownership of it. The exception names
		/// the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.datatrasfer.CommonRequest.IRequestCallBack"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call will not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			/// <summary>
			/// GetObjectClass returns a local reference that becomes invalid when the current
			/// native frame ends. It is therefore promoted to a global reference for the invoker's
			/// lifetime, and the local one is freed right away.
			/// </summary>
			public IRequestCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Uses the object's concrete Java class, not the interface. Method IDs are then
			/// resolved against the class that actually implements `success`.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRequestCallBackInvoker); }
			}

			static Delegate GetSuccess_Ljava_lang_String_Handler ()
			{
				if (cb_success_Ljava_lang_String_ == null)
					cb_success_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Success_Ljava_lang_String_);
				return cb_success_Ljava_lang_String_;
			}

			/// <summary>
			/// Java enters here when it calls `success` on a managed implementation. The managed
			/// result is turned into a new local reference, which Java takes over as the method's
			/// return value.
			/// </summary>
			static IntPtr n_Success_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRequestCallBack __this = global::Java.Lang.Object.GetObject<IRequestCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Success (p0));
			}

			/// <summary>
			/// Per-instance cache, because class_ref can differ between wrapped objects. An ID
			/// found on one class is kept only with the instance it belongs to.
			/// </summary>
			IntPtr id_success_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/interface[@name='CommonRequest.IRequestCallBack']/method[@name='success' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public unsafe Java.Lang.Object? Success (string? p0)
			{
				if (id_success_Ljava_lang_String_ == IntPtr.Zero)
					id_success_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "success", "(Ljava/lang/String;)Ljava/lang/Object;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Java.Lang.Object __retval;
				// TransferLocalRef hands ownership of the returned local reference to the wrapper.
				// That reference needs no separate delete, unlike native_p0 below.
				__retval = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_success_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __retval;
			}

			/// <summary>
			/// Looked up once when the type is initialized. Validate uses it for its instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$IRequestCallBack");

		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']"
		[Register ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$UrlConstants", DoNotGenerateAcw=true)]
		public partial class UrlConstants : global::Java.Lang.Object {
			/// <summary>
			/// Cached field ID for BATCHTRACKLIST, shared by the getter and the setter of the
			/// property below.
			/// </summary>
			static IntPtr BATCHTRACKLIST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']/field[@name='BATCHTRACKLIST']"
			[Register ("BATCHTRACKLIST")]
			public static string Batchtracklist {
				// Each read fetches the Java static field live, so the value is never cached on
				// the .NET side. The local reference from GetStaticObjectField is freed by
				// TransferLocalRef.
				get {
					if (BATCHTRACKLIST_jfieldId == IntPtr.Zero)
						BATCHTRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCHTRACKLIST", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, BATCHTRACKLIST_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				// Writes the Java static field itself, so Java code reading BATCHTRACKLIST sees
				// the new value.
				set {
					if (BATCHTRACKLIST_jfieldId == IntPtr.Zero)
						BATCHTRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATCHTRACKLIST", "Ljava/lang/String;");
					// The Java copy of the value is a local reference. It is deleted in `finally`
					// whether or not SetStaticField succeeds.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, BATCHTRACKLIST_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same lazy-ID, live read/write pattern as Batchtracklist, here for SEARCHTRACKLIST.
			/// </summary>
			static IntPtr SEARCHTRACKLIST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']/field[@name='SEARCHTRACKLIST']"
			[Register ("SEARCHTRACKLIST")]
			public static string? Searchtracklist {
				get {
					if (SEARCHTRACKLIST_jfieldId == IntPtr.Zero)
						SEARCHTRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCHTRACKLIST", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, SEARCHTRACKLIST_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (SEARCHTRACKLIST_jfieldId == IntPtr.Zero)
						SEARCHTRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCHTRACKLIST", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, SEARCHTRACKLIST_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same lazy-ID, live read/write pattern, here for TRACKHOTLIST.
			/// </summary>
			static IntPtr TRACKHOTLIST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']/field[@name='TRACKHOTLIST']"
			[Register ("TRACKHOTLIST")]
			public static string? Trackhotlist {
				get {
					if (TRACKHOTLIST_jfieldId == IntPtr.Zero)
						TRACKHOTLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKHOTLIST", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TRACKHOTLIST_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (TRACKHOTLIST_jfieldId == IntPtr.Zero)
						TRACKHOTLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKHOTLIST", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, TRACKHOTLIST_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same lazy-ID, live read/write pattern, here for TRACKLIST.
			/// </summary>
			static IntPtr TRACKLIST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']/field[@name='TRACKLIST']"
			[Register ("TRACKLIST")]
			public static string? Tracklist {
				get {
					if (TRACKLIST_jfieldId == IntPtr.Zero)
						TRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKLIST", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TRACKLIST_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (TRACKLIST_jfieldId == IntPtr.Zero)
						TRACKLIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKLIST", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetStaticField (class_ref, TRACKLIST_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					// FindClass with `ref java_class_handle` stores the class handle on the first
					// call. Later accesses return the stored handle without another lookup.
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$UrlConstants", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UrlConstants); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java instance. The transfer value decides
			/// who owns the passed reference.
			/// </summary>
			protected UrlConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr java_class_handle;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest.UrlConstants']/constructor[@name='CommonRequest.UrlConstants' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public UrlConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle may already be set if the Java side created this object and is
				// activating its managed peer. In that case no second Java instance must be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java instance is created from the Java type
				// registered for that subclass, using its no-argument constructor signature.
				// Constructing a plain UrlConstants would lose the subclass's overrides.
				if (GetType () != typeof (UrlConstants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
					return;
				}

				// Exact type: uses the cached `<init>` ID on UrlConstants itself. The start/finish
				// split sets the handle before the Java constructor runs, so calls made during
				// construction can already find this managed peer.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor, new JValue [0]);
			}

			/// <summary>
			/// Constructor ID cache, filled on the first direct construction of UrlConstants.
			/// </summary>
			static IntPtr id_ctor;
		}
		
	}
}
