/*
 * Lets C# code drive a Java model object through JNI, exposing its Parcelable CREATOR, int and
 * string constants, getter/setter property pairs and the parcel methods. Every outbound member
 * resolves a JNI method ID once, caches it in a static field, and then calls the Java method on
 * Handle. A plain Advertis gets a virtual call; a managed subclass gets a non-virtual call into
 * the Advertis Java class. The static n_ methods carry calls the other way: Java invokes them
 * through delegates that the Get...Handler methods build and cache, and they forward to the
 * virtual C# members so overrides run. All data lives in the Java object; the C# side keeps only
 * cached IDs, delegates and the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Advertis {
	[Register ("com/rennerio/ting/android/opensdk/model/advertis/Advertis", DoNotGenerateAcw=true)]
	public partial class Advertis : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// JNI field ID of the Java static CREATOR field; it stays zero until the Creator getter
		/// first needs it, and every later read reuses it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Exposes the Java CREATOR object, which Android's parcel machinery uses to rebuild
		/// instances of this class from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The ID is resolved against class_ref using the field's JNI type signature, so
				// the signature string must stay exactly Landroid/os/Parcelable$Creator; or the
				// lookup fails.
				if (CREATOR_jfieldId == IntPtr.Zero) {
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				}
				// The field value is read fresh on every access; only the field ID is cached.
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper so that the local reference is released once the managed object has
				// taken it over.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference. FindClass fills it on first use through the ref argument
		/// and returns it afterwards, so every member shares one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class against which every method and field ID in this type is resolved; it is
		/// also the class used when creating a plain Advertis.
		/// </summary>
		internal static IntPtr class_ref { 
			get { 
				// The slash-separated string is the JNI form of the Java class name and must match
				// the name in the class's Register attribute.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/advertis/Advertis", ref java_class_handle);
			} 
		}

		/// <summary>
		/// Reports the Java class that holds this binding's own implementation; the non-virtual
		/// branch of every member calls into this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this against GetType(): equality means the object is exactly
		/// Advertis, and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Advertis); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists, such as a
		/// value returned from Java. transfer states whether the wrapper takes over javaReference
		/// or leaves it with the caller.
		/// </summary>
		protected Advertis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor; only the exact-type path below uses
		/// it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java Advertis object and binds this wrapper to it as its peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Advertis () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the runtime
			// attached a Java peer before this body ran. Returning keeps a second Java object from
			// being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so a JNI exception from either creation step propagates
			// to the caller with no cleanup here.
			try {
				// For a managed subclass, the Java object must be of the Java class registered for
				// that subclass, not Advertis, so that Java-side overrides route back into the
				// subclass. StartCreateInstance(Type, signature) resolves that class from the
				// managed type.
				if (GetType () != typeof (Advertis)) {
					// SetHandle records the new Java object as this wrapper's peer;
					// TransferLocalRef lets the wrapper take over the local reference that
					// StartCreateInstance returned.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so any call that the
					// constructor makes back into managed code already finds this wrapper
					// registered as the peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is looked up once against class_ref and then
				// reused from id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Advertis object first and leaves running its constructor to the
				// next step, the same two-step split as the subclass path above.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking <init>()V on the allocated object through the
				// cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the Java constructor that takes another Advertis; it is kept apart from
		/// id_ctor because the two signatures differ.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_;
		/// <summary>
		/// Creates a new Java Advertis by passing an existing one to the Java constructor; which
		/// values carry over is decided entirely by that Java constructor.
		/// </summary>
		[Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;)V", "")]
		public unsafe Advertis (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the no-argument constructor: when the runtime has already
			// attached a peer, there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor argument; it lives only for the
				// duration of this call and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				// The JValue built from p0 carries the JNI handle of p0's Java object, not the C#
				// wrapper itself.
				__args [0] = new JValue (p0);
				// Subclass path, with the argument array passed to both the allocate step and the
				// construct step; the signature string must equal the Java constructor's signature
				// or the lookup fails.
				if (GetType () != typeof (Advertis)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;)V", __args);
					return;
				}

				// On the exact-type path, the ID is cached in the long-named field so that
				// repeated copy constructions skip the lookup.
				if (id_ctor_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_, __args),
						JniHandleOwnership.TransferLocalRef);
				// __args is still valid at this point because stackalloc memory lasts until the
				// constructor returns.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_, __args);
			} finally {
			}
		}

		/// <summary>
		/// A compile-time string constant. Its value is copied into every assembly that uses it at
		/// build time, so changing it here has no effect on callers that were already built.
		/// </summary>
		[Register ("FIELD_DURING_PLAY")]
		public const string FieldDuringPlay = "duringPlay";

		/// <summary>
		/// The TYPE constants are plain ints matching the registered Java fields. Being C# const
		/// values, they are inlined into callers in the same way as FieldDuringPlay.
		/// </summary>
		[Register ("TYPE_DANMU")]
		public const int TypeDanmu = (int) 1;

		[Register ("TYPE_DRAG")]
		public const int TypeDrag = (int) 4;

		[Register ("TYPE_FLY_FLOWER")]
		public const int TypeFlyFlower = (int) 6;

		[Register ("TYPE_INTERACTIVE_ALL")]
		public const int TypeInteractiveAll = (int) 9;

		/// <summary>
		/// Has the same value, 1, as TypeDanmu, so a stored int alone cannot tell which of the two
		/// constants it was set from.
		/// </summary>
		[Register ("TYPE_INTERACTIVE_CLICK")]
		public const int TypeInteractiveClick = (int) 1;

		/// <summary>
		/// Shares the value 0 with TypeOld, so comparing an int against either constant gives the
		/// same result.
		/// </summary>
		[Register ("TYPE_INTERACTIVE_YAOYIYAO")]
		public const int TypeInteractiveYaoyiyao = (int) 0;

		[Register ("TYPE_LARGE_AND_DANMU")]
		public const int TypeLargeAndDanmu = (int) 5;

		[Register ("TYPE_NORMAL")]
		public const int TypeNormal = (int) 3;

		[Register ("TYPE_OLD")]
		public const int TypeOld = (int) 0;

		[Register ("TYPE_YAOYIYAO")]
		public const int TypeYaoyiyao = (int) 2;

		/// <summary>
		/// Delegate cache for the Java-to-managed getAdid entry point; it is null until
		/// GetGetAdidHandler first runs.
		/// </summary>
		static Delegate cb_getAdid;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it registers native methods for the Java class that stands for a managed subclass.
		/// </summary>
		static Delegate GetGetAdidHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdid so that it can be handed to JNI. The
			// result is stored, so later registrations reuse the same delegate.
			if (cb_getAdid == null)
				cb_getAdid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAdid);
			return cb_getAdid;
		}

		/// <summary>
		/// Entry point that Java calls when getAdid runs on a subclass's Java object. GetObject
		/// finds the managed peer for native__this, and DoNotTransfer leaves the incoming local
		/// reference owned by JNI. Reading Adid goes through the virtual property, so a C# override
		/// runs.
		/// </summary>
		static int n_GetAdid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Adid;
		}
#pragma warning restore 0169

		static Delegate cb_setAdid_I;
#pragma warning disable 0169
		/// <summary>
		/// The same caching pattern in the setAdid direction; the Action type matches the Java void
		/// return and single int parameter.
		/// </summary>
		static Delegate GetSetAdid_IHandler ()
		{
			if (cb_setAdid_I == null)
				cb_setAdid_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAdid_I);
			return cb_setAdid_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is assigned through the virtual setter, so an overriding
		/// setter sees exactly the value that Java passed.
		/// </summary>
		static void n_SetAdid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Adid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method IDs for getAdid and setAdid, shared by every Advertis instance.
		/// </summary>
		static IntPtr id_getAdid;
		static IntPtr id_setAdid_I;
		/// <summary>
		/// Reads and writes an int held by the Java object. The C# side stores nothing, so each
		/// access is a JNI call.
		/// </summary>
		public virtual unsafe int Adid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getAdid' and count(parameter)=0]"
			[Register ("getAdid", "()I", "GetGetAdidHandler")]
			get {
				// Looked up once. GetMethodID takes the name and JNI signature ()I, which must
				// match the Java method exactly.
				if (id_getAdid == IntPtr.Zero)
					id_getAdid = JNIEnv.GetMethodID (class_ref, "getAdid", "()I");
				// For an exact Advertis this is an ordinary virtual Java call. For a subclass Sub,
				// GetType() is Sub, so the non-virtual branch runs Advertis's Java getAdid
				// directly. If Sub overrode Adid and called base.Adid, a virtual call would reach
				// Sub's Java override, which calls n_GetAdid, which calls this getter again, and
				// the calls would loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAdid);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdid", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setAdid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAdid", "(I)V", "GetSetAdid_IHandler")]
			set {
				// The setter ID is cached separately from the getter's because its name and
				// signature, (I)V, differ.
				if (id_setAdid_I == IntPtr.Zero)
					id_setAdid_I = JNIEnv.GetMethodID (class_ref, "setAdid", "(I)V");
				// The new value is placed in a single JValue on the stack and passed to JNI by
				// pointer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch rule as the getter. The non-virtual branch resolves its
				// method ID on every call rather than using id_setAdid_I.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdid_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdid", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Adtype follows the Adid pattern: a cached delegate plus a static n_ method for calls
		/// coming from Java.
		/// </summary>
		static Delegate cb_getAdtype;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it only on the first call.
		/// </summary>
		static Delegate GetGetAdtypeHandler ()
		{
			if (cb_getAdtype == null)
				cb_getAdtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAdtype);
			return cb_getAdtype;
		}

		/// <summary>
		/// Maps a Java getAdtype call on a subclass object to the managed Adtype getter of its
		/// peer.
		/// </summary>
		static int n_GetAdtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Adtype;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAdtype callback delegate.
		/// </summary>
		static Delegate cb_setAdtype_I;
#pragma warning disable 0169
		static Delegate GetSetAdtype_IHandler ()
		{
			if (cb_setAdtype_I == null)
				cb_setAdtype_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAdtype_I);
			return cb_setAdtype_I;
		}

		/// <summary>
		/// The int from Java is passed straight through with no range check here, so any int
		/// reaches the setter, including values that match none of the TYPE constants.
		/// </summary>
		static void n_SetAdtype_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Adtype = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAdtype and setAdtype; both are zero until first use.
		/// </summary>
		static IntPtr id_getAdtype;
		static IntPtr id_setAdtype_I;
		/// <summary>
		/// Int property backed by the Java getAdtype and setAdtype methods.
		/// </summary>
		public virtual unsafe int Adtype {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getAdtype' and count(parameter)=0]"
			[Register ("getAdtype", "()I", "GetGetAdtypeHandler")]
			get {
				if (id_getAdtype == IntPtr.Zero)
					id_getAdtype = JNIEnv.GetMethodID (class_ref, "getAdtype", "()I");
				// A virtual call for an exact Advertis and a non-virtual call into ThresholdClass
				// for subclasses, for the same reason as in Adid.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAdtype);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdtype", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setAdtype' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAdtype", "(I)V", "GetSetAdtype_IHandler")]
			set {
				if (id_setAdtype_I == IntPtr.Zero)
					id_setAdtype_I = JNIEnv.GetMethodID (class_ref, "setAdtype", "(I)V");
				// Argument slot for the int value; it is released automatically when the setter
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdtype_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdtype", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getClickType callback.
		/// </summary>
		static Delegate cb_getClickType;
#pragma warning disable 0169
		static Delegate GetGetClickTypeHandler ()
		{
			if (cb_getClickType == null)
				cb_getClickType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClickType);
			return cb_getClickType;
		}

		/// <summary>
		/// Forwards Java's getClickType to the managed ClickType getter of the peer object.
		/// </summary>
		static int n_GetClickType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClickType;
		}
#pragma warning restore 0169

		static Delegate cb_setClickType_I;
#pragma warning disable 0169
		static Delegate GetSetClickType_IHandler ()
		{
			if (cb_setClickType_I == null)
				cb_setClickType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetClickType_I);
			return cb_setClickType_I;
		}

		/// <summary>
		/// Forwards the value from Java's setClickType to the managed setter, which may be
		/// overridden.
		/// </summary>
		static void n_SetClickType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClickType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getClickType;
		static IntPtr id_setClickType_I;
		/// <summary>
		/// Int property over the Java getClickType and setClickType methods.
		/// </summary>
		public virtual unsafe int ClickType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getClickType' and count(parameter)=0]"
			[Register ("getClickType", "()I", "GetGetClickTypeHandler")]
			get {
				// The getter ID is resolved on the first read only.
				if (id_getClickType == IntPtr.Zero)
					id_getClickType = JNIEnv.GetMethodID (class_ref, "getClickType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getClickType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClickType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setClickType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setClickType", "(I)V", "GetSetClickType_IHandler")]
			set {
				// The setter ID uses the signature (I)V: one int argument and a void result.
				if (id_setClickType_I == IntPtr.Zero)
					id_setClickType_I = JNIEnv.GetMethodID (class_ref, "setClickType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setClickType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for the isClickable callback; the Func returns bool to match the Java boolean
		/// result.
		/// </summary>
		static Delegate cb_isClickable;
#pragma warning disable 0169
		static Delegate GetIsClickableHandler ()
		{
			if (cb_isClickable == null)
				cb_isClickable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClickable);
			return cb_isClickable;
		}

		/// <summary>
		/// Returns the managed Clickable value, which JNI hands back to Java as a jboolean.
		/// </summary>
		static bool n_IsClickable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Clickable;
		}
#pragma warning restore 0169

		static Delegate cb_setClickable_Z;
#pragma warning disable 0169
		static Delegate GetSetClickable_ZHandler ()
		{
			if (cb_setClickable_Z == null)
				cb_setClickable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetClickable_Z);
			return cb_setClickable_Z;
		}

		/// <summary>
		/// p0 is the Java boolean, already converted to a C# bool by the time it arrives.
		/// </summary>
		static void n_SetClickable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clickable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isClickable and setClickable.
		/// </summary>
		static IntPtr id_isClickable;
		static IntPtr id_setClickable_Z;
		/// <summary>
		/// Boolean property. The Java getter uses the is prefix, which is why its ID and handler
		/// names contain isClickable rather than getClickable.
		/// </summary>
		public virtual unsafe bool Clickable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='isClickable' and count(parameter)=0]"
			[Register ("isClickable", "()Z", "GetIsClickableHandler")]
			get {
				// Z is the JNI code for boolean, so ()Z means no arguments and a boolean result.
				if (id_isClickable == IntPtr.Zero)
					id_isClickable = JNIEnv.GetMethodID (class_ref, "isClickable", "()Z");
				// CallBooleanMethod converts the jboolean result to a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isClickable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClickable", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setClickable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setClickable", "(Z)V", "GetSetClickable_ZHandler")]
			set {
				// The setter signature (Z)V takes one boolean and returns void.
				if (id_setClickable_Z == IntPtr.Zero)
					id_setClickable_Z = JNIEnv.GetMethodID (class_ref, "setClickable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) fills the boolean member of the JNI argument union.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setClickable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickable", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getCountDown callback.
		/// </summary>
		static Delegate cb_getCountDown;
#pragma warning disable 0169
		static Delegate GetGetCountDownHandler ()
		{
			if (cb_getCountDown == null)
				cb_getCountDown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCountDown);
			return cb_getCountDown;
		}

		/// <summary>
		/// Forwards getCountDown calls from Java to the managed CountDown getter.
		/// </summary>
		static int n_GetCountDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountDown;
		}
#pragma warning restore 0169

		static Delegate cb_setCountDown_I;
#pragma warning disable 0169
		static Delegate GetSetCountDown_IHandler ()
		{
			if (cb_setCountDown_I == null)
				cb_setCountDown_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCountDown_I);
			return cb_setCountDown_I;
		}

		/// <summary>
		/// Forwards setCountDown from Java to the managed setter.
		/// </summary>
		static void n_SetCountDown_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CountDown = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCountDown;
		static IntPtr id_setCountDown_I;
		/// <summary>
		/// Int property read and written through getCountDown and setCountDown on the Java object.
		/// </summary>
		public virtual unsafe int CountDown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getCountDown' and count(parameter)=0]"
			[Register ("getCountDown", "()I", "GetGetCountDownHandler")]
			get {
				// Cached after the first read, like every other getter ID in this class.
				if (id_getCountDown == IntPtr.Zero)
					id_getCountDown = JNIEnv.GetMethodID (class_ref, "getCountDown", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCountDown);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCountDown", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setCountDown' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCountDown", "(I)V", "GetSetCountDown_IHandler")]
			set {
				if (id_setCountDown_I == IntPtr.Zero)
					id_setCountDown_I = JNIEnv.GetMethodID (class_ref, "setCountDown", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The exact-type check decides between a virtual call and a non-virtual call, as
				// in every setter here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCountDown_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCountDown", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isDuringPlay callback.
		/// </summary>
		static Delegate cb_isDuringPlay;
#pragma warning disable 0169
		static Delegate GetIsDuringPlayHandler ()
		{
			if (cb_isDuringPlay == null)
				cb_isDuringPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDuringPlay);
			return cb_isDuringPlay;
		}

		/// <summary>
		/// Forwards Java's isDuringPlay to the managed DuringPlay getter.
		/// </summary>
		static bool n_IsDuringPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DuringPlay;
		}
#pragma warning restore 0169

		static Delegate cb_setDuringPlay_Z;
#pragma warning disable 0169
		static Delegate GetSetDuringPlay_ZHandler ()
		{
			if (cb_setDuringPlay_Z == null)
				cb_setDuringPlay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDuringPlay_Z);
			return cb_setDuringPlay_Z;
		}

		/// <summary>
		/// Forwards a boolean from Java's setDuringPlay to the managed setter.
		/// </summary>
		static void n_SetDuringPlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DuringPlay = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isDuringPlay and setDuringPlay.
		/// </summary>
		static IntPtr id_isDuringPlay;
		static IntPtr id_setDuringPlay_Z;
		/// <summary>
		/// Boolean property over isDuringPlay and setDuringPlay; the FieldDuringPlay constant holds
		/// the same word in lower camel case.
		/// </summary>
		public virtual unsafe bool DuringPlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='isDuringPlay' and count(parameter)=0]"
			[Register ("isDuringPlay", "()Z", "GetIsDuringPlayHandler")]
			get {
				// The lookup uses the is-prefixed Java name with signature ()Z.
				if (id_isDuringPlay == IntPtr.Zero)
					id_isDuringPlay = JNIEnv.GetMethodID (class_ref, "isDuringPlay", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDuringPlay);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDuringPlay", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setDuringPlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDuringPlay", "(Z)V", "GetSetDuringPlay_ZHandler")]
			set {
				// The setter lookup uses setDuringPlay with signature (Z)V.
				if (id_setDuringPlay_Z == IntPtr.Zero)
					id_setDuringPlay_Z = JNIEnv.GetMethodID (class_ref, "setDuringPlay", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDuringPlay_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuringPlay", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for getExtra; the Func returns IntPtr because the result is a Java object
		/// reference.
		/// </summary>
		static Delegate cb_getExtra;
#pragma warning disable 0169
		static Delegate GetGetExtraHandler ()
		{
			if (cb_getExtra == null)
				cb_getExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra);
			return cb_getExtra;
		}

		/// <summary>
		/// Returns the managed Extra value to Java. ToLocalJniHandle turns the C# wrapper into a
		/// new local JNI reference, which becomes the return value that JNI then manages.
		/// </summary>
		static IntPtr n_GetExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Extra);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setExtra callback, which takes one object reference.
		/// </summary>
		static Delegate cb_setExtra_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetExtra_Ljava_lang_Object_Handler ()
		{
			if (cb_setExtra_Ljava_lang_Object_ == null)
				cb_setExtra_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra_Ljava_lang_Object_);
			return cb_setExtra_Ljava_lang_Object_;
		}

		/// <summary>
		/// native_p0 is a raw reference from Java. GetObject with DoNotTransfer finds or creates a
		/// Java.Lang.Object wrapper for it without taking ownership of that reference.
		/// </summary>
		static void n_SetExtra_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getExtra and setExtra.
		/// </summary>
		static IntPtr id_getExtra;
		static IntPtr id_setExtra_Ljava_lang_Object_;
		/// <summary>
		/// Untyped object property; callers must cast it, or use JavaCast, to reach a more specific
		/// Java type.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Extra {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getExtra' and count(parameter)=0]"
			[Register ("getExtra", "()Ljava/lang/Object;", "GetGetExtraHandler")]
			get {
				// The signature ()Ljava/lang/Object; declares an Object result.
				if (id_getExtra == IntPtr.Zero)
					id_getExtra = JNIEnv.GetMethodID (class_ref, "getExtra", "()Ljava/lang/Object;");
				// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
				// returns the wrapper already registered for that Java object when there is one,
				// creates a new one otherwise, and takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getExtra), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setExtra' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setExtra", "(Ljava/lang/Object;)V", "GetSetExtra_Ljava_lang_Object_Handler")]
			set {
				// The setter signature takes java.lang.Object, so any Java-backed value is
				// accepted.
				if (id_setExtra_Ljava_lang_Object_ == IntPtr.Zero)
					id_setExtra_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setExtra", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(value) passes the Java handle behind value to the setter.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExtra_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra", "(Ljava/lang/Object;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isHasCountDownFinished callback.
		/// </summary>
		static Delegate cb_isHasCountDownFinished;
#pragma warning disable 0169
		static Delegate GetIsHasCountDownFinishedHandler ()
		{
			if (cb_isHasCountDownFinished == null)
				cb_isHasCountDownFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasCountDownFinished);
			return cb_isHasCountDownFinished;
		}

		/// <summary>
		/// Forwards Java's isHasCountDownFinished to the managed HasCountDownFinished getter.
		/// </summary>
		static bool n_IsHasCountDownFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCountDownFinished;
		}
#pragma warning restore 0169

		static Delegate cb_setHasCountDownFinished_Z;
#pragma warning disable 0169
		static Delegate GetSetHasCountDownFinished_ZHandler ()
		{
			if (cb_setHasCountDownFinished_Z == null)
				cb_setHasCountDownFinished_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasCountDownFinished_Z);
			return cb_setHasCountDownFinished_Z;
		}

		/// <summary>
		/// Forwards a boolean from Java's setHasCountDownFinished to the managed setter.
		/// </summary>
		static void n_SetHasCountDownFinished_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasCountDownFinished = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isHasCountDownFinished and setHasCountDownFinished.
		/// </summary>
		static IntPtr id_isHasCountDownFinished;
		static IntPtr id_setHasCountDownFinished_Z;
		/// <summary>
		/// Boolean property whose Java getter is isHasCountDownFinished. The C# name drops the is
		/// prefix, while the registered names keep it.
		/// </summary>
		public virtual unsafe bool HasCountDownFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='isHasCountDownFinished' and count(parameter)=0]"
			[Register ("isHasCountDownFinished", "()Z", "GetIsHasCountDownFinishedHandler")]
			get {
				// Resolved on the first read using the exact Java method name with signature ()Z.
				if (id_isHasCountDownFinished == IntPtr.Zero)
					id_isHasCountDownFinished = JNIEnv.GetMethodID (class_ref, "isHasCountDownFinished", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHasCountDownFinished);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHasCountDownFinished", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setHasCountDownFinished' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasCountDownFinished", "(Z)V", "GetSetHasCountDownFinished_ZHandler")]
			set {
				// The setter lookup uses signature (Z)V.
				if (id_setHasCountDownFinished_Z == IntPtr.Zero)
					id_setHasCountDownFinished_Z = JNIEnv.GetMethodID (class_ref, "setHasCountDownFinished", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasCountDownFinished_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasCountDownFinished", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for getIconStyle; its result is a Java string reference.
		/// </summary>
		static Delegate cb_getIconStyle;
#pragma warning disable 0169
		static Delegate GetGetIconStyleHandler ()
		{
			if (cb_getIconStyle == null)
				cb_getIconStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconStyle);
			return cb_getIconStyle;
		}

		/// <summary>
		/// Returns a string to Java: JNIEnv.NewString creates a new Java string from the managed
		/// value, and that local reference goes back as the return value.
		/// </summary>
		static IntPtr n_GetIconStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setIconStyle callback.
		/// </summary>
		static Delegate cb_setIconStyle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIconStyle_Ljava_lang_String_Handler ()
		{
			if (cb_setIconStyle_Ljava_lang_String_ == null)
				cb_setIconStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconStyle_Ljava_lang_String_);
			return cb_setIconStyle_Ljava_lang_String_;
		}

		static void n_SetIconStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new C# string; DoNotTransfer
			// leaves the incoming reference with JNI.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IconStyle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getIconStyle and setIconStyle.
		/// </summary>
		static IntPtr id_getIconStyle;
		static IntPtr id_setIconStyle_Ljava_lang_String_;
		/// <summary>
		/// String property. Unlike the int and bool properties, every access converts between a
		/// Java string and a C# string.
		/// </summary>
		public virtual unsafe string IconStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getIconStyle' and count(parameter)=0]"
			[Register ("getIconStyle", "()Ljava/lang/String;", "GetGetIconStyleHandler")]
			get {
				// The signature ()Ljava/lang/String; declares a String result.
				if (id_getIconStyle == IntPtr.Zero)
					id_getIconStyle = JNIEnv.GetMethodID (class_ref, "getIconStyle", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and then
				// releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIconStyle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconStyle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setIconStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIconStyle", "(Ljava/lang/String;)V", "GetSetIconStyle_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved once with signature (Ljava/lang/String;)V.
				if (id_setIconStyle_Ljava_lang_String_ == IntPtr.Zero)
					id_setIconStyle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIconStyle", "(Ljava/lang/String;)V");
				// A Java copy of value is created as a local reference before the call. Local
				// references accumulate on the current JNI frame until they are deleted, so it
				// must be freed afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				// try/finally ensures the local reference is deleted even when the Java setter
				// throws.
				try {
					// The stack slot holds the Java string reference, not the C# string.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIconStyle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconStyle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the Java string created above. If the Java object stored the value,
					// it holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getImageUrl callback.
		/// </summary>
		static Delegate cb_getImageUrl;
#pragma warning disable 0169
		static Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl == null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageUrl);
			return cb_getImageUrl;
		}

		/// <summary>
		/// Converts the managed ImageUrl to a new Java string for the caller on the Java side.
		/// </summary>
		static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setImageUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setImageUrl_Ljava_lang_String_ == null)
				cb_setImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageUrl_Ljava_lang_String_);
			return cb_setImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to C# before calling the managed ImageUrl setter.
		/// </summary>
		static void n_SetImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ImageUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getImageUrl and setImageUrl.
		/// </summary>
		static IntPtr id_getImageUrl;
		static IntPtr id_setImageUrl_Ljava_lang_String_;
		/// <summary>
		/// String property backed by getImageUrl and setImageUrl; this class neither checks nor
		/// parses the value.
		/// </summary>
		public virtual unsafe string ImageUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getImageUrl' and count(parameter)=0]"
			[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
			get {
				if (id_getImageUrl == IntPtr.Zero)
					id_getImageUrl = JNIEnv.GetMethodID (class_ref, "getImageUrl", "()Ljava/lang/String;");
				// The returned Java string is converted, and its local reference is released, in a
				// single GetString call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setImageUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setImageUrl", "(Ljava/lang/String;)V", "GetSetImageUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setImageUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setImageUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImageUrl", "(Ljava/lang/String;)V");
				// The Java string for the argument lives only until the finally block below
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the argument's local reference whichever branch made the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getInteractiveType callback.
		/// </summary>
		static Delegate cb_getInteractiveType;
#pragma warning disable 0169
		static Delegate GetGetInteractiveTypeHandler ()
		{
			if (cb_getInteractiveType == null)
				cb_getInteractiveType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInteractiveType);
			return cb_getInteractiveType;
		}

		/// <summary>
		/// Forwards Java's getInteractiveType to the managed InteractiveType getter.
		/// </summary>
		static int n_GetInteractiveType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InteractiveType;
		}
#pragma warning restore 0169

		static Delegate cb_setInteractiveType_I;
#pragma warning disable 0169
		static Delegate GetSetInteractiveType_IHandler ()
		{
			if (cb_setInteractiveType_I == null)
				cb_setInteractiveType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInteractiveType_I);
			return cb_setInteractiveType_I;
		}

		/// <summary>
		/// Forwards the int from Java's setInteractiveType to the managed setter with no range
		/// check.
		/// </summary>
		static void n_SetInteractiveType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InteractiveType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getInteractiveType and setInteractiveType.
		/// </summary>
		static IntPtr id_getInteractiveType;
		static IntPtr id_setInteractiveType_I;
		/// <summary>
		/// Int property over getInteractiveType and setInteractiveType.
		/// </summary>
		public virtual unsafe int InteractiveType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getInteractiveType' and count(parameter)=0]"
			[Register ("getInteractiveType", "()I", "GetGetInteractiveTypeHandler")]
			get {
				// Resolved on the first read with signature ()I.
				if (id_getInteractiveType == IntPtr.Zero)
					id_getInteractiveType = JNIEnv.GetMethodID (class_ref, "getInteractiveType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInteractiveType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInteractiveType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setInteractiveType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInteractiveType", "(I)V", "GetSetInteractiveType_IHandler")]
			set {
				// The setter lookup uses signature (I)V.
				if (id_setInteractiveType_I == IntPtr.Zero)
					id_setInteractiveType_I = JNIEnv.GetMethodID (class_ref, "setInteractiveType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInteractiveType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInteractiveType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getIsAutoNotifyInstall callback.
		/// </summary>
		static Delegate cb_getIsAutoNotifyInstall;
#pragma warning disable 0169
		static Delegate GetGetIsAutoNotifyInstallHandler ()
		{
			if (cb_getIsAutoNotifyInstall == null)
				cb_getIsAutoNotifyInstall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsAutoNotifyInstall);
			return cb_getIsAutoNotifyInstall;
		}

		/// <summary>
		/// The Java getter is named getIsAutoNotifyInstall rather than being is-prefixed, so this
		/// callback and its IDs use get even though it returns a bool.
		/// </summary>
		static bool n_GetIsAutoNotifyInstall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoNotifyInstall;
		}
#pragma warning restore 0169

		static Delegate cb_setIsAutoNotifyInstall_Z;
#pragma warning disable 0169
		static Delegate GetSetIsAutoNotifyInstall_ZHandler ()
		{
			if (cb_setIsAutoNotifyInstall_Z == null)
				cb_setIsAutoNotifyInstall_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsAutoNotifyInstall_Z);
			return cb_setIsAutoNotifyInstall_Z;
		}

		/// <summary>
		/// Forwards a boolean from Java's setIsAutoNotifyInstall to the managed setter.
		/// </summary>
		static void n_SetIsAutoNotifyInstall_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsAutoNotifyInstall = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getIsAutoNotifyInstall and setIsAutoNotifyInstall.
		/// </summary>
		static IntPtr id_getIsAutoNotifyInstall;
		static IntPtr id_setIsAutoNotifyInstall_Z;
		/// <summary>
		/// Boolean property. Its C# name keeps the Is prefix because the Java method name itself
		/// contains Is after get.
		/// </summary>
		public virtual unsafe bool IsAutoNotifyInstall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getIsAutoNotifyInstall' and count(parameter)=0]"
			[Register ("getIsAutoNotifyInstall", "()Z", "GetGetIsAutoNotifyInstallHandler")]
			get {
				// The lookup uses the get-prefixed name with the boolean signature ()Z.
				if (id_getIsAutoNotifyInstall == IntPtr.Zero)
					id_getIsAutoNotifyInstall = JNIEnv.GetMethodID (class_ref, "getIsAutoNotifyInstall", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getIsAutoNotifyInstall);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsAutoNotifyInstall", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setIsAutoNotifyInstall' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsAutoNotifyInstall", "(Z)V", "GetSetIsAutoNotifyInstall_ZHandler")]
			set {
				// The setter lookup uses signature (Z)V.
				if (id_setIsAutoNotifyInstall_Z == IntPtr.Zero)
					id_setIsAutoNotifyInstall_Z = JNIEnv.GetMethodID (class_ref, "setIsAutoNotifyInstall", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsAutoNotifyInstall_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsAutoNotifyInstall", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getJumpType callback, which returns a string reference.
		/// </summary>
		static Delegate cb_getJumpType;
#pragma warning disable 0169
		static Delegate GetGetJumpTypeHandler ()
		{
			if (cb_getJumpType == null)
				cb_getJumpType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJumpType);
			return cb_getJumpType;
		}

		/// <summary>
		/// Converts the managed JumpType string into a new Java string for the return value.
		/// </summary>
		static IntPtr n_GetJumpType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.JumpType);
		}
#pragma warning restore 0169

		static Delegate cb_setJumpType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetJumpType_Ljava_lang_String_Handler ()
		{
			if (cb_setJumpType_Ljava_lang_String_ == null)
				cb_setJumpType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJumpType_Ljava_lang_String_);
			return cb_setJumpType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string before assigning it to the managed JumpType.
		/// </summary>
		static void n_SetJumpType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JumpType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getJumpType and setJumpType.
		/// </summary>
		static IntPtr id_getJumpType;
		static IntPtr id_setJumpType_Ljava_lang_String_;
		/// <summary>
		/// Despite its Type suffix, this property is a string, unlike the int-valued Adtype and
		/// ClickType. It is converted like the other string properties.
		/// </summary>
		public virtual unsafe string JumpType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getJumpType' and count(parameter)=0]"
			[Register ("getJumpType", "()Ljava/lang/String;", "GetGetJumpTypeHandler")]
			get {
				// The signature ()Ljava/lang/String; confirms the string result.
				if (id_getJumpType == IntPtr.Zero)
					id_getJumpType = JNIEnv.GetMethodID (class_ref, "getJumpType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getJumpType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJumpType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setJumpType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setJumpType", "(Ljava/lang/String;)V", "GetSetJumpType_Ljava_lang_String_Handler")]
			set {
				if (id_setJumpType_Ljava_lang_String_ == IntPtr.Zero)
					id_setJumpType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setJumpType", "(Ljava/lang/String;)V");
				// A local Java string is created for the argument and freed in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setJumpType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJumpType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument string's local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLinkUrl callback.
		/// </summary>
		static Delegate cb_getLinkUrl;
#pragma warning disable 0169
		static Delegate GetGetLinkUrlHandler ()
		{
			if (cb_getLinkUrl == null)
				cb_getLinkUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkUrl);
			return cb_getLinkUrl;
		}

		/// <summary>
		/// Returns the managed LinkUrl to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetLinkUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LinkUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setLinkUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLinkUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setLinkUrl_Ljava_lang_String_ == null)
				cb_setLinkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLinkUrl_Ljava_lang_String_);
			return cb_setLinkUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it to the managed LinkUrl.
		/// </summary>
		static void n_SetLinkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LinkUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getLinkUrl and setLinkUrl.
		/// </summary>
		static IntPtr id_getLinkUrl;
		static IntPtr id_setLinkUrl_Ljava_lang_String_;
		/// <summary>
		/// String property over getLinkUrl and setLinkUrl.
		/// </summary>
		public virtual unsafe string LinkUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getLinkUrl' and count(parameter)=0]"
			[Register ("getLinkUrl", "()Ljava/lang/String;", "GetGetLinkUrlHandler")]
			get {
				if (id_getLinkUrl == IntPtr.Zero)
					id_getLinkUrl = JNIEnv.GetMethodID (class_ref, "getLinkUrl", "()Ljava/lang/String;");
				// The getter takes the virtual or non-virtual path by the same exact-type test as
				// every other member.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLinkUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setLinkUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLinkUrl", "(Ljava/lang/String;)V", "GetSetLinkUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setLinkUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setLinkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLinkUrl", "(Ljava/lang/String;)V");
				// The argument string is created here and deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLinkUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLogoUrl callback.
		/// </summary>
		static Delegate cb_getLogoUrl;
#pragma warning disable 0169
		static Delegate GetGetLogoUrlHandler ()
		{
			if (cb_getLogoUrl == null)
				cb_getLogoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogoUrl);
			return cb_getLogoUrl;
		}

		/// <summary>
		/// Returns the managed LogoUrl to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetLogoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LogoUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setLogoUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogoUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setLogoUrl_Ljava_lang_String_ == null)
				cb_setLogoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogoUrl_Ljava_lang_String_);
			return cb_setLogoUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it to the managed LogoUrl.
		/// </summary>
		static void n_SetLogoUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogoUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getLogoUrl and setLogoUrl.
		/// </summary>
		static IntPtr id_getLogoUrl;
		static IntPtr id_setLogoUrl_Ljava_lang_String_;
		/// <summary>
		/// String property over getLogoUrl and setLogoUrl.
		/// </summary>
		public virtual unsafe string LogoUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getLogoUrl' and count(parameter)=0]"
			[Register ("getLogoUrl", "()Ljava/lang/String;", "GetGetLogoUrlHandler")]
			get {
				if (id_getLogoUrl == IntPtr.Zero)
					id_getLogoUrl = JNIEnv.GetMethodID (class_ref, "getLogoUrl", "()Ljava/lang/String;");
				// The returned local reference is released inside GetString through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLogoUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogoUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setLogoUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLogoUrl", "(Ljava/lang/String;)V", "GetSetLogoUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setLogoUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setLogoUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLogoUrl", "(Ljava/lang/String;)V");
				// The argument string is created here and deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLogoUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogoUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getName callback.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it to the managed Name.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getName and setName.
		/// </summary>
		static IntPtr id_getName;
		static IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// String property over the Java getName and setName methods.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The exact-type test picks between a virtual call and a non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// The argument string is created here and deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getQuantity callback.
		/// </summary>
		static Delegate cb_getQuantity;
#pragma warning disable 0169
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuantity);
			return cb_getQuantity;
		}

		/// <summary>
		/// Forwards Java's getQuantity to the managed Quantity getter.
		/// </summary>
		static int n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quantity;
		}
#pragma warning restore 0169

		static Delegate cb_setQuantity_I;
#pragma warning disable 0169
		static Delegate GetSetQuantity_IHandler ()
		{
			if (cb_setQuantity_I == null)
				cb_setQuantity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQuantity_I);
			return cb_setQuantity_I;
		}

		/// <summary>
		/// Forwards the int from Java's setQuantity to the managed setter.
		/// </summary>
		static void n_SetQuantity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Quantity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getQuantity and setQuantity.
		/// </summary>
		static IntPtr id_getQuantity;
		static IntPtr id_setQuantity_I;
		/// <summary>
		/// Int property over getQuantity and setQuantity; the value is a 32-bit int, so it ranges
		/// from -2147483648 to 2147483647.
		/// </summary>
		public virtual unsafe int Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getQuantity' and count(parameter)=0]"
			[Register ("getQuantity", "()I", "GetGetQuantityHandler")]
			get {
				// Resolved on the first read with signature ()I.
				if (id_getQuantity == IntPtr.Zero)
					id_getQuantity = JNIEnv.GetMethodID (class_ref, "getQuantity", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getQuantity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuantity", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setQuantity", "(I)V", "GetSetQuantity_IHandler")]
			set {
				if (id_setQuantity_I == IntPtr.Zero)
					id_setQuantity_I = JNIEnv.GetMethodID (class_ref, "setQuantity", "(I)V");
				// A single argument slot holds the new int value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQuantity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuantity", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getShareData callback, which returns an object reference.
		/// </summary>
		static Delegate cb_getShareData;
#pragma warning disable 0169
		static Delegate GetGetShareDataHandler ()
		{
			if (cb_getShareData == null)
				cb_getShareData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareData);
			return cb_getShareData;
		}

		/// <summary>
		/// ToLocalJniHandle on the managed AdShareDataForOpenSDK wrapper yields a new local
		/// reference to its Java object, which becomes the return value.
		/// </summary>
		static IntPtr n_GetShareData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setShareData callback.
		/// </summary>
		static Delegate cb_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_;
#pragma warning disable 0169
		static Delegate GetSetShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_Handler ()
		{
			if (cb_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_ == null)
				cb_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_);
			return cb_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_;
		}

		static void n_SetShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference is wrapped as AdShareDataForOpenSDK without taking ownership;
			// GetObject returns an existing wrapper when one is already registered.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdShareDataForOpenSDK p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdShareDataForOpenSDK> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getShareData and setShareData.
		/// </summary>
		static IntPtr id_getShareData;
		static IntPtr id_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_;
		/// <summary>
		/// Typed object property holding an AdShareDataForOpenSDK; the getter and setter pass Java
		/// object references across.
		/// </summary>
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdShareDataForOpenSDK ShareData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getShareData' and count(parameter)=0]"
			[Register ("getShareData", "()Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;", "GetGetShareDataHandler")]
			get {
				// The signature embeds the full JNI name of AdShareDataForOpenSDK, so renaming
				// that Java class breaks this lookup.
				if (id_getShareData == IntPtr.Zero)
					id_getShareData = JNIEnv.GetMethodID (class_ref, "getShareData", "()Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;");
				// The returned local reference is taken over by the wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdShareDataForOpenSDK> (JNIEnv.CallObjectMethod  (Handle, id_getShareData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdShareDataForOpenSDK> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareData", "()Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setShareData' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.AdShareDataForOpenSDK']]"
			[Register ("setShareData", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;)V", "GetSetShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_Handler")]
			set {
				if (id_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_ == IntPtr.Zero)
					id_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_ = JNIEnv.GetMethodID (class_ref, "setShareData", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(value) passes the Java handle behind the AdShareDataForOpenSDK wrapper.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShareData_Lcom_rennerio_ting_android_opensdk_model_advertis_AdShareDataForOpenSDK_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareData", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isShareFlag callback.
		/// </summary>
		static Delegate cb_isShareFlag;
#pragma warning disable 0169
		static Delegate GetIsShareFlagHandler ()
		{
			if (cb_isShareFlag == null)
				cb_isShareFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShareFlag);
			return cb_isShareFlag;
		}

		/// <summary>
		/// Forwards Java's isShareFlag to the managed ShareFlag getter.
		/// </summary>
		static bool n_IsShareFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShareFlag;
		}
#pragma warning restore 0169

		static Delegate cb_setShareFlag_Z;
#pragma warning disable 0169
		static Delegate GetSetShareFlag_ZHandler ()
		{
			if (cb_setShareFlag_Z == null)
				cb_setShareFlag_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShareFlag_Z);
			return cb_setShareFlag_Z;
		}

		/// <summary>
		/// Forwards a boolean from Java's setShareFlag to the managed setter.
		/// </summary>
		static void n_SetShareFlag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShareFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isShareFlag and setShareFlag.
		/// </summary>
		static IntPtr id_isShareFlag;
		static IntPtr id_setShareFlag_Z;
		/// <summary>
		/// Boolean property; the Java getter is is-prefixed, so the registered name is isShareFlag.
		/// </summary>
		public virtual unsafe bool ShareFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='isShareFlag' and count(parameter)=0]"
			[Register ("isShareFlag", "()Z", "GetIsShareFlagHandler")]
			get {
				// Resolved on the first read with signature ()Z.
				if (id_isShareFlag == IntPtr.Zero)
					id_isShareFlag = JNIEnv.GetMethodID (class_ref, "isShareFlag", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isShareFlag);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShareFlag", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setShareFlag' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShareFlag", "(Z)V", "GetSetShareFlag_ZHandler")]
			set {
				if (id_setShareFlag_Z == IntPtr.Zero)
					id_setShareFlag_Z = JNIEnv.GetMethodID (class_ref, "setShareFlag", "(Z)V");
				// The boolean argument goes into a single stack slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShareFlag_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareFlag", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getShowTime callback.
		/// </summary>
		static Delegate cb_getShowTime;
#pragma warning disable 0169
		static Delegate GetGetShowTimeHandler ()
		{
			if (cb_getShowTime == null)
				cb_getShowTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowTime);
			return cb_getShowTime;
		}

		/// <summary>
		/// Forwards Java's getShowTime to the managed ShowTime getter.
		/// </summary>
		static int n_GetShowTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowTime;
		}
#pragma warning restore 0169

		static Delegate cb_setShowTime_I;
#pragma warning disable 0169
		static Delegate GetSetShowTime_IHandler ()
		{
			if (cb_setShowTime_I == null)
				cb_setShowTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowTime_I);
			return cb_setShowTime_I;
		}

		/// <summary>
		/// Forwards the int from Java's setShowTime to the managed setter.
		/// </summary>
		static void n_SetShowTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getShowTime and setShowTime.
		/// </summary>
		static IntPtr id_getShowTime;
		static IntPtr id_setShowTime_I;
		/// <summary>
		/// Int property over getShowTime and setShowTime; this class attaches no unit to the
		/// number.
		/// </summary>
		public virtual unsafe int ShowTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getShowTime' and count(parameter)=0]"
			[Register ("getShowTime", "()I", "GetGetShowTimeHandler")]
			get {
				// Resolved on the first read with signature ()I.
				if (id_getShowTime == IntPtr.Zero)
					id_getShowTime = JNIEnv.GetMethodID (class_ref, "getShowTime", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getShowTime);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowTime", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setShowTime' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShowTime", "(I)V", "GetSetShowTime_IHandler")]
			set {
				if (id_setShowTime_I == IntPtr.Zero)
					id_setShowTime_I = JNIEnv.GetMethodID (class_ref, "setShowTime", "(I)V");
				// The int argument goes into a single stack slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowTime_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowTime", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSoundType callback.
		/// </summary>
		static Delegate cb_getSoundType;
#pragma warning disable 0169
		static Delegate GetGetSoundTypeHandler ()
		{
			if (cb_getSoundType == null)
				cb_getSoundType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSoundType);
			return cb_getSoundType;
		}

		/// <summary>
		/// Forwards Java's getSoundType to the managed SoundType getter.
		/// </summary>
		static int n_GetSoundType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoundType;
		}
#pragma warning restore 0169

		static Delegate cb_setSoundType_I;
#pragma warning disable 0169
		static Delegate GetSetSoundType_IHandler ()
		{
			if (cb_setSoundType_I == null)
				cb_setSoundType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSoundType_I);
			return cb_setSoundType_I;
		}

		/// <summary>
		/// Forwards the int from Java's setSoundType to the managed setter.
		/// </summary>
		static void n_SetSoundType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getSoundType and setSoundType.
		/// </summary>
		static IntPtr id_getSoundType;
		static IntPtr id_setSoundType_I;
		/// <summary>
		/// Int property over getSoundType and setSoundType.
		/// </summary>
		public virtual unsafe int SoundType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getSoundType' and count(parameter)=0]"
			[Register ("getSoundType", "()I", "GetGetSoundTypeHandler")]
			get {
				// Resolved on the first read with signature ()I.
				if (id_getSoundType == IntPtr.Zero)
					id_getSoundType = JNIEnv.GetMethodID (class_ref, "getSoundType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSoundType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoundType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setSoundType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSoundType", "(I)V", "GetSetSoundType_IHandler")]
			set {
				if (id_setSoundType_I == IntPtr.Zero)
					id_setSoundType_I = JNIEnv.GetMethodID (class_ref, "setSoundType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSoundType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSoundUrl callback.
		/// </summary>
		static Delegate cb_getSoundUrl;
#pragma warning disable 0169
		static Delegate GetGetSoundUrlHandler ()
		{
			if (cb_getSoundUrl == null)
				cb_getSoundUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoundUrl);
			return cb_getSoundUrl;
		}

		/// <summary>
		/// Returns the managed SoundUrl to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetSoundUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SoundUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setSoundUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSoundUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setSoundUrl_Ljava_lang_String_ == null)
				cb_setSoundUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSoundUrl_Ljava_lang_String_);
			return cb_setSoundUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it to the managed SoundUrl.
		/// </summary>
		static void n_SetSoundUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SoundUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getSoundUrl and setSoundUrl.
		/// </summary>
		static IntPtr id_getSoundUrl;
		static IntPtr id_setSoundUrl_Ljava_lang_String_;
		/// <summary>
		/// String property over getSoundUrl and setSoundUrl.
		/// </summary>
		public virtual unsafe string SoundUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getSoundUrl' and count(parameter)=0]"
			[Register ("getSoundUrl", "()Ljava/lang/String;", "GetGetSoundUrlHandler")]
			get {
				if (id_getSoundUrl == IntPtr.Zero)
					id_getSoundUrl = JNIEnv.GetMethodID (class_ref, "getSoundUrl", "()Ljava/lang/String;");
				// GetString converts the result and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSoundUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoundUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setSoundUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSoundUrl", "(Ljava/lang/String;)V", "GetSetSoundUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setSoundUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setSoundUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSoundUrl", "(Ljava/lang/String;)V");
				// The argument string is created here and deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSoundUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getThirdStatUrl callback.
		/// </summary>
		static Delegate cb_getThirdStatUrl;
#pragma warning disable 0169
		static Delegate GetGetThirdStatUrlHandler ()
		{
			if (cb_getThirdStatUrl == null)
				cb_getThirdStatUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdStatUrl);
			return cb_getThirdStatUrl;
		}

		/// <summary>
		/// Returns the managed ThirdStatUrl to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetThirdStatUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdStatUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setThirdStatUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThirdStatUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setThirdStatUrl_Ljava_lang_String_ == null)
				cb_setThirdStatUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThirdStatUrl_Ljava_lang_String_);
			return cb_setThirdStatUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it to the managed ThirdStatUrl.
		/// </summary>
		static void n_SetThirdStatUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ThirdStatUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getThirdStatUrl and setThirdStatUrl.
		/// </summary>
		static IntPtr id_getThirdStatUrl;
		static IntPtr id_setThirdStatUrl_Ljava_lang_String_;
		/// <summary>
		/// String property over getThirdStatUrl and setThirdStatUrl.
		/// </summary>
		public virtual unsafe string ThirdStatUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getThirdStatUrl' and count(parameter)=0]"
			[Register ("getThirdStatUrl", "()Ljava/lang/String;", "GetGetThirdStatUrlHandler")]
			get {
				if (id_getThirdStatUrl == IntPtr.Zero)
					id_getThirdStatUrl = JNIEnv.GetMethodID (class_ref, "getThirdStatUrl", "()Ljava/lang/String;");
				// The same string conversion as the other string getters, with TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdStatUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThirdStatUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setThirdStatUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setThirdStatUrl", "(Ljava/lang/String;)V", "GetSetThirdStatUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setThirdStatUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setThirdStatUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThirdStatUrl", "(Ljava/lang/String;)V");
				// The argument string is created here and deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setThirdStatUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThirdStatUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTrackId; the Func returns long because the Java value is a 64-bit
		/// long, JNI code J.
		/// </summary>
		static Delegate cb_getTrackId;
#pragma warning disable 0169
		static Delegate GetGetTrackIdHandler ()
		{
			if (cb_getTrackId == null)
				cb_getTrackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackId);
			return cb_getTrackId;
		}

		/// <summary>
		/// Forwards Java's getTrackId to the managed TrackId getter as a 64-bit value.
		/// </summary>
		static long n_GetTrackId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackId;
		}
#pragma warning restore 0169

		static Delegate cb_setTrackId_J;
#pragma warning disable 0169
		static Delegate GetSetTrackId_JHandler ()
		{
			if (cb_setTrackId_J == null)
				cb_setTrackId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTrackId_J);
			return cb_setTrackId_J;
		}

		/// <summary>
		/// p0 is the full 64-bit Java long, passed unchanged to the managed setter.
		/// </summary>
		static void n_SetTrackId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getTrackId and setTrackId.
		/// </summary>
		static IntPtr id_getTrackId;
		static IntPtr id_setTrackId_J;
		/// <summary>
		/// The only 64-bit property in this class; storing it in an int would lose any value above
		/// 2147483647.
		/// </summary>
		public virtual unsafe long TrackId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getTrackId' and count(parameter)=0]"
			[Register ("getTrackId", "()J", "GetGetTrackIdHandler")]
			get {
				// ()J is the JNI signature of a method that returns a long.
				if (id_getTrackId == IntPtr.Zero)
					id_getTrackId = JNIEnv.GetMethodID (class_ref, "getTrackId", "()J");
				// CallLongMethod reads the full 64-bit result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getTrackId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackId", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setTrackId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTrackId", "(J)V", "GetSetTrackId_JHandler")]
			set {
				// The setter signature (J)V takes one long.
				if (id_setTrackId_J == IntPtr.Zero)
					id_setTrackId_J = JNIEnv.GetMethodID (class_ref, "setTrackId", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(long) fills the 64-bit slot, so a value such as 5000000000 passes intact,
				// although an int could not hold it.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTrackId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackId", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getVolume callback.
		/// </summary>
		static Delegate cb_getVolume;
#pragma warning disable 0169
		static Delegate GetGetVolumeHandler ()
		{
			if (cb_getVolume == null)
				cb_getVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVolume);
			return cb_getVolume;
		}

		/// <summary>
		/// Forwards Java's getVolume to the managed Volume getter.
		/// </summary>
		static int n_GetVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Volume;
		}
#pragma warning restore 0169

		static Delegate cb_setVolume_I;
#pragma warning disable 0169
		static Delegate GetSetVolume_IHandler ()
		{
			if (cb_setVolume_I == null)
				cb_setVolume_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVolume_I);
			return cb_setVolume_I;
		}

		/// <summary>
		/// Forwards the int from Java's setVolume to the managed setter with no clamping.
		/// </summary>
		static void n_SetVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Volume = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getVolume and setVolume.
		/// </summary>
		static IntPtr id_getVolume;
		static IntPtr id_setVolume_I;
		/// <summary>
		/// Int property over getVolume and setVolume; the class does not limit its range.
		/// </summary>
		public virtual unsafe int Volume {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='getVolume' and count(parameter)=0]"
			[Register ("getVolume", "()I", "GetGetVolumeHandler")]
			get {
				// Resolved on the first read with signature ()I.
				if (id_getVolume == IntPtr.Zero)
					id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVolume);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVolume", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.advertis']/class[@name='Advertis']/method[@name='setVolume' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVolume", "(I)V", "GetSetVolume_IHandler")]
			set {
				if (id_setVolume_I == IntPtr.Zero)
					id_setVolume_I = JNIEnv.GetMethodID (class_ref, "setVolume", "(I)V");
				// The int argument goes into a single stack slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVolume_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the describeContents callback from Java.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards Java's describeContents to the managed method, so a C# override decides the
		/// result.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for describeContents.
		/// </summary>
		static IntPtr id_describeContents;
		/// <summary>
		/// Part of the Parcelable contract; the result is an int of content flags, as returned by
		/// the Java method.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			// Resolved once with signature ()I.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// The same exact-type dispatch as the properties, applied to a method.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Delegate cache for the readFromParcel callback.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Wraps both references from Java without taking ownership, then runs the managed
		/// ReadFromParcel so that an override sees the Parcel.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for readFromParcel.
		/// </summary>
		static IntPtr id_readFromParcel_Landroid_os_Parcel_;
		/// <summary>
		/// Fills this object from a Parcel by calling the Java readFromParcel; reads begin at the
		/// Parcel's current position, as all Parcel reads do.
		/// </summary>
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// The signature (Landroid/os/Parcel;)V takes one Parcel and returns void.
			if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
				id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(p0) passes the Parcel's Java handle.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readFromParcel_Landroid_os_Parcel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFromParcel", "(Landroid/os/Parcel;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the writeToParcel callback, which takes a Parcel and an int.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// native_p1 arrives as a Java int and is cast to ParcelableWriteFlags: 0 becomes None and
		/// 1 becomes ReturnValue, and any other bits are kept as they are in the enum value.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for writeToParcel.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Writes this object into a Parcel through the Java writeToParcel, passing the write flags
		/// along.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Resolved once with signature (Landroid/os/Parcel;I)V.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Two slots: the Parcel reference and the flags as an int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The enum is cast to int because the Java signature takes I;
			// ParcelableWriteFlags.ReturnValue goes over as 1.
			__args [1] = new JValue ((int) p1);
			// The exact-type test picks between a virtual call and a non-virtual call, as in every
			// other member.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

	}
}
