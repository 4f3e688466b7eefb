/*
 * Gives .NET code the constants of a Java push SDK class and a wrapper type for that class. Most
 * values are C# constants, copied into the calling code when it is built. The single exception,
 * ActionServiceInitialize, is a property that reads and writes the Java static field through JNI
 * on each access. All JNI access goes through class_ref, which looks up the Java class once and
 * keeps the handle. The field ID and the constructor ID are also fetched on first use and cached
 * in static fields.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Lang;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Valbedor.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']"
    [global::Android.Runtime.Register("com/valbedor/sdk/PushConsts", DoNotGenerateAcw = true)]
    public class PushConsts : Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_BROADCAST_NETWORK_CHANGE']"
        [Register("ACTION_BROADCAST_NETWORK_CHANGE")]
        public const string ActionBroadcastNetworkChange = "android.net.conn.CONNECTIVITY_CHANGE";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_BROADCAST_PUSHMANAGER']"
        [Register("ACTION_BROADCAST_PUSHMANAGER")]
        public const string ActionBroadcastPushmanager = "com.valbedor.sdk.action.pushmanager";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_BROADCAST_REFRESHLS']"
        [Register("ACTION_BROADCAST_REFRESHLS")]
        public const string ActionBroadcastRefreshls = "com.valbedor.sdk.action.refreshls";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_BROADCAST_TO_BOOT']"
        [Register("ACTION_BROADCAST_TO_BOOT")]
        public const string ActionBroadcastToBoot = "android.intent.action.BOOT_COMPLETED";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_BROADCAST_USER_PRESENT']"
        [Register("ACTION_BROADCAST_USER_PRESENT")]
        public const string ActionBroadcastUserPresent = "android.intent.action.USER_PRESENT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_SERVICE_INITIALIZE_SLAVE']"
        [Register("ACTION_SERVICE_INITIALIZE_SLAVE")]
        public const string ActionServiceInitializeSlave = "com.valbedor.action.initialize.slave";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='CHECK_CLIENTID']"
        [Register("CHECK_CLIENTID")]
        public const int CheckClientid = 10005;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='CMD_ACTION']"
        [Register("CMD_ACTION")]
        public const string CmdAction = "action";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='GET_CLIENTID']"
        [Register("GET_CLIENTID")]
        public const int GetClientid = 10002;
        // The app reads these two under their Java names.
        public const int GET_CLIENTID = GetClientid;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='GET_MSG_DATA']"
        [Register("GET_MSG_DATA")]
        public const int GetMsgData = 10001;
        /// <summary>
        /// Because this is a constant defined from another constant, it always equals GetMsgData
        /// (10001), so the two names cannot drift apart. Callers get the number itself, not a
        /// reference to this field.
        /// </summary>
        public const int GET_MSG_DATA = GetMsgData;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='GET_SDKONLINESTATE']"
        [Register("GET_SDKONLINESTATE")]
        public const int GetSdkonlinestate = 10007;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='GET_SDKSERVICEPID']"
        [Register("GET_SDKSERVICEPID")]
        public const int GetSdkservicepid = 10008;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_CLIENT_ID']"
        [Register("KEY_CLIENT_ID")]
        public const string KeyClientId = "clientid";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_CMD_MSG']"
        [Register("KEY_CMD_MSG")]
        public const string KeyCmdMsg = "cmd_msg";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_CMD_RESULT']"
        [Register("KEY_CMD_RESULT")]
        public const int KeyCmdResult = 10010;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_MESSAGE_DATA']"
        [Register("KEY_MESSAGE_DATA")]
        public const string KeyMessageData = "transmit_data";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_ONLINE_STATE']"
        [Register("KEY_ONLINE_STATE")]
        public const string KeyOnlineState = "onlineState";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='KEY_SERVICE_PIT']"
        [Register("KEY_SERVICE_PIT")]
        public const string KeyServicePit = "pid";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='MAX_FEEDBACK_ACTION']"
        [Register("MAX_FEEDBACK_ACTION")]
        public const int MaxFeedbackAction = 90999;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='MIN_FEEDBACK_ACTION']"
        [Register("MIN_FEEDBACK_ACTION")]
        public const int MinFeedbackAction = 90001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SEND_MESSAGE_ERROR']"
        [Register("SEND_MESSAGE_ERROR")]
        public const string SendMessageError = "20000";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SEND_MESSAGE_ERROR_GENERAL']"
        [Register("SEND_MESSAGE_ERROR_GENERAL")]
        public const string SendMessageErrorGeneral = "20001";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SEND_MESSAGE_ERROR_TIME_OUT']"
        [Register("SEND_MESSAGE_ERROR_TIME_OUT")]
        public const string SendMessageErrorTimeOut = "20002";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_COUNT']"
        [Register("SETTAG_ERROR_COUNT")]
        public const int SettagErrorCount = 20001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_EXCEPTION']"
        [Register("SETTAG_ERROR_EXCEPTION")]
        public const int SettagErrorException = 20005;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_FREQUENCY']"
        [Register("SETTAG_ERROR_FREQUENCY")]
        public const int SettagErrorFrequency = 20002;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_NULL']"
        [Register("SETTAG_ERROR_NULL")]
        public const int SettagErrorNull = 20006;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_REPEAT']"
        [Register("SETTAG_ERROR_REPEAT")]
        public const int SettagErrorRepeat = 20003;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_ERROR_UNBIND']"
        [Register("SETTAG_ERROR_UNBIND")]
        public const int SettagErrorUnbind = 20004;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_IN_BLACKLIST']"
        [Register("SETTAG_IN_BLACKLIST")]
        public const int SettagInBlacklist = 20009;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_NOTONLINE']"
        [Register("SETTAG_NOTONLINE")]
        public const int SettagNotonline = 20008;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_NUM_EXCEED']"
        [Register("SETTAG_NUM_EXCEED")]
        public const int SettagNumExceed = 20010;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_SN_NULL']"
        [Register("SETTAG_SN_NULL")]
        public const int SettagSnNull = 20007;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SETTAG_SUCCESS']"
        [Register("SETTAG_SUCCESS")]
        public const int SettagSuccess = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='SET_TAG_RESULT']"
        [Register("SET_TAG_RESULT")]
        public const int SetTagResult = 10009;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='THIRDPART_FEEDBACK']"
        [Register("THIRDPART_FEEDBACK")]
        public const int ThirdpartFeedback = 10006;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/field[@name='ACTION_SERVICE_INITIALIZE']"
        [Register("ACTION_SERVICE_INITIALIZE")]
        public static string ActionServiceInitialize
        {
            // Unlike the constants above, this value is fetched from the Java class on every read,
            // so it always shows the Java field's current content, including any change made
            // through the setter.
            get
            {
                // A zero ID means the field has not been looked up yet. The getter and setter
                // share this cache, so whichever runs first fills it and the other reuses it.
                if (ACTION_SERVICE_INITIALIZE_jfieldId == IntPtr.Zero)
                    ACTION_SERVICE_INITIALIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ACTION_SERVICE_INITIALIZE", "Ljava/lang/String;");
                // The result is a JNI local reference to a java.lang.String, not a .NET string.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ACTION_SERVICE_INITIALIZE_jfieldId);
                // TransferLocalRef hands the local reference to GetString, which releases it after
                // copying the text into a .NET string. Repeated reads therefore leave no local
                // references behind.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            // The setter changes the static field in the Java class itself, so Java code that
            // reads ACTION_SERVICE_INITIALIZE sees the new value too.
            set
            {
                if (ACTION_SERVICE_INITIALIZE_jfieldId == IntPtr.Zero)
                    ACTION_SERVICE_INITIALIZE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ACTION_SERVICE_INITIALIZE", "Ljava/lang/String;");
                // A Java copy of the string is needed because SetStaticField takes a JNI object
                // reference, not a .NET string.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JNIEnv.SetStaticField(class_ref, ACTION_SERVICE_INITIALIZE_jfieldId, native_value);
                } finally {
                    // This runs even if SetStaticField throws. Without it, each call would leave
                    // one more local reference open in the current JNI frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// This holds the JNI field ID for ACTION_SERVICE_INITIALIZE. It starts at zero and is set
        /// once by whichever accessor runs first.
        /// </summary>
        static IntPtr ACTION_SERVICE_INITIALIZE_jfieldId;

        /// <summary>
        /// The new modifier hides the base class's field of the same name, so this class keeps its
        /// own cached handle. FindClass fills it through the ref parameter.
        /// </summary>
        internal static  new IntPtr java_class_handle;
        internal static  IntPtr class_ref {
            get {
                // The first call resolves the Java class and stores the handle in
                // java_class_handle. Later calls return the stored handle instead of resolving the
                // class again.
                return JNIEnv.FindClass ("com/valbedor/sdk/PushConsts", ref java_class_handle);
            }
        }

        /// <summary>
        /// This tells the Java.Lang.Object base which Java class this wrapper stands for, so the
        /// base can tell this class apart from Java subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// This is the managed counterpart of ThresholdClass. The base compares it with the
        /// object's actual type to spot managed subclasses of PushConsts.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PushConsts); }
        }

        /// <summary>
        /// This constructor wraps a Java object that already exists. The transfer argument says
        /// whether the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected PushConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// This caches the method ID of the Java no-argument constructor. It stays zero until the
        /// first instance of exactly PushConsts is built.
        /// </summary>
        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushConsts']/constructor[@name='PushConsts' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PushConsts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the base already attached a Java object, for example when
            // the runtime creates this wrapper for an existing instance. Creating a second Java
            // object would then be wrong.
            if (Handle != IntPtr.Zero)
                return;


            try {
            // A managed subclass needs a Java object of its own matching Java type, not of
            // PushConsts. So for a subclass the instance is created from GetType() rather than
            // from class_ref.
            if (GetType () != typeof (PushConsts)) {
                // SetHandle binds the new Java object to this wrapper before FinishCreateInstance
                // runs the Java constructor. The object therefore already has its managed peer
                // while it is being constructed.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                // Returning here skips the PushConsts-only path below, which would build a second
                // object.
                return;
            }

            // This is reached only when the exact type is PushConsts. The constructor ID is looked
            // up once and reused for every later instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // This allocates the Java object and takes ownership of its local reference before the
            // constructor runs.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            // This runs the Java no-argument constructor on the object allocated just above.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

    }
}
