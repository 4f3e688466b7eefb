/*
 * Exposes a paged album listing held by a Java object to managed code through JNI: a list of
 * albums, a tag name, a category id, a current page, a total count and a total page count. Each
 * property accessor finds its Java method ID once, then calls into the Java object behind Handle.
 * It uses a virtual call when the object is exactly an AlbumList and a nonvirtual call when it is
 * a managed subclass. The static n_ callbacks run the other way. Java reaches them through
 * delegates that the Get...Handler methods create once, and they forward to the managed properties
 * so subclass overrides take effect. The cached class reference, method IDs and delegates are
 * static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album
{
    /// <summary>
    /// Binds this type to the Java class at the same path. DoNotGenerateAcw means no separate Java
    /// wrapper class is produced for AlbumList itself, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/album/AlbumList", DoNotGenerateAcw = true)]
    public class AlbumList : RennerioResponse
    {
        /// <summary>
        /// Cached JNI class reference, filled on the first read of class_ref and reused by every
        /// instance afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor. It is looked up once, only when an exact
        /// AlbumList is built through the public constructor.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Resolves the Java class through FindClass, which fills java_class_handle on the first
        /// call and returns the cached value on later calls, so accessors can use it freely without
        /// repeating the lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return global::Android.Runtime.JNIEnv.FindClass("com/rennerio/ting/android/opensdk/model/album/AlbumList", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the base object which Java class holds the real implementations. It is used with
        /// ThresholdType to detect calls made on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every accessor compares this with GetType(). Equality means the object is a plain
        /// AlbumList; anything else means a subclass whose overrides must not be reached again
        /// through a virtual Java call.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(AlbumList); }
        }

        /// <summary>
        /// Wraps an already existing Java reference. transfer says whether this wrapper takes over
        /// that reference or leaves it with the caller.
        /// </summary>
        protected AlbumList(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java-side object and attaches its handle. The base is given a zero handle
        /// so that the Java instance can be created here rather than passed in.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public AlbumList() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the Java side created the object first and this
            // managed peer is being attached to it. Creating another Java instance then would
            // leave two objects.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java class to instantiate is the one tied to the runtime
            // type, not AlbumList, so creation goes by GetType() and the "()V" signature.
            if (GetType() != typeof(AlbumList))
            {
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V", new global::Android.Runtime.JValue[0]),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V", new global::Android.Runtime.JValue[0]);
                return;
            }

            // Exact AlbumList path: the constructor ID is cached on first use. The object is then
            // created in two steps, StartCreateInstance and then FinishCreateInstance on the new
            // handle.
            if (id_ctor == IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor, new global::Android.Runtime.JValue[0]),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new global::Android.Runtime.JValue[0]);
        }

        /// <summary>
        /// Delegate that reaches n_GetAlbums. GetGetAlbumsHandler creates it once and reuses it;
        /// the Register attribute on the Albums getter names that handler method.
        /// </summary>
        static Delegate cb_getAlbums;
        static Delegate GetGetAlbumsHandler()
        {
            if (cb_getAlbums == null)
                cb_getAlbums = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAlbums);
            return cb_getAlbums;
        }

        /// <summary>
        /// Runs when Java calls getAlbums on an object whose peer is a managed subclass. It finds
        /// the managed peer without taking over the reference and reads Albums, so any override
        /// runs. The list goes back to Java as a new local JNI reference.
        /// </summary>
        static IntPtr n_GetAlbums(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<Album>.ToLocalJniHandle(__this.Albums);
        }

        static Delegate cb_setAlbums_Ljava_util_List_;
        static Delegate GetSetAlbums_Ljava_util_List_Handler()
        {
            if (cb_setAlbums_Ljava_util_List_ == null)
                cb_setAlbums_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAlbums_Ljava_util_List_);
            return cb_setAlbums_Ljava_util_List_;
        }

        /// <summary>
        /// Counterpart of n_GetAlbums for setAlbums. It resolves the managed peer and hands the
        /// incoming list to the managed Albums setter.
        /// </summary>
        static void n_SetAlbums_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The list reference stays owned by the Java caller (DoNotTransfer); it is only
            // wrapped as an IList of Album here, not released.
            IList<Album> p0 = global::Android.Runtime.JavaList<Album>.FromJniHandle(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Albums = p0;
        }

        /// <summary>
        /// Method IDs for getAlbums and setAlbums. They stay zero until the first access fills them
        /// and are then shared by all instances.
        /// </summary>
        static IntPtr id_getAlbums;
        static IntPtr id_setAlbums_Ljava_util_List_;
        /// <summary>
        /// Albums on the current page. The getter wraps the Java List it receives; the setter
        /// converts the given collection into a Java list before the call.
        /// </summary>
        public virtual unsafe IList<Album> Albums
        {
            [global::Android.Runtime.Register("getAlbums", "()Ljava/util/List;", "GetGetAlbumsHandler")]
            get
            {
                // Looked up against class_ref and kept, since a method ID stays valid for its
                // class.
                if (id_getAlbums == IntPtr.Zero)
                    id_getAlbums = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getAlbums", "()Ljava/util/List;");

                // Plain AlbumList: a normal virtual call is correct because no managed override
                // exists. TransferLocalRef lets the wrapper take over the returned reference.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JavaList<Album>.FromJniHandle(
                        global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getAlbums),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                // Subclass: a virtual call would dispatch to the Java override, which calls back
                // into managed code. If that override calls the base property, it would loop here.
                // The nonvirtual call pins AlbumList's Java implementation; on this path the ID is
                // looked up on every call.
                return global::Android.Runtime.JavaList<Album>.FromJniHandle(
                    global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getAlbums", "()Ljava/util/List;")),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setAlbums", "(Ljava/util/List;)V", "GetSetAlbums_Ljava_util_List_Handler")]
            set
            {
                if (id_setAlbums_Ljava_util_List_ == IntPtr.Zero)
                    id_setAlbums_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setAlbums", "(Ljava/util/List;)V");

                // The collection becomes a local JNI reference owned by this setter. The
                // try/finally releases it even if the Java call throws.
                IntPtr native_value = global::Android.Runtime.JavaList<Album>.ToLocalJniHandle(value);
                try
                {
                    // One slot because setAlbums takes exactly one argument. stackalloc keeps the
                    // argument block on the stack for the length of the call.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new global::Android.Runtime.JValue(native_value);

                    if (GetType() == ThresholdType)
                    {
                        global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setAlbums_Ljava_util_List_, __args);
                        return;
                    }
                    // Same nonvirtual route as the getter, used for managed subclasses so their
                    // own override is not re-entered.
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setAlbums", "(Ljava/util/List;)V"), __args);
                }
                finally
                {
                    // Without this, each assignment would hold a slot in the JNI local reference
                    // table until the surrounding native frame returns.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for n_GetCategoryId, created once. The int result needs no reference handling
        /// on the way back to Java.
        /// </summary>
        static Delegate cb_getCategoryId;
        static Delegate GetGetCategoryIdHandler()
        {
            if (cb_getCategoryId == null)
                cb_getCategoryId = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCategoryId);
            return cb_getCategoryId;
        }

        static int n_GetCategoryId(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.CategoryId;
        }

        static Delegate cb_setCategoryId_I;
        static Delegate GetSetCategoryId_IHandler()
        {
            if (cb_setCategoryId_I == null)
                cb_setCategoryId_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCategoryId_I);
            return cb_setCategoryId_I;
        }

        /// <summary>
        /// Java passes the int unchanged, so it goes straight into the managed CategoryId setter
        /// with no conversion or release.
        /// </summary>
        static void n_SetCategoryId_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.CategoryId = p0;
        }

        static IntPtr id_getCategoryId;
        static IntPtr id_setCategoryId_I;
        /// <summary>
        /// Category id stored on the Java object. Int values cross JNI as they are, so neither
        /// accessor creates or frees references.
        /// </summary>
        public virtual unsafe int CategoryId
        {
            [global::Android.Runtime.Register("getCategoryId", "()I", "GetGetCategoryIdHandler")]
            get
            {
                if (id_getCategoryId == IntPtr.Zero)
                    id_getCategoryId = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getCategoryId", "()I");

                // Exact type: a virtual call using the cached ID.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getCategoryId);

                // Subclass: a nonvirtual call on ThresholdClass avoids re-entering a managed
                // override; the ID is looked up on each call here.
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getCategoryId", "()I"));
            }
            [global::Android.Runtime.Register("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
            set
            {
                if (id_setCategoryId_I == IntPtr.Zero)
                    id_setCategoryId_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setCategoryId", "(I)V");

                // The value is packed into a single JValue. For example, setting CategoryId to 7
                // puts 7 in __args[0], and Java receives setCategoryId(7).
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);

                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setCategoryId_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setCategoryId", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for n_GetCurrentPage, built on first request and then reused.
        /// </summary>
        static Delegate cb_getCurrentPage;
        static Delegate GetGetCurrentPageHandler()
        {
            if (cb_getCurrentPage == null)
                cb_getCurrentPage = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentPage);
            return cb_getCurrentPage;
        }

        static int n_GetCurrentPage(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.CurrentPage;
        }

        static Delegate cb_setCurrentPage_I;
        static Delegate GetSetCurrentPage_IHandler()
        {
            if (cb_setCurrentPage_I == null)
                cb_setCurrentPage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCurrentPage_I);
            return cb_setCurrentPage_I;
        }

        /// <summary>
        /// Forwards a page number set from Java to the managed CurrentPage setter, so a subclass
        /// override sees it.
        /// </summary>
        static void n_SetCurrentPage_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.CurrentPage = p0;
        }

        static IntPtr id_getCurrentPage;
        static IntPtr id_setCurrentPage_I;
        /// <summary>
        /// Current page number on the Java object, accessed through getCurrentPage and
        /// setCurrentPage. It follows the same virtual or nonvirtual choice as CategoryId.
        /// </summary>
        public virtual unsafe int CurrentPage
        {
            [global::Android.Runtime.Register("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
            get
            {
                if (id_getCurrentPage == IntPtr.Zero)
                    id_getCurrentPage = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getCurrentPage", "()I");

                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getCurrentPage);

                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getCurrentPage", "()I"));
            }
            [global::Android.Runtime.Register("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
            set
            {
                if (id_setCurrentPage_I == IntPtr.Zero)
                    id_setCurrentPage_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setCurrentPage", "(I)V");

                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);

                // Setting CurrentPage to 2 on a plain AlbumList calls setCurrentPage(2) virtually;
                // on a subclass the call is made nonvirtually instead.
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setCurrentPage_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setCurrentPage", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for n_GetTagName. Unlike the int properties, its callback must build a Java
        /// string for the result.
        /// </summary>
        static Delegate cb_getTagName;
        static Delegate GetGetTagNameHandler()
        {
            if (cb_getTagName == null)
                cb_getTagName = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTagName);
            return cb_getTagName;
        }

        /// <summary>
        /// Converts the managed TagName into a new Java string reference and returns it to the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetTagName(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.TagName);
        }

        static Delegate cb_setTagName_Ljava_lang_String_;
        static Delegate GetSetTagName_Ljava_lang_String_Handler()
        {
            if (cb_setTagName_Ljava_lang_String_ == null)
                cb_setTagName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTagName_Ljava_lang_String_);
            return cb_setTagName_Ljava_lang_String_;
        }

        static void n_SetTagName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The incoming string reference stays with Java; GetString only reads it into a
            // managed string.
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.TagName = p0;
        }

        static IntPtr id_getTagName;
        static IntPtr id_setTagName_Ljava_lang_String_;
        /// <summary>
        /// Tag name held by the Java object. Both accessors convert between Java strings and
        /// managed strings.
        /// </summary>
        public virtual unsafe string TagName
        {
            [global::Android.Runtime.Register("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
            get
            {
                if (id_getTagName == IntPtr.Zero)
                    id_getTagName = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTagName", "()Ljava/lang/String;");

                // TransferLocalRef lets GetString release the local reference that getTagName
                // returned once it has been read.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString(
                        global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getTagName),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                return global::Android.Runtime.JNIEnv.GetString(
                    global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getTagName", "()Ljava/lang/String;")),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTagName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTagName", "(Ljava/lang/String;)V");

                // NewString makes a local reference that this setter owns. The finally block frees
                // it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new global::Android.Runtime.JValue(native_value);

                    if (GetType() == ThresholdType)
                    {
                        global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setTagName_Ljava_lang_String_, __args);
                        return;
                    }
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Released whichever branch ran, including when the Java call throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for n_GetTotalCount, cached after the first call to GetGetTotalCountHandler.
        /// </summary>
        static Delegate cb_getTotalCount;
        static Delegate GetGetTotalCountHandler()
        {
            if (cb_getTotalCount == null)
                cb_getTotalCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTotalCount);
            return cb_getTotalCount;
        }

        static int n_GetTotalCount(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.TotalCount;
        }

        static Delegate cb_setTotalCount_I;
        static Delegate GetSetTotalCount_IHandler()
        {
            if (cb_setTotalCount_I == null)
                cb_setTotalCount_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetTotalCount_I);
            return cb_setTotalCount_I;
        }

        /// <summary>
        /// Java's int goes straight to the managed TotalCount setter.
        /// </summary>
        static void n_SetTotalCount_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.TotalCount = p0;
        }

        static IntPtr id_getTotalCount;
        static IntPtr id_setTotalCount_I;
        /// <summary>
        /// Total count on the Java object, handled like CategoryId through getTotalCount and
        /// setTotalCount.
        /// </summary>
        public virtual unsafe int TotalCount
        {
            [global::Android.Runtime.Register("getTotalCount", "()I", "GetGetTotalCountHandler")]
            get
            {
                if (id_getTotalCount == IntPtr.Zero)
                    id_getTotalCount = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTotalCount", "()I");

                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getTotalCount);

                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getTotalCount", "()I"));
            }
            [global::Android.Runtime.Register("setTotalCount", "(I)V", "GetSetTotalCount_IHandler")]
            set
            {
                if (id_setTotalCount_I == IntPtr.Zero)
                    id_setTotalCount_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTotalCount", "(I)V");

                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);

                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setTotalCount_I, __args);
                    return;
                }
                // Nonvirtual set for managed subclasses; the method ID is not cached on this path.
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setTotalCount", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate for n_GetTotalPage, created once and shared.
        /// </summary>
        static Delegate cb_getTotalPage;
        static Delegate GetGetTotalPageHandler()
        {
            if (cb_getTotalPage == null)
                cb_getTotalPage = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTotalPage);
            return cb_getTotalPage;
        }

        static int n_GetTotalPage(IntPtr jnienv, IntPtr native__this)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.TotalPage;
        }

        static Delegate cb_setTotalPage_I;
        static Delegate GetSetTotalPage_IHandler()
        {
            if (cb_setTotalPage_I == null)
                cb_setTotalPage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetTotalPage_I);
            return cb_setTotalPage_I;
        }

        /// <summary>
        /// Passes the page total set from Java into the managed TotalPage setter.
        /// </summary>
        static void n_SetTotalPage_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AlbumList __this = global::Java.Lang.Object.GetObject<AlbumList>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.TotalPage = p0;
        }

        static IntPtr id_getTotalPage;
        static IntPtr id_setTotalPage_I;
        /// <summary>
        /// Total number of pages on the Java object. It uses the same cached-ID virtual call for
        /// plain AlbumList and a nonvirtual call for subclasses.
        /// </summary>
        public virtual unsafe int TotalPage
        {
            [global::Android.Runtime.Register("getTotalPage", "()I", "GetGetTotalPageHandler")]
            get
            {
                if (id_getTotalPage == IntPtr.Zero)
                    id_getTotalPage = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTotalPage", "()I");

                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getTotalPage);

                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getTotalPage", "()I"));
            }
            [global::Android.Runtime.Register("setTotalPage", "(I)V", "GetSetTotalPage_IHandler")]
            set
            {
                if (id_setTotalPage_I == IntPtr.Zero)
                    id_setTotalPage_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTotalPage", "(I)V");

                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);

                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setTotalPage_I, __args);
                    return;
                }
                // Subclass branch of the setter. It looks the ID up against ThresholdClass on
                // every call, so a managed override is not re-entered.
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setTotalPage", "(I)V"), __args);
            }
        }
    }
}
