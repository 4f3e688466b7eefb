/*
 * ColumnDetail is a managed wrapper around a Java object of the same name, and it exposes six of
 * that object's getter/setter pairs as C# properties. Each accessor resolves its Java method ID
 * once into a static field, then invokes it through JNI on Handle. The static n_ methods go the
 * other way: the Java side calls them, they find the managed wrapper for the Java object, and they
 * read or write the matching property. Each GetXxxHandler method, named in a Register attribute,
 * builds the delegate for one n_ method on first use and caches it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Column {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/column/ColumnDetail", DoNotGenerateAcw=true)]
	public class ColumnDetail : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		/// <summary>
		/// Holds the JNI global class reference once FindClass has filled it through the ref
		/// argument. `new` hides the field of the same name in the base response class, so this
		/// type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolves the class lazily. The first read looks the class up and stores it in
		/// java_class_handle. Later reads reuse that stored handle, so every cached method ID below
		/// is taken from the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/column/ColumnDetail", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each accessor compares against this class when the runtime type is a managed subclass,
		/// and in that case makes its Java call nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. Only an exact ColumnDetail instance
		/// uses the ordinary virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ColumnDetail); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating one. `transfer` decides
		/// whether this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ColumnDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor "&lt;init&gt;" with signature
		/// "()V". It is resolved on the first direct construction of a ColumnDetail.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/constructor[@name='ColumnDetail' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ColumnDetail () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero. If a Java peer is nevertheless attached by this
			// point, the constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the Java type mapped to
			// GetType() rather than from ColumnDetail. Java calls to overridden methods can then
			// reach the subclass's n_ callbacks.
			if (GetType () != typeof (ColumnDetail)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation started above. SetHandle has already taken the
				// new local reference with TransferLocalRef, so Handle is valid here.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact ColumnDetail reaches this point. It creates the Java object from
			// class_ref with the cached constructor ID, resolving that ID on first use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed getColumnContentType callback, so the
		/// delegate is created at most once.
		/// </summary>
		static Delegate cb_getColumnContentType;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the getter's Register attribute. The first call wraps
		/// n_GetColumnContentType as a (jnienv, this) to int delegate and stores it. Every later
		/// call returns the same stored delegate.
		/// </summary>
		static Delegate GetGetColumnContentTypeHandler ()
		{
			if (cb_getColumnContentType == null)
				cb_getColumnContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnContentType);
			return cb_getColumnContentType;
		}

		/// <summary>
		/// Runs when Java calls getColumnContentType on a Java object backed by a managed instance.
		/// It looks up the wrapper with DoNotTransfer because the reference belongs to the Java
		/// caller. It then reads the property, so a subclass override supplies the value.
		/// </summary>
		static int n_GetColumnContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnContentType;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnContentType_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler. The delegate shape is (jnienv, this, int) with
		/// no result, which matches the "(I)V" signature.
		/// </summary>
		static Delegate GetSetColumnContentType_IHandler ()
		{
			if (cb_setColumnContentType_I == null)
				cb_setColumnContentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnContentType_I);
			return cb_setColumnContentType_I;
		}

		/// <summary>
		/// Java-to-managed setter path. The int argument arrives as p0 and is assigned to the
		/// property, so a managed override of the setter receives it.
		/// </summary>
		static void n_SetColumnContentType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnContentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These two fields cache the method IDs for the getter and setter. They start as
		/// IntPtr.Zero and are filled on the first access.
		/// </summary>
		static IntPtr id_getColumnContentType;
		static IntPtr id_setColumnContentType_I;
		public virtual unsafe int ColumnContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getColumnContentType' and count(parameter)=0]"
			[Register ("getColumnContentType", "()I", "GetGetColumnContentTypeHandler")]
			get {
				if (id_getColumnContentType == IntPtr.Zero)
					id_getColumnContentType = JNIEnv.GetMethodID (class_ref, "getColumnContentType", "()I");
				// With a subclass, a virtual call would let Java dispatch back to the subclass
				// override through n_GetColumnContentType. A base call from that override would
				// then recurse forever. The nonvirtual call pins the Java method of ColumnDetail,
				// and its method ID is looked up on each call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColumnContentType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnContentType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setColumnContentType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnContentType", "(I)V", "GetSetColumnContentType_IHandler")]
			set {
				if (id_setColumnContentType_I == IntPtr.Zero)
					id_setColumnContentType_I = JNIEnv.GetMethodID (class_ref, "setColumnContentType", "(I)V");
				// One JValue on the stack carries the single int argument, which matches the one
				// parameter in "(I)V". The buffer is freed when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnContentType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnContentType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getColumnEditor. Its result is an object reference, so
		/// the delegate returns IntPtr instead of a primitive.
		/// </summary>
		static Delegate cb_getColumnEditor;
#pragma warning disable 0169
		static Delegate GetGetColumnEditorHandler ()
		{
			if (cb_getColumnEditor == null)
				cb_getColumnEditor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnEditor);
			return cb_getColumnEditor;
		}

		/// <summary>
		/// Returns the editor to Java as a new local JNI reference made by ToLocalJniHandle from
		/// the managed property value.
		/// </summary>
		static IntPtr n_GetColumnEditor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnEditor);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_;
#pragma warning disable 0169
		static Delegate GetSetColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_Handler ()
		{
			if (cb_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_ == null)
				cb_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_);
			return cb_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_;
		}

		static void n_SetColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming editor reference without taking ownership, because the Java
			// caller keeps it. This overload of GetObject takes no jnienv.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnEditor p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnEditor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ColumnEditor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for getColumnEditor and setColumnEditor. Each is resolved from
		/// class_ref on the first access.
		/// </summary>
		static IntPtr id_getColumnEditor;
		static IntPtr id_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_;
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnEditor ColumnEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getColumnEditor' and count(parameter)=0]"
			[Register ("getColumnEditor", "()Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;", "GetGetColumnEditorHandler")]
			get {
				if (id_getColumnEditor == IntPtr.Zero)
					id_getColumnEditor = JNIEnv.GetMethodID (class_ref, "getColumnEditor", "()Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// wrapper that GetObject returns, so the caller does not delete it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnEditor> (JNIEnv.CallObjectMethod (Handle, id_getColumnEditor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnEditor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnEditor", "()Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setColumnEditor' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.column.ColumnEditor']]"
			[Register ("setColumnEditor", "(Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;)V", "GetSetColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_Handler")]
			set {
				if (id_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_ == IntPtr.Zero)
					id_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_ = JNIEnv.GetMethodID (class_ref, "setColumnEditor", "(Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue is built straight from the managed editor object and carries its Java
				// handle. No local reference is created here, so this setter has no try/finally
				// cleanup, unlike the string setters.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnEditor_Lcom_rennerio_ting_android_opensdk_model_column_ColumnEditor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnEditor", "(Lcom/rennerio/ting/android/opensdk/model/column/ColumnEditor;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getColumnId. The long result corresponds to J in the
		/// "()J" signature.
		/// </summary>
		static Delegate cb_getColumnId;
#pragma warning disable 0169
		static Delegate GetGetColumnIdHandler ()
		{
			if (cb_getColumnId == null)
				cb_getColumnId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetColumnId);
			return cb_getColumnId;
		}

		/// <summary>
		/// Java-to-managed getter. It returns the 64-bit value of the ColumnId property unchanged.
		/// </summary>
		static long n_GetColumnId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnId;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnId_J;
#pragma warning disable 0169
		static Delegate GetSetColumnId_JHandler ()
		{
			if (cb_setColumnId_J == null)
				cb_setColumnId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetColumnId_J);
			return cb_setColumnId_J;
		}

		/// <summary>
		/// Java-to-managed setter. The long argument p0 is assigned to the property, so a subclass
		/// override of the setter receives it.
		/// </summary>
		static void n_SetColumnId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnId;
		static IntPtr id_setColumnId_J;
		public virtual unsafe long ColumnId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getColumnId' and count(parameter)=0]"
			[Register ("getColumnId", "()J", "GetGetColumnIdHandler")]
			get {
				// "()J" means no arguments and a long result, so this getter uses CallLongMethod
				// or CallNonvirtualLongMethod.
				if (id_getColumnId == IntPtr.Zero)
					id_getColumnId = JNIEnv.GetMethodID (class_ref, "getColumnId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getColumnId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnId", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setColumnId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setColumnId", "(J)V", "GetSetColumnId_JHandler")]
			set {
				if (id_setColumnId_J == IntPtr.Zero)
					id_setColumnId_J = JNIEnv.GetMethodID (class_ref, "setColumnId", "(J)V");
				// One JValue holds the long argument for "(J)V". As in the other setters, the
				// dispatch choice below depends on whether GetType() equals ThresholdType.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnId", "(J)V"), __args);
			}
		}

		static Delegate cb_getColumnIntro;
#pragma warning disable 0169
		static Delegate GetGetColumnIntroHandler ()
		{
			if (cb_getColumnIntro == null)
				cb_getColumnIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnIntro);
			return cb_getColumnIntro;
		}

		/// <summary>
		/// The managed string is turned into a new Java string with NewString. The local reference
		/// it returns is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetColumnIntro (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnIntro);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnIntro_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColumnIntro_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnIntro_Ljava_lang_String_ == null)
				cb_setColumnIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnIntro_Ljava_lang_String_);
			return cb_setColumnIntro_Ljava_lang_String_;
		}

		static void n_SetColumnIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a managed string with DoNotTransfer. The
			// reference stays owned by the Java caller and must not be released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ColumnIntro = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnIntro;
		static IntPtr id_setColumnIntro_Ljava_lang_String_;
		public virtual unsafe string ColumnIntro {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getColumnIntro' and count(parameter)=0]"
			[Register ("getColumnIntro", "()Ljava/lang/String;", "GetGetColumnIntroHandler")]
			get {
				// In "()Ljava/lang/String;", L…; names an object type, here java.lang.String, and
				// it is the result with no arguments.
				if (id_getColumnIntro == IntPtr.Zero)
					id_getColumnIntro = JNIEnv.GetMethodID (class_ref, "getColumnIntro", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned local reference to a
				// managed string and takes over releasing that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getColumnIntro), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setColumnIntro' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setColumnIntro", "(Ljava/lang/String;)V", "GetSetColumnIntro_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnIntro_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnIntro", "(Ljava/lang/String;)V");
				// Makes a Java string local reference for the one argument of
				// "(Ljava/lang/String;)V". The try/finally guarantees it is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setColumnIntro_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnIntro", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws. Without it, each failed assignment
					// would leave one local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for getCoverUrlLarge. Its shape is the same
		/// string-returning shape used for ColumnIntro.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the ColumnIntro getter callback. The managed string becomes a new
			// Java string reference returned to Java.
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller owns native_p0, so the string is copied with DoNotTransfer before it
			// is assigned to the property.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		public virtual unsafe string CoverUrlLarge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				// Resolves and caches the getCoverUrlLarge method ID once. Later reads skip the
				// lookup when the runtime type is exactly ColumnDetail.
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setCoverUrlLarge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// Creates the Java string argument. The finally block below deletes its local
				// reference after the call, whether the call succeeds or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for getLogoSmall. It is built by GetGetLogoSmallHandler,
		/// which is named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getLogoSmall;
#pragma warning disable 0169
		static Delegate GetGetLogoSmallHandler ()
		{
			if (cb_getLogoSmall == null)
				cb_getLogoSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogoSmall);
			return cb_getLogoSmall;
		}

		static IntPtr n_GetLogoSmall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed LogoSmall value into a new Java string reference, which is the
			// result Java receives from getLogoSmall.
			return JNIEnv.NewString (__this.LogoSmall);
		}
#pragma warning restore 0169

		static Delegate cb_setLogoSmall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogoSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setLogoSmall_Ljava_lang_String_ == null)
				cb_setLogoSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogoSmall_Ljava_lang_String_);
			return cb_setLogoSmall_Ljava_lang_String_;
		}

		static void n_SetLogoSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.ColumnDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string without taking its reference. The
			// property assignment that follows may go to a managed override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoSmall = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLogoSmall;
		static IntPtr id_setLogoSmall_Ljava_lang_String_;
		public virtual unsafe string LogoSmall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='getLogoSmall' and count(parameter)=0]"
			[Register ("getLogoSmall", "()Ljava/lang/String;", "GetGetLogoSmallHandler")]
			get {
				// Lazily caches the method ID for getLogoSmall with descriptor
				// "()Ljava/lang/String;". Only the exact-type path reuses this cached ID.
				if (id_getLogoSmall == IntPtr.Zero)
					id_getLogoSmall = JNIEnv.GetMethodID (class_ref, "getLogoSmall", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLogoSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogoSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='ColumnDetail']/method[@name='setLogoSmall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLogoSmall", "(Ljava/lang/String;)V", "GetSetLogoSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setLogoSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setLogoSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLogoSmall", "(Ljava/lang/String;)V");
				// The setter owns this local reference. It passes the reference in a one-element
				// JValue buffer and deletes it in finally, the same as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLogoSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogoSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the argument reference after the JNI call keeps repeated
					// assignments from building up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
