/*
 * Exposes a Java search-result object to managed code as SearchAlbumList, with properties for its
 * album list, category id, tag name, total count and total page count. Each property accessor
 * looks up and caches a JNI method ID, then calls the Java getter or setter on the wrapped Handle.
 * It makes a virtual call for exact instances and a nonvirtual call through ThresholdClass for
 * managed subclasses. In the other direction, the static Get...Handler methods give the runtime
 * delegates to the n_ callbacks. Java reaches those callbacks when a managed subclass overrides a
 * property, and each one finds the managed peer and reads or writes that property. All cached
 * class handles, method IDs and delegates are static and shared by every instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com
{
    namespace Rennerio
    {
        namespace Ting
        {
            namespace Android
            {
                namespace Opensdk
                {
                    namespace Model
                    {
                        namespace Album
                        {
                            // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']"
                            [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/album/SearchAlbumList", DoNotGenerateAcw=true)]
                            public class SearchAlbumList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
                            {
                                /// <summary>
                                /// Cached JNI reference to the Java class. It starts at zero and is
                                /// filled by the first read of class_ref. The new modifier hides
                                /// the base class's field of the same name, so this class keeps a
                                /// handle of its own.
                                /// </summary>
                                internal static new IntPtr java_class_handle;
                                /// <summary>
                                /// FindClass resolves the class by its slash-separated Java name
                                /// while the cached handle is still zero, stores it through the ref
                                /// argument and returns it, so later reads skip the lookup.
                                /// </summary>
                                internal static new IntPtr class_ref {
                                    get {
                                        return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/SearchAlbumList", ref java_class_handle);
                                    }
                                }

                                /// <summary>
                                /// Every accessor compares this class and its managed type against
                                /// the runtime type of the instance. When they differ, the instance
                                /// is a managed subclass, and calls must bind to this class's Java
                                /// methods nonvirtually.
                                /// </summary>
                                protected override IntPtr ThresholdClass {
                                    get { return class_ref; }
                                }

                                /// <summary>
                                /// Always returns exactly SearchAlbumList and never a derived type.
                                /// That is what lets the ThresholdType == GetType() tests below
                                /// tell plain instances apart from subclass instances.
                                /// </summary>
                                protected override global::System.Type ThresholdType {
                                    get { return typeof (SearchAlbumList); }
                                }

                                /// <summary>
                                /// Wraps a Java object that already exists. transfer tells the base
                                /// whether this wrapper takes over the given reference or leaves it
                                /// with the caller. GetObject in the n_ callbacks can reach this
                                /// path when a Java object arrives without a managed peer.
                                /// </summary>
                                protected SearchAlbumList (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

                                /// <summary>
                                /// JNI method ID of the Java no-argument constructor, looked up on
                                /// the first construction of a plain SearchAlbumList and reused
                                /// afterwards.
                                /// </summary>
                                static IntPtr id_ctor;
                                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/constructor[@name='SearchAlbumList' and count(parameter)=0]"
                                [global::Android.Runtime.Register (".ctor", "()V", "")]
                                public unsafe SearchAlbumList () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
                                {
                                    // If a Java object is already attached to this wrapper, no
                                    // second one is created.
                                    if (Handle != IntPtr.Zero)
                                        return;

                                    // A managed subclass must get a Java object of its own Java
                                    // class, not of SearchAlbumList's class, so the instance is
                                    // created from GetType() with the ()V signature. Otherwise the
                                    // subclass's overrides would never be reachable from Java.
                                    if (GetType () != typeof (SearchAlbumList)) {
                                        SetHandle (
                                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                                            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                                        // The object is allocated first and attached by SetHandle,
                                        // and only then is its Java constructor run. This order
                                        // means the managed peer is already registered if the
                                        // constructor calls back into overridden members.
                                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                                        return;
                                    }

                                    // Same two-step creation for a plain instance, using the
                                    // cached constructor ID against class_ref.
                                    if (id_ctor == IntPtr.Zero)
                                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                                    // TransferLocalRef hands the local reference from
                                    // StartCreateInstance to this wrapper, which keeps it as its
                                    // Handle from then on.
                                    SetHandle (
                                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                                }

                                /// <summary>
                                /// Callback delegates for the Albums accessors. Each stays null
                                /// until the runtime first asks for it, then is reused for every
                                /// later request.
                                /// </summary>
                                static Delegate cb_getAlbums;
                                static Delegate cb_setAlbums_Ljava_util_List_;
#pragma warning disable 0169
                                /// <summary>
                                /// Named in the Register attribute of the Albums getter. The
                                /// runtime asks for it when binding a managed subclass that
                                /// overrides Albums. JNINativeWrapper.CreateDelegate wraps
                                /// n_GetAlbums so that managed exceptions are handled at the JNI
                                /// boundary.
                                /// </summary>
                                static Delegate GetGetAlbumsHandler ()
                                {
                                    if (cb_getAlbums == null)
                                        cb_getAlbums = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbums);
                                    return cb_getAlbums;
                                }

                                /// <summary>
                                /// Entry point Java calls for getAlbums on a subclass instance.
                                /// jnienv is the calling thread's JNI environment and native__this
                                /// is the Java object being called.
                                /// </summary>
                                static IntPtr n_GetAlbums (IntPtr jnienv, IntPtr native__this)
                                {
                                    // DoNotTransfer because native__this belongs to the JNI
                                    // caller. GetObject only finds or makes the managed peer and
                                    // does not take over the reference.
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // Reads Albums through the virtual property, so a subclass
                                    // override runs. The resulting list becomes a new local
                                    // reference returned to Java as the method result.
                                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.Albums);
                                }

                                /// <summary>
                                /// Same lazy creation as the getter handler, typed for a void
                                /// method that takes one object reference.
                                /// </summary>
                                static Delegate GetSetAlbums_Ljava_util_List_Handler ()
                                {
                                    if (cb_setAlbums_Ljava_util_List_ == null)
                                        cb_setAlbums_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbums_Ljava_util_List_);
                                    return cb_setAlbums_Ljava_util_List_;
                                }

                                static void n_SetAlbums_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // The incoming list reference is owned by the Java caller, so
                                    // it is wrapped with DoNotTransfer and is not released here
                                    // before being passed to the virtual setter.
                                    global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    __this.Albums = p0;
                                }
#pragma warning restore 0169

                                /// <summary>
                                /// Method IDs for getAlbums and setAlbums. Each is zero until the
                                /// matching accessor first runs, then holds the resolved ID.
                                /// </summary>
                                static IntPtr id_getAlbums;
                                static IntPtr id_setAlbums_Ljava_util_List_;
                                /// <summary>
                                /// Album list of the Java object. A read wraps the java.util.List
                                /// that getAlbums returns. A write turns the managed list into a
                                /// Java list reference before passing it to setAlbums.
                                /// </summary>
                                public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> Albums {
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='getAlbums' and count(parameter)=0]"
                                    [global::Android.Runtime.Register ("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
                                    get {
                                        // The ID is resolved against class_ref, the Java class of
                                        // SearchAlbumList, so it is valid for virtual calls on any
                                        // instance of that class or its subclasses.
                                        if (id_getAlbums == IntPtr.Zero)
                                            id_getAlbums = JNIEnv.GetMethodID (class_ref, "getAlbums", "()Ljava/util/List;");
                                        // An exact SearchAlbumList gets a virtual call through the
                                        // cached ID. A subclass instance gets a nonvirtual call
                                        // bound to ThresholdClass. A virtual call there would
                                        // dispatch into the subclass's Java override, and if that
                                        // override calls base.Albums it would loop back here
                                        // without end. The nonvirtual branch resolves its method
                                        // ID again on each call instead of using the cache.
                                        if (ThresholdType == GetType ()) {
                                            // TransferLocalRef lets the list wrapper take over the
                                            // local reference that CallObjectMethod returns, so no
                                            // DeleteLocalRef is needed in the getter.
                                            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAlbums), JniHandleOwnership.TransferLocalRef);
                                        }
                                        else
                                            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbums", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
                                    }
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='setAlbums' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
                                    [global::Android.Runtime.Register ("setAlbums", "(Ljava/util/List;)V", "GetSetAlbums_Ljava_util_List_Handler")]
                                    set {
                                        if (id_setAlbums_Ljava_util_List_ == IntPtr.Zero)
                                            id_setAlbums_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbums", "(Ljava/util/List;)V");
                                        // ToLocalJniHandle produces a Java list local reference
                                        // for value. The setter owns that reference and must
                                        // release it itself.
                                        IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
                                        // try/finally deletes the local reference even when the
                                        // Java call throws.
                                        try {
                                            // The single argument is passed as one JValue on the
                                            // stack. stackalloc memory goes away when the accessor
                                            // returns, so only the JNI reference needs explicit
                                            // cleanup.
                                            JValue* __args = stackalloc JValue [1];
                                            __args [0] = new JValue (native_value);
                                            if (ThresholdType == GetType ())
                                                JNIEnv.CallVoidMethod  (Handle, id_setAlbums_Ljava_util_List_, __args);
                                            else
                                                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbums", "(Ljava/util/List;)V"), __args);
                                        } finally {
                                            // Deletes the list reference made above. Without this,
                                            // repeated sets within one native frame would keep
                                            // accumulating local references.
                                            JNIEnv.DeleteLocalRef (native_value);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Callback delegates for the CategoryId accessors, created on
                                /// first request and reused.
                                /// </summary>
                                static Delegate cb_getCategoryId;
                                static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
                                /// <summary>
                                /// Handler named in the CategoryId getter's Register attribute. Its
                                /// delegate returns a JNI int directly, with no reference
                                /// conversion.
                                /// </summary>
                                static Delegate GetGetCategoryIdHandler ()
                                {
                                    if (cb_getCategoryId == null)
                                        cb_getCategoryId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
                                    return cb_getCategoryId;
                                }

                                /// <summary>
                                /// Returns the managed property value unchanged. Primitives cross
                                /// JNI by value, so no handle is created or released.
                                /// </summary>
                                static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    return __this.CategoryId;
                                }

                                static Delegate GetSetCategoryId_IHandler ()
                                {
                                    if (cb_setCategoryId_I == null)
                                        cb_setCategoryId_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
                                    return cb_setCategoryId_I;
                                }

                                /// <summary>
                                /// p0 arrives as a plain int and is stored through the virtual
                                /// CategoryId setter, so a subclass override receives it.
                                /// </summary>
                                static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    __this.CategoryId = p0;
                                }
#pragma warning restore 0169

                                /// <summary>
                                /// Method IDs for getCategoryId and setCategoryId, zero until first
                                /// resolved.
                                /// </summary>
                                static IntPtr id_getCategoryId;
                                static IntPtr id_setCategoryId_I;
                                /// <summary>
                                /// Integer category id held by the Java object. Neither direction
                                /// checks the range, so any int, including zero or negative values,
                                /// passes through unchanged.
                                /// </summary>
                                public virtual unsafe int CategoryId {
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='getCategoryId' and count(parameter)=0]"
                                    [global::Android.Runtime.Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
                                    get {
                                        if (id_getCategoryId == IntPtr.Zero)
                                            id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
                                        // The int comes back directly from CallIntMethod or
                                        // CallNonvirtualIntMethod, with no reference to transfer.
                                        // The branch is chosen for the same reason as in Albums.
                                        if (ThresholdType == GetType ())
                                            return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
                                        else
                                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
                                    }
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='setCategoryId' and count(parameter)=1 and parameter[1][@type='int']]"
                                    [global::Android.Runtime.Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
                                    set {
                                        if (id_setCategoryId_I == IntPtr.Zero)
                                            id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
                                        // An int argument creates no JNI reference, so unlike the
                                        // Albums and TagName setters this one needs no try/finally
                                        // cleanup.
                                        JValue* __args = stackalloc JValue [1];
                                        __args [0] = new JValue (value);
                                        if (ThresholdType == GetType ())
                                            JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
                                        else
                                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
                                    }
                                }

                                /// <summary>
                                /// Callback delegates for the TagName accessors.
                                /// </summary>
                                static Delegate cb_getTagName;
                                static Delegate cb_setTagName_Ljava_lang_String_;
#pragma warning disable 0169
                                static Delegate GetGetTagNameHandler ()
                                {
                                    if (cb_getTagName == null)
                                        cb_getTagName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
                                    return cb_getTagName;
                                }

                                /// <summary>
                                /// Entry point Java calls for getTagName on a subclass instance. It
                                /// reads the managed property and returns it as a Java string.
                                /// </summary>
                                static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // NewString builds a new Java string local reference from the
                                    // managed value, and that reference becomes the return value
                                    // for the Java caller.
                                    return JNIEnv.NewString (__this.TagName);
                                }

                                static Delegate GetSetTagName_Ljava_lang_String_Handler ()
                                {
                                    if (cb_setTagName_Ljava_lang_String_ == null)
                                        cb_setTagName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagName_Ljava_lang_String_);
                                    return cb_setTagName_Ljava_lang_String_;
                                }

                                static void n_SetTagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // GetString with DoNotTransfer reads the caller's Java string
                                    // into a managed string and leaves the caller's reference
                                    // untouched.
                                    string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                                    __this.TagName = p0;
                                }
#pragma warning restore 0169

                                /// <summary>
                                /// Method IDs for getTagName and setTagName, resolved on first use.
                                /// </summary>
                                static IntPtr id_getTagName;
                                static IntPtr id_setTagName_Ljava_lang_String_;
                                /// <summary>
                                /// Tag name string of the Java object, converted between Java and
                                /// managed strings on every read and every write.
                                /// </summary>
                                public virtual unsafe string TagName {
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='getTagName' and count(parameter)=0]"
                                    [global::Android.Runtime.Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
                                    get {
                                        if (id_getTagName == IntPtr.Zero)
                                            id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
                                        if (ThresholdType == GetType ()) {
                                            // GetString with TransferLocalRef converts the
                                            // returned Java string and then releases its local
                                            // reference, so the getter leaves no reference behind.
                                            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
                                        }
                                        else
                                            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                                    }
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='setTagName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                                    [global::Android.Runtime.Register ("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
                                    set {
                                        if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
                                            id_setTagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTagName", "(Ljava/lang/String;)V");
                                        // NewString creates a Java string local reference for
                                        // value. The finally block below deletes it after the Java
                                        // setter returns or throws.
                                        IntPtr native_value = JNIEnv.NewString (value);
                                        try {
                                            JValue* __args = stackalloc JValue [1];
                                            __args [0] = new JValue (native_value);
                                            if (ThresholdType == GetType ())
                                                JNIEnv.CallVoidMethod  (Handle, id_setTagName_Ljava_lang_String_, __args);
                                            else
                                                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
                                        } finally {
                                            // Releases the string reference created for the
                                            // argument, matching the cleanup in the Albums setter.
                                            JNIEnv.DeleteLocalRef (native_value);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Callback delegates for the TotalCount accessors, created on
                                /// first request.
                                /// </summary>
                                static Delegate cb_getTotalCount;
                                static Delegate cb_setTotalCount_I;
#pragma warning disable 0169
                                static Delegate GetGetTotalCountHandler ()
                                {
                                    if (cb_getTotalCount == null)
                                        cb_getTotalCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalCount);
                                    return cb_getTotalCount;
                                }

                                /// <summary>
                                /// Returns the managed TotalCount as a JNI int, so a subclass
                                /// override decides what Java sees.
                                /// </summary>
                                static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    return __this.TotalCount;
                                }

                                static Delegate GetSetTotalCount_IHandler ()
                                {
                                    if (cb_setTotalCount_I == null)
                                        cb_setTotalCount_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalCount_I);
                                    return cb_setTotalCount_I;
                                }

                                static void n_SetTotalCount_I (IntPtr jnienv, IntPtr native__this, int p0)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // Stores the int from Java through the virtual TotalCount
                                    // setter.
                                    __this.TotalCount = p0;
                                }
#pragma warning restore 0169

                                /// <summary>
                                /// Method IDs for getTotalCount and setTotalCount, zero until first
                                /// resolved.
                                /// </summary>
                                static IntPtr id_getTotalCount;
                                static IntPtr id_setTotalCount_I;
                                /// <summary>
                                /// Total count value of the Java object. Any int is passed through
                                /// both ways without checks.
                                /// </summary>
                                public virtual unsafe int TotalCount {
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='getTotalCount' and count(parameter)=0]"
                                    [global::Android.Runtime.Register ("getTotalCount", "()I", "GetGetTotalCountHandler")]
                                    get {
                                        if (id_getTotalCount == IntPtr.Zero)
                                            id_getTotalCount = JNIEnv.GetMethodID (class_ref, "getTotalCount", "()I");
                                        // Same virtual-or-nonvirtual choice as the other
                                        // accessors, returning the int straight from JNI.
                                        if (ThresholdType == GetType ())
                                            return JNIEnv.CallIntMethod  (Handle, id_getTotalCount);
                                        else
                                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalCount", "()I"));
                                    }
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='setTotalCount' and count(parameter)=1 and parameter[1][@type='int']]"
                                    [global::Android.Runtime.Register ("setTotalCount", "(I)V", "GetSetTotalCount_IHandler")]
                                    set {
                                        if (id_setTotalCount_I == IntPtr.Zero)
                                            id_setTotalCount_I = JNIEnv.GetMethodID (class_ref, "setTotalCount", "(I)V");
                                        // A one-slot argument array holds the int; there is no
                                        // reference to clean up afterwards.
                                        JValue* __args = stackalloc JValue [1];
                                        __args [0] = new JValue (value);
                                        if (ThresholdType == GetType ())
                                            JNIEnv.CallVoidMethod  (Handle, id_setTotalCount_I, __args);
                                        else
                                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalCount", "(I)V"), __args);
                                    }
                                }

                                /// <summary>
                                /// Callback delegates for the TotalPage accessors, created on first
                                /// request.
                                /// </summary>
                                static Delegate cb_getTotalPage;
                                static Delegate cb_setTotalPage_I;
#pragma warning disable 0169
                                static Delegate GetGetTotalPageHandler ()
                                {
                                    if (cb_getTotalPage == null)
                                        cb_getTotalPage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalPage);
                                    return cb_getTotalPage;
                                }

                                static int n_GetTotalPage (IntPtr jnienv, IntPtr native__this)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // Returns the managed TotalPage as a JNI int.
                                    return __this.TotalPage;
                                }

                                static Delegate GetSetTotalPage_IHandler ()
                                {
                                    if (cb_setTotalPage_I == null)
                                        cb_setTotalPage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalPage_I);
                                    return cb_setTotalPage_I;
                                }

                                static void n_SetTotalPage_I (IntPtr jnienv, IntPtr native__this, int p0)
                                {
                                    global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SearchAlbumList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                                    // Stores the int from Java through the virtual TotalPage
                                    // setter.
                                    __this.TotalPage = p0;
                                }
#pragma warning restore 0169

                                /// <summary>
                                /// Method IDs for getTotalPage and setTotalPage, zero until first
                                /// resolved.
                                /// </summary>
                                static IntPtr id_getTotalPage;
                                static IntPtr id_setTotalPage_I;
                                /// <summary>
                                /// Total page value of the Java object. Like TotalCount it is a
                                /// plain int, and the binding does not check it against the count
                                /// or the list size.
                                /// </summary>
                                public virtual unsafe int TotalPage {
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='getTotalPage' and count(parameter)=0]"
                                    [global::Android.Runtime.Register ("getTotalPage", "()I", "GetGetTotalPageHandler")]
                                    get {
                                        if (id_getTotalPage == IntPtr.Zero)
                                            id_getTotalPage = JNIEnv.GetMethodID (class_ref, "getTotalPage", "()I");
                                        // The exact-type test picks the cached virtual call. A
                                        // subclass instance uses a nonvirtual call on
                                        // ThresholdClass, with its method ID looked up on each
                                        // call.
                                        if (ThresholdType == GetType ())
                                            return JNIEnv.CallIntMethod  (Handle, id_getTotalPage);
                                        else
                                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalPage", "()I"));
                                    }
                                    // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SearchAlbumList']/method[@name='setTotalPage' and count(parameter)=1 and parameter[1][@type='int']]"
                                    [global::Android.Runtime.Register ("setTotalPage", "(I)V", "GetSetTotalPage_IHandler")]
                                    set {
                                        if (id_setTotalPage_I == IntPtr.Zero)
                                            id_setTotalPage_I = JNIEnv.GetMethodID (class_ref, "setTotalPage", "(I)V");
                                        // The single int argument goes in a stack JValue, and the
                                        // call dispatches the same way as the getter.
                                        JValue* __args = stackalloc JValue [1];
                                        __args [0] = new JValue (value);
                                        if (ThresholdType == GetType ())
                                            JNIEnv.CallVoidMethod  (Handle, id_setTotalPage_I, __args);
                                        else
                                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalPage", "(I)V"), __args);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
