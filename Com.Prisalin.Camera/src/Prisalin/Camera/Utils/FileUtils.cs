/*
 * Gives C# access to the static members of a Java utility class: one static String field, three
 * static getters, and nine static methods. The methods take a Context together with a string, a
 * File or a Bitmap, and return an int, a File, a list of GalleryFrame, a flag, or nothing. Every
 * member follows the same steps. It resolves the Java class once through class_ref and looks up
 * the field or method ID on first use, caching it. It then turns C# strings into JNI local
 * references, calls the Java member, frees those references, and wraps any returned object so the
 * wrapper owns its reference. Instances can be created, but every helper is static.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Prisalin.Camera.Models;

namespace Com.Prisalin.Camera.Utils
{
    [Register("com/prisalin/camera/utils/FileUtils", DoNotGenerateAcw = true)]
    public class FileUtils : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI IDs shared by all callers, each zero until its member is first used and never
        /// reset afterwards.
        /// </summary>
        static IntPtr DalvorixImageFileDir_jfieldId;
        /// <summary>
        /// Holds the class handle that JNIEnv.FindClass fills in on the first class_ref access and
        /// reuses afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_getApFilesDir;
        static IntPtr id_getDateTimeString;
        static IntPtr id_isSDCardMounted;
        static IntPtr id_checkIsImageFile_Ljava_lang_String_;
        static IntPtr id_createFile_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_deleteFile_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getDiskCacheDir_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getLocalImages_Landroid_content_Context_;
        static IntPtr id_getLocalVideo_Landroid_content_Context_;
        static IntPtr id_putLocalImage_Landroid_content_Context_Ljava_io_File_;
        static IntPtr id_putLocalVideo_Landroid_content_Context_Ljava_io_File_;
        static IntPtr id_saveBitmapToFile_Landroid_content_Context_Landroid_graphics_Bitmap_;

        /// <summary>
        /// Reads and writes the Java static String field each time; the C# side caches only the
        /// field ID, never the value.
        /// </summary>
        [Register("DalvorixImageFileDir")]
        public static string DalvorixImageFileDir
        {
            get
            {
                if (DalvorixImageFileDir_jfieldId == IntPtr.Zero)
                    DalvorixImageFileDir_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DalvorixImageFileDir", "Ljava/lang/String;");
                IntPtr fieldValue = JNIEnv.GetStaticObjectField(class_ref, DalvorixImageFileDir_jfieldId);
                // TransferLocalRef lets GetString free the field's local reference once its text
                // has been read.
                return JNIEnv.GetString(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (DalvorixImageFileDir_jfieldId == IntPtr.Zero)
                    DalvorixImageFileDir_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DalvorixImageFileDir", "Ljava/lang/String;");
                // The new jstring is freed in finally, so it is released even when SetStaticField
                // throws.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, DalvorixImageFileDir_jfieldId, nativeValue);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Every member of the class goes through this property, so the class lookup is done once
        /// and later reads return the cached handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/prisalin/camera/utils/FileUtils", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(FileUtils); }
        }

        /// <summary>
        /// Used when a Java object already exists: it wraps javaReference with the given ownership
        /// and creates no new Java instance.
        /// </summary>
        protected FileUtils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public FileUtils()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this peer, so no second
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // A C# subclass needs a Java instance of its own Java type, so its constructor is
            // found from GetType() rather than from the cached id_ctor.
            if (GetType() != typeof(FileUtils))
            {
                // Creation is split into Start and Finish steps so the handle is set on this peer
                // before the Java constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // For FileUtils itself, the no-argument constructor ID is cached once and reused by
            // later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// Calls the Java static getter on every read; only the method ID is cached, never the
        /// returned string.
        /// </summary>
        public static string ApFilesDir
        {
            [Register("getApFilesDir", "()Ljava/lang/String;", "GetGetApFilesDirHandler")]
            get
            {
                if (id_getApFilesDir == IntPtr.Zero)
                    id_getApFilesDir = JNIEnv.GetStaticMethodID(class_ref, "getApFilesDir", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getApFilesDir), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls getDateTimeString anew on each read, so each access returns whatever the Java
        /// method gives at that moment.
        /// </summary>
        public static string DateTimeString
        {
            [Register("getDateTimeString", "()Ljava/lang/String;", "GetGetDateTimeStringHandler")]
            get
            {
                if (id_getDateTimeString == IntPtr.Zero)
                    id_getDateTimeString = JNIEnv.GetStaticMethodID(class_ref, "getDateTimeString", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getDateTimeString), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Takes no argument array because the Java method has no parameters; the JNI boolean maps
        /// straight to bool.
        /// </summary>
        public static bool IsSDCardMounted
        {
            [Register("isSDCardMounted", "()Z", "GetIsSDCardMountedHandler")]
            get
            {
                if (id_isSDCardMounted == IntPtr.Zero)
                    id_isSDCardMounted = JNIEnv.GetStaticMethodID(class_ref, "isSDCardMounted", "()Z");
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isSDCardMounted);
            }
        }

        /// <summary>
        /// The int result is passed through from Java unchanged. p0 becomes a local jstring, which
        /// finally frees whether or not the call throws.
        /// </summary>
        [Register("checkIsImageFile", "(Ljava/lang/String;)I", "")]
        public static unsafe int CheckIsImageFile(string p0)
        {
            if (id_checkIsImageFile_Ljava_lang_String_ == IntPtr.Zero)
                id_checkIsImageFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "checkIsImageFile", "(Ljava/lang/String;)I");
            IntPtr nativePath = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativePath);
                return JNIEnv.CallStaticIntMethod(class_ref, id_checkIsImageFile_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        /// <summary>
        /// Both strings become local jstrings and the Context is passed by its handle. The returned
        /// File wrapper owns its local reference through TransferLocalRef, and the two strings are
        /// freed in finally even if the call throws.
        /// </summary>
        [Register("createFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "")]
        public static unsafe Java.IO.File CreateFile(Context p0, string p1, string p2)
        {
            if (id_createFile_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_createFile_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "createFile", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;");
            IntPtr nativeFirst = JNIEnv.NewString(p1);
            IntPtr nativeSecond = JNIEnv.NewString(p2);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(nativeFirst);
                args[2] = new JValue(nativeSecond);
                return Java.Lang.Object.GetObject<Java.IO.File>(
                    JNIEnv.CallStaticObjectMethod(class_ref, id_createFile_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, args),
                    JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
            }
        }

        /// <summary>
        /// The void counterpart of CreateFile: the Context is passed by handle and p1 as a jstring
        /// that is freed in finally.
        /// </summary>
        [Register("deleteFile", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void DeleteFile(Context p0, string p1)
        {
            if (id_deleteFile_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteFile_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "deleteFile", "(Landroid/content/Context;Ljava/lang/String;)V");
            IntPtr nativePath = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(nativePath);
                JNIEnv.CallStaticVoidMethod(class_ref, id_deleteFile_Landroid_content_Context_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        /// <summary>
        /// Handles arguments the same way as DeleteFile and returns the Java File, wrapped with
        /// ownership of the returned local reference.
        /// </summary>
        [Register("getDiskCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
        public static unsafe Java.IO.File GetDiskCacheDir(Context p0, string p1)
        {
            if (id_getDiskCacheDir_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_getDiskCacheDir_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getDiskCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;");
            IntPtr nativeName = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(nativeName);
                return Java.Lang.Object.GetObject<Java.IO.File>(
                    JNIEnv.CallStaticObjectMethod(class_ref, id_getDiskCacheDir_Landroid_content_Context_Ljava_lang_String_, args),
                    JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Only the Context is passed, so no local reference has to be freed. The returned
        /// ArrayList handle is given to JavaList&lt;GalleryFrame&gt; with TransferLocalRef, so the
        /// list wrapper takes over that reference.
        /// </summary>
        [Register("getLocalImages", "(Landroid/content/Context;)Ljava/util/ArrayList;", "")]
        public static unsafe IList<GalleryFrame> GetLocalImages(Context p0)
        {
            if (id_getLocalImages_Landroid_content_Context_ == IntPtr.Zero)
                id_getLocalImages_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getLocalImages", "(Landroid/content/Context;)Ljava/util/ArrayList;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return JavaList<GalleryFrame>.FromJniHandle(
                JNIEnv.CallStaticObjectMethod(class_ref, id_getLocalImages_Landroid_content_Context_, args),
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same steps as GetLocalImages, calling getLocalVideo instead.
        /// </summary>
        [Register("getLocalVideo", "(Landroid/content/Context;)Ljava/util/ArrayList;", "")]
        public static unsafe IList<GalleryFrame> GetLocalVideo(Context p0)
        {
            if (id_getLocalVideo_Landroid_content_Context_ == IntPtr.Zero)
                id_getLocalVideo_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getLocalVideo", "(Landroid/content/Context;)Ljava/util/ArrayList;");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return JavaList<GalleryFrame>.FromJniHandle(
                JNIEnv.CallStaticObjectMethod(class_ref, id_getLocalVideo_Landroid_content_Context_, args),
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Both arguments are existing Java objects passed by handle, so nothing is allocated and
        /// no finally block is needed; the JNI boolean is returned as is.
        /// </summary>
        [Register("putLocalImage", "(Landroid/content/Context;Ljava/io/File;)Z", "")]
        public static unsafe bool PutLocalImage(Context p0, Java.IO.File p1)
        {
            if (id_putLocalImage_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
                id_putLocalImage_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "putLocalImage", "(Landroid/content/Context;Ljava/io/File;)Z");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_putLocalImage_Landroid_content_Context_Ljava_io_File_, args);
        }

        /// <summary>
        /// Same steps as PutLocalImage, calling the putLocalVideo method.
        /// </summary>
        [Register("putLocalVideo", "(Landroid/content/Context;Ljava/io/File;)Z", "")]
        public static unsafe bool PutLocalVideo(Context p0, Java.IO.File p1)
        {
            if (id_putLocalVideo_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
                id_putLocalVideo_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "putLocalVideo", "(Landroid/content/Context;Ljava/io/File;)Z");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_putLocalVideo_Landroid_content_Context_Ljava_io_File_, args);
        }

        /// <summary>
        /// Passes the Context and Bitmap by handle, like PutLocalImage, and returns the Java
        /// boolean result.
        /// </summary>
        [Register("saveBitmapToFile", "(Landroid/content/Context;Landroid/graphics/Bitmap;)Z", "")]
        public static unsafe bool SaveBitmapToFile(Context p0, Bitmap p1)
        {
            if (id_saveBitmapToFile_Landroid_content_Context_Landroid_graphics_Bitmap_ == IntPtr.Zero)
                id_saveBitmapToFile_Landroid_content_Context_Landroid_graphics_Bitmap_ = JNIEnv.GetStaticMethodID(class_ref, "saveBitmapToFile", "(Landroid/content/Context;Landroid/graphics/Bitmap;)Z");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_saveBitmapToFile_Landroid_content_Context_Landroid_graphics_Bitmap_, args);
        }
    }
}
