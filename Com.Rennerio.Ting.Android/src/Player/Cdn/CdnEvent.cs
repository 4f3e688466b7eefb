/*
 * Wraps the Java class com/rennerio/ting/android/player/cdn/CdnEvent so managed code can create it
 * and read or write its properties through JNI. Each property getter or setter resolves a Java
 * method ID once, caches it in a static field, and then calls the Java method on this object's
 * Handle. Each Java accessor also has a static callback and a lazily built delegate, so Java can
 * reach a managed subclass that overrides the property. All instances share the class reference,
 * method IDs and delegates; only Handle is per object.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player.Cdn
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']"
	[global::Android.Runtime.RegisterAttribute ("com/rennerio/ting/android/player/cdn/CdnEvent", DoNotGenerateAcw=true)]
	public class CdnEvent : global::Java.Lang.Object {
		/// <summary>
		/// Cached global class reference, filled by JNIEnv.FindClass on first use of class_ref and
		/// shared by every instance; `new` hides the field of the same name in Java.Lang.Object.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup goes through this, so the class is resolved at most once and
		/// later reads return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/cdn/CdnEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for the nonvirtual calls below when the runtime type is a managed subclass;
		/// it stays this binding's class and never becomes the subclass's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equal means a plain CdnEvent, so a normal
		/// virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CdnEvent); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take over,
		/// copy or leave alone the reference it is given.
		/// </summary>
		protected CdnEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on the first direct
		/// construction and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/constructor[@name='CdnEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CdnEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper, so creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// For a managed subclass the Java object is created from the subclass's own type,
				// so the Java side is an instance whose methods can call back into the overrides
				// instead of a bare CdnEvent.
				if (GetType () != typeof (CdnEvent)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object allocated by
					// StartCreateInstance; the early return keeps the base-class path below from
					// making a second object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// Zero marks an uncached ID; the lookup runs once and every later plain
				// construction reuses the value.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which takes
				// ownership of it, so nothing here deletes it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Handle has to be set first, because the constructor call runs on the object
				// SetHandle stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		/// <summary>
		/// Delegate for Java calls to getParentSpanId on a subclassed instance, kept in a static
		/// field so it is built once and stays referenced.
		/// </summary>
		static Delegate cb_getParentSpanId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the ParentSpanId getter; the runtime
		/// calls it to get the native entry point, and the null check builds the delegate only on
		/// the first request.
		/// </summary>
		static Delegate GetGetParentSpanIdHandler ()
		{
			if (cb_getParentSpanId == null)
				cb_getParentSpanId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentSpanId);
			return cb_getParentSpanId;
		}

		/// <summary>
		/// Entry point for Java. It looks up the managed peer without taking ownership of
		/// native__this, reads the managed property (which may be overridden) and returns a new
		/// Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetParentSpanId (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ParentSpanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setParentSpanId callback, built on first request like the
		/// getter's.
		/// </summary>
		static Delegate cb_setParentSpanId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the ParentSpanId setter.
		/// </summary>
		static Delegate GetSetParentSpanId_Ljava_lang_String_Handler ()
		{
			if (cb_setParentSpanId_Ljava_lang_String_ == null)
				cb_setParentSpanId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParentSpanId_Ljava_lang_String_);
			return cb_setParentSpanId_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java caller owns both incoming references, so the peer lookup and string copy use
		/// DoNotTransfer and delete neither.
		/// </summary>
		static void n_SetParentSpanId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParentSpanId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each filled on first use of that accessor.
		/// </summary>
		static IntPtr id_getParentSpanId;
		static IntPtr id_setParentSpanId_Ljava_lang_String_;
		/// <summary>
		/// Read and write go to the Java object every time. Nothing is stored on the managed side,
		/// so a value set from Java is visible here right away.
		/// </summary>
		public virtual unsafe string ParentSpanId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getParentSpanId' and count(parameter)=0]"
			[Register ("getParentSpanId", "()Ljava/lang/String;", "GetGetParentSpanIdHandler")]
			get {
				// Resolved against class_ref, the CdnEvent class, so the cached ID works for any
				// instance of it.
				if (id_getParentSpanId == IntPtr.Zero)
					id_getParentSpanId = JNIEnv.GetMethodID (class_ref, "getParentSpanId", "()Ljava/lang/String;");
				// A virtual call on a subclass instance would reach the Java override, which calls
				// back into the managed override; calling the base method nonvirtually on
				// ThresholdClass prevents that loop. In that branch the method ID is looked up
				// again on every call and is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParentSpanId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParentSpanId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setParentSpanId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setParentSpanId", "(Ljava/lang/String;)V", "GetSetParentSpanId_Ljava_lang_String_Handler")]
			set {
				if (id_setParentSpanId_Ljava_lang_String_ == IntPtr.Zero)
					id_setParentSpanId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setParentSpanId", "(Ljava/lang/String;)V");
				// Copies the managed string into a new Java string local reference, which has to
				// be released after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block releases the local reference even when the Java call throws,
				// so repeated failures cannot pile up local references.
				try {
					// One JValue slot, since setParentSpanId takes a single argument; stackalloc
					// keeps it off the managed heap for the length of the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setParentSpanId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParentSpanId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Safe to delete here because the Java setter has returned and no longer needs
					// the caller's reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate behind the getProps callback, cached the same way as the string accessors'.
		/// </summary>
		static Delegate cb_getProps;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Props getter; the delegate is built on the first request.
		/// </summary>
		static Delegate GetGetPropsHandler ()
		{
			if (cb_getProps == null)
				cb_getProps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProps);
			return cb_getProps;
		}

		/// <summary>
		/// Java expects a local reference as the return value, so ToLocalJniHandle makes one from
		/// the managed Props object.
		/// </summary>
		static IntPtr n_GetProps (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed Props getter returns, including a subclass override's result,
			// is what Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Props);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setProps callback.
		/// </summary>
		static Delegate cb_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the Props setter.
		/// </summary>
		static Delegate GetSetProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_Handler ()
		{
			if (cb_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_ == null)
				cb_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_);
			return cb_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_;
		}

		/// <summary>
		/// Turns the incoming reference into its managed wrapper, leaving ownership with the Java
		/// caller, and passes it to the managed Props setter.
		/// </summary>
		static void n_SetProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CdnCollectDataForPlay p0 = global::Java.Lang.Object.GetObject<CdnCollectDataForPlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Props = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getProps and setProps, filled lazily.
		/// </summary>
		static IntPtr id_getProps;
		static IntPtr id_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_;
		/// <summary>
		/// Typed as CdnCollectDataForPlay on both sides; the JNI signature strings spell out that
		/// class, so they have to change together with the property type.
		/// </summary>
		public virtual unsafe CdnCollectDataForPlay Props {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getProps' and count(parameter)=0]"
			[Register ("getProps", "()Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;", "GetGetPropsHandler")]
			get {
				// Lazy lookup against class_ref, kept for later calls.
				if (id_getProps == IntPtr.Zero)
					id_getProps = JNIEnv.GetMethodID (class_ref, "getProps", "()Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;");
				// The returned local reference is transferred to GetObject, which takes ownership
				// of it and returns the matching managed wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (JNIEnv.CallObjectMethod  (Handle, id_getProps), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProps", "()Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setProps' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.cdn.CdnCollectDataForPlay']]"
			[Register ("setProps", "(Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;)V", "GetSetProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_Handler")]
			set {
				if (id_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_ == IntPtr.Zero)
					id_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_ = JNIEnv.GetMethodID (class_ref, "setProps", "(Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;)V");
				// The argument is a Java object, not a string, so no temporary reference is made
				// and this setter needs no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same subclass test as the other accessors decides between a virtual and a
				// nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProps_Lcom_rennerio_ting_android_player_cdn_CdnCollectDataForPlay_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProps", "(Lcom/rennerio/ting/android/player/cdn/CdnCollectDataForPlay;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getSeqId callback, whose JNI return type is the primitive int.
		/// </summary>
		static Delegate cb_getSeqId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SeqId getter.
		/// </summary>
		static Delegate GetGetSeqIdHandler ()
		{
			if (cb_getSeqId == null)
				cb_getSeqId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSeqId);
			return cb_getSeqId;
		}

		/// <summary>
		/// Primitive int values cross JNI unchanged, so the callback returns the managed property
		/// value as is.
		/// </summary>
		static int n_GetSeqId (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeqId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSeqId, signature "(I)V".
		/// </summary>
		static Delegate cb_setSeqId_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SeqId setter.
		/// </summary>
		static Delegate GetSetSeqId_IHandler ()
		{
			if (cb_setSeqId_I == null)
				cb_setSeqId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSeqId_I);
			return cb_setSeqId_I;
		}

		/// <summary>
		/// The int argument arrives by value, so there is no reference to convert or release.
		/// </summary>
		static void n_SetSeqId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeqId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getSeqId and setSeqId.
		/// </summary>
		static IntPtr id_getSeqId;
		static IntPtr id_setSeqId_I;
		/// <summary>
		/// Int property backed by the Java getter and setter. CallIntMethod returns the primitive
		/// directly, with no handle conversion.
		/// </summary>
		public virtual unsafe int SeqId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getSeqId' and count(parameter)=0]"
			[Register ("getSeqId", "()I", "GetGetSeqIdHandler")]
			get {
				if (id_getSeqId == IntPtr.Zero)
					id_getSeqId = JNIEnv.GetMethodID (class_ref, "getSeqId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSeqId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeqId", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setSeqId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSeqId", "(I)V", "GetSetSeqId_IHandler")]
			set {
				// Resolved once and reused for every later write.
				if (id_setSeqId_I == IntPtr.Zero)
					id_setSeqId_I = JNIEnv.GetMethodID (class_ref, "setSeqId", "(I)V");
				// One JValue holding the int; nothing needs freeing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSeqId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeqId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getSpanId callback; the structure matches ParentSpanId.
		/// </summary>
		static Delegate cb_getSpanId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SpanId getter.
		/// </summary>
		static Delegate GetGetSpanIdHandler ()
		{
			if (cb_getSpanId == null)
				cb_getSpanId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpanId);
			return cb_getSpanId;
		}

		/// <summary>
		/// Returns a fresh Java string copy of the managed SpanId to the Java caller.
		/// </summary>
		static IntPtr n_GetSpanId (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SpanId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSpanId.
		/// </summary>
		static Delegate cb_setSpanId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the SpanId setter.
		/// </summary>
		static Delegate GetSetSpanId_Ljava_lang_String_Handler ()
		{
			if (cb_setSpanId_Ljava_lang_String_ == null)
				cb_setSpanId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpanId_Ljava_lang_String_);
			return cb_setSpanId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller-owned Java string into a managed string and assigns it through the
		/// possibly overridden setter.
		/// </summary>
		static void n_SetSpanId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SpanId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getSpanId and setSpanId.
		/// </summary>
		static IntPtr id_getSpanId;
		static IntPtr id_setSpanId_Ljava_lang_String_;
		/// <summary>
		/// String property read and written through Java on each access, the same way as
		/// ParentSpanId.
		/// </summary>
		public virtual unsafe string SpanId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getSpanId' and count(parameter)=0]"
			[Register ("getSpanId", "()Ljava/lang/String;", "GetGetSpanIdHandler")]
			get {
				if (id_getSpanId == IntPtr.Zero)
					id_getSpanId = JNIEnv.GetMethodID (class_ref, "getSpanId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSpanId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpanId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setSpanId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSpanId", "(Ljava/lang/String;)V", "GetSetSpanId_Ljava_lang_String_Handler")]
			set {
				if (id_setSpanId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSpanId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSpanId", "(Ljava/lang/String;)V");
				// A new local reference, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSpanId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpanId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released only after the Java call has finished with it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTraceId callback.
		/// </summary>
		static Delegate cb_getTraceId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TraceId getter.
		/// </summary>
		static Delegate GetGetTraceIdHandler ()
		{
			if (cb_getTraceId == null)
				cb_getTraceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTraceId);
			return cb_getTraceId;
		}

		/// <summary>
		/// Looks up the peer without ownership and returns a new Java string built from the managed
		/// TraceId.
		/// </summary>
		static IntPtr n_GetTraceId (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TraceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setTraceId.
		/// </summary>
		static Delegate cb_setTraceId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TraceId setter.
		/// </summary>
		static Delegate GetSetTraceId_Ljava_lang_String_Handler ()
		{
			if (cb_setTraceId_Ljava_lang_String_ == null)
				cb_setTraceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTraceId_Ljava_lang_String_);
			return cb_setTraceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and assigns it to the managed property.
		/// </summary>
		static void n_SetTraceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TraceId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getTraceId and setTraceId.
		/// </summary>
		static IntPtr id_getTraceId;
		static IntPtr id_setTraceId_Ljava_lang_String_;
		/// <summary>
		/// String property wrapping getTraceId and setTraceId, with no managed-side copy.
		/// </summary>
		public virtual unsafe string TraceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getTraceId' and count(parameter)=0]"
			[Register ("getTraceId", "()Ljava/lang/String;", "GetGetTraceIdHandler")]
			get {
				if (id_getTraceId == IntPtr.Zero)
					id_getTraceId = JNIEnv.GetMethodID (class_ref, "getTraceId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTraceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTraceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setTraceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTraceId", "(Ljava/lang/String;)V", "GetSetTraceId_Ljava_lang_String_Handler")]
			set {
				if (id_setTraceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTraceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTraceId", "(Ljava/lang/String;)V");
				// Local reference that exists only for the duration of this set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTraceId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTraceId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally releases the reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTs; "J" in the signatures is the JNI code for long.
		/// </summary>
		static Delegate cb_getTs;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Ts getter.
		/// </summary>
		static Delegate GetGetTsHandler ()
		{
			if (cb_getTs == null)
				cb_getTs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTs);
			return cb_getTs;
		}

		/// <summary>
		/// The long passes through JNI by value, so no conversion is needed.
		/// </summary>
		static long n_GetTs (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ts;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setTs.
		/// </summary>
		static Delegate cb_setTs_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Ts setter.
		/// </summary>
		static Delegate GetSetTs_JHandler ()
		{
			if (cb_setTs_J == null)
				cb_setTs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTs_J);
			return cb_setTs_J;
		}

		/// <summary>
		/// Assigns the long argument straight to the managed Ts property.
		/// </summary>
		static void n_SetTs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ts = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getTs and setTs.
		/// </summary>
		static IntPtr id_getTs;
		static IntPtr id_setTs_J;
		/// <summary>
		/// 64-bit value read with CallLongMethod and written through a one-slot JValue.
		/// </summary>
		public virtual unsafe long Ts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getTs' and count(parameter)=0]"
			[Register ("getTs", "()J", "GetGetTsHandler")]
			get {
				if (id_getTs == IntPtr.Zero)
					id_getTs = JNIEnv.GetMethodID (class_ref, "getTs", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getTs);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTs", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setTs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTs", "(J)V", "GetSetTs_JHandler")]
			set {
				// Resolved once against class_ref.
				if (id_setTs_J == IntPtr.Zero)
					id_setTs_J = JNIEnv.GetMethodID (class_ref, "setTs", "(J)V");
				// The JValue is built from a long, so the full 64-bit value is passed with no
				// narrowing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTs", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getType callback; n_GetType serves the Type property and is
		/// separate from System.Object.GetType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Type getter.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns a new Java string built from the managed Type property.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setType.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Type setter.
		/// </summary>
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and passes it to the managed setter.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getType and setType.
		/// </summary>
		static IntPtr id_getType;
		static IntPtr id_setType_Ljava_lang_String_;
		/// <summary>
		/// Java-backed string property. Inside its accessors, GetType() is still
		/// System.Object.GetType, used for the subclass test, because method and property lookup
		/// differ.
		/// </summary>
		public virtual unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// Comparing the runtime type with ThresholdType chooses between a virtual call and
				// the base Java method.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				// Local reference for the argument, deleted in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument string after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getViewId callback.
		/// </summary>
		static Delegate cb_getViewId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ViewId getter.
		/// </summary>
		static Delegate GetGetViewIdHandler ()
		{
			if (cb_getViewId == null)
				cb_getViewId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewId);
			return cb_getViewId;
		}

		/// <summary>
		/// Gives Java a new string reference holding the managed ViewId.
		/// </summary>
		static IntPtr n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ViewId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setViewId.
		/// </summary>
		static Delegate cb_setViewId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ViewId setter.
		/// </summary>
		static Delegate GetSetViewId_Ljava_lang_String_Handler ()
		{
			if (cb_setViewId_Ljava_lang_String_ == null)
				cb_setViewId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewId_Ljava_lang_String_);
			return cb_setViewId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string and stores it through the managed ViewId
		/// setter.
		/// </summary>
		static void n_SetViewId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CdnEvent __this = global::Java.Lang.Object.GetObject<CdnEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getViewId and setViewId.
		/// </summary>
		static IntPtr id_getViewId;
		static IntPtr id_setViewId_Ljava_lang_String_;
		/// <summary>
		/// Last string property, following the same get and set pattern as SpanId and TraceId.
		/// </summary>
		public virtual unsafe string ViewId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='getViewId' and count(parameter)=0]"
			[Register ("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler")]
			get {
				if (id_getViewId == IntPtr.Zero)
					id_getViewId = JNIEnv.GetMethodID (class_ref, "getViewId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getViewId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnEvent']/method[@name='setViewId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setViewId", "(Ljava/lang/String;)V", "GetSetViewId_Ljava_lang_String_Handler")]
			set {
				if (id_setViewId_Ljava_lang_String_ == IntPtr.Zero)
					id_setViewId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setViewId", "(Ljava/lang/String;)V");
				// The Java string created here is released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setViewId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
