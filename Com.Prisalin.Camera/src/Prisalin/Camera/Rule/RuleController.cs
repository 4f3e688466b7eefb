/*
 * Exposes the Java class com.prisalin.camera.rule.RuleController to C# over JNI. Its Java fields
 * become properties that read and write the Java object directly, and its Java methods become
 * virtual C# methods that forward each call to Java. Each field, method and constructor wrapper
 * looks up its JNI ID on first use and caches it in a static field, always resolved against
 * class_ref. Calls also flow the other way: the static n_ callbacks, reached through the handler
 * names in the Register attributes, let Java invoke C# overrides. Instance members need a live
 * Java handle, which the constructor sets, before they are used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Prisalin.Camera.Rule {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class of that name instead of
	/// producing a Java wrapper for it, so the Java class itself must be present at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisalin/camera/rule/RuleController", DoNotGenerateAcw=true)]
	public class RuleController : global::Java.Lang.Object {
		/// <summary>
		/// JNI field IDs belong to a class, not an instance, so one static cache per field serves
		/// every RuleController; IntPtr.Zero means "not looked up yet".
		/// </summary>
		static IntPtr TODAY_jfieldId;
		static IntPtr currentPosition_jfieldId;
		static IntPtr isLandscape_jfieldId;
		static IntPtr mRectWidth_jfieldId;
		static IntPtr reviewCalendars_jfieldId;
		static IntPtr reviewTimstamp_jfieldId;
		/// <summary>
		/// The Java static int field TODAY is reached through class_ref rather than Handle, so it
		/// can be read or written without any RuleController instance.
		/// </summary>
		[Register ("TODAY")]
		public static int Today {
			get {
				// The lookup runs at most once in practice; a race between threads only repeats
				// the same lookup and stores the same ID.
				if (TODAY_jfieldId == IntPtr.Zero)
					TODAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TODAY", "I");
				// The "I" signature used in the lookup above must match the Java field's int type
				// exactly, or GetStaticFieldID fails to find it.
				return JNIEnv.GetStaticIntField (class_ref, TODAY_jfieldId);
			}
			set {
				if (TODAY_jfieldId == IntPtr.Zero)
					TODAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TODAY", "I");
				try {
					// The value is written straight into the Java static field, so it is visible
					// to all Java code reading TODAY, not only to this wrapper.
					JNIEnv.SetStaticField (class_ref, TODAY_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java object's int field currentPosition on every access; nothing is
		/// cached on the C# side, so a change made from Java is seen on the next get.
		/// </summary>
		[Register ("currentPosition")]
		public int CurrentPosition {
			get {
				if (currentPosition_jfieldId == IntPtr.Zero)
					currentPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "currentPosition", "I");
				// Handle is this object's Java instance, so this needs a constructed, undisposed
				// wrapper.
				return JNIEnv.GetIntField (Handle, currentPosition_jfieldId);
			}
			set {
				if (currentPosition_jfieldId == IntPtr.Zero)
					currentPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "currentPosition", "I");
				try {
					JNIEnv.SetField (Handle, currentPosition_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The "Z" signature maps the Java boolean field onto a C# bool; the property is protected,
		/// so only subclasses reach it from C#.
		/// </summary>
		[Register ("isLandscape")]
		protected bool IsLandscape {
			get {
				if (isLandscape_jfieldId == IntPtr.Zero)
					isLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "isLandscape", "Z");
				return JNIEnv.GetBooleanField (Handle, isLandscape_jfieldId);
			}
			set {
				if (isLandscape_jfieldId == IntPtr.Zero)
					isLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "isLandscape", "Z");
				try {
					JNIEnv.SetField (Handle, isLandscape_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected access to the Java int field mRectWidth; like the other instance fields it is
		/// read from and written to the Java object on each call.
		/// </summary>
		[Register ("mRectWidth")]
		protected int MRectWidth {
			get {
				if (mRectWidth_jfieldId == IntPtr.Zero)
					mRectWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mRectWidth", "I");
				return JNIEnv.GetIntField (Handle, mRectWidth_jfieldId);
			}
			set {
				if (mRectWidth_jfieldId == IntPtr.Zero)
					mRectWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mRectWidth", "I");
				try {
					JNIEnv.SetField (Handle, mRectWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java field has type java.util.List, hence the "Ljava/util/List;" signature; the C#
		/// side sees it as a non-generic IList.
		/// </summary>
		[Register ("reviewCalendars")]
		protected IList ReviewCalendars {
			get {
				if (reviewCalendars_jfieldId == IntPtr.Zero)
					reviewCalendars_jfieldId = JNIEnv.GetFieldID (class_ref, "reviewCalendars", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (Handle, reviewCalendars_jfieldId);
				// TransferLocalRef hands ownership of the local reference returned by
				// GetObjectField to the JavaList wrapper, so the caller must not delete it
				// separately.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reviewCalendars_jfieldId == IntPtr.Zero)
					reviewCalendars_jfieldId = JNIEnv.GetFieldID (class_ref, "reviewCalendars", "Ljava/util/List;");
				// Builds a Java-side local reference for the C# list so it can be stored in the
				// Java field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reviewCalendars_jfieldId, native_value);
				} finally {
					// The local reference is only needed for the SetField call; the Java field
					// keeps the list alive by itself, so deleting the local reference here stops
					// local references from piling up across repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java long field reviewTimstamp; "J" is the JNI signature for long.
		/// </summary>
		[Register ("reviewTimstamp")]
		protected long ReviewTimstamp {
			get {
				if (reviewTimstamp_jfieldId == IntPtr.Zero)
					reviewTimstamp_jfieldId = JNIEnv.GetFieldID (class_ref, "reviewTimstamp", "J");
				return JNIEnv.GetLongField (Handle, reviewTimstamp_jfieldId);
			}
			set {
				if (reviewTimstamp_jfieldId == IntPtr.Zero)
					reviewTimstamp_jfieldId = JNIEnv.GetFieldID (class_ref, "reviewTimstamp", "J");
				try {
					JNIEnv.SetField (Handle, reviewTimstamp_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// FindClass caches the Java class reference in java_class_handle after the first lookup,
		/// so later calls reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/rule/RuleController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell each method wrapper which Java class and
		/// C# type mark the point where virtual dispatch must stop, as checked in the GetType () ==
		/// ThresholdType tests below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RuleController); }
		}

		/// <summary>
		/// Holds the cached Java class reference that class_ref fills through its ref argument; it
		/// stays IntPtr.Zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java RuleController that already exists; transfer states
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected RuleController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the three-argument Java constructor, used only when the exact type
		/// being built is RuleController.
		/// </summary>
		static IntPtr id_ctor_Lcom_prisalin_camera_rule_RuleLayout_Landroid_content_Context_Landroid_widget_HorizontalScrollView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/constructor[@name='RuleController' and count(parameter)=3 and parameter[1][@type='com.prisalin.camera.rule.RuleLayout'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.widget.HorizontalScrollView']]"
		[Register (".ctor", "(Lcom/prisalin/camera/rule/RuleLayout;Landroid/content/Context;Landroid/widget/HorizontalScrollView;)V", "")]
		public unsafe RuleController (global::Com.Prisalin.Camera.Rule.RuleLayout p0, global::Android.Content.Context p1, global::Android.Widget.HorizontalScrollView p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this object, so
			// creating another one would orphan it; construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three arguments are packed into a JValue array on the stack; it only needs
				// to live until the constructor call returns.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a C# subclass, the Java object must be an instance of that subclass's own
				// Java counterpart, so creation goes by GetType () and the signature string rather
				// than by the cached RuleController constructor ID.
				if (GetType () != typeof (RuleController)) {
					// SetHandle runs between StartCreateInstance and FinishCreateInstance so the
					// managed object already holds its handle when the Java constructor body
					// executes; any callback into C# during construction then finds this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/prisalin/camera/rule/RuleLayout;Landroid/content/Context;Landroid/widget/HorizontalScrollView;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/prisalin/camera/rule/RuleLayout;Landroid/content/Context;Landroid/widget/HorizontalScrollView;)V", __args);
					return;
				}

				// Only reached when GetType () is exactly RuleController, so the cached ID always
				// refers to this class's constructor.
				if (id_ctor_Lcom_prisalin_camera_rule_RuleLayout_Landroid_content_Context_Landroid_widget_HorizontalScrollView_ == IntPtr.Zero)
					id_ctor_Lcom_prisalin_camera_rule_RuleLayout_Landroid_content_Context_Landroid_widget_HorizontalScrollView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/prisalin/camera/rule/RuleLayout;Landroid/content/Context;Landroid/widget/HorizontalScrollView;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_prisalin_camera_rule_RuleLayout_Landroid_content_Context_Landroid_widget_HorizontalScrollView_, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object whose handle was
				// just stored, completing creation with the same three arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_prisalin_camera_rule_RuleLayout_Landroid_content_Context_Landroid_widget_HorizontalScrollView_, __args);
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// The delegate is kept in a static field so that it stays referenced for as long as Java
		/// may call through it, and is built only once.
		/// </summary>
		static Delegate cb_getOneDayRecord_J;
		static IntPtr id_getOneDayRecord_J;
		/// <summary>
		/// The Register attribute on GetOneDayRecord names this method; the runtime calls it to get
		/// the delegate that Java uses to reach an override in a C# subclass.
		/// </summary>
		static Delegate GetGetOneDayRecord_JHandler ()
		{
			if (cb_getOneDayRecord_J == null)
				cb_getOneDayRecord_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetOneDayRecord_J);
			return cb_getOneDayRecord_J;
		}

		/// <summary>
		/// Entry point when Java calls getOneDayRecord on an object backed by a C# subclass; it
		/// turns the raw handle back into the managed object and calls the virtual method, which
		/// runs the override if there is one.
		/// </summary>
		static void n_GetOneDayRecord_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves the caller's reference alone; GetObject returns the existing
			// managed wrapper for that Java instance.
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetOneDayRecord (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='getOneDayRecord' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getOneDayRecord", "(J)V", "GetGetOneDayRecord_JHandler")]
		public virtual unsafe void GetOneDayRecord (long p0)
		{
			// The method ID is cached against class_ref, which is RuleController itself, so it
			// stays valid for all subclasses.
			if (id_getOneDayRecord_J == IntPtr.Zero)
				id_getOneDayRecord_J = JNIEnv.GetMethodID (class_ref, "getOneDayRecord", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When the object is exactly RuleController, a normal virtual Java call is used.
				// For a C# subclass, a nonvirtual call runs RuleController's own Java code; a
				// virtual call would route back through n_GetOneDayRecord_J into the override, so
				// an override calling base would recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getOneDayRecord_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOneDayRecord", "(J)V"), __args);
			} finally {
			}
		}


#pragma warning disable 0169
		static Delegate cb_getRecordArea_arrayB;
		static IntPtr id_getRecordArea_arrayB;
		/// <summary>
		/// Supplies the callback delegate for getRecordArea, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate GetGetRecordArea_arrayBHandler ()
		{
			if (cb_getRecordArea_arrayB == null)
				cb_getRecordArea_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRecordArea_arrayB);
			return cb_getRecordArea_arrayB;
		}

		static void n_GetRecordArea_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[], so the override works
			// on a copy rather than the Java memory.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.GetRecordArea (p0);
			// Copies any bytes the override changed back into the Java array, so the Java caller
			// sees in-place edits; when p0 is null nothing is copied back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='getRecordArea' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getRecordArea", "([B)V", "GetGetRecordArea_arrayBHandler")]
		public virtual unsafe void GetRecordArea (byte[] p0)
		{
			if (id_getRecordArea_arrayB == IntPtr.Zero)
				id_getRecordArea_arrayB = JNIEnv.GetMethodID (class_ref, "getRecordArea", "([B)V");
			// NewArray copies the caller's bytes into a new Java array; for a 4-byte input
			// {1,2,3,4}, Java receives its own 4-element array holding those values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getRecordArea_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordArea", "([B)V"), __args);
			} finally {
				// After the Java call, the Java array's contents are copied back into p0, so if
				// Java fills or changes the array, the caller's byte[] shows those changes; the
				// local reference is then released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


#pragma warning disable 0169
		static Delegate cb_getRecordDate_Lorg_json_JSONObject_;
		static IntPtr id_getRecordDate_Lorg_json_JSONObject_;
		/// <summary>
		/// Provides the delegate through which Java reaches a C# override of getRecordDate.
		/// </summary>
		static Delegate GetGetRecordDate_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getRecordDate_Lorg_json_JSONObject_ == null)
				cb_getRecordDate_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetRecordDate_Lorg_json_JSONObject_);
			return cb_getRecordDate_Lorg_json_JSONObject_;
		}

		static void n_GetRecordDate_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java JSONObject handle as an Org.Json.JSONObject without taking
			// ownership of the reference.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetRecordDate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='getRecordDate' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getRecordDate", "(Lorg/json/JSONObject;)V", "GetGetRecordDate_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void GetRecordDate (global::Org.Json.JSONObject p0)
		{
			// The signature "(Lorg/json/JSONObject;)V" takes one JSONObject and returns nothing;
			// it must match the Java declaration exactly for the lookup to succeed.
			if (id_getRecordDate_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getRecordDate_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getRecordDate", "(Lorg/json/JSONObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A JSONObject is already a Java object, so its handle goes into the JValue as is,
				// with no copying as there is for byte arrays.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getRecordDate_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordDate", "(Lorg/json/JSONObject;)V"), __args);
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Callback cache and method ID for the no-argument getThreeDayRecord.
		/// </summary>
		static Delegate cb_getThreeDayRecord;
		static IntPtr id_getThreeDayRecord;
		static Delegate GetGetThreeDayRecordHandler ()
		{
			if (cb_getThreeDayRecord == null)
				cb_getThreeDayRecord = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetThreeDayRecord);
			return cb_getThreeDayRecord;
		}

		/// <summary>
		/// Called from Java when getThreeDayRecord runs on an object backed by a C# subclass; it
		/// forwards to the virtual C# method.
		/// </summary>
		static void n_GetThreeDayRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetThreeDayRecord ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='getThreeDayRecord' and count(parameter)=0]"
		[Register ("getThreeDayRecord", "()V", "GetGetThreeDayRecordHandler")]
		public virtual unsafe void GetThreeDayRecord ()
		{
			if (id_getThreeDayRecord == IntPtr.Zero)
				id_getThreeDayRecord = JNIEnv.GetMethodID (class_ref, "getThreeDayRecord", "()V");
			try {
				// With no arguments, no JValue array is built; the overloads without arguments are
				// used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getThreeDayRecord);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreeDayRecord", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Delegate and ID caches for review, filled on first use like the others.
		/// </summary>
		static Delegate cb_review;
		static IntPtr id_review;
		static Delegate GetReviewHandler ()
		{
			if (cb_review == null)
				cb_review = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Review);
			return cb_review;
		}

		/// <summary>
		/// Java-to-C# bridge for review; it looks up the managed wrapper and calls its possibly
		/// overridden Review ().
		/// </summary>
		static void n_Review (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Review ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='review' and count(parameter)=0]"
		[Register ("review", "()V", "GetReviewHandler")]
		public virtual unsafe void Review ()
		{
			if (id_review == IntPtr.Zero)
				id_review = JNIEnv.GetMethodID (class_ref, "review", "()V");
			try {
				// The same stop-point check as the other methods keeps a base call from a C#
				// override out of a loop back into that override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_review);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "review", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Delegate and ID caches for reviewOff.
		/// </summary>
		static Delegate cb_reviewOff;
		static IntPtr id_reviewOff;
		static Delegate GetReviewOffHandler ()
		{
			if (cb_reviewOff == null)
				cb_reviewOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReviewOff);
			return cb_reviewOff;
		}

		/// <summary>
		/// Java-to-C# bridge for reviewOff, forwarding to the virtual C# method.
		/// </summary>
		static void n_ReviewOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReviewOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='reviewOff' and count(parameter)=0]"
		[Register ("reviewOff", "()V", "GetReviewOffHandler")]
		public virtual unsafe void ReviewOff ()
		{
			if (id_reviewOff == IntPtr.Zero)
				id_reviewOff = JNIEnv.GetMethodID (class_ref, "reviewOff", "()V");
			try {
				// Plain virtual call for RuleController itself; nonvirtual call on ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reviewOff);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reviewOff", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for reviewOn, which takes one long argument ("(J)V").
		/// </summary>
		static Delegate cb_reviewOn_J;
		static IntPtr id_reviewOn_J;
		static Delegate GetReviewOn_JHandler ()
		{
			if (cb_reviewOn_J == null)
				cb_reviewOn_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ReviewOn_J);
			return cb_reviewOn_J;
		}

		/// <summary>
		/// The long arrives as a plain value from Java and is passed through unchanged.
		/// </summary>
		static void n_ReviewOn_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReviewOn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='reviewOn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("reviewOn", "(J)V", "GetReviewOn_JHandler")]
		protected virtual unsafe void ReviewOn (long p0)
		{
			if (id_reviewOn_J == IntPtr.Zero)
				id_reviewOn_J = JNIEnv.GetMethodID (class_ref, "reviewOn", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reviewOn_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reviewOn", "(J)V"), __args);
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for reviewOnResp0, whose single byte[] argument is copied in both directions like
		/// getRecordArea's.
		/// </summary>
		static Delegate cb_reviewOnResp0_arrayB;
		static IntPtr id_reviewOnResp0_arrayB;
		static Delegate GetReviewOnResp0_arrayBHandler ()
		{
			if (cb_reviewOnResp0_arrayB == null)
				cb_reviewOnResp0_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReviewOnResp0_arrayB);
			return cb_reviewOnResp0_arrayB;
		}

		static void n_ReviewOnResp0_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override receives a managed copy of the Java bytes; edits to it reach Java only
			// through the copy-back below.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReviewOnResp0 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='reviewOnResp0' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("reviewOnResp0", "([B)V", "GetReviewOnResp0_arrayBHandler")]
		public virtual unsafe void ReviewOnResp0 (byte[] p0)
		{
			if (id_reviewOnResp0_arrayB == IntPtr.Zero)
				id_reviewOnResp0_arrayB = JNIEnv.GetMethodID (class_ref, "reviewOnResp0", "([B)V");
			// Copies the managed bytes into a fresh Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reviewOnResp0_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reviewOnResp0", "([B)V"), __args);
			} finally {
				// Brings Java's changes back into p0 and frees the local array reference; a null
				// p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for reviewOnResp1, handled the same way as reviewOnResp0 but bound to a separate
		/// Java method.
		/// </summary>
		static Delegate cb_reviewOnResp1_arrayB;
		static IntPtr id_reviewOnResp1_arrayB;
		static Delegate GetReviewOnResp1_arrayBHandler ()
		{
			if (cb_reviewOnResp1_arrayB == null)
				cb_reviewOnResp1_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReviewOnResp1_arrayB);
			return cb_reviewOnResp1_arrayB;
		}

		static void n_ReviewOnResp1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds the managed copy of the Java byte array for the override.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReviewOnResp1 (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='reviewOnResp1' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("reviewOnResp1", "([B)V", "GetReviewOnResp1_arrayBHandler")]
		public virtual unsafe void ReviewOnResp1 (byte[] p0)
		{
			if (id_reviewOnResp1_arrayB == IntPtr.Zero)
				id_reviewOnResp1_arrayB = JNIEnv.GetMethodID (class_ref, "reviewOnResp1", "([B)V");
			// The Java method sees a copy of p0, not p0 itself, so writes on the Java side only
			// reach p0 through the copy-back in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reviewOnResp1_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reviewOnResp1", "([B)V"), __args);
			} finally {
				// Copies the Java array back into p0 and releases the local reference once the
				// call has returned or thrown.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for the no-argument scrollToCurrentDelay.
		/// </summary>
		static Delegate cb_scrollToCurrentDelay;
		static IntPtr id_scrollToCurrentDelay;
		static Delegate GetScrollToCurrentDelayHandler ()
		{
			if (cb_scrollToCurrentDelay == null)
				cb_scrollToCurrentDelay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScrollToCurrentDelay);
			return cb_scrollToCurrentDelay;
		}

		/// <summary>
		/// Java-to-C# bridge for scrollToCurrentDelay.
		/// </summary>
		static void n_ScrollToCurrentDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToCurrentDelay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='scrollToCurrentDelay' and count(parameter)=0]"
		[Register ("scrollToCurrentDelay", "()V", "GetScrollToCurrentDelayHandler")]
		public virtual unsafe void ScrollToCurrentDelay ()
		{
			// The ID is fetched once and kept; later calls skip the JNI lookup.
			if (id_scrollToCurrentDelay == IntPtr.Zero)
				id_scrollToCurrentDelay = JNIEnv.GetMethodID (class_ref, "scrollToCurrentDelay", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scrollToCurrentDelay);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToCurrentDelay", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for the no-argument scrollToPositionWithOffsetDelay.
		/// </summary>
		static Delegate cb_scrollToPositionWithOffsetDelay;
		static IntPtr id_scrollToPositionWithOffsetDelay;
		static Delegate GetScrollToPositionWithOffsetDelayHandler ()
		{
			if (cb_scrollToPositionWithOffsetDelay == null)
				cb_scrollToPositionWithOffsetDelay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScrollToPositionWithOffsetDelay);
			return cb_scrollToPositionWithOffsetDelay;
		}

		/// <summary>
		/// Java-to-C# bridge that forwards scrollToPositionWithOffsetDelay to the managed object.
		/// </summary>
		static void n_ScrollToPositionWithOffsetDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToPositionWithOffsetDelay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='scrollToPositionWithOffsetDelay' and count(parameter)=0]"
		[Register ("scrollToPositionWithOffsetDelay", "()V", "GetScrollToPositionWithOffsetDelayHandler")]
		public virtual unsafe void ScrollToPositionWithOffsetDelay ()
		{
			if (id_scrollToPositionWithOffsetDelay == IntPtr.Zero)
				id_scrollToPositionWithOffsetDelay = JNIEnv.GetMethodID (class_ref, "scrollToPositionWithOffsetDelay", "()V");
			try {
				// Dispatch choice as in the other wrappers: exact type gets a virtual call, a
				// subclass gets a nonvirtual call into RuleController's Java code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scrollToPositionWithOffsetDelay);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToPositionWithOffsetDelay", "()V"));
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for setLandscape, which takes one Java boolean ("(Z)V").
		/// </summary>
		static Delegate cb_setLandscape_Z;
		static IntPtr id_setLandscape_Z;
		static Delegate GetSetLandscape_ZHandler ()
		{
			if (cb_setLandscape_Z == null)
				cb_setLandscape_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLandscape_Z);
			return cb_setLandscape_Z;
		}

		/// <summary>
		/// The JNI boolean is delivered to the callback as a C# bool.
		/// </summary>
		static void n_SetLandscape_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLandscape (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='setLandscape' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLandscape", "(Z)V", "GetSetLandscape_ZHandler")]
		public virtual unsafe void SetLandscape (bool p0)
		{
			if (id_setLandscape_Z == IntPtr.Zero)
				id_setLandscape_Z = JNIEnv.GetMethodID (class_ref, "setLandscape", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLandscape_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLandscape", "(Z)V"), __args);
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for setWrapper, which takes a CameraWrapper and a TextView.
		/// </summary>
		static Delegate cb_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_;
		static IntPtr id_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_;
		static Delegate GetSetWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_Handler ()
		{
			if (cb_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_ == null)
				cb_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_);
			return cb_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_;
		}

		static void n_SetWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java arguments are wrapped as their C# types without taking ownership, before
			// the pair is passed to the override.
			global::Com.Prisalin.Camera.Codecs.CameraWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetWrapper (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='setWrapper' and count(parameter)=2 and parameter[1][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[2][@type='android.widget.TextView']]"
		[Register ("setWrapper", "(Lcom/prisalin/camera/codecs/CameraWrapper;Landroid/widget/TextView;)V", "GetSetWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_Handler")]
		public virtual unsafe void SetWrapper (global::Com.Prisalin.Camera.Codecs.CameraWrapper p0, global::Android.Widget.TextView p1)
		{
			if (id_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_ == IntPtr.Zero)
				id_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_ = JNIEnv.GetMethodID (class_ref, "setWrapper", "(Lcom/prisalin/camera/codecs/CameraWrapper;Landroid/widget/TextView;)V");
			try {
				// Two JValues carry the CameraWrapper and TextView handles in the order of the
				// Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWrapper_Lcom_prisalin_camera_codecs_CameraWrapper_Landroid_widget_TextView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWrapper", "(Lcom/prisalin/camera/codecs/CameraWrapper;Landroid/widget/TextView;)V"), __args);
			} finally {
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches for shiftToTime, the only wrapper here that returns a value ("(J)J": takes a
		/// long, returns a long).
		/// </summary>
		static Delegate cb_shiftToTime_J;
		static IntPtr id_shiftToTime_J;
		static Delegate GetShiftToTime_JHandler ()
		{
			if (cb_shiftToTime_J == null)
				cb_shiftToTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_ShiftToTime_J);
			return cb_shiftToTime_J;
		}

		static long n_ShiftToTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Prisalin.Camera.Rule.RuleController __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Rule.RuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the C# override returns becomes the return value of the Java call.
			return __this.ShiftToTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.rule']/class[@name='RuleController']/method[@name='shiftToTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("shiftToTime", "(J)J", "GetShiftToTime_JHandler")]
		protected virtual unsafe long ShiftToTime (long p0)
		{
			// Protected like reviewOn, so it is reached from C# only by subclasses.
			if (id_shiftToTime_J == IntPtr.Zero)
				id_shiftToTime_J = JNIEnv.GetMethodID (class_ref, "shiftToTime", "(J)J");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns the long produced by the Java method; the finally block adds no cleanup
				// because a long argument needs none.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_shiftToTime_J, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shiftToTime", "(J)J"), __args);
			} finally {
			}
		}

	}
}
