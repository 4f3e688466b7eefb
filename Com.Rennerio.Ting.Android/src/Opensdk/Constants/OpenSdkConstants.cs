/*
 * Carries SDK preference keys and file names into C# as compile-time constants, and exposes one
 * Java class that can be instantiated. PreferenceConstantsInOpenSdk only holds constants: it is
 * abstract and its constructor is internal, so code outside this assembly can neither create it
 * nor derive from it. PreferenceConstantsInOpenSdkConsts is an obsolete alias registered to the
 * same Java class name. SharedModelConstants keeps a cached class handle and a cached constructor
 * ID. Its constructor chooses how to create the Java peer by checking the runtime type.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Constants;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Constants
{
    [global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/constants/PreferenceConstantsInOpenSdk", DoNotGenerateAcw=true)]
    public abstract class PreferenceConstantsInOpenSdk : global::Java.Lang.Object {
        
        /// <summary>
        /// Each Register attribute names the Java field a constant stands for, but the value comes
        /// from the C# literal. Because these are const, callers compile the string into their own
        /// code, so a changed value reaches them only when they are rebuilt.
        /// </summary>
        [global::Android.Runtime.Register ("AD_HOME_BOTTOM")]
        public const string AdHomeBottom = (string) "home_bottom_ad";

        [global::Android.Runtime.Register ("AD_TINGMAIN_KEY_HOME_POP")]
        public const string AdTingmainKeyHomePop = (string) "home_pop";

        [global::Android.Runtime.Register ("AD_TINGMAIN_KEY_JINGPIN_POP")]
        public const string AdTingmainKeyJingpinPop = (string) "jingpin_pop";

        [global::Android.Runtime.Register ("AD_TINGMAIN_KEY_LOADING_LIST")]
        public const string AdTingmainKeyLoadingList = (string) "loadingAd_list";

        [global::Android.Runtime.Register ("OPENSDK_CRASH_TIMES_IN_TEN_SECOND")]
        public const string OpensdkCrashTimesInTenSecond = (string) "crash_times_in_ten";

        /// <summary>
        /// Holds the same string as OpensdkKeyDownloadSize. The two are separate constants, so
        /// editing one leaves the other at "downloadedSize".
        /// </summary>
        [global::Android.Runtime.Register ("OPENSDK_FILENAME_DOWNLOAD_SIZE")]
        public const string OpensdkFilenameDownloadSize = (string) "downloadedSize";

        [global::Android.Runtime.Register ("OPENSDK_FILENAME_PLAY_HISTORY_RECORD")]
        public const string OpensdkFilenamePlayHistoryRecord = (string) "play_history_record";

        [global::Android.Runtime.Register ("OPENSDK_FILENAME_PLAY_TRACK_HISTORY_RECORD")]
        public const string OpensdkFilenamePlayTrackHistoryRecord = (string) "play_track_history_record";

        [global::Android.Runtime.Register ("OPENSDK_FILENAME_TING_DATA")]
        public const string OpensdkFilenameTingData = (string) "ting_data";

        [global::Android.Runtime.Register ("OPENSDK_FILENAME_TOTAL_PLAY_SEC")]
        public const string OpensdkFilenameTotalPlaySec = (string) "total_play_sec";

        [global::Android.Runtime.Register ("OPENSDK_FILENAME_XMPLAYER_CONFIG")]
        public const string OpensdkFilenameXmplayerConfig = (string) "xmplayer_config";

        [global::Android.Runtime.Register ("OPENSDK_KEY_BREAKPOINT_RESUME")]
        public const string OpensdkKeyBreakpointResume = (string) "KEY_BREAKPOINT_RESUME";

        /// <summary>
        /// Same value as OpensdkFilenameDownloadSize, kept as its own constant.
        /// </summary>
        [global::Android.Runtime.Register ("OPENSDK_KEY_DOWNLOAD_SIZE")]
        public const string OpensdkKeyDownloadSize = (string) "downloadedSize";

        [global::Android.Runtime.Register ("OPENSDK_KEY_HAS_POP_APPRAISED")]
        public const string OpensdkKeyHasPopAppraised = (string) "has_pop_appraised";

        [global::Android.Runtime.Register ("OPENSDK_KEY_HISTORY_PLAY_INDEX")]
        public const string OpensdkKeyHistoryPlayIndex = (string) "history_play_index";

        [global::Android.Runtime.Register ("OPENSDK_KEY_HISTORY_PLAY_LIST")]
        public const string OpensdkKeyHistoryPlayList = (string) "history_play_list";

        [global::Android.Runtime.Register ("OPENSDK_KEY_IS_TIME_TO_APPRAISED")]
        public const string OpensdkKeyIsTimeToAppraised = (string) "is_time_to_appraised";

        [global::Android.Runtime.Register ("OPENSDK_KEY_LISTENED_TIME_BEFORE_APPRAISED")]
        public const string OpensdkKeyListenedTimeBeforeAppraised = (string) "listenedTimeBeforeAppraised";

        /// <summary>
        /// The value does not follow the C# name: it holds "delay_minutes_index", so searching by
        /// value and searching by name turn up different text.
        /// </summary>
        [global::Android.Runtime.Register ("OPENSDK_KEY_PLAN_PLAY_STOP_SELECTED_INDEX")]
        public const string OpensdkKeyPlanPlayStopSelectedIndex = (string) "delay_minutes_index";

        [global::Android.Runtime.Register ("OPENSDK_KEY_PLAN_PLAY_STOP_SWITCH")]
        public const string OpensdkKeyPlanPlayStopSwitch = (string) "isOnForPlan";

        [global::Android.Runtime.Register ("OPENSDK_KEY_PLAN_PLAY_STOP_TIME")]
        public const string OpensdkKeyPlanPlayStopTime = (string) "plan_play_stop_time";

        [global::Android.Runtime.Register ("OPENSDK_KEY_SDK_HANDLE_AUDIO_FOCUS")]
        public const string OpensdkKeySdkHandleAudioFocus = (string) "KEY_SDK_HANDLE_AUDIO_FOCUS";

        [global::Android.Runtime.Register ("OPENSDK_KEY_SDK_HANDLE_HEADSET_PLUG_AUDIO_FOCUS")]
        public const string OpensdkKeySdkHandleHeadsetPlugAudioFocus = (string) "KEY_SDK_HANDLE_HEADSET_PLUG_AUDIO_FOCUS";

        [global::Android.Runtime.Register ("OPENSDK_KEY_SDK_HANDLE_PHONECOME_AUDIO_FOCUS")]
        public const string OpensdkKeySdkHandlePhonecomeAudioFocus = (string) "KEY_SDK_HANDLE_PHONECOME_AUDIO_FOCUS";

        [global::Android.Runtime.Register ("OPENSDK_KEY_SDK_RECEVICE_AUDIO_FOCUS_TYPE_DUCK_VOLUME")]
        public const string OpensdkKeySdkReceviceAudioFocusTypeDuckVolume = (string) "KEY_SDK_RECEVICE_AUDIO_FOCUS_TYPE_DUCK_VOLUME";

        /// <summary>
        /// Unlike its neighbours, this value keeps the OPENSDK_ prefix of its Java field name.
        /// </summary>
        [global::Android.Runtime.Register ("OPENSDK_KEY_SDK_USE_PREVENT_HIJACK")]
        public const string OpensdkKeySdkUsePreventHijack = (string) "OPENSDK_KEY_SDK_USE_PREVENT_HIJACK";

        [global::Android.Runtime.Register ("OPENSDK_KEY_USE_RADIO_HIGH_BITRATE")]
        public const string OpensdkKeyUseRadioHighBitrate = (string) "KEY_USE_RADIO_HIGH_BITRATE";

        [global::Android.Runtime.Register ("OPENSDK_KEY_USE_SYSTEM_PLAYER")]
        public const string OpensdkKeyUseSystemPlayer = (string) "KEY_USE_SYSTEM_PLAYER";

        [global::Android.Runtime.Register ("OPENSDK_KEY_USE_TRACK_HIGH_BITRATE")]
        public const string OpensdkKeyUseTrackHighBitrate = (string) "KEY_USE_TRACK_HIGH_BITRATE";

        [global::Android.Runtime.Register ("SINA_ACCESS_TOKEN")]
        public const string SinaAccessToken = (string) "sina_access_token";

        [global::Android.Runtime.Register ("TIMELINE")]
        public const string Timeline = (string) "timeline";

        [global::Android.Runtime.Register ("TIMGMAIN_KEY_SHARED_PRE_LOGIN_WAY")]
        public const string TimgmainKeySharedPreLoginWay = (string) "preloginway";

        [global::Android.Runtime.Register ("TINGMAIN_FILENAME_RECOMMEND_FLOW_DATA")]
        public const string TingmainFilenameRecommendFlowData = (string) "recommend_flow_data";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_IS_PUSH_ALL")]
        public const string TingmainKeyIsPushAll = (string) "is_push_all";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_IS_SET_PUSH_TIME")]
        public const string TingmainKeyIsSetPushTime = (string) "isPush";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_PUSH_COMMENT")]
        public const string TingmainKeyPushComment = (string) "pushComment";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_PUSH_EDITOR")]
        public const string TingmainKeyPushEditor = (string) "editorPush";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_PUSH_LIVE")]
        public const string TingmainKeyPushLive = (string) "pushLive";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_PUSH_QURA")]
        public const string TingmainKeyPushQura = (string) "pushQura";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_PUSH_SUBSCRIBE")]
        public const string TingmainKeyPushSubscribe = (string) "pushSubscribe";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_SHARED_PRE_ACCOUNT")]
        public const string TingmainKeySharedPreAccount = (string) "account";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_SHARED_PRE_LOGIN_RESULT")]
        public const string TingmainKeySharedPreLoginResult = (string) "loginforesult";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_SHARED_PRE_PASSWORD")]
        public const string TingmainKeySharedPrePassword = (string) "password";

        [global::Android.Runtime.Register ("TINGMAIN_KEY_WILL_POST_DYNAMIC_LIST")]
        public const string TingmainKeyWillPostDynamicList = (string) "will_post_dynamic_list";

        /// <summary>
        /// Being internal, together with the class being abstract, means no instance can be made,
        /// and only types in this assembly may derive.
        /// </summary>
        internal PreferenceConstantsInOpenSdk ()
        {
        }
    }

    /// <summary>
    /// Registered to the same Java class as PreferenceConstantsInOpenSdk and derived from it, so
    /// every constant is reachable through this name too. Using it raises the Obsolete warning.
    /// </summary>
    [global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/constants/PreferenceConstantsInOpenSdk", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'PreferenceConstantsInOpenSdk' type. This type will be removed in a future release.")]
    public abstract class PreferenceConstantsInOpenSdkConsts : PreferenceConstantsInOpenSdk {

        /// <summary>
        /// The private constructor stops any other type from deriving from the alias.
        /// </summary>
        private PreferenceConstantsInOpenSdkConsts ()
        {
        }
    }

    /// <summary>
    /// Unlike the two classes above, this one is concrete and has a public constructor that creates
    /// a Java peer.
    /// </summary>
    [global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/constants/SharedModelConstants", DoNotGenerateAcw=true)]
    public class SharedModelConstants : global::Java.Lang.Object {

        /// <summary>
        /// Kept as a C# constant, so reading it needs no JNI call or class handle.
        /// </summary>
        [global::Android.Runtime.Register ("PLAY_NO_HISTORY")]
        public const int PlayNoHistory = -1;

        /// <summary>
        /// Cached JNI class handle, zero until class_ref first runs. The constructor reads
        /// class_ref on the exact-type path.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass fills java_class_handle through the ref argument on the first call and
                // reuses it afterwards.
                return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/constants/SharedModelConstants", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports this binding's Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SharedModelConstants); }
        }

        /// <summary>
        /// Protected so subclasses can wrap an existing Java reference. The transfer argument says
        /// whether the JNI reference is taken over.
        /// </summary>
        protected SharedModelConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the no-argument constructor. It is looked up while still zero and then
        /// reused.
        /// </summary>
        static IntPtr id_ctor;

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public SharedModelConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call started Handle at IntPtr.Zero, so a nonzero value means a peer is
            // already attached. The constructor then returns without creating a second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // Subclass path: the Java object is created from the runtime type with the "()V"
            // signature, so the Java class is the subclass's own.
            if (GetType () != typeof (SharedModelConstants)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the constructor on the object just allocated. SetHandle must come first so
                // that Handle refers to that object.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                // Returning here keeps the exact-type code below from creating a second object.
                return;
            }

            // "<init>" with "()V" is the JNI name and signature of the no-argument Java
            // constructor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference from StartCreateInstance over to this
            // wrapper.
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Finishes construction with the cached class handle and the constructor ID filled
            // just above.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
    }
}
