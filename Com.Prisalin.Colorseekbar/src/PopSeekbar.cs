/*
 * Exposes the Java view class com/prisalin/colorseekbar/PopSeekbar to C#. Each constructor,
 * property and method looks up a JNI ID on first use, caches it, and forwards the call to the Java
 * object behind Handle. Calls are virtual when the instance is exactly PopSeekbar and nonvirtual
 * on ThresholdClass for managed subclasses. The static n_ callbacks let Java reach managed
 * overrides of the same members. The three C# events share one listener object, held through a
 * weak reference and installed with SetOnSeekBarChangeListener; it raises the events with the
 * seekbar as sender, and an invoker type wraps listeners that exist only in Java.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Colorseekbar {
	/// <summary>
	/// Binds this managed type to the existing Java class of that name. DoNotGenerateAcw=true marks
	/// it as wrapping that class rather than needing a Java class of its own.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/PopSeekbar", DoNotGenerateAcw=true)]
	public class PopSeekbar : global::Com.Prisalin.Colorseekbar.BaseSeekbar {
		/// <summary>
		/// JNI field IDs belong to the class, not to an instance, so one static cache per field
		/// serves every PopSeekbar. IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr mImgPopInner_jfieldId;
		static IntPtr mIsTouchingThumb_jfieldId;
		static IntPtr mPopView_jfieldId;
		static IntPtr mShowMax_jfieldId;
		static IntPtr mTxtPopProgress_jfieldId;

		/// <summary>
		/// Reads and writes the Java object's mImgPopInner field directly on every access, with no
		/// managed copy, so the value always reflects the current Java state.
		/// </summary>
		[Register ("mImgPopInner")]
		protected global::Android.Widget.ImageView MImgPopInner {
			get {
				// The ID is looked up only on first use. The descriptor string must match the
				// field's declared Java type exactly, or GetFieldID cannot resolve it.
				if (mImgPopInner_jfieldId == IntPtr.Zero)
					mImgPopInner_jfieldId = JNIEnv.GetFieldID (class_ref, "mImgPopInner", "Landroid/widget/ImageView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mImgPopInner_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// wrapper, which releases it. Each read therefore does not accumulate references
				// in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mImgPopInner_jfieldId == IntPtr.Zero)
					mImgPopInner_jfieldId = JNIEnv.GetFieldID (class_ref, "mImgPopInner", "Landroid/widget/ImageView;");
				// ToLocalJniHandle makes a fresh local reference for the value. The finally block
				// deletes it even when SetField throws, so repeated assignments do not fill the
				// local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mImgPopInner_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "Z" is the JNI descriptor for boolean. Primitive fields go straight through
		/// GetBooleanField and SetField with no reference handling.
		/// </summary>
		[Register ("mIsTouchingThumb")]
		protected bool MIsTouchingThumb {
			get {
				if (mIsTouchingThumb_jfieldId == IntPtr.Zero)
					mIsTouchingThumb_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsTouchingThumb", "Z");
				return JNIEnv.GetBooleanField (Handle, mIsTouchingThumb_jfieldId);
			} 
			set {
				if (mIsTouchingThumb_jfieldId == IntPtr.Zero)
					mIsTouchingThumb_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsTouchingThumb", "Z");
				JNIEnv.SetField (Handle, mIsTouchingThumb_jfieldId, value);
			}
		}

		/// <summary>
		/// Same pattern as MImgPopInner, for a field declared as android.view.View.
		/// </summary>
		[Register ("mPopView")]
		protected global::Android.Views.View MPopView {
			get {
				if (mPopView_jfieldId == IntPtr.Zero)
					mPopView_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopView", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPopView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mPopView_jfieldId == IntPtr.Zero)
					mPopView_jfieldId = JNIEnv.GetFieldID (class_ref, "mPopView", "Landroid/view/View;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPopView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// "I" is the JNI descriptor for int. This property touches the mShowMax field itself,
		/// whereas ShowMax below goes through the Java getShowMax and setShowMax methods.
		/// </summary>
		[Register ("mShowMax")]
		protected int MShowMax {
			get {
				if (mShowMax_jfieldId == IntPtr.Zero)
					mShowMax_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowMax", "I");
				return JNIEnv.GetIntField (Handle, mShowMax_jfieldId);
			} 
			set {
				if (mShowMax_jfieldId == IntPtr.Zero)
					mShowMax_jfieldId = JNIEnv.GetFieldID (class_ref, "mShowMax", "I");
				JNIEnv.SetField (Handle, mShowMax_jfieldId, value);
			}
		}

		/// <summary>
		/// Same object-field pattern for mTxtPopProgress. Getter reads take ownership of the local
		/// reference, and setter writes release the temporary one.
		/// </summary>
		[Register ("mTxtPopProgress")]
		protected global::Android.Widget.TextView MTxtPopProgress {
			get {
				if (mTxtPopProgress_jfieldId == IntPtr.Zero)
					mTxtPopProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "mTxtPopProgress", "Landroid/widget/TextView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mTxtPopProgress_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mTxtPopProgress_jfieldId == IntPtr.Zero)
					mTxtPopProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "mTxtPopProgress", "Landroid/widget/TextView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mTxtPopProgress_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the resolved Java class once class_ref has found it. It is passed by ref so that
		/// the lookup fills it once and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetFieldID and GetMethodID in this type resolves against this class. FindClass
		/// with the cached handle avoids a repeated class search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/colorseekbar/PopSeekbar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType: when the runtime type differs, calls are made
		/// nonvirtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() at every call site. Equality means the instance is exactly
		/// PopSeekbar and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PopSeekbar); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed back from Java. The
		/// transfer value says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected PopSeekbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the (Context, AttributeSet, int) signature. It is cached after
		/// the first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// Passes IntPtr.Zero to the base so that no Java object exists yet. This constructor then
		/// creates one with the given context, attribute set and int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PopSeekbar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached by the time the body runs, a Java object exists for
			// this wrapper. Returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds the three arguments in JNI calling form. The buffer lives on the stack
				// only for this call, which is long enough since it is used only inside the call.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type, found from GetType(). Java-side virtual calls then reach
				// the subclass's overrides.
				if (GetType () != typeof (PopSeekbar)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java object is allocated first and attached with SetHandle before
					// FinishCreateInstance runs its constructor. Calls made from inside the Java
					// constructor back into overridden members can then find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// Exact-type path: resolves the constructor once on PopSeekbar's own class and
				// reuses the cached ID afterwards.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Same two-step creation as the three-argument constructor, with only a context and an
		/// attribute set.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PopSeekbar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A subclass again gets an instance of its own Java type, located by the
				// two-argument signature string.
				if (GetType () != typeof (PopSeekbar)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_I;
		/// <summary>
		/// Same creation pattern for a context plus a single int argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe PopSeekbar (global::Android.Content.Context p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass path, resolved through the (Context, int) signature.
				if (GetType () != typeof (PopSeekbar)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Same creation pattern with only a context.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PopSeekbar (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclass path, resolved through the single-argument signature.
				if (GetType () != typeof (PopSeekbar)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The static field keeps the delegate reachable after it is handed to native code, so it
		/// is not garbage-collected while Java may still call it.
		/// </summary>
		static Delegate cb_getShowMax;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it to obtain the native
		/// entry point when a managed subclass overrides ShowMax, and it builds the delegate only
		/// once.
		/// </summary>
		static Delegate GetGetShowMaxHandler ()
		{
			if (cb_getShowMax == null)
				cb_getShowMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowMax);
			return cb_getShowMax;
		}

		/// <summary>
		/// Entry point for Java calls to getShowMax. It maps the native this to its managed wrapper
		/// with DoNotTransfer, because the reference belongs to the JNI caller. It then reads the
		/// virtual ShowMax so that an override runs.
		/// </summary>
		static int n_GetShowMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowMax;
		}
#pragma warning restore 0169

		static IntPtr id_getShowMax;
		static Delegate cb_setShowMax_I;
#pragma warning disable 0169
		static Delegate GetSetShowMax_IHandler ()
		{
			if (cb_setShowMax_I == null)
				cb_setShowMax_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowMax_I);
			return cb_setShowMax_I;
		}

		/// <summary>
		/// Java-to-managed path for setShowMax. The int is passed through unchanged to the virtual
		/// setter.
		/// </summary>
		static void n_SetShowMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowMax = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setShowMax_I;
		/// <summary>
		/// Holds no managed state. Both accessors call the Java getShowMax and setShowMax methods,
		/// so any value lives only in the Java object.
		/// </summary>
		public virtual unsafe int ShowMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar']/method[@name='getShowMax' and count(parameter)=0]"
			[Register ("getShowMax", "()I", "GetGetShowMaxHandler")]
			get {
				if (id_getShowMax == IntPtr.Zero)
					id_getShowMax = JNIEnv.GetMethodID (class_ref, "getShowMax", "()I");

				// Exact type: a plain virtual call. Subclass: a nonvirtual call on ThresholdClass,
				// so that an override calling base.ShowMax reaches the Java implementation instead
				// of re-entering itself through virtual dispatch. On that path the method ID is
				// looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getShowMax);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowMax", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar']/method[@name='setShowMax' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShowMax", "(I)V", "GetSetShowMax_IHandler")]
			set {
				if (id_setShowMax_I == IntPtr.Zero)
					id_setShowMax_I = JNIEnv.GetMethodID (class_ref, "setShowMax", "(I)V");

				// One JValue carries the new value to setShowMax.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Uses the same exact-type or nonvirtual split as the getter, for the same
					// reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setShowMax_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMax", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getShowProgress;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java uses to reach a managed override of the ShowProgress
		/// getter.
		/// </summary>
		static Delegate GetGetShowProgressHandler ()
		{
			if (cb_getShowProgress == null)
				cb_getShowProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowProgress);
			return cb_getShowProgress;
		}

		/// <summary>
		/// Maps the native this without taking ownership, then returns the virtual ShowProgress to
		/// Java.
		/// </summary>
		static int n_GetShowProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowProgress;
		}
#pragma warning restore 0169

		static IntPtr id_getShowProgress;
		static Delegate cb_setShowProgress_I;
#pragma warning disable 0169
		static Delegate GetSetShowProgress_IHandler ()
		{
			if (cb_setShowProgress_I == null)
				cb_setShowProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowProgress_I);
			return cb_setShowProgress_I;
		}

		/// <summary>
		/// Passes the int from Java's setShowProgress call to the managed setter unchanged.
		/// </summary>
		static void n_SetShowProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgress = p0;
		}
#pragma warning restore 0169

		static IntPtr id_setShowProgress_I;
		/// <summary>
		/// Same pattern as ShowMax: each read and write calls getShowProgress or setShowProgress on
		/// the Java object.
		/// </summary>
		public virtual unsafe int ShowProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar']/method[@name='getShowProgress' and count(parameter)=0]"
			[Register ("getShowProgress", "()I", "GetGetShowProgressHandler")]
			get {
				if (id_getShowProgress == IntPtr.Zero)
					id_getShowProgress = JNIEnv.GetMethodID (class_ref, "getShowProgress", "()I");

				// The virtual or nonvirtual split keeps a subclass override's base call from
				// recursing into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getShowProgress);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowProgress", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar']/method[@name='setShowProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShowProgress", "(I)V", "GetSetShowProgress_IHandler")]
			set {
				if (id_setShowProgress_I == IntPtr.Zero)
					id_setShowProgress_I = JNIEnv.GetMethodID (class_ref, "setShowProgress", "(I)V");

				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setShowProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowProgress", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_calcRealProgress_I;
#pragma warning disable 0169
		static Delegate GetCalcRealProgress_IHandler ()
		{
			if (cb_calcRealProgress_I == null)
				cb_calcRealProgress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CalcRealProgress_I);
			return cb_calcRealProgress_I;
		}

		/// <summary>
		/// Gives the int from Java to the managed CalcRealProgress and returns its result to the
		/// Java caller. An overriding subclass can therefore replace the computation for calls made
		/// from Java.
		/// </summary>
		static int n_CalcRealProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalcRealProgress (p0);
		}
#pragma warning restore 0169

		static IntPtr id_calcRealProgress_I;
		/// <summary>
		/// Protected and virtual: subclasses may override it. The base version returns whatever the
		/// Java calcRealProgress returns for p0, because the mapping itself is computed in Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("calcRealProgress", "(I)I", "GetCalcRealProgress_IHandler")]
		protected virtual unsafe int CalcRealProgress (int p0)
		{
			if (id_calcRealProgress_I == IntPtr.Zero)
				id_calcRealProgress_I = JNIEnv.GetMethodID (class_ref, "calcRealProgress", "(I)I");
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For exact PopSeekbar instances this dispatches virtually in Java. Otherwise it
				// pins the call to PopSeekbar's implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_calcRealProgress_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calcRealProgress", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_calcShowProgress_I;
#pragma warning disable 0169
		static Delegate GetCalcShowProgress_IHandler ()
		{
			if (cb_calcShowProgress_I == null)
				cb_calcShowProgress_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CalcShowProgress_I);
			return cb_calcShowProgress_I;
		}

		/// <summary>
		/// Java-to-managed bridge for calcShowProgress, with the int in and the int out.
		/// </summary>
		static int n_CalcShowProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalcShowProgress (p0);
		}
#pragma warning restore 0169

		static IntPtr id_calcShowProgress_I;
		/// <summary>
		/// Same shape as CalcRealProgress: one int passed to the Java calcShowProgress and its int
		/// result returned.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("calcShowProgress", "(I)I", "GetCalcShowProgress_IHandler")]
		protected virtual unsafe int CalcShowProgress (int p0)
		{
			if (id_calcShowProgress_I == IntPtr.Zero)
				id_calcShowProgress_I = JNIEnv.GetMethodID (class_ref, "calcShowProgress", "(I)I");
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_calcShowProgress_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calcShowProgress", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_hideSeekPopup;
#pragma warning disable 0169
		static Delegate GetHideSeekPopupHandler ()
		{
			if (cb_hideSeekPopup == null)
				cb_hideSeekPopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideSeekPopup);
			return cb_hideSeekPopup;
		}

		/// <summary>
		/// Lets a Java call to hideSeekPopup run a managed override of HideSeekPopup.
		/// </summary>
		static void n_HideSeekPopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideSeekPopup ();
		}
#pragma warning restore 0169

		static IntPtr id_hideSeekPopup;
		/// <summary>
		/// Takes no arguments, so no JValue buffer is built. The call goes straight to the Java
		/// hideSeekPopup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hideSeekPopup", "()V", "GetHideSeekPopupHandler")]
		public virtual void HideSeekPopup ()
		{
			if (id_hideSeekPopup == IntPtr.Zero)
				id_hideSeekPopup = JNIEnv.GetMethodID (class_ref, "hideSeekPopup", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hideSeekPopup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideSeekPopup", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// One slot is shared by all three events, so they share a single implementor and a single
		/// Java listener. It is held weakly: if the implementor has been collected, the next add
		/// creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnSeekBarChangeListener;

		/// <summary>
		/// EventHelper creates an implementor through __CreateIOnSeekBarChangeListenerImplementor
		/// when none is alive and installs it with SetOnSeekBarChangeListener. It then adds value
		/// to that implementor's OnProgressChangedHandler.
		/// </summary>
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						__CreateIOnSeekBarChangeListenerImplementor,
						SetOnSeekBarChangeListener,
						__h => __h.OnProgressChangedHandler += value);
			}
			// Removes value, and detaches the Java listener by passing null only when __IsEmpty
			// reports all three handlers gone. Example: with ProgressChanged and StopTrackingTouch
			// subscribed, removing ProgressChanged keeps the listener, because the
			// StopTrackingTouch handler remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor.__IsEmpty,
						__v => SetOnSeekBarChangeListener (null),
						__h => __h.OnProgressChangedHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnStartTrackingTouchHandler on the same shared implementor that ProgressChanged
		/// uses.
		/// </summary>
		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						__CreateIOnSeekBarChangeListenerImplementor,
						SetOnSeekBarChangeListener,
						__h => __h.OnStartTrackingTouchHandler += value);
			}
			// Detaches the Java listener only when the other two events also have no handlers
			// left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor.__IsEmpty,
						__v => SetOnSeekBarChangeListener (null),
						__h => __h.OnStartTrackingTouchHandler -= value);
			}
		}

		/// <summary>
		/// Adds to OnStopTrackingTouchHandler, again on the shared implementor.
		/// </summary>
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						__CreateIOnSeekBarChangeListenerImplementor,
						SetOnSeekBarChangeListener,
						__h => __h.OnStopTrackingTouchHandler += value);
			}
			// Same rule as the other removals: the listener is cleared only once every handler is
			// gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor>(
						ref weak_implementor_SetOnSeekBarChangeListener,
						global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor.__IsEmpty,
						__v => SetOnSeekBarChangeListener (null),
						__h => __h.OnStopTrackingTouchHandler -= value);
			}
		}

		/// <summary>
		/// Passes this seekbar as the sender, so every event raised by the implementor reports this
		/// PopSeekbar as its source.
		/// </summary>
		global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor __CreateIOnSeekBarChangeListenerImplementor ()
		{
			return new global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor (this);
		}

		static Delegate cb_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate Java uses to reach a managed override of SetOnSeekBarChangeListener.
		/// </summary>
		static Delegate GetSetOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_Handler ()
		{
			if (cb_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_ == null)
				cb_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_);
			return cb_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_;
		}

		/// <summary>
		/// Wraps the listener handle from Java without taking ownership. GetObject returns the
		/// existing managed peer, or an IOnSeekBarChangeListenerInvoker when the listener exists
		/// only in Java.
		/// </summary>
		static void n_SetOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSeekBarChangeListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar']/method[@name='setOnSeekBarChangeListener' and count(parameter)=1 and parameter[1][@type='com.prisalin.colorseekbar.PopSeekbar.OnSeekBarChangeListener']]"
		[Register ("setOnSeekBarChangeListener", "(Lcom/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener;)V", "GetSetOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_Handler")]
		public virtual unsafe void SetOnSeekBarChangeListener (global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener p0)
		{
			// The event accessors above install and clear their implementor through this same
			// method. A direct call and an event subscription therefore both act on the Java
			// object's setOnSeekBarChangeListener.
			if (id_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_ == IntPtr.Zero)
				id_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnSeekBarChangeListener", "(Lcom/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener;)V");
			try {
				JValue *__args = stackalloc JValue [1];
				// The listener crosses to Java as its Java handle inside the JValue.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnSeekBarChangeListener_Lcom_prisalin_colorseekbar_PopSeekbar_OnSeekBarChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnSeekBarChangeListener", "(Lcom/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_showSeekPopup;
#pragma warning disable 0169
		static Delegate GetShowSeekPopupHandler ()
		{
			if (cb_showSeekPopup == null)
				cb_showSeekPopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowSeekPopup);
			return cb_showSeekPopup;
		}

		/// <summary>
		/// Lets a Java call to showSeekPopup run a managed override of ShowSeekPopup.
		/// </summary>
		static void n_ShowSeekPopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Colorseekbar.PopSeekbar __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowSeekPopup ();
		}
#pragma warning restore 0169

		static IntPtr id_showSeekPopup;
		/// <summary>
		/// Counterpart of HideSeekPopup: a no-argument forward to the Java showSeekPopup, using the
		/// same dispatch split.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showSeekPopup", "()V", "GetShowSeekPopupHandler")]
		public virtual void ShowSeekPopup ()
		{
			if (id_showSeekPopup == IntPtr.Zero)
				id_showSeekPopup = JNIEnv.GetMethodID (class_ref, "showSeekPopup", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showSeekPopup);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showSeekPopup", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Presents a Java object that implements OnSeekBarChangeListener, but has no managed peer,
		/// as an IOnSeekBarChangeListener. Calls from C# on it go to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSeekBarChangeListenerInvoker : global::Java.Lang.Object, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener {
			/// <summary>
			/// A global reference to the wrapped object's concrete Java class, not to the
			/// interface. The invoker's method IDs and its ThresholdClass come from it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so that callers get the interface type back for a
			/// handle.
			/// </summary>
			public static new global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle that is not an
			/// OnSeekBarChangeListener throws InvalidCastException before any wrapper exists. The
			/// message names the handle's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.prisalin.colorseekbar.PopSeekbar.OnSeekBarChangeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and resets the field to zero, so a second
			/// Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference and promotes it to a global one, so it
			/// outlives the current JNI frame. The local reference is then dropped.
			/// </summary>
			public IOnSeekBarChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ;
#pragma warning disable 0169
			static Delegate GetOnProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZHandler ()
			{
				if (cb_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ == null)
					cb_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_OnProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ);
				return cb_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ;
			}

			/// <summary>
			/// When a managed class implements IOnSeekBarChangeListener and is passed to Java,
			/// Java's onProgressChanged lands here. The interface's Register attribute names this
			/// handler's getter. Both the listener and the seekbar are looked up without taking
			/// ownership.
			/// </summary>
			static void n_OnProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
			{
				global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisalin.Colorseekbar.PopSeekbar p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnProgressChanged (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static, because it is resolved on this object's own
			/// class_ref, which can differ between invokers. It is cached after the first call.
			/// </summary>
			IntPtr id_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ;
			/// <summary>
			/// Packs the seekbar, the int and the bool into JValues in declaration order and makes
			/// a virtual call to the Java onProgressChanged.
			/// </summary>
			public unsafe void OnProgressChanged (global::Com.Prisalin.Colorseekbar.PopSeekbar p0, int p1, bool p2)
			{
				if (id_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ == IntPtr.Zero)
					id_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ = JNIEnv.GetMethodID (class_ref, "onProgressChanged", "(Lcom/prisalin/colorseekbar/PopSeekbar;IZ)V");
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZ, __args);
			}

			static Delegate cb_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
#pragma warning disable 0169
			static Delegate GetOnStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_Handler ()
			{
				if (cb_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ == null)
					cb_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_);
				return cb_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
			}

			/// <summary>
			/// Java-to-managed path for onStartTrackingTouch, mapping the seekbar argument to its
			/// managed wrapper.
			/// </summary>
			static void n_OnStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisalin.Colorseekbar.PopSeekbar p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStartTrackingTouch (p0);
			}
#pragma warning restore 0169

			IntPtr id_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
			/// <summary>
			/// Resolves onStartTrackingTouch on the wrapped object's class once, then calls it with
			/// the seekbar.
			/// </summary>
			public unsafe void OnStartTrackingTouch (global::Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				if (id_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ == IntPtr.Zero)
					id_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ = JNIEnv.GetMethodID (class_ref, "onStartTrackingTouch", "(Lcom/prisalin/colorseekbar/PopSeekbar;)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_, __args);
			}

			static Delegate cb_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
#pragma warning disable 0169
			static Delegate GetOnStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_Handler ()
			{
				if (cb_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ == null)
					cb_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_);
				return cb_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
			}

			/// <summary>
			/// Java-to-managed path for onStopTrackingTouch.
			/// </summary>
			static void n_OnStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisalin.Colorseekbar.PopSeekbar p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Colorseekbar.PopSeekbar> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStopTrackingTouch (p0);
			}
#pragma warning restore 0169

			IntPtr id_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_;
			/// <summary>
			/// Same per-instance caching as the other invoker methods, for onStopTrackingTouch.
			/// </summary>
			public unsafe void OnStopTrackingTouch (global::Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				if (id_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ == IntPtr.Zero)
					id_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_ = JNIEnv.GetMethodID (class_ref, "onStopTrackingTouch", "(Lcom/prisalin/colorseekbar/PopSeekbar;)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_, __args);
			}

			/// <summary>
			/// The interface class, looked up once when the type initializes. It is used only by
			/// Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener");

			/// <summary>
			/// Returns the concrete class captured in the constructor, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnSeekBarChangeListenerInvoker); }
			}
		}

		/// <summary>
		/// Carries the three onProgressChanged arguments unchanged. P0 is the PopSeekbar passed by
		/// Java, P1 the int and P2 the boolean.
		/// </summary>
		public class ProgressChangedEventArgs : global::System.EventArgs {
	
			public ProgressChangedEventArgs (global::Com.Prisalin.Colorseekbar.PopSeekbar p0, int p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
	
			global::Com.Prisalin.Colorseekbar.PopSeekbar p0;
			public global::Com.Prisalin.Colorseekbar.PopSeekbar P0 { 
				get { return this.p0; }
			}
	
			int p1;
			public int P1 { 
				get { return this.p1; }
			}
	
			bool p2;
			public bool P2 { 
				get { return this.p2; }
			}
		}

		/// <summary>
		/// Carries the single PopSeekbar argument of onStartTrackingTouch.
		/// </summary>
		public class StartTrackingTouchEventArgs : global::System.EventArgs {
	
			public StartTrackingTouchEventArgs (global::Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				this.p0 = p0;
			}
	
			global::Com.Prisalin.Colorseekbar.PopSeekbar p0;
			public global::Com.Prisalin.Colorseekbar.PopSeekbar P0 { 
				get { return this.p0; }
			}
		}

		/// <summary>
		/// Carries the single PopSeekbar argument of onStopTrackingTouch.
		/// </summary>
		public class StopTrackingTouchEventArgs : global::System.EventArgs {
	
			public StopTrackingTouchEventArgs (global::Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				this.p0 = p0;
			}
	
			global::Com.Prisalin.Colorseekbar.PopSeekbar p0;
			public global::Com.Prisalin.Colorseekbar.PopSeekbar P0 { 
				get { return this.p0; }
			}
		}
		/// <summary>
		/// The Register attribute names IOnSeekBarChangeListenerInvoker as the type used to wrap
		/// Java implementations. Each method's attribute points at a handler getter on that
		/// invoker, which routes Java calls to managed implementations.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/PopSeekbar$OnSeekBarChangeListener", "", "Com.Prisalin.Colorseekbar.PopSeekbar/IOnSeekBarChangeListenerInvoker")]
		public interface IOnSeekBarChangeListener : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar.OnSeekBarChangeListener']/method[@name='onProgressChanged' and count(parameter)=3 and parameter[1][@type='com.prisalin.colorseekbar.PopSeekbar'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("onProgressChanged", "(Lcom/prisalin/colorseekbar/PopSeekbar;IZ)V", "GetOnProgressChanged_Lcom_prisalin_colorseekbar_PopSeekbar_IZHandler:Com.Prisalin.Colorseekbar.PopSeekbar/IOnSeekBarChangeListenerInvoker, ColorPicker")]
			void OnProgressChanged (global::Com.Prisalin.Colorseekbar.PopSeekbar p0, int p1, bool p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar.OnSeekBarChangeListener']/method[@name='onStartTrackingTouch' and count(parameter)=1 and parameter[1][@type='com.prisalin.colorseekbar.PopSeekbar']]"
			[global::Android.Runtime.RegisterAttribute ("onStartTrackingTouch", "(Lcom/prisalin/colorseekbar/PopSeekbar;)V", "GetOnStartTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_Handler:Com.Prisalin.Colorseekbar.PopSeekbar/IOnSeekBarChangeListenerInvoker, ColorPicker")]
			void OnStartTrackingTouch (global::Com.Prisalin.Colorseekbar.PopSeekbar p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.colorseekbar']/class[@name='PopSeekbar.OnSeekBarChangeListener']/method[@name='onStopTrackingTouch' and count(parameter)=1 and parameter[1][@type='com.prisalin.colorseekbar.PopSeekbar']]"
			[global::Android.Runtime.RegisterAttribute ("onStopTrackingTouch", "(Lcom/prisalin/colorseekbar/PopSeekbar;)V", "GetOnStopTrackingTouch_Lcom_prisalin_colorseekbar_PopSeekbar_Handler:Com.Prisalin.Colorseekbar.PopSeekbar/IOnSeekBarChangeListenerInvoker, ColorPicker")]
			void OnStopTrackingTouch (global::Com.Prisalin.Colorseekbar.PopSeekbar p0);
		}

		/// <summary>
		/// Java peer registered under the mono/... class name. It receives the three Java callbacks
		/// and raises the matching C# handler with the stored sender. One instance is shared by the
		/// PopSeekbar events through the weak reference.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/prisalin/colorseekbar/PopSeekbar_OnSeekBarChangeListenerImplementor")]
		internal sealed class IOnSeekBarChangeListenerImplementor : global::Java.Lang.Object, global::Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener {
		/// <summary>
		/// The object reported as sender in every raised event.
		/// __CreateIOnSeekBarChangeListenerImplementor sets it to the owning PopSeekbar.
		/// </summary>
		object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor and attaches it to this
			/// wrapper, taking ownership of the local reference.
			/// </summary>
			public IOnSeekBarChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisalin/colorseekbar/PopSeekbar_OnSeekBarChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The event accessors combine subscribers into this delegate field. A null value means
			/// ProgressChanged has no subscribers.
			/// </summary>
			public System.EventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.ProgressChangedEventArgs> OnProgressChangedHandler;

			public void OnProgressChanged (Com.Prisalin.Colorseekbar.PopSeekbar p0, int p1, bool p2)
			{
				// The handler is copied to a local before the null check, so a removal on another
				// thread between the check and the call cannot turn it null mid-call.
				var __h = OnProgressChangedHandler;
				if (__h != null)
					__h (sender, new Com.Prisalin.Colorseekbar.PopSeekbar.ProgressChangedEventArgs (p0, p1, p2));
			}

			public System.EventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.StartTrackingTouchEventArgs> OnStartTrackingTouchHandler;

			public void OnStartTrackingTouch (Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				// Same local-copy guard, then raises StartTrackingTouch with the stored sender.
				var __h = OnStartTrackingTouchHandler;
				if (__h != null)
					__h (sender, new Com.Prisalin.Colorseekbar.PopSeekbar.StartTrackingTouchEventArgs (p0));
			}

			public System.EventHandler<global::Com.Prisalin.Colorseekbar.PopSeekbar.StopTrackingTouchEventArgs> OnStopTrackingTouchHandler;

			public void OnStopTrackingTouch (Com.Prisalin.Colorseekbar.PopSeekbar p0)
			{
				// Same local-copy guard for StopTrackingTouch.
				var __h = OnStopTrackingTouchHandler;
				if (__h != null)
					__h (sender, new Com.Prisalin.Colorseekbar.PopSeekbar.StopTrackingTouchEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all three handler fields are null. The event remove accessors
			/// use it to decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListenerImplementor value)
			{
				return value.OnProgressChangedHandler == null && value.OnStartTrackingTouchHandler == null && value.OnStopTrackingTouchHandler == null;
			}
		}

	}
}
