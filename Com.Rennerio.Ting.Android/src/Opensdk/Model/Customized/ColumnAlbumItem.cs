/*
 * Exposes a Java object's getter and setter pairs to managed code over JNI, and lets Java calls to
 * those same methods reach managed overrides. In the managed-to-Java direction, a property
 * accessor looks up a JNI method ID on first use and stores it in a static field. It then calls
 * the Java method virtually, or nonvirtually against class_ref when the instance is a managed
 * subclass. In the Java-to-managed direction, the runtime finds each static Get…Handler method by
 * the name given in a Register attribute. That method returns a cached delegate around an n_
 * method, which looks up the managed wrapper for the Java object and forwards to the virtual
 * property. Strings and the dimension list cross as JNI local references, and each path either
 * hands those references on or deletes them. The class handle, method IDs and delegates are all
 * static, so every instance shares them, and class_ref must resolve before any method ID lookup
 * can succeed.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized
{
    /// <summary>
    /// Ties this managed type to the Java class named in the attribute. DoNotGenerateAcw tells the
    /// build not to produce a Java callable wrapper for this type, because the named Java class
    /// already exists and is the peer of every instance of this exact type.
    /// </summary>
    [Register("com/rennerio/ting/android/opensdk/model/customized/ColumnAlbumItem", DoNotGenerateAcw = true)]
    public class ColumnAlbumItem : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI handle of the Java class once it has been found. It starts at IntPtr.Zero
        /// and is passed by ref to FindClass, which stores the handle here so later reads reuse it
        /// instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class lazily on first read. Every GetMethodID call in this class
        /// passes through it, so the first property access or construction triggers the class
        /// lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get {
                return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/ColumnAlbumItem", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose own implementation the nonvirtual branches below invoke when
        /// the instance belongs to a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each accessor compares GetType() against this value. Equal means the instance is exactly
        /// ColumnAlbumItem, so a normal virtual Java call is used. Any other result means a managed
        /// subclass, which selects the nonvirtual branch.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof (ColumnAlbumItem); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, such as one
        /// returned from a Java call. transfer tells the base class whether to take ownership of
        /// javaReference or to make its own reference to it.
        /// </summary>
        protected ColumnAlbumItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI ID of the Java no-argument constructor. It is looked up only on the
        /// exact-type construction path, and only once.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Maps this constructor to the Java no-argument constructor "()V", so Java-side creation
        /// of a managed subclass can be routed here.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe ColumnAlbumItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already exists for this wrapper, for example
            // when Java created the object first and the runtime is now building its managed peer.
            // Returning here avoids allocating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, instantiating the class in class_ref would give a plain Java
            // object without the subclass's overrides. The object is therefore created from the
            // managed type, which resolves the Java class registered for that subclass.
            if (GetType () != typeof (ColumnAlbumItem)) {
                // StartCreateInstance allocates the Java object and returns a local reference.
                // TransferLocalRef makes SetHandle take over that reference, so nothing here
                // deletes it separately.
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after SetHandle has attached the handle. If that
                // constructor calls an overridden method back into managed code, the runtime can
                // already find this wrapper.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // Fetched once and kept in id_ctor. Later constructions of the exact type skip the
            // lookup.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

            // Exact-type path: allocates an instance of the class in class_ref and takes ownership
            // of the returned local reference, as in the subclass path.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);

            // Runs the Java no-argument constructor on the allocated object, which completes
            // construction for the exact type.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Keeps the delegate for Java calls to getCategoryId alive in a static field. After
        /// registration Java holds a native pointer to it, so if the delegate were collected that
        /// pointer would dangle.
        /// </summary>
        static Delegate cb_getCategoryId;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on the CategoryId getter. The runtime
        /// calls it by that name when it registers a managed subclass that overrides CategoryId,
        /// which is why no code in this class calls it.
        /// </summary>
        static Delegate GetGetCategoryIdHandler ()
        {
            // Creates the delegate on the first request only. CreateDelegate wraps n_GetCategoryId
            // so that an exception thrown by managed code is passed back to Java rather than
            // escaping across the native boundary.
            if (cb_getCategoryId == null)
                cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
            return cb_getCategoryId;
        }

        /// <summary>
        /// Entry point from Java. native__this is the calling Java object; it is found or wrapped
        /// as a ColumnAlbumItem using DoNotTransfer, because that reference belongs to the JNI
        /// caller. Reading the virtual CategoryId then reaches the managed override.
        /// </summary>
        static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CategoryId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java calls to setCategoryId(int), kept static for the same lifetime
        /// reason as cb_getCategoryId.
        /// </summary>
        static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Register attribute on the CategoryId setter. It returns the
        /// shared delegate and creates it on the first call.
        /// </summary>
        static Delegate GetSetCategoryId_IHandler ()
        {
            if (cb_setCategoryId_I == null)
                cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
            return cb_setCategoryId_I;
        }

        /// <summary>
        /// Java passes the new int as p0. Assigning it to the virtual CategoryId runs the managed
        /// subclass's setter override.
        /// </summary>
        static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CategoryId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getCategoryId. It stays zero until the getter first runs and is then
        /// reused by every instance.
        /// </summary>
        static IntPtr id_getCategoryId;
        /// <summary>
        /// Method ID for setCategoryId, filled on the first set and shared across instances.
        /// </summary>
        static IntPtr id_setCategoryId_I;
        /// <summary>
        /// Virtual so a managed subclass can override it. The connectors named in the Register
        /// attributes let Java calls to getCategoryId and setCategoryId reach such an override.
        /// </summary>
        public virtual unsafe int CategoryId {
            [Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
            get {
                // The ID is looked up before the branch, so it gets cached even when the first
                // caller takes the nonvirtual path.
                if (id_getCategoryId == IntPtr.Zero)
                    id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
                // Exact type: virtual Java call. Managed subclass: nonvirtual call to this class's
                // Java method. A virtual call would dispatch back through the subclass's
                // registered callback into its override, so an override that calls base would
                // recurse without end.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getCategoryId);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
            }

            // Maps the setter to Java setCategoryId with signature (I)V: one int argument and no
            // return value.
            [Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
            set {
                if (id_setCategoryId_I == IntPtr.Zero)
                    id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
                // A one-slot JNI argument array on the stack. It lives only for the duration of
                // this call, which is as long as JNI reads it.
                JValue* __args = stackalloc JValue [1];
                // Example: CategoryId = 7 packs 7 into the JValue as an int and ends in
                // setCategoryId(7) on the Java object.
                __args [0] = new JValue (value);
                // Same exact-type versus subclass choice as the getter, here between
                // CallVoidMethod and CallNonvirtualVoidMethod.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCategoryId_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getChannelPlayCount. It is created once and kept
        /// reachable for as long as Java may call it.
        /// </summary>
        static Delegate cb_getChannelPlayCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the ChannelPlayCount getter, found by name from its Register attribute
        /// when a managed override needs to be registered.
        /// </summary>
        static Delegate GetGetChannelPlayCountHandler ()
        {
            if (cb_getChannelPlayCount == null)
                cb_getChannelPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChannelPlayCount);
            return cb_getChannelPlayCount;
        }

        /// <summary>
        /// Bridge from Java to managed code. It wraps native__this without taking ownership and
        /// returns the int from the ChannelPlayCount getter, which may be overridden.
        /// </summary>
        static int n_GetChannelPlayCount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelPlayCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setChannelPlayCount(int) callbacks from Java.
        /// </summary>
        static Delegate cb_setChannelPlayCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the setter callback on first use and returns the same delegate on every
        /// later call.
        /// </summary>
        static Delegate GetSetChannelPlayCount_IHandler ()
        {
            if (cb_setChannelPlayCount_I == null)
                cb_setChannelPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChannelPlayCount_I);
            return cb_setChannelPlayCount_I;
        }

        /// <summary>
        /// Forwards the int that Java passed to the managed ChannelPlayCount setter.
        /// </summary>
        static void n_SetChannelPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelPlayCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI method IDs for the ChannelPlayCount accessors, zero until each accessor first runs.
        /// </summary>
        static IntPtr id_getChannelPlayCount;
        static IntPtr id_setChannelPlayCount_I;
        /// <summary>
        /// Reads and writes a Java int through getChannelPlayCount "()I" and setChannelPlayCount
        /// "(I)V". Nothing is stored on the managed side; each access is a JNI call.
        /// </summary>
        public virtual unsafe int ChannelPlayCount {
            [Register ("getChannelPlayCount", "()I", "GetGetChannelPlayCountHandler")]
            get {
                if (id_getChannelPlayCount == IntPtr.Zero)
                    id_getChannelPlayCount = JNIEnv.GetMethodID (class_ref, "getChannelPlayCount", "()I");
                // Example: for a managed class deriving from ColumnAlbumItem, GetType() differs
                // from ThresholdType, so the getter takes the CallNonvirtualIntMethod branch.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getChannelPlayCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelPlayCount", "()I"));
            }

            [Register ("setChannelPlayCount", "(I)V", "GetSetChannelPlayCount_IHandler")]
            set {
                if (id_setChannelPlayCount_I == IntPtr.Zero)
                    id_setChannelPlayCount_I = JNIEnv.GetMethodID (class_ref, "setChannelPlayCount", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // The int goes into the single JValue slot unchanged; there is no range check
                // here, so negative values reach Java as they are.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setChannelPlayCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelPlayCount", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Keeps the Java-callable getContentType delegate alive for the lifetime of the
        /// registration.
        /// </summary>
        static Delegate cb_getContentType;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the ContentType getter's Register attribute, used only when a managed
        /// subclass overrides the getter.
        /// </summary>
        static Delegate GetGetContentTypeHandler ()
        {
            if (cb_getContentType == null)
                cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentType);
            return cb_getContentType;
        }

        /// <summary>
        /// Returns the int read from the managed ContentType property of the wrapper found for
        /// native__this.
        /// </summary>
        static int n_GetContentType (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static holder for the setContentType(int) callback delegate.
        /// </summary>
        static Delegate cb_setContentType_I;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once, wrapped so that managed exceptions are passed on to Java.
        /// </summary>
        static Delegate GetSetContentType_IHandler ()
        {
            if (cb_setContentType_I == null)
                cb_setContentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContentType_I);
            return cb_setContentType_I;
        }

        /// <summary>
        /// Applies the int from Java to the managed ContentType property, which may be a subclass
        /// override.
        /// </summary>
        static void n_SetContentType_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentType = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method IDs for getContentType and setContentType.
        /// </summary>
        static IntPtr id_getContentType;
        static IntPtr id_setContentType_I;
        /// <summary>
        /// A plain Java int on both sides; the binding attaches no meaning to its values.
        /// </summary>
        public virtual unsafe int ContentType {
            [Register ("getContentType", "()I", "GetGetContentTypeHandler")]
            get {
                // Resolves and caches the getter ID against class_ref on the first read.
                if (id_getContentType == IntPtr.Zero)
                    id_getContentType = JNIEnv.GetMethodID (class_ref, "getContentType", "()I");
                // Chooses a virtual or a nonvirtual Java call, for the same reason given for
                // CategoryId.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getContentType);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentType", "()I"));
            }

            [Register ("setContentType", "(I)V", "GetSetContentType_IHandler")]
            set {
                if (id_setContentType_I == IntPtr.Zero)
                    id_setContentType_I = JNIEnv.GetMethodID (class_ref, "setContentType", "(I)V");
                // A single stack slot holds the argument for setContentType.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setContentType_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentType", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getCoverUrlLarge callbacks. Its Func returns IntPtr because a Java
        /// String travels as an object reference.
        /// </summary>
        static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlLarge getter; it creates the delegate on the first call and
        /// returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetCoverUrlLargeHandler ()
        {
            if (cb_getCoverUrlLarge == null)
                cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
            return cb_getCoverUrlLarge;
        }

        /// <summary>
        /// Copies the managed string into a new Java String and returns its local reference to the
        /// JNI caller, which releases it when its native frame ends. A null managed string becomes
        /// a null reference.
        /// </summary>
        static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlLarge);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlLarge(String) callbacks. The Action takes an IntPtr for
        /// the incoming Java String.
        /// </summary>
        static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlLarge setter, named in its Register attribute.
        /// </summary>
        static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
                cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
            return cb_setCoverUrlLarge_Ljava_lang_String_;
        }

        static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Wraps the calling Java object without taking ownership, since the JNI caller owns
            // native__this.
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java String argument into a managed string. DoNotTransfer leaves
            // native_p0 with the caller, so it is not deleted here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so a managed override of the setter receives
            // the copied text.
            __this.CoverUrlLarge = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getCoverUrlLarge and setCoverUrlLarge, shared by all instances once
        /// resolved.
        /// </summary>
        static IntPtr id_getCoverUrlLarge;
        static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
        /// <summary>
        /// Each get copies the Java text into a new managed string, and each set creates a fresh
        /// Java String. Two reads therefore return equal but separately allocated strings.
        /// </summary>
        public virtual unsafe string CoverUrlLarge {
            [Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
            get {
                if (id_getCoverUrlLarge == IntPtr.Zero)
                    id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString delete the local reference returned by the Java
                // call once the text is copied, so repeated reads do not pile up local references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
            set {
                if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
                // Turns the managed value into a Java String local reference; a null value
                // produces a null reference, so setCoverUrlLarge receives null.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try/finally releases the String's local reference even if the Java call
                // throws. A JNI frame holds only a limited number of local references.
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue carries the String reference itself, not the characters.
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Runs after the call has finished. If the Java object kept the string, it
                    // holds its own reference, so deleting this local one does not affect it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getCoverUrlMiddle.
        /// </summary>
        static Delegate cb_getCoverUrlMiddle;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlMiddle getter, created lazily and then reused.
        /// </summary>
        static Delegate GetGetCoverUrlMiddleHandler ()
        {
            if (cb_getCoverUrlMiddle == null)
                cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
            return cb_getCoverUrlMiddle;
        }

        /// <summary>
        /// Returns a new Java String holding the managed CoverUrlMiddle value, or a null reference
        /// for null.
        /// </summary>
        static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlMiddle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlMiddle callbacks.
        /// </summary>
        static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlMiddle setter, named in its Register attribute.
        /// </summary>
        static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
                cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
            return cb_setCoverUrlMiddle_Ljava_lang_String_;
        }

        static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java argument into managed text without taking over native_p0.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so any managed override runs.
            __this.CoverUrlMiddle = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the CoverUrlMiddle getter and setter.
        /// </summary>
        static IntPtr id_getCoverUrlMiddle;
        static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
        /// <summary>
        /// Same string conversion as CoverUrlLarge: a copy on each get and a new Java String on
        /// each set.
        /// </summary>
        public virtual unsafe string CoverUrlMiddle {
            [Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
            get {
                if (id_getCoverUrlMiddle == IntPtr.Zero)
                    id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
                // The returned local reference is consumed by GetString through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
            set {
                if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
                // The new Java String's local reference is deleted in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the argument reference whether or not setCoverUrlMiddle threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getCoverUrlOriginal.
        /// </summary>
        static Delegate cb_getCoverUrlOriginal;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlOriginal getter, built on first use.
        /// </summary>
        static Delegate GetGetCoverUrlOriginalHandler ()
        {
            if (cb_getCoverUrlOriginal == null)
                cb_getCoverUrlOriginal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlOriginal);
            return cb_getCoverUrlOriginal;
        }

        static IntPtr n_GetCoverUrlOriginal (IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed value as a new Java String reference for the JNI caller.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlOriginal);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlOriginal callbacks.
        /// </summary>
        static Delegate cb_setCoverUrlOriginal_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlOriginal setter.
        /// </summary>
        static Delegate GetSetCoverUrlOriginal_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlOriginal_Ljava_lang_String_ == null)
                cb_setCoverUrlOriginal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlOriginal_Ljava_lang_String_);
            return cb_setCoverUrlOriginal_Ljava_lang_String_;
        }

        static void n_SetCoverUrlOriginal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java argument as a managed string; the caller keeps ownership of
            // native_p0.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CoverUrlOriginal = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getCoverUrlOriginal;
        static IntPtr id_setCoverUrlOriginal_Ljava_lang_String_;
        /// <summary>
        /// String property backed entirely by the Java getCoverUrlOriginal and setCoverUrlOriginal
        /// methods.
        /// </summary>
        public virtual unsafe string CoverUrlOriginal {
            [Register ("getCoverUrlOriginal", "()Ljava/lang/String;", "GetGetCoverUrlOriginalHandler")]
            get {
                if (id_getCoverUrlOriginal == IntPtr.Zero)
                    id_getCoverUrlOriginal = JNIEnv.GetMethodID (class_ref, "getCoverUrlOriginal", "()Ljava/lang/String;");
                // Virtual call for the exact type and nonvirtual call for a managed subclass, as
                // for the other accessors.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlOriginal), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlOriginal", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setCoverUrlOriginal", "(Ljava/lang/String;)V", "GetSetCoverUrlOriginal_Ljava_lang_String_Handler")]
            set {
                if (id_setCoverUrlOriginal_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlOriginal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlOriginal", "(Ljava/lang/String;)V");
                // Creates the Java String argument, which the finally block releases.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlOriginal_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlOriginal", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the String local reference after the call, including when the call
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getCoverUrlSmall.
        /// </summary>
        static Delegate cb_getCoverUrlSmall;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlSmall getter.
        /// </summary>
        static Delegate GetGetCoverUrlSmallHandler ()
        {
            if (cb_getCoverUrlSmall == null)
                cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
            return cb_getCoverUrlSmall;
        }

        static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed CoverUrlSmall value into a Java String reference returned to
            // the caller.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlSmall);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlSmall callbacks.
        /// </summary>
        static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlSmall setter, created on the first call.
        /// </summary>
        static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
                cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
            return cb_setCoverUrlSmall_Ljava_lang_String_;
        }

        static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the incoming Java text; a null reference yields null.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CoverUrlSmall = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getCoverUrlSmall;
        static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
        /// <summary>
        /// String property backed by getCoverUrlSmall and setCoverUrlSmall; nothing is cached on
        /// the managed side, so each read is a JNI call.
        /// </summary>
        public virtual unsafe string CoverUrlSmall {
            [Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
            get {
                if (id_getCoverUrlSmall == IntPtr.Zero)
                    id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
                // The ID is cached first, then the call type is chosen by comparing GetType() with
                // ThresholdType.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
            set {
                if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
                // Builds the Java String argument for setCoverUrlSmall.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the argument's local reference once the call has returned or thrown.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getCreatedAt callbacks. Its Func returns long, matching the Java long
        /// in signature ()J.
        /// </summary>
        static Delegate cb_getCreatedAt;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CreatedAt getter, named in its Register attribute.
        /// </summary>
        static Delegate GetGetCreatedAtHandler ()
        {
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
            return cb_getCreatedAt;
        }

        /// <summary>
        /// Returns the 64-bit value from the managed CreatedAt property to Java with no conversion.
        /// </summary>
        static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatedAt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCreatedAt(long) callbacks.
        /// </summary>
        static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CreatedAt setter, created lazily.
        /// </summary>
        static Delegate GetSetCreatedAt_JHandler ()
        {
            if (cb_setCreatedAt_J == null)
                cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
            return cb_setCreatedAt_J;
        }

        /// <summary>
        /// Java's long arrives as p0 and is assigned to the managed CreatedAt property unchanged.
        /// </summary>
        static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatedAt = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getCreatedAt and setCreatedAt, resolved on first use.
        /// </summary>
        static IntPtr id_getCreatedAt;
        static IntPtr id_setCreatedAt_J;
        /// <summary>
        /// A Java long maps directly onto C# long, so any value in the 64-bit range round-trips
        /// without truncation.
        /// </summary>
        public virtual unsafe long CreatedAt {
            [Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
            get {
                if (id_getCreatedAt == IntPtr.Zero)
                    id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
                // CallLongMethod reads the 64-bit result; the nonvirtual branch does the same
                // against ThresholdClass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getCreatedAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
            }

            [Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
            set {
                if (id_setCreatedAt_J == IntPtr.Zero)
                    id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
                JValue* __args = stackalloc JValue [1];
                // Example: CreatedAt = 42L fills the JValue's long member and calls
                // setCreatedAt(42) through the (J)V signature.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCreatedAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getDimensions callbacks. The result is a Java list reference, hence
        /// the IntPtr return type.
        /// </summary>
        static Delegate cb_getDimensions;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Dimensions getter, named in its Register attribute.
        /// </summary>
        static Delegate GetGetDimensionsHandler ()
        {
            if (cb_getDimensions == null)
                cb_getDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimensions);
            return cb_getDimensions;
        }

        static IntPtr n_GetDimensions (IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed list returned by the Dimensions property into a local reference to
            // a Java list, which the JNI caller receives.
            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dimensions);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setDimensions(List) callbacks.
        /// </summary>
        static Delegate cb_setDimensions_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Dimensions setter, created on the first request.
        /// </summary>
        static Delegate GetSetDimensions_Ljava_util_List_Handler ()
        {
            if (cb_setDimensions_Ljava_util_List_ == null)
                cb_setDimensions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimensions_Ljava_util_List_);
            return cb_setDimensions_Ljava_util_List_;
        }

        static void n_SetDimensions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the incoming java.util.List as a managed IList of
            // CustomizedDimension. DoNotTransfer leaves the caller's reference untouched.
            global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes the wrapped list to the virtual Dimensions setter, so an override sees it.
            __this.Dimensions = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getDimensions and setDimensions, keyed to the java.util.List signatures.
        /// </summary>
        static IntPtr id_getDimensions;
        static IntPtr id_setDimensions_Ljava_util_List_;
        /// <summary>
        /// Crosses the boundary as java.util.List; each element is bound as CustomizedDimension.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> Dimensions {
            [Register ("getDimensions", "()Ljava/util/List;", "GetGetDimensionsHandler")]
            get {
                if (id_getDimensions == IntPtr.Zero)
                    id_getDimensions = JNIEnv.GetMethodID (class_ref, "getDimensions", "()Ljava/util/List;");
                // Wraps the Java list returned by getDimensions; TransferLocalRef gives the
                // wrapper ownership of that local reference.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDimensions), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimensions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setDimensions", "(Ljava/util/List;)V", "GetSetDimensions_Ljava_util_List_Handler")]
            set {
                if (id_setDimensions_Ljava_util_List_ == IntPtr.Zero)
                    id_setDimensions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDimensions", "(Ljava/util/List;)V");
                // Converts value into a Java list reference before the call. The finally block
                // deletes that reference afterwards, whichever branch runs.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDimensions_Ljava_util_List_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimensions", "(Ljava/util/List;)V"), __args);
                } finally {
                    // Releases the list reference after setDimensions returns or throws. If the
                    // Java object kept the list, it holds its own reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getId.
        /// </summary>
        static Delegate cb_getId;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Id getter, built on first use.
        /// </summary>
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Returns the int from the managed Id property of the wrapper found for native__this.
        /// </summary>
        static int n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setId(int) callbacks.
        /// </summary>
        static Delegate cb_setId_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Id setter.
        /// </summary>
        static Delegate GetSetId_IHandler ()
        {
            if (cb_setId_I == null)
                cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
            return cb_setId_I;
        }

        /// <summary>
        /// Assigns the int from Java to the managed Id property.
        /// </summary>
        static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method IDs for getId and setId.
        /// </summary>
        static IntPtr id_getId;
        static IntPtr id_setId_I;
        /// <summary>
        /// Java int accessed through getId "()I" and setId "(I)V"; each read or write is a JNI call
        /// on the underlying object.
        /// </summary>
        public virtual unsafe int Id {
            [Register ("getId", "()I", "GetGetIdHandler")]
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
                // Virtual call for the exact type and nonvirtual call for a managed subclass,
                // which keeps base calls from an override out of a loop.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getId);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
            }

            [Register ("setId", "(I)V", "GetSetId_IHandler")]
            set {
                if (id_setId_I == IntPtr.Zero)
                    id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // Example: Id = 12 places 12 in the argument slot and calls setId(12).
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setId_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getIncludeTrackCount.
        /// </summary>
        static Delegate cb_getIncludeTrackCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the IncludeTrackCount getter.
        /// </summary>
        static Delegate GetGetIncludeTrackCountHandler ()
        {
            if (cb_getIncludeTrackCount == null)
                cb_getIncludeTrackCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIncludeTrackCount);
            return cb_getIncludeTrackCount;
        }

        /// <summary>
        /// Returns the managed IncludeTrackCount value to Java.
        /// </summary>
        static int n_GetIncludeTrackCount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncludeTrackCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setIncludeTrackCount(int) callbacks.
        /// </summary>
        static Delegate cb_setIncludeTrackCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the IncludeTrackCount setter.
        /// </summary>
        static Delegate GetSetIncludeTrackCount_IHandler ()
        {
            if (cb_setIncludeTrackCount_I == null)
                cb_setIncludeTrackCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIncludeTrackCount_I);
            return cb_setIncludeTrackCount_I;
        }

        /// <summary>
        /// Forwards Java's int to the managed IncludeTrackCount setter.
        /// </summary>
        static void n_SetIncludeTrackCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncludeTrackCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the IncludeTrackCount accessors.
        /// </summary>
        static IntPtr id_getIncludeTrackCount;
        static IntPtr id_setIncludeTrackCount_I;
        /// <summary>
        /// A Java int with no bounds enforced on the managed side.
        /// </summary>
        public virtual unsafe int IncludeTrackCount {
            [Register ("getIncludeTrackCount", "()I", "GetGetIncludeTrackCountHandler")]
            get {
                if (id_getIncludeTrackCount == IntPtr.Zero)
                    id_getIncludeTrackCount = JNIEnv.GetMethodID (class_ref, "getIncludeTrackCount", "()I");
                // Chooses between CallIntMethod and CallNonvirtualIntMethod by the runtime type of
                // the instance.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getIncludeTrackCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncludeTrackCount", "()I"));
            }

            [Register ("setIncludeTrackCount", "(I)V", "GetSetIncludeTrackCount_IHandler")]
            set {
                if (id_setIncludeTrackCount_I == IntPtr.Zero)
                    id_setIncludeTrackCount_I = JNIEnv.GetMethodID (class_ref, "setIncludeTrackCount", "(I)V");
                // One stack slot holds the int argument for setIncludeTrackCount.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setIncludeTrackCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncludeTrackCount", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getIntro.
        /// </summary>
        static Delegate cb_getIntro;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Intro getter, named in its Register attribute.
        /// </summary>
        static Delegate GetGetIntroHandler ()
        {
            if (cb_getIntro == null)
                cb_getIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntro);
            return cb_getIntro;
        }

        static IntPtr n_GetIntro (IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Intro text as a new Java String reference, or a null reference
            // for null.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Intro);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setIntro callbacks.
        /// </summary>
        static Delegate cb_setIntro_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Intro setter.
        /// </summary>
        static Delegate GetSetIntro_Ljava_lang_String_Handler ()
        {
            if (cb_setIntro_Ljava_lang_String_ == null)
                cb_setIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntro_Ljava_lang_String_);
            return cb_setIntro_Ljava_lang_String_;
        }

        static void n_SetIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java String into managed text; native_p0 stays owned by the caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Intro = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getIntro;
        static IntPtr id_setIntro_Ljava_lang_String_;
        /// <summary>
        /// String property backed by getIntro and setIntro; each get produces a fresh managed copy.
        /// </summary>
        public virtual unsafe string Intro {
            [Register ("getIntro", "()Ljava/lang/String;", "GetGetIntroHandler")]
            get {
                if (id_getIntro == IntPtr.Zero)
                    id_getIntro = JNIEnv.GetMethodID (class_ref, "getIntro", "()Ljava/lang/String;");
                // GetString consumes the returned local reference through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIntro), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setIntro", "(Ljava/lang/String;)V", "GetSetIntro_Ljava_lang_String_Handler")]
            set {
                if (id_setIntro_Ljava_lang_String_ == IntPtr.Zero)
                    id_setIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIntro", "(Ljava/lang/String;)V");
                // Creates the Java String passed to setIntro; a null value is sent as a null
                // reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setIntro_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntro", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the argument reference after the call, even if the call throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getIsFinished.
        /// </summary>
        static Delegate cb_getIsFinished;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the IsFinished getter.
        /// </summary>
        static Delegate GetGetIsFinishedHandler ()
        {
            if (cb_getIsFinished == null)
                cb_getIsFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsFinished);
            return cb_getIsFinished;
        }

        /// <summary>
        /// Returns the int from the managed IsFinished property to Java.
        /// </summary>
        static int n_GetIsFinished (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFinished;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setIsFinished(int) callbacks.
        /// </summary>
        static Delegate cb_setIsFinished_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the IsFinished setter.
        /// </summary>
        static Delegate GetSetIsFinished_IHandler ()
        {
            if (cb_setIsFinished_I == null)
                cb_setIsFinished_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIsFinished_I);
            return cb_setIsFinished_I;
        }

        /// <summary>
        /// Assigns the int from Java to the managed IsFinished property.
        /// </summary>
        static void n_SetIsFinished_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFinished = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for getIsFinished and setIsFinished.
        /// </summary>
        static IntPtr id_getIsFinished;
        static IntPtr id_setIsFinished_I;
        public virtual unsafe int IsFinished {
            [Register ("getIsFinished", "()I", "GetGetIsFinishedHandler")]
            get {
                if (id_getIsFinished == IntPtr.Zero)
                    id_getIsFinished = JNIEnv.GetMethodID (class_ref, "getIsFinished", "()I");
                // The exact type calls through the cached ID; a subclass calls nonvirtually with
                // an ID looked up on each access.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getIsFinished);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsFinished", "()I"));
            }

            [Register ("setIsFinished", "(I)V", "GetSetIsFinished_IHandler")]
            set {
                if (id_setIsFinished_I == IntPtr.Zero)
                    id_setIsFinished_I = JNIEnv.GetMethodID (class_ref, "setIsFinished", "(I)V");
                // A single stack slot holds the int argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setIsFinished_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsFinished", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getKind.
        /// </summary>
        static Delegate cb_getKind;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Kind getter.
        /// </summary>
        static Delegate GetGetKindHandler ()
        {
            if (cb_getKind == null)
                cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
            return cb_getKind;
        }

        static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Kind string into a Java String reference for the caller.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Kind);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setKind callbacks.
        /// </summary>
        static Delegate cb_setKind_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Kind setter, built on first use.
        /// </summary>
        static Delegate GetSetKind_Ljava_lang_String_Handler ()
        {
            if (cb_setKind_Ljava_lang_String_ == null)
                cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKind_Ljava_lang_String_);
            return cb_setKind_Ljava_lang_String_;
        }

        static void n_SetKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the incoming Java text without taking ownership of native_p0.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Kind = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getKind;
        static IntPtr id_setKind_Ljava_lang_String_;
        /// <summary>
        /// String property backed by getKind and setKind, with a copy made on each access.
        /// </summary>
        public virtual unsafe string Kind {
            [Register ("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
            get {
                if (id_getKind == IntPtr.Zero)
                    id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/String;");
                // The local reference returned by getKind is released by GetString once the text
                // has been copied.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
            set {
                if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
                    id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/String;)V");
                // Creates the Java String argument for setKind.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setKind_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the argument reference whether or not setKind succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getOrderNum.
        /// </summary>
        static Delegate cb_getOrderNum;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the OrderNum getter.
        /// </summary>
        static Delegate GetGetOrderNumHandler ()
        {
            if (cb_getOrderNum == null)
                cb_getOrderNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderNum);
            return cb_getOrderNum;
        }

        /// <summary>
        /// Returns the managed OrderNum value to Java.
        /// </summary>
        static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setOrderNum(int) callbacks.
        /// </summary>
        static Delegate cb_setOrderNum_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the OrderNum setter.
        /// </summary>
        static Delegate GetSetOrderNum_IHandler ()
        {
            if (cb_setOrderNum_I == null)
                cb_setOrderNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderNum_I);
            return cb_setOrderNum_I;
        }

        /// <summary>
        /// Forwards the int from Java to the managed OrderNum setter.
        /// </summary>
        static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the OrderNum accessors.
        /// </summary>
        static IntPtr id_getOrderNum;
        static IntPtr id_setOrderNum_I;
        /// <summary>
        /// Java int read and written through getOrderNum and setOrderNum.
        /// </summary>
        public virtual unsafe int OrderNum {
            [Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
            get {
                if (id_getOrderNum == IntPtr.Zero)
                    id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
                // The same virtual-or-nonvirtual choice as for the other int accessors.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getOrderNum);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
            }

            [Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
            set {
                if (id_setOrderNum_I == IntPtr.Zero)
                    id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
                // One-slot argument array for setOrderNum.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOrderNum_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getPlayCount.
        /// </summary>
        static Delegate cb_getPlayCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the PlayCount getter.
        /// </summary>
        static Delegate GetGetPlayCountHandler ()
        {
            if (cb_getPlayCount == null)
                cb_getPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCount);
            return cb_getPlayCount;
        }

        /// <summary>
        /// Returns the managed PlayCount value to Java.
        /// </summary>
        static int n_GetPlayCount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setPlayCount(int) callbacks.
        /// </summary>
        static Delegate cb_setPlayCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the PlayCount setter.
        /// </summary>
        static Delegate GetSetPlayCount_IHandler ()
        {
            if (cb_setPlayCount_I == null)
                cb_setPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayCount_I);
            return cb_setPlayCount_I;
        }

        /// <summary>
        /// Assigns the int from Java to the managed PlayCount property.
        /// </summary>
        static void n_SetPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for getPlayCount and setPlayCount.
        /// </summary>
        static IntPtr id_getPlayCount;
        static IntPtr id_setPlayCount_I;
        /// <summary>
        /// A Java int, separate from ChannelPlayCount; each maps to its own pair of Java methods.
        /// </summary>
        public virtual unsafe int PlayCount {
            [Register ("getPlayCount", "()I", "GetGetPlayCountHandler")]
            get {
                if (id_getPlayCount == IntPtr.Zero)
                    id_getPlayCount = JNIEnv.GetMethodID (class_ref, "getPlayCount", "()I");
                // Cached-ID virtual call for the exact type and nonvirtual call otherwise.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getPlayCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCount", "()I"));
            }

            [Register ("setPlayCount", "(I)V", "GetSetPlayCount_IHandler")]
            set {
                if (id_setPlayCount_I == IntPtr.Zero)
                    id_setPlayCount_I = JNIEnv.GetMethodID (class_ref, "setPlayCount", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // Example: PlayCount = 3 sends 3 through setPlayCount "(I)V".
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setPlayCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCount", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getPublishAt callbacks, returning a Java long.
        /// </summary>
        static Delegate cb_getPublishAt;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the PublishAt getter.
        /// </summary>
        static Delegate GetGetPublishAtHandler ()
        {
            if (cb_getPublishAt == null)
                cb_getPublishAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPublishAt);
            return cb_getPublishAt;
        }

        /// <summary>
        /// Returns the managed 64-bit PublishAt value to Java.
        /// </summary>
        static long n_GetPublishAt (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PublishAt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setPublishAt(long) callbacks.
        /// </summary>
        static Delegate cb_setPublishAt_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the PublishAt setter.
        /// </summary>
        static Delegate GetSetPublishAt_JHandler ()
        {
            if (cb_setPublishAt_J == null)
                cb_setPublishAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPublishAt_J);
            return cb_setPublishAt_J;
        }

        /// <summary>
        /// Passes Java's long to the managed PublishAt setter unchanged.
        /// </summary>
        static void n_SetPublishAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PublishAt = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the PublishAt accessors.
        /// </summary>
        static IntPtr id_getPublishAt;
        static IntPtr id_setPublishAt_J;
        /// <summary>
        /// A 64-bit Java long; the full long range round-trips without loss.
        /// </summary>
        public virtual unsafe long PublishAt {
            [Register ("getPublishAt", "()J", "GetGetPublishAtHandler")]
            get {
                if (id_getPublishAt == IntPtr.Zero)
                    id_getPublishAt = JNIEnv.GetMethodID (class_ref, "getPublishAt", "()J");
                // CallLongMethod or CallNonvirtualLongMethod, chosen by the instance's runtime
                // type.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getPublishAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublishAt", "()J"));
            }

            [Register ("setPublishAt", "(J)V", "GetSetPublishAt_JHandler")]
            set {
                if (id_setPublishAt_J == IntPtr.Zero)
                    id_setPublishAt_J = JNIEnv.GetMethodID (class_ref, "setPublishAt", "(J)V");
                // One stack slot holds the long argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setPublishAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPublishAt", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Static delegate for Java calls to getTitle.
        /// </summary>
        static Delegate cb_getTitle;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Title getter.
        /// </summary>
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
            return cb_getTitle;
        }

        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Title into a Java String reference returned to the caller.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Title);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setTitle callbacks.
        /// </summary>
        static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Title setter.
        /// </summary>
        static Delegate GetSetTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
            return cb_setTitle_Ljava_lang_String_;
        }

        static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java text; the caller keeps ownership of native_p0.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Title = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getTitle;
        static IntPtr id_setTitle_Ljava_lang_String_;
        /// <summary>
        /// String property backed by getTitle and setTitle; each get yields a new managed copy.
        /// </summary>
        public virtual unsafe string Title {
            [Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get {
                if (id_getTitle == IntPtr.Zero)
                    id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned reference to GetString, which deletes it
                // after copying.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set {
                if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
                // Creates the Java String argument for setTitle; a null value passes a null
                // reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference after setTitle returns or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUpdatedAt callbacks, returning a Java long.
        /// </summary>
        static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the UpdatedAt getter.
        /// </summary>
        static Delegate GetGetUpdatedAtHandler ()
        {
            if (cb_getUpdatedAt == null)
                cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
            return cb_getUpdatedAt;
        }

        /// <summary>
        /// Returns the managed UpdatedAt value to Java.
        /// </summary>
        static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdatedAt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setUpdatedAt(long) callbacks.
        /// </summary>
        static Delegate cb_setUpdatedAt_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the UpdatedAt setter.
        /// </summary>
        static Delegate GetSetUpdatedAt_JHandler ()
        {
            if (cb_setUpdatedAt_J == null)
                cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
            return cb_setUpdatedAt_J;
        }

        /// <summary>
        /// Assigns Java's long to the managed UpdatedAt property.
        /// </summary>
        static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdatedAt = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for getUpdatedAt and setUpdatedAt.
        /// </summary>
        static IntPtr id_getUpdatedAt;
        static IntPtr id_setUpdatedAt_J;
        /// <summary>
        /// Java long accessed through the ()J getter and the (J)V setter.
        /// </summary>
        public virtual unsafe long UpdatedAt {
            [Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
            get {
                if (id_getUpdatedAt == IntPtr.Zero)
                    id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
                // Virtual call through the cached ID for the exact type, and nonvirtual call
                // against ThresholdClass for a managed subclass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getUpdatedAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
            }

            [Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
            set {
                if (id_setUpdatedAt_J == IntPtr.Zero)
                    id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
                JValue* __args = stackalloc JValue [1];
                // Example: UpdatedAt = 5L stores 5 in the JValue's long member and calls
                // setUpdatedAt(5).
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setUpdatedAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
            }
        }
    }
}
