/*
 * Wraps a Java object of class com/rennerio/ting/android/opensdk/model/column/Column so that
 * managed code can create one and read or write its nine properties through JNI. Each property
 * accessor looks up its Java method ID once, keeps it in a static field shared by all instances,
 * and then calls through Handle. String values are converted between managed strings and Java
 * string references on every call. The n_ callbacks work in the other direction: when Java calls
 * one of these methods on an object backed by a managed subclass, the callback finds the managed
 * wrapper and forwards to the virtual property, so managed overrides run.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Column
{
	/// <java-name>
	/// com/rennerio/ting/android/opensdk/model/column/Column
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/column/Column", DoNotGenerateAcw=true)]
	public class Column : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass writes through its ref argument on first
		/// access to class_ref. Later reads pass the stored value back, so the class is not
		/// searched for again.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/column/Column", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each accessor tell whether the running object is
		/// exactly Column. An instance of a managed subclass has a different GetType(), which sends
		/// its calls down the nonvirtual JNI path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. For a Column it is equal; for any subclass it
		/// is not.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Column); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists, without creating a new
		/// Java object. transfer says whether this wrapper takes over the reference, as with
		/// TransferLocalRef, or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		protected Column (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up the first time a plain
		/// Column is built directly and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.column']/class[@name='Column']/constructor[@name='Column' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public Column () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero at this point. It
			// is already set when the Java object came first and only the managed wrapper is being
			// attached to it; a second Java instance must not be made in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java type to create is found from GetType() rather
				// than from class_ref. Java calls on that object can then reach the n_ callbacks
				// and the subclass's overrides.
				if (GetType () != typeof (Column)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps so that SetHandle stores the reference
					// between allocating the Java object and running its constructor. If that
					// constructor calls back into managed code, the wrapper can already be found.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This is the plain Column path. The constructor ID is cached in id_ctor after the
				// first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes SetHandle take over the local reference that
				// StartCreateInstance returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The delegate that Java calls reach for getColumnContentType. It is built once by the
		/// connector below and kept in this static, so the same delegate stays reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_getColumnContentType;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the Register attribute on the ColumnContentType getter. The
		/// runtime calls it by that name when it registers native methods for the Java type of a
		/// managed subclass, so nothing in this file calls it directly.
		/// </summary>
		static Delegate GetGetColumnContentTypeHandler ()
		{
			if (cb_getColumnContentType == null)
				cb_getColumnContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnContentType);
			return cb_getColumnContentType;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because native__this belongs to the Java
		/// caller. GetObject returns the managed wrapper for that reference, and the virtual
		/// property read then runs any override.
		/// </summary>
		static int n_GetColumnContentType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnContentType;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnContentType_I;
#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart to the getter connector above, named in the Register attribute on the
		/// ColumnContentType setter.
		/// </summary>
		static Delegate GetSetColumnContentType_IHandler ()
		{
			if (cb_setColumnContentType_I == null)
				cb_setColumnContentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnContentType_I);
			return cb_setColumnContentType_I;
		}

		/// <summary>
		/// The Java int arrives as p0 and is assigned through the virtual property, so a managed
		/// override of the setter receives it.
		/// </summary>
		static void n_SetColumnContentType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnContentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter. Each is looked up against class_ref the first
		/// time its accessor runs and is then reused by every instance.
		/// </summary>
		static IntPtr id_getColumnContentType;
		static IntPtr id_setColumnContentType_I;
		/// <java-name>
		/// getColumnContentType
		/// </java-name>
		public virtual unsafe int ColumnContentType {
			[global::Android.Runtime.Register ("getColumnContentType", "()I", "GetGetColumnContentTypeHandler")]
			get {
				if (id_getColumnContentType == IntPtr.Zero)
					id_getColumnContentType = JNIEnv.GetMethodID (class_ref, "getColumnContentType", "()I");
				try {

					// A plain Column calls the Java method virtually. A subclass calls Column's
					// own Java implementation nonvirtually. A virtual call would dispatch to the
					// subclass's Java override, which forwards to the managed override; an
					// override that calls base would then loop back here without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getColumnContentType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnContentType", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColumnContentType", "(I)V", "GetSetColumnContentType_IHandler")]
			set {
				if (id_setColumnContentType_I == IntPtr.Zero)
					id_setColumnContentType_I = JNIEnv.GetMethodID (class_ref, "setColumnContentType", "(I)V");
				try {
					// A one-element JNI argument array on the stack. It only has to live for the
					// duration of the call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnContentType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnContentType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getColumnFootNote. It is kept here for the same reason as
		/// cb_getColumnContentType.
		/// </summary>
		static Delegate cb_getColumnFootNote;
#pragma warning disable 0169
		static Delegate GetGetColumnFootNoteHandler ()
		{
			if (cb_getColumnFootNote == null)
				cb_getColumnFootNote = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnFootNote);
			return cb_getColumnFootNote;
		}

		static IntPtr n_GetColumnFootNote (IntPtr jnienv, IntPtr native__this)
		{
			// Java expects a string reference as the result, so NewString converts the managed
			// ColumnFootNote value and the new reference is handed back to the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnFootNote);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnFootNote_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColumnFootNote_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnFootNote_Ljava_lang_String_ == null)
				cb_setColumnFootNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnFootNote_Ljava_lang_String_);
			return cb_setColumnFootNote_Ljava_lang_String_;
		}

		static void n_SetColumnFootNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming string reference owned by the Java caller.
			// GetString only copies its characters into a managed string before the property is
			// set.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ColumnFootNote = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getColumnFootNote and setColumnFootNote. They are filled on first use,
		/// the same way as the other ID pairs.
		/// </summary>
		static IntPtr id_getColumnFootNote;
		static IntPtr id_setColumnFootNote_Ljava_lang_String_;
		/// <java-name>
		/// getColumnFootNote
		/// </java-name>
		public virtual unsafe string ColumnFootNote {
			[global::Android.Runtime.Register ("getColumnFootNote", "()Ljava/lang/String;", "GetGetColumnFootNoteHandler")]
			get {
				if (id_getColumnFootNote == IntPtr.Zero)
					id_getColumnFootNote = JNIEnv.GetMethodID (class_ref, "getColumnFootNote", "()Ljava/lang/String;");
				try {

					// TransferLocalRef hands the local reference returned by CallObjectMethod to
					// GetString, which converts it and then releases it, so no Java string
					// reference outlives the getter.
					if (GetType () == ThresholdType)
					  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnFootNote), JniHandleOwnership.TransferLocalRef);
					else
					  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnFootNote", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColumnFootNote", "(Ljava/lang/String;)V", "GetSetColumnFootNote_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnFootNote_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnFootNote_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnFootNote", "(Ljava/lang/String;)V");
				// The managed value is turned into a Java string local reference before the try
				// block, so the finally block below always has a reference to free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the string reference, not the managed string, as the
					// single argument.
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnFootNote_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnFootNote", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The Java method does not take ownership of its argument, so the reference is
					// freed here on both normal return and exception. Otherwise references would
					// pile up when the setter is called many times within one JNI frame.
					JNIEnv.DeleteLocalRef  (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getColumnId. It is created lazily by the connector below.
		/// </summary>
		static Delegate cb_getColumnId;
#pragma warning disable 0169
		static Delegate GetGetColumnIdHandler ()
		{
			if (cb_getColumnId == null)
				cb_getColumnId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetColumnId);
			return cb_getColumnId;
		}

		static long n_GetColumnId (IntPtr jnienv, IntPtr native__this)
		{
			// A Java long and a managed long are both 64 bits, so the ColumnId value passes
			// through without conversion.
			return global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnId;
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
		/// p0 arrives as the Java long parameter (J) and is assigned through the virtual property.
		/// </summary>
		static void n_SetColumnId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getColumnId and setColumnId, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getColumnId;
		static IntPtr id_setColumnId_J;
		/// <java-name>
		/// getColumnId
		/// </java-name>
		public virtual unsafe long ColumnId {
			[global::Android.Runtime.Register ("getColumnId", "()J", "GetGetColumnIdHandler")]
			get {
				if (id_getColumnId == IntPtr.Zero)
					id_getColumnId = JNIEnv.GetMethodID (class_ref, "getColumnId", "()J");
				try {

					// CallLongMethod returns the Java long directly. No reference is involved, so
					// nothing has to be released.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getColumnId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnId", "()J"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColumnId", "(J)V", "GetSetColumnId_JHandler")]
			set {
				if (id_setColumnId_J == IntPtr.Zero)
					id_setColumnId_J = JNIEnv.GetMethodID (class_ref, "setColumnId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(long) holds the full 64-bit value for the J parameter of setColumnId.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getColumnSubTitle, built on first request from the connector.
		/// </summary>
		static Delegate cb_getColumnSubTitle;
#pragma warning disable 0169
		static Delegate GetGetColumnSubTitleHandler ()
		{
			if (cb_getColumnSubTitle == null)
				cb_getColumnSubTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnSubTitle);
			return cb_getColumnSubTitle;
		}

		static IntPtr n_GetColumnSubTitle (IntPtr jnienv, IntPtr native__this)
		{
			// NewString creates the Java string returned to the caller from the managed
			// ColumnSubTitle value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnSubTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnSubTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColumnSubTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnSubTitle_Ljava_lang_String_ == null)
				cb_setColumnSubTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnSubTitle_Ljava_lang_String_);
			return cb_setColumnSubTitle_Ljava_lang_String_;
		}

		static void n_SetColumnSubTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming reference stays owned by Java (DoNotTransfer); only a managed copy of
			// the text is assigned.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ColumnSubTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the ColumnSubTitle getter and setter.
		/// </summary>
		static IntPtr id_getColumnSubTitle;
		static IntPtr id_setColumnSubTitle_Ljava_lang_String_;
		/// <java-name>
		/// getColumnSubTitle
		/// </java-name>
		public virtual unsafe string ColumnSubTitle {
			[global::Android.Runtime.Register ("getColumnSubTitle", "()Ljava/lang/String;", "GetGetColumnSubTitleHandler")]
			get {
				if (id_getColumnSubTitle == IntPtr.Zero)
					id_getColumnSubTitle = JNIEnv.GetMethodID (class_ref, "getColumnSubTitle", "()Ljava/lang/String;");
				try {

					// As with ColumnFootNote, the returned local reference is consumed by
					// GetString through TransferLocalRef.
					if (GetType () == ThresholdType)
					  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnSubTitle), JniHandleOwnership.TransferLocalRef);
					else
					  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnSubTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColumnSubTitle", "(Ljava/lang/String;)V", "GetSetColumnSubTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnSubTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnSubTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnSubTitle", "(Ljava/lang/String;)V");
				// A local reference is created for the call and is freed in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnSubTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnSubTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference made by NewString above, even if the Java call
					// throws.
					JNIEnv.DeleteLocalRef  (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getColumnTitle, kept in this static so that it is not
		/// collected while registered.
		/// </summary>
		static Delegate cb_getColumnTitle;
#pragma warning disable 0169
		static Delegate GetGetColumnTitleHandler ()
		{
			if (cb_getColumnTitle == null)
				cb_getColumnTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnTitle);
			return cb_getColumnTitle;
		}

		static IntPtr n_GetColumnTitle (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed ColumnTitle into a Java string for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ColumnTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColumnTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnTitle_Ljava_lang_String_ == null)
				cb_setColumnTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnTitle_Ljava_lang_String_);
			return cb_setColumnTitle_Ljava_lang_String_;
		}

		static void n_SetColumnTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string without taking ownership of the
			// reference.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ColumnTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the ColumnTitle getter and setter.
		/// </summary>
		static IntPtr id_getColumnTitle;
		static IntPtr id_setColumnTitle_Ljava_lang_String_;
		/// <java-name>
		/// getColumnTitle
		/// </java-name>
		public virtual unsafe string ColumnTitle {
			[global::Android.Runtime.Register ("getColumnTitle", "()Ljava/lang/String;", "GetGetColumnTitleHandler")]
			get {
				if (id_getColumnTitle == IntPtr.Zero)
					id_getColumnTitle = JNIEnv.GetMethodID (class_ref, "getColumnTitle", "()Ljava/lang/String;");
				try {

					// The same virtual or nonvirtual choice as in every other accessor. GetString
					// takes and releases the result reference.
					if (GetType () == ThresholdType)
					  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnTitle), JniHandleOwnership.TransferLocalRef);
					else
					  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColumnTitle", "(Ljava/lang/String;)V", "GetSetColumnTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnTitle", "(Ljava/lang/String;)V");
				// Creates the Java string argument. The matching DeleteLocalRef is in the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference after setColumnTitle returns or throws.
					JNIEnv.DeleteLocalRef  (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getCoverUrlLarge.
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
			// The managed CoverUrlLarge is returned to Java as a new string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CoverUrlLarge);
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java argument is copied into a managed string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the CoverUrlLarge getter and setter.
		/// </summary>
		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		/// <java-name>
		/// getCoverUrlLarge
		/// </java-name>
		public virtual unsafe string CoverUrlLarge {
			[global::Android.Runtime.Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				try {

					// The result reference is consumed and freed by GetString through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
					  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
					else
					  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// The argument reference lives only for this call and is freed in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setCoverUrlLarge argument reference on every exit from the try
					// block.
					JNIEnv.DeleteLocalRef  (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getCoverUrlSmall.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed CoverUrlSmall to Java as a new string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CoverUrlSmall);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Column.Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string; ownership of the reference stays
			// with Java.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the CoverUrlSmall getter and setter.
		/// </summary>
		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		/// <java-name>
		/// getCoverUrlSmall
		/// </java-name>
		public virtual unsafe string CoverUrlSmall {
			[global::Android.Runtime.Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				try {

					// A subclass instance again takes the nonvirtual path to reach Column's own
					// Java method.
					if (GetType () == ThresholdType)
					  return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
					else
					  return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// Makes the argument reference, which is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the setCoverUrlSmall argument reference on every exit from the try
					// block.
					JNIEnv.DeleteLocalRef  (native_value);
				}
			}
		}

		/// <summary>
		/// The Java getter here is isHot, not getHot. The delegate, connector, callback and ID
		/// names follow that Java name, while the managed property is Hot.
		/// </summary>
		static Delegate cb_isHot;
#pragma warning disable 0169
		static Delegate GetIsHotHandler ()
		{
			if (cb_isHot == null)
				cb_isHot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHot);
			return cb_isHot;
		}

		static bool n_IsHot (IntPtr jnienv, IntPtr native__this)
		{
			// The managed bool from Hot is returned to Java as the Z result of isHot.
			return global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Hot;
		}
#pragma warning restore 0169

		static Delegate cb_setHot_Z;
#pragma warning disable 0169
		static Delegate GetSetHot_ZHandler ()
		{
			if (cb_setHot_Z == null)
				cb_setHot_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHot_Z);
			return cb_setHot_Z;
		}

		/// <summary>
		/// p0 is the Java boolean argument of setHot, already converted to a managed bool.
		/// </summary>
		static void n_SetHot_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Hot = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isHot and setHot.
		/// </summary>
		static IntPtr id_isHot;
		static IntPtr id_setHot_Z;
		/// <java-name>
		/// isHot
		/// </java-name>
		public virtual unsafe bool Hot {
			[global::Android.Runtime.Register ("isHot", "()Z", "GetIsHotHandler")]
			get {
				if (id_isHot == IntPtr.Zero)
					id_isHot = JNIEnv.GetMethodID (class_ref, "isHot", "()Z");
				try {

					// CallBooleanMethod turns the JNI boolean result into a managed bool.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isHot);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHot", "()Z"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setHot", "(Z)V", "GetSetHot_ZHandler")]
			set {
				if (id_setHot_Z == IntPtr.Zero)
					id_setHot_Z = JNIEnv.GetMethodID (class_ref, "setHot", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) encodes the value for the Z parameter of setHot.
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHot_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHot", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getReleasedAt.
		/// </summary>
		static Delegate cb_getReleasedAt;
#pragma warning disable 0169
		static Delegate GetGetReleasedAtHandler ()
		{
			if (cb_getReleasedAt == null)
				cb_getReleasedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReleasedAt);
			return cb_getReleasedAt;
		}

		static long n_GetReleasedAt (IntPtr jnienv, IntPtr native__this)
		{
			// Passes the 64-bit ReleasedAt value back to Java unchanged.
			return global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ReleasedAt;
		}
#pragma warning restore 0169

		static Delegate cb_setReleasedAt_J;
#pragma warning disable 0169
		static Delegate GetSetReleasedAt_JHandler ()
		{
			if (cb_setReleasedAt_J == null)
				cb_setReleasedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetReleasedAt_J);
			return cb_setReleasedAt_J;
		}

		static void n_SetReleasedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// p0 is the Java long argument of setReleasedAt, assigned through the virtual
			// property.
			global::Java.Lang.Object.GetObject<Column> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ReleasedAt = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the ReleasedAt getter and setter.
		/// </summary>
		static IntPtr id_getReleasedAt;
		static IntPtr id_setReleasedAt_J;
		/// <java-name>
		/// getReleasedAt
		/// </java-name>
		public virtual unsafe long ReleasedAt {
			[global::Android.Runtime.Register ("getReleasedAt", "()J", "GetGetReleasedAtHandler")]
			get {
				if (id_getReleasedAt == IntPtr.Zero)
					id_getReleasedAt = JNIEnv.GetMethodID (class_ref, "getReleasedAt", "()J");
				try {

					// Reads the Java long directly, with no reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getReleasedAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReleasedAt", "()J"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setReleasedAt", "(J)V", "GetSetReleasedAt_JHandler")]
			set {
				if (id_setReleasedAt_J == IntPtr.Zero)
					id_setReleasedAt_J = JNIEnv.GetMethodID (class_ref, "setReleasedAt", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long is packed into the one-element argument array for the J parameter
					// of setReleasedAt.
					__args [0] = new JValue (value);

					// As in every setter, a subclass calls Column's own Java method nonvirtually
					// so that a managed override calling base does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReleasedAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReleasedAt", "(J)V"), __args);
				} finally {
				}
			}
		}

	}
}
