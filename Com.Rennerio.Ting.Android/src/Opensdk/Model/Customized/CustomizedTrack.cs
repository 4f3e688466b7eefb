/*
 * Lets managed code read and write the fields of the Java class
 * com/rennerio/ting/android/opensdk/model/customized/CustomizedTrack through JNI, and lets Java
 * call back into managed overrides of those accessors. Each property accessor looks up its Java
 * method ID once, keeps it in a static field, and invokes the method on Handle. When the instance
 * is a managed subclass, the accessor binds the call non-virtually to this class instead. For each
 * accessor, a static n_ callback and a delegate factory named in its Register attribute let the
 * runtime route Java calls of that method back to the managed property. Instances get their Java
 * peer from the public constructor or, when an existing object is wrapped, from the protected one,
 * and every accessor depends on that Handle.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']"
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/customized/CustomizedTrack", DoNotGenerateAcw = true)]
	public class CustomizedTrack : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Slot for the JNI class reference. FindClass fills it on the first read of class_ref and
		/// returns the stored value afterwards, so the lookup by class name is not repeated.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the base type's class_ref. All constructor and method-ID lookups in
		/// this class then resolve against the CustomizedTrack Java class rather than its
		/// superclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The slash-separated name is the JNI form of the Java class name, and it must
				// match the Java side exactly or the lookup fails.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/CustomizedTrack", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work as a pair. When an instance's managed type equals
		/// ThresholdType, accessors dispatch virtually. Otherwise they bind the call to
		/// ThresholdClass non-virtually. Both point at this class, never at a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. For a plain CustomizedTrack the test
		/// is true; for any managed subclass it is false.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomizedTrack); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object handle. transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller. No new Java
		/// object is created here.
		/// </summary>
		protected CustomizedTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor. It is fetched only on the exact-type
		/// path and only while it is still zero.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/constructor[@name='CustomizedTrack' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CustomizedTrack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call ran with a zero handle, so a non-zero Handle here means a Java peer is
			// already attached. Creating a second Java object would leave one of the two without a
			// matching wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so the object is created from
				// GetType() with the "()V" signature rather than from class_ref. If class_ref were
				// used, a plain CustomizedTrack Java object would be built, and the subclass's
				// overrides would never be reached from Java.
				if (GetType () != typeof (CustomizedTrack)) {
					// Creation takes two steps. StartCreateInstance allocates the Java object, and
					// SetHandle attaches it, with TransferLocalRef letting this wrapper take over
					// the returned local reference. FinishCreateInstance then runs the
					// constructor. Attaching first means Java callbacks made during construction
					// can already find this managed instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here skips the exact-type path below, so exactly one Java object
					// is created for each constructor call.
					return;
				}

				// Exact CustomizedTrack: the constructor ID is resolved against class_ref on first
				// use and then reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same allocate, attach, then construct order as the subclass path, but with an
				// explicit class reference and method ID instead of a type and signature string.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getChannelPlayCount callback. The factory below creates
		/// it when first asked and returns the same instance afterwards.
		/// </summary>
		static Delegate cb_getChannelPlayCount;
#pragma warning disable 1591
		/// <summary>
		/// This factory is named as the third argument of the getter's Register attribute. The
		/// runtime calls it when it registers native methods for the Java peer of a managed
		/// subclass, so that Java calls to getChannelPlayCount reach n_GetChannelPlayCount.
		/// JNINativeWrapper.CreateDelegate wraps the target so managed exceptions are handled at
		/// the JNI boundary.
		/// </summary>
		static Delegate GetGetChannelPlayCountHandler ()
		{
			if (cb_getChannelPlayCount == null)
				cb_getChannelPlayCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetChannelPlayCount));
			return cb_getChannelPlayCount;
		}

		/// <summary>
		/// Entry point from Java; JNI supplies jnienv and native__this. GetObject uses
		/// DoNotTransfer because that reference belongs to the Java caller. The value returned to
		/// Java comes from the managed ChannelPlayCount, so an override of the property supplies
		/// it.
		/// </summary>
		static int n_GetChannelPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChannelPlayCount;
		}

		/// <summary>
		/// Delegate for the setChannelPlayCount callback, created and reused the same way as the
		/// getter's delegate.
		/// </summary>
		static Delegate cb_setChannelPlayCount_I;
		static Delegate GetSetChannelPlayCount_IHandler ()
		{
			if (cb_setChannelPlayCount_I == null)
				cb_setChannelPlayCount_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetChannelPlayCount_I));
			return cb_setChannelPlayCount_I;
		}

		/// <summary>
		/// p0 is the int that Java passed to setChannelPlayCount. Assigning the managed property
		/// lets a subclass override observe it. The base setter forwards the value back to Java.
		/// </summary>
		static void n_SetChannelPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChannelPlayCount = p0;
		}

		static IntPtr id_getChannelPlayCount;
		static IntPtr id_setChannelPlayCount_I;
		/// <summary>
		/// Reads and writes the Java int through getChannelPlayCount and setChannelPlayCount. It is
		/// virtual so subclasses can override it, which is why the n_ callbacks go through this
		/// property rather than calling Java directly.
		/// </summary>
		public virtual unsafe int ChannelPlayCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getChannelPlayCount' and count(parameter)=0]"
			[Register ("getChannelPlayCount", "()I", "GetGetChannelPlayCountHandler")]
			get {
				// The ID is resolved once against class_ref; later reads skip the lookup.
				if (id_getChannelPlayCount == IntPtr.Zero)
					id_getChannelPlayCount = JNIEnv.GetMethodID (class_ref, "getChannelPlayCount", "()I");
				try {

					// The threshold test avoids a loop. If a subclass overrides this property and
					// calls the base getter, a virtual Java call would dispatch to the subclass's
					// Java peer, then through n_GetChannelPlayCount back into the override. A
					// non-virtual call on ThresholdClass runs the CustomizedTrack Java body
					// instead. That branch looks up its method ID on every call and does not cache
					// it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getChannelPlayCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelPlayCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setChannelPlayCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setChannelPlayCount", "(I)V", "GetSetChannelPlayCount_IHandler")]
			set {
				// Resolved once; this slot serves only the (I)V setter signature.
				if (id_setChannelPlayCount_I == IntPtr.Zero)
					id_setChannelPlayCount_I = JNIEnv.GetMethodID (class_ref, "setChannelPlayCount", "(I)V");
				// A single JValue slot carries the int argument. stackalloc keeps it on the stack
				// for the duration of the call, which is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Same virtual versus non-virtual choice as the getter, and for the same
					// reason: a subclass setter that calls the base setter must not loop back into
					// itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChannelPlayCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelPlayCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getColumnContentCount. It follows the same lazy pattern as the
		/// ChannelPlayCount handlers.
		/// </summary>
		static Delegate cb_getColumnContentCount;
		/// <summary>
		/// The runtime finds this factory by the name given in the getter's Register attribute, so
		/// renaming it requires changing that attribute too.
		/// </summary>
		static Delegate GetGetColumnContentCountHandler ()
		{
			if (cb_getColumnContentCount == null)
				cb_getColumnContentCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetColumnContentCount));
			return cb_getColumnContentCount;
		}

		/// <summary>
		/// Java's call arrives here and returns the managed ColumnContentCount, including any
		/// managed override of it.
		/// </summary>
		static int n_GetColumnContentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnContentCount;
		}

		/// <summary>
		/// Delegate for setColumnContentCount, reused after its first creation.
		/// </summary>
		static Delegate cb_setColumnContentCount_I;
		static Delegate GetSetColumnContentCount_IHandler ()
		{
			if (cb_setColumnContentCount_I == null)
				cb_setColumnContentCount_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetColumnContentCount_I));
			return cb_setColumnContentCount_I;
		}

		/// <summary>
		/// Copies Java's int argument into the managed property. Because the property is virtual,
		/// an override receives the value.
		/// </summary>
		static void n_SetColumnContentCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnContentCount = p0;
		}

		static IntPtr id_getColumnContentCount;
		static IntPtr id_setColumnContentCount_I;
		/// <summary>
		/// Int property backed by the Java getColumnContentCount and setColumnContentCount. Its
		/// handling matches ChannelPlayCount.
		/// </summary>
		public virtual unsafe int ColumnContentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getColumnContentCount' and count(parameter)=0]"
			[Register ("getColumnContentCount", "()I", "GetGetColumnContentCountHandler")]
			get {
				if (id_getColumnContentCount == IntPtr.Zero)
					id_getColumnContentCount = JNIEnv.GetMethodID (class_ref, "getColumnContentCount", "()I");
				try {

					// Exact type calls virtually through the cached ID; a subclass calls the
					// CustomizedTrack Java method non-virtually, with a fresh ID lookup each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getColumnContentCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnContentCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setColumnContentCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnContentCount", "(I)V", "GetSetColumnContentCount_IHandler")]
			set {
				if (id_setColumnContentCount_I == IntPtr.Zero)
					id_setColumnContentCount_I = JNIEnv.GetMethodID (class_ref, "setColumnContentCount", "(I)V");
				// The int is boxed into the single JValue argument slot that CallVoidMethod
				// expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// The non-virtual branch keeps a subclass's base-setter call from re-entering
					// its own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnContentCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnContentCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getColumnIntro. The first property in this class whose value
		/// crosses JNI as an object rather than a primitive.
		/// </summary>
		static Delegate cb_getColumnIntro;
		static Delegate GetGetColumnIntroHandler ()
		{
			if (cb_getColumnIntro == null)
				cb_getColumnIntro = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetColumnIntro));
			return cb_getColumnIntro;
		}

		/// <summary>
		/// Java expects a jstring back. NewString makes a new Java string from the managed
		/// ColumnIntro, and the resulting local reference is returned to Java rather than deleted
		/// here.
		/// </summary>
		static IntPtr n_GetColumnIntro (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnIntro);
		}

		/// <summary>
		/// Delegate for the setColumnIntro callback, whose Java parameter is a java.lang.String.
		/// </summary>
		static Delegate cb_setColumnIntro_Ljava_lang_String_;
		static Delegate GetSetColumnIntro_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnIntro_Ljava_lang_String_ == null)
				cb_setColumnIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetColumnIntro_Ljava_lang_String_));
			return cb_setColumnIntro_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is Java's string argument as a raw reference.
		/// </summary>
		static void n_SetColumnIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java text into a managed string and leaves
			// Java's reference alone, since the caller still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ColumnIntro = p0;
		}

		/// <summary>
		/// IDs for getColumnIntro, which returns a String, and setColumnIntro, which takes a
		/// String. The L...; form in the signatures is how JNI spells object types.
		/// </summary>
		static IntPtr id_getColumnIntro;
		static IntPtr id_setColumnIntro_Ljava_lang_String_;
		/// <summary>
		/// String property over the Java getColumnIntro and setColumnIntro. Values are converted
		/// between managed strings and Java strings on every access, so each read produces a new
		/// managed string.
		/// </summary>
		public virtual unsafe string ColumnIntro {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getColumnIntro' and count(parameter)=0]"
			[Register ("getColumnIntro", "()Ljava/lang/String;", "GetGetColumnIntroHandler")]
			get {
				if (id_getColumnIntro == IntPtr.Zero)
					id_getColumnIntro = JNIEnv.GetMethodID (class_ref, "getColumnIntro", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference. GetString with TransferLocalRef
					// converts it and releases that reference, so repeated reads do not pile up
					// local references in the current JNI frame.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnIntro), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setColumnIntro' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setColumnIntro", "(Ljava/lang/String;)V", "GetSetColumnIntro_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnIntro_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnIntro", "(Ljava/lang/String;)V");
				// The managed value is turned into a Java string, and this local reference is the
				// argument passed to setColumnIntro.
				IntPtr native_p0 = JNIEnv.NewString (value);
				// The single JValue slot here holds an object reference rather than a primitive.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnIntro_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnIntro", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the Java call throws, so the argument's local reference
					// is always released. Without it, repeated sets could exhaust the limited JNI
					// local-reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getColumnTitle; its string handling matches ColumnIntro.
		/// </summary>
		static Delegate cb_getColumnTitle;
		static Delegate GetGetColumnTitleHandler ()
		{
			if (cb_getColumnTitle == null)
				cb_getColumnTitle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetColumnTitle));
			return cb_getColumnTitle;
		}

		/// <summary>
		/// Returns a fresh Java string built from the managed ColumnTitle; ownership of that local
		/// reference passes to Java.
		/// </summary>
		static IntPtr n_GetColumnTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnTitle);
		}

		/// <summary>
		/// Delegate for setColumnTitle, created on first request.
		/// </summary>
		static Delegate cb_setColumnTitle_Ljava_lang_String_;
		static Delegate GetSetColumnTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnTitle_Ljava_lang_String_ == null)
				cb_setColumnTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetColumnTitle_Ljava_lang_String_));
			return cb_setColumnTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's String argument for setColumnTitle.
		/// </summary>
		static void n_SetColumnTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed one without taking over Java's reference
			// (DoNotTransfer).
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ColumnTitle = p0;
		}

		/// <summary>
		/// Getter and setter IDs for ColumnTitle, each filled on first use from class_ref.
		/// </summary>
		static IntPtr id_getColumnTitle;
		static IntPtr id_setColumnTitle_Ljava_lang_String_;
		/// <summary>
		/// String property over getColumnTitle and setColumnTitle. Conversion, dispatch and
		/// reference cleanup follow ColumnIntro.
		/// </summary>
		public virtual unsafe string ColumnTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getColumnTitle' and count(parameter)=0]"
			[Register ("getColumnTitle", "()Ljava/lang/String;", "GetGetColumnTitleHandler")]
			get {
				if (id_getColumnTitle == IntPtr.Zero)
					id_getColumnTitle = JNIEnv.GetMethodID (class_ref, "getColumnTitle", "()Ljava/lang/String;");
				try {

					// The local reference returned by Java is consumed by GetString
					// (TransferLocalRef) on both dispatch branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setColumnTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setColumnTitle", "(Ljava/lang/String;)V", "GetSetColumnTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnTitle", "(Ljava/lang/String;)V");
				// A Java copy of the managed string is created as the call argument; it is
				// released in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Virtual call for an exact CustomizedTrack; non-virtual on ThresholdClass for
					// subclasses, so a base-setter call from an override does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference even when setColumnTitle throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCoverUrlLarge. This and the next three Cover properties share
		/// one string pattern and differ only in the Java method they name.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCoverUrlLarge));
			return cb_getCoverUrlLarge;
		}

		/// <summary>
		/// Converts the managed CoverUrlLarge into a new Java string returned to the Java caller.
		/// </summary>
		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}

		/// <summary>
		/// Delegate for setCoverUrlLarge, built lazily by its factory.
		/// </summary>
		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCoverUrlLarge_Ljava_lang_String_));
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a string reference.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text and leaves the caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}

		/// <summary>
		/// IDs for the CoverUrlLarge accessors; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		/// <summary>
		/// String property mapped to getCoverUrlLarge and setCoverUrlLarge.
		/// </summary>
		public virtual unsafe string CoverUrlLarge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				try {

					// Both branches hand the returned local reference to GetString, which releases
					// it after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setCoverUrlLarge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// Builds the Java string argument; its local reference is deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// The exact type dispatches virtually; a subclass binds to ThresholdClass so
					// its overrides are not re-entered.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Cleanup of the argument reference runs on both success and exception.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCoverUrlMiddle, following the same string pattern as
		/// CoverUrlLarge.
		/// </summary>
		static Delegate cb_getCoverUrlMiddle;
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCoverUrlMiddle));
			return cb_getCoverUrlMiddle;
		}

		/// <summary>
		/// Java reads the managed CoverUrlMiddle, converted to a new Java string.
		/// </summary>
		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlMiddle);
		}

		/// <summary>
		/// Delegate for the setCoverUrlMiddle callback.
		/// </summary>
		static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCoverUrlMiddle_Ljava_lang_String_));
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's string for setCoverUrlMiddle.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text without taking over Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}

		/// <summary>
		/// Method IDs for CoverUrlMiddle, cached after their first lookup.
		/// </summary>
		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
		/// <summary>
		/// String property over getCoverUrlMiddle and setCoverUrlMiddle.
		/// </summary>
		public virtual unsafe string CoverUrlMiddle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getCoverUrlMiddle' and count(parameter)=0]"
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				try {

					// The local reference from the Java call is consumed by GetString with
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setCoverUrlMiddle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string local reference for the argument slot.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Dispatch choice protects a subclass setter that calls its base from looping
					// back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference whatever the call's outcome.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCoverUrlOriginal, the third string-valued cover accessor.
		/// </summary>
		static Delegate cb_getCoverUrlOriginal;
		static Delegate GetGetCoverUrlOriginalHandler ()
		{
			if (cb_getCoverUrlOriginal == null)
				cb_getCoverUrlOriginal = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCoverUrlOriginal));
			return cb_getCoverUrlOriginal;
		}

		/// <summary>
		/// Returns a new Java string made from the managed CoverUrlOriginal.
		/// </summary>
		static IntPtr n_GetCoverUrlOriginal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlOriginal);
		}

		/// <summary>
		/// Delegate for setCoverUrlOriginal, created once and reused.
		/// </summary>
		static Delegate cb_setCoverUrlOriginal_Ljava_lang_String_;
		static Delegate GetSetCoverUrlOriginal_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlOriginal_Ljava_lang_String_ == null)
				cb_setCoverUrlOriginal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCoverUrlOriginal_Ljava_lang_String_));
			return cb_setCoverUrlOriginal_Ljava_lang_String_;
		}

		/// <summary>
		/// Java supplies the string argument of setCoverUrlOriginal here.
		/// </summary>
		static void n_SetCoverUrlOriginal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The copy into a managed string leaves the caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlOriginal = p0;
		}

		/// <summary>
		/// IDs for CoverUrlOriginal's getter and setter, resolved on first use.
		/// </summary>
		static IntPtr id_getCoverUrlOriginal;
		static IntPtr id_setCoverUrlOriginal_Ljava_lang_String_;
		/// <summary>
		/// String property mapped to getCoverUrlOriginal and setCoverUrlOriginal.
		/// </summary>
		public virtual unsafe string CoverUrlOriginal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getCoverUrlOriginal' and count(parameter)=0]"
			[Register ("getCoverUrlOriginal", "()Ljava/lang/String;", "GetGetCoverUrlOriginalHandler")]
			get {
				if (id_getCoverUrlOriginal == IntPtr.Zero)
					id_getCoverUrlOriginal = JNIEnv.GetMethodID (class_ref, "getCoverUrlOriginal", "()Ljava/lang/String;");
				try {

					// GetString copies the returned Java string and releases its local reference
					// on both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlOriginal), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlOriginal", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setCoverUrlOriginal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlOriginal", "(Ljava/lang/String;)V", "GetSetCoverUrlOriginal_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlOriginal_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlOriginal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlOriginal", "(Ljava/lang/String;)V");
				// The Java argument string is created here and released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Virtual call for the exact type, non-virtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlOriginal_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlOriginal", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Ensures the argument's local reference is freed even on exception.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCoverUrlSmall, the last of the cover string accessors.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCoverUrlSmall));
			return cb_getCoverUrlSmall;
		}

		/// <summary>
		/// The managed CoverUrlSmall is turned into a Java string for the return value.
		/// </summary>
		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlSmall);
		}

		/// <summary>
		/// Delegate for setCoverUrlSmall.
		/// </summary>
		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCoverUrlSmall_Ljava_lang_String_));
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java's setCoverUrlSmall call, carrying a string reference.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the text is copied and Java keeps ownership of its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}

		/// <summary>
		/// IDs for CoverUrlSmall's accessors, each stored after its first lookup.
		/// </summary>
		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		/// <summary>
		/// String property over getCoverUrlSmall and setCoverUrlSmall.
		/// </summary>
		public virtual unsafe string CoverUrlSmall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				try {

					// The returned local reference is released by GetString after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setCoverUrlSmall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// Argument string created for the setter; freed below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Same threshold-based dispatch as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference regardless of whether setCoverUrlSmall throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCreatedAt. The Java return type is long, so the delegate is
		/// typed Func&lt;IntPtr, IntPtr, long&gt;.
		/// </summary>
		static Delegate cb_getCreatedAt;
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetCreatedAt));
			return cb_getCreatedAt;
		}

		/// <summary>
		/// Returns the managed CreatedAt to Java as a 64-bit value with no conversion.
		/// </summary>
		static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedAt;
		}

		/// <summary>
		/// Delegate for setCreatedAt. The _J suffix matches the JNI descriptor letter for long.
		/// </summary>
		static Delegate cb_setCreatedAt_J;
		static Delegate GetSetCreatedAt_JHandler ()
		{
			if (cb_setCreatedAt_J == null)
				cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetCreatedAt_J));
			return cb_setCreatedAt_J;
		}

		/// <summary>
		/// p0 is Java's long argument, assigned to the managed property so overrides see it.
		/// </summary>
		static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatedAt = p0;
		}

		/// <summary>
		/// IDs for the ()J getter and the (J)V setter; in JNI descriptors, J means long.
		/// </summary>
		static IntPtr id_getCreatedAt;
		static IntPtr id_setCreatedAt_J;
		/// <summary>
		/// Long property over getCreatedAt and setCreatedAt. It uses the Long call variants, so the
		/// full 64-bit value crosses JNI.
		/// </summary>
		public virtual unsafe long CreatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getCreatedAt' and count(parameter)=0]"
			[Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
			get {
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
				try {

					// CallLongMethod and CallNonvirtualLongMethod match the J return type; using
					// an Int variant would not match the Java method's return type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setCreatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
			set {
				if (id_setCreatedAt_J == IntPtr.Zero)
					id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
				// One argument slot, filled with the long value through JValue's long constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Virtual dispatch for the exact type; non-virtual on ThresholdClass
					// otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatedAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getDimensions, whose Java return type is java.util.List.
		/// </summary>
		static Delegate cb_getDimensions;
		static Delegate GetGetDimensionsHandler ()
		{
			if (cb_getDimensions == null)
				cb_getDimensions = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDimensions));
			return cb_getDimensions;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed Dimensions list into a Java list local
		/// reference, which is then returned to the Java caller.
		/// </summary>
		static IntPtr n_GetDimensions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (__this.Dimensions);
		}

		/// <summary>
		/// Delegate for the setDimensions callback.
		/// </summary>
		static Delegate cb_setDimensions_Ljava_util_List_;
		static Delegate GetSetDimensions_Ljava_util_List_Handler ()
		{
			if (cb_setDimensions_Ljava_util_List_ == null)
				cb_setDimensions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDimensions_Ljava_util_List_));
			return cb_setDimensions_Ljava_util_List_;
		}

		/// <summary>
		/// native_p0 is the Java list passed to setDimensions.
		/// </summary>
		static void n_SetDimensions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer gives a managed IList of CustomizedDimension for
			// Java's list without taking over the caller's reference.
			var p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dimensions = p0;
		}

		/// <summary>
		/// IDs for getDimensions and setDimensions. Java generics are erased, so the signatures
		/// name only java/util/List, and the element type exists only on the managed side.
		/// </summary>
		static IntPtr id_getDimensions;
		static IntPtr id_setDimensions_Ljava_util_List_;
		/// <summary>
		/// List property over getDimensions and setDimensions. Elements are typed as
		/// CustomizedDimension in managed code.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> Dimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getDimensions' and count(parameter)=0]"
			[Register ("getDimensions", "()Ljava/util/List;", "GetGetDimensionsHandler")]
			get {
				if (id_getDimensions == IntPtr.Zero)
					id_getDimensions = JNIEnv.GetMethodID (class_ref, "getDimensions", "()Ljava/util/List;");
				try {

					// The local reference returned by Java is handed to FromJniHandle with
					// TransferLocalRef, so the resulting list takes it over.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDimensions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimensions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setDimensions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.customized.CustomizedDimension&gt;']]"
			[Register ("setDimensions", "(Ljava/util/List;)V", "GetSetDimensions_Ljava_util_List_Handler")]
			set {
				if (id_setDimensions_Ljava_util_List_ == IntPtr.Zero)
					id_setDimensions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDimensions", "(Ljava/util/List;)V");
				// Converts the assigned managed list into a Java list local reference for the
				// argument.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Same threshold-based dispatch as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDimensions_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimensions", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the list argument's local reference after the call, even when it
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getId, an int accessor following the ChannelPlayCount pattern.
		/// </summary>
		static Delegate cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetId));
			return cb_getId;
		}

		/// <summary>
		/// Java's getId call is answered from the managed Id, so an override decides the value.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		/// <summary>
		/// Delegate for setId, created lazily.
		/// </summary>
		static Delegate cb_setId_I;
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetId_I));
			return cb_setId_I;
		}

		/// <summary>
		/// Assigns Java's int argument to the managed Id property.
		/// </summary>
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		/// <summary>
		/// Method IDs for getId and setId, each looked up once against class_ref.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_I;
		/// <summary>
		/// Int property mapped to getId and setId.
		/// </summary>
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				try {

					// Virtual call for the exact type; a subclass binds non-virtually to
					// ThresholdClass so calling the base getter does not loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				if (id_setId_I == IntPtr.Zero)
					id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
				// Single int argument packed into a stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Same dispatch rule as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getKind, a string accessor.
		/// </summary>
		static Delegate cb_getKind;
		static Delegate GetGetKindHandler ()
		{
			if (cb_getKind == null)
				cb_getKind = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetKind));
			return cb_getKind;
		}

		/// <summary>
		/// Returns a new Java string made from the managed Kind.
		/// </summary>
		static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Kind);
		}

		/// <summary>
		/// Delegate for setKind.
		/// </summary>
		static Delegate cb_setKind_Ljava_lang_String_;
		static Delegate GetSetKind_Ljava_lang_String_Handler ()
		{
			if (cb_setKind_Ljava_lang_String_ == null)
				cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetKind_Ljava_lang_String_));
			return cb_setKind_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's string argument for setKind.
		/// </summary>
		static void n_SetKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text without releasing the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kind = p0;
		}

		/// <summary>
		/// IDs for the Kind accessors, fetched on first use.
		/// </summary>
		static IntPtr id_getKind;
		static IntPtr id_setKind_Ljava_lang_String_;
		/// <summary>
		/// String property over getKind and setKind, with the same conversion and cleanup as
		/// ColumnIntro.
		/// </summary>
		public virtual unsafe string Kind {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getKind' and count(parameter)=0]"
			[Register ("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
			get {
				if (id_getKind == IntPtr.Zero)
					id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/String;");
				try {

					// GetString releases the returned local reference after copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setKind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
			set {
				if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
					id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/String;)V");
				// The managed value is turned into a Java string for the argument slot.
				IntPtr native_p0 = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				try {
					// Threshold-based dispatch, as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setKind_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOrderNum, an int accessor.
		/// </summary>
		static Delegate cb_getOrderNum;
		static Delegate GetGetOrderNumHandler ()
		{
			if (cb_getOrderNum == null)
				cb_getOrderNum = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetOrderNum));
			return cb_getOrderNum;
		}

		/// <summary>
		/// Serves Java's getOrderNum from the managed OrderNum property.
		/// </summary>
		static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderNum;
		}

		/// <summary>
		/// Delegate for setOrderNum, reused after creation.
		/// </summary>
		static Delegate cb_setOrderNum_I;
		static Delegate GetSetOrderNum_IHandler ()
		{
			if (cb_setOrderNum_I == null)
				cb_setOrderNum_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetOrderNum_I));
			return cb_setOrderNum_I;
		}

		/// <summary>
		/// Java's int argument is written to the managed OrderNum.
		/// </summary>
		static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderNum = p0;
		}

		/// <summary>
		/// IDs for getOrderNum and setOrderNum, cached after lookup.
		/// </summary>
		static IntPtr id_getOrderNum;
		static IntPtr id_setOrderNum_I;
		/// <summary>
		/// Int property mapped to getOrderNum and setOrderNum.
		/// </summary>
		public virtual unsafe int OrderNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getOrderNum' and count(parameter)=0]"
			[Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
			get {
				if (id_getOrderNum == IntPtr.Zero)
					id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
				try {

					// Exact type calls virtually; subclasses call the CustomizedTrack Java method
					// directly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getOrderNum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setOrderNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
			set {
				if (id_setOrderNum_I == IntPtr.Zero)
					id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
				// The int argument occupies the one JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Same dispatch choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOrderNum_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getUpdatedAt, a long accessor like CreatedAt.
		/// </summary>
		static Delegate cb_getUpdatedAt;
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetUpdatedAt));
			return cb_getUpdatedAt;
		}

		/// <summary>
		/// Returns the managed UpdatedAt to Java unchanged as a 64-bit value.
		/// </summary>
		static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatedAt;
		}

		/// <summary>
		/// Delegate for setUpdatedAt; the _J suffix again marks a long parameter.
		/// </summary>
		static Delegate cb_setUpdatedAt_J;
		static Delegate GetSetUpdatedAt_JHandler ()
		{
			if (cb_setUpdatedAt_J == null)
				cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetUpdatedAt_J));
			return cb_setUpdatedAt_J;
		}

		/// <summary>
		/// Assigns Java's long argument to the managed UpdatedAt.
		/// </summary>
		static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CustomizedTrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatedAt = p0;
		}

		/// <summary>
		/// IDs for the ()J getter and the (J)V setter of UpdatedAt.
		/// </summary>
		static IntPtr id_getUpdatedAt;
		static IntPtr id_setUpdatedAt_J;
		/// <summary>
		/// Long property over getUpdatedAt and setUpdatedAt, using the Long JNI call variants.
		/// </summary>
		public virtual unsafe long UpdatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='getUpdatedAt' and count(parameter)=0]"
			[Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
			get {
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
				try {

					// Long call variants match the J return descriptor on both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUpdatedAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedTrack']/method[@name='setUpdatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
			set {
				if (id_setUpdatedAt_J == IntPtr.Zero)
					id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
				// One stack slot carries the long argument through JValue's long constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Virtual for the exact type, non-virtual on ThresholdClass for subclasses, as
					// with every other setter here.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdatedAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
				} finally {
				}
			}
		}

#pragma warning restore 1591
	}
}
