/*
 * Exposes the static members of the Java class com/prisalin/camera/utils/DateUtil to C#, so each
 * method here forwards its arguments over JNI and returns the Java result. Every wrapper works the
 * same way: it looks up the Java method ID once and keeps it in a static field, packs the
 * arguments into a stack-allocated JValue array, makes the static call against class_ref, and then
 * turns the returned reference into a C# string or Date or returns the primitive directly.
 * Temporary Java strings and arrays built from C# arguments are released in finally blocks, so
 * they do not pile up in the JNI local reference table. Instances hold no state of their own. The
 * only shared state is the cached class handle and the method IDs.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Util;

namespace Com.Prisalin.Camera.Utils
{
    [Register("com/prisalin/camera/utils/DateUtil", DoNotGenerateAcw = true)]
    public class DateUtil : Java.Lang.Object
    {
        /// <summary>
        /// Cached reference to the Java class. The first class_ref lookup fills it in, and later
        /// lookups reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method ID of the no-argument Java constructor. It stays zero until the public
        /// constructor looks it up for DateUtil itself.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// The method IDs for the static wrappers below all start at zero. Each is looked up on its
        /// wrapper's first call, and the zero check before every call decides whether that lookup
        /// is still needed.
        /// </summary>
        private static IntPtr id_getNowMin;

        private static IntPtr id_DateToString_Ljava_util_Date_Ljava_lang_String_;

        private static IntPtr id_StringToDate_Ljava_lang_String_Ljava_lang_String_;

        private static IntPtr id_bytesToInt_arrayBI;

        private static IntPtr id_differentDays_Ljava_util_Calendar_Ljava_util_Calendar_;

        private static IntPtr id_getDay_Ljava_util_Date_Ljava_util_Date_;

        private static IntPtr id_getGalleryDay_Landroid_content_Context_J;

        private static IntPtr id_getIntervalDay_Landroid_content_Context_J;

        private static IntPtr id_getIntervalTime_Ljava_util_Date_I;

        private static IntPtr id_getMin_Ljava_util_Date_;

        private static IntPtr id_getMinFromNow_J;

        private static IntPtr id_getRecordTime_J;

        private static IntPtr id_getToday_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get
            {
                // FindClass with a ref handle searches for the class only while java_class_handle
                // is zero and returns the stored handle after that, so repeated reads of class_ref
                // do not repeat the search.
                return JNIEnv.FindClass("com/prisalin/camera/utils/DateUtil", ref DateUtil.java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base this exact binding type,
        /// which it compares with the runtime type to tell DateUtil apart from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return DateUtil.class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(DateUtil);
            }
        }

        /// <summary>
        /// Wraps an existing Java object handle. transfer says whether this wrapper takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        protected DateUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DateUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means a Java peer is attached, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                // A managed subclass needs an instance of its own Java peer class. Creation
                // therefore goes by the runtime type and the signature string, not by this class's
                // cached constructor ID.
                if (GetType() != typeof(DateUtil))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                // For DateUtil itself, both branches create the object the same way. The else
                // branch first looks up the <init> ID and stores it, so later constructions skip
                // that lookup.
                if (!(id_ctor == IntPtr.Zero))
                {
                    // StartCreateInstance allocates the Java object and returns a local reference.
                    // SetHandle takes that reference over because of TransferLocalRef, and
                    // FinishCreateInstance then runs the constructor on it.
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
                }
                else
                {
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
                }
            }
            finally
            {
            }
        }

        public static int NowMin
        {
            [Register("getNowMin", "()I", "GetGetNowMinHandler")]
            get
            {
                if (DateUtil.id_getNowMin == IntPtr.Zero)
                {
                    DateUtil.id_getNowMin = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getNowMin", "()I");
                }
                int result;
                try
                {
                    // The call takes no arguments, so no JValue array is built, and the Java int
                    // is returned as it comes back.
                    int num = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_getNowMin);
                    result = num;
                }
                finally
                {
                }
                return result;
            }
        }

        [Register("DateToString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string DateToString(Date p0, string p1)
        {
            if (DateUtil.id_DateToString_Ljava_util_Date_Ljava_lang_String_ == IntPtr.Zero)
            {
                DateUtil.id_DateToString_Ljava_util_Date_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "DateToString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;");
            }
            // p1 is copied into a new Java string. Its local reference is freed in the finally
            // block whether or not the call throws.
            IntPtr intPtr = JNIEnv.NewString(p1);
            string result;
            try
            {
                // Arguments go in declaration order: slot 0 holds the handle of p0 and slot 1 the
                // Java string made from p1. The array lives on the stack only for this call.
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                ptr[1] = new JValue(intPtr);
                // GetString reads the returned Java string into a C# string. Because of
                // TransferLocalRef, it also releases the returned local reference.
                string @string = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_DateToString_Ljava_util_Date_Ljava_lang_String_, ptr), JniHandleOwnership.TransferLocalRef);
                result = @string;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }

        [Register("StringToDate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Date;", "")]
        public static unsafe Date StringToDate(string p0, string p1)
        {
            if (DateUtil.id_StringToDate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
            {
                DateUtil.id_StringToDate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "StringToDate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Date;");
            }
            // Both string arguments become Java strings here, before the try, and both are deleted
            // in finally. p0 goes in slot 0 and p1 in slot 1.
            IntPtr intPtr = JNIEnv.NewString(p0);
            IntPtr intPtr2 = JNIEnv.NewString(p1);
            Date @object;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(intPtr);
                ptr[1] = new JValue(intPtr2);
                // GetObject wraps the returned java.util.Date reference in a C# Date and takes
                // ownership of the local reference.
                Date date = Java.Lang.Object.GetObject<Date>(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_StringToDate_Ljava_lang_String_Ljava_lang_String_, ptr), JniHandleOwnership.TransferLocalRef);
                @object = date;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
            return @object;
        }

        [Register("bytesToInt", "([BI)I", "")]
        public static unsafe int BytesToInt(byte[] p0, int p1)
        {
            if (DateUtil.id_bytesToInt_arrayBI == IntPtr.Zero)
            {
                DateUtil.id_bytesToInt_arrayBI = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "bytesToInt", "([BI)I");
            }
            // NewArray copies p0 into a new Java byte array, and the Java method works on that
            // copy rather than on the C# array.
            IntPtr intPtr = JNIEnv.NewArray(p0);
            int result;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(intPtr);
                ptr[1] = new JValue(p1);
                int num = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_bytesToInt_arrayBI, ptr);
                result = num;
            }
            finally
            {
                // After the call, the Java array is copied back into p0 so any bytes the Java side
                // changed reach the caller, and then its local reference is dropped. When p0 is
                // null there is no array to copy or release, so both steps are skipped.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(intPtr, p0);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
            return result;
        }

        [Register("differentDays", "(Ljava/util/Calendar;Ljava/util/Calendar;)I", "")]
        public static unsafe int DifferentDays(Calendar p0, Calendar p1)
        {
            if (DateUtil.id_differentDays_Ljava_util_Calendar_Ljava_util_Calendar_ == IntPtr.Zero)
            {
                DateUtil.id_differentDays_Ljava_util_Calendar_Ljava_util_Calendar_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "differentDays", "(Ljava/util/Calendar;Ljava/util/Calendar;)I");
            }
            int result;
            try
            {
                // Calendar and Date arguments are passed by their existing Java handles. Nothing
                // new is created, so the finally block has nothing to release.
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                ptr[1] = new JValue(p1);
                int num = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_differentDays_Ljava_util_Calendar_Ljava_util_Calendar_, ptr);
                result = num;
            }
            finally
            {
            }
            return result;
        }

        [Register("getDay", "(Ljava/util/Date;Ljava/util/Date;)I", "")]
        public static unsafe int GetDay(Date p0, Date p1)
        {
            if (DateUtil.id_getDay_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
            {
                DateUtil.id_getDay_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getDay", "(Ljava/util/Date;Ljava/util/Date;)I");
            }
            int result;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                ptr[1] = new JValue(p1);
                int num = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_getDay_Ljava_util_Date_Ljava_util_Date_, ptr);
                result = num;
            }
            finally
            {
            }
            return result;
        }

        [Register("getGalleryDay", "(Landroid/content/Context;J)Ljava/lang/String;", "")]
        public static unsafe string GetGalleryDay(Context p0, long p1)
        {
            if (DateUtil.id_getGalleryDay_Landroid_content_Context_J == IntPtr.Zero)
            {
                DateUtil.id_getGalleryDay_Landroid_content_Context_J = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getGalleryDay", "(Landroid/content/Context;J)Ljava/lang/String;");
            }
            string result;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                // p1 is a C# long and is passed as a Java long, matching the J in the signature.
                // GetString frees the returned string reference.
                ptr[1] = new JValue(p1);
                string @string = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_getGalleryDay_Landroid_content_Context_J, ptr), JniHandleOwnership.TransferLocalRef);
                result = @string;
            }
            finally
            {
            }
            return result;
        }

        [Register("getIntervalDay", "(Landroid/content/Context;J)Ljava/lang/String;", "")]
        public static unsafe string GetIntervalDay(Context p0, long p1)
        {
            if (DateUtil.id_getIntervalDay_Landroid_content_Context_J == IntPtr.Zero)
            {
                DateUtil.id_getIntervalDay_Landroid_content_Context_J = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getIntervalDay", "(Landroid/content/Context;J)Ljava/lang/String;");
            }
            string result;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                ptr[1] = new JValue(p1);
                string @string = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_getIntervalDay_Landroid_content_Context_J, ptr), JniHandleOwnership.TransferLocalRef);
                result = @string;
            }
            finally
            {
            }
            return result;
        }

        [Register("getIntervalTime", "(Ljava/util/Date;I)Ljava/util/Date;", "")]
        public static unsafe Date GetIntervalTime(Date p0, int p1)
        {
            if (DateUtil.id_getIntervalTime_Ljava_util_Date_I == IntPtr.Zero)
            {
                DateUtil.id_getIntervalTime_Ljava_util_Date_I = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getIntervalTime", "(Ljava/util/Date;I)Ljava/util/Date;");
            }
            Date @object;
            try
            {
                JValue* ptr = stackalloc JValue[2];
                *ptr = new JValue(p0);
                // p1 goes in as a Java int, and the result is a new C# Date wrapper around the
                // returned reference.
                ptr[1] = new JValue(p1);
                Date date = Java.Lang.Object.GetObject<Date>(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_getIntervalTime_Ljava_util_Date_I, ptr), JniHandleOwnership.TransferLocalRef);
                @object = date;
            }
            finally
            {
            }
            return @object;
        }

        [Register("getMin", "(Ljava/util/Date;)I", "")]
        public static unsafe int GetMin(Date p0)
        {
            if (DateUtil.id_getMin_Ljava_util_Date_ == IntPtr.Zero)
            {
                DateUtil.id_getMin_Ljava_util_Date_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getMin", "(Ljava/util/Date;)I");
            }
            int result;
            try
            {
                // There is only one argument, so the JValue array has a single slot.
                JValue* ptr = stackalloc JValue[1];
                *ptr = new JValue(p0);
                int num = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_getMin_Ljava_util_Date_, ptr);
                result = num;
            }
            finally
            {
            }
            return result;
        }

        [Register("getMinFromNow", "(J)I", "")]
        public static unsafe int GetMinFromNow(long p0)
        {
            if (DateUtil.id_getMinFromNow_J == IntPtr.Zero)
            {
                DateUtil.id_getMinFromNow_J = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getMinFromNow", "(J)I");
            }
            int result;
            try
            {
                // The long p0 fills the one slot and is passed to Java as a long.
                JValue* ptr = stackalloc JValue[1];
                *ptr = new JValue(p0);
                result = JNIEnv.CallStaticIntMethod(DateUtil.class_ref, DateUtil.id_getMinFromNow_J, ptr);
            }
            finally
            {
            }
            return result;
        }

        [Register("getRecordTime", "(J)Ljava/lang/String;", "")]
        public static unsafe string GetRecordTime(long p0)
        {
            if (DateUtil.id_getRecordTime_J == IntPtr.Zero)
            {
                DateUtil.id_getRecordTime_J = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getRecordTime", "(J)Ljava/lang/String;");
            }
            string result;
            try
            {
                JValue* ptr = stackalloc JValue[1];
                *ptr = new JValue(p0);
                // The returned Java string is converted, and its local reference released, in one
                // step.
                result = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_getRecordTime_J, ptr), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
            return result;
        }

        [Register("getToday", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetToday(string p0)
        {
            if (DateUtil.id_getToday_Ljava_lang_String_ == IntPtr.Zero)
            {
                DateUtil.id_getToday_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(DateUtil.class_ref, "getToday", "(Ljava/lang/String;)Ljava/lang/String;");
            }
            // p0 becomes a Java string that stays alive across the call and is deleted in finally.
            IntPtr intPtr = JNIEnv.NewString(p0);
            string result;
            try
            {
                JValue* ptr = stackalloc JValue[1];
                *ptr = new JValue(intPtr);
                string @string = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(DateUtil.class_ref, DateUtil.id_getToday_Ljava_lang_String_, ptr), JniHandleOwnership.TransferLocalRef);
                result = @string;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }
    }
}
