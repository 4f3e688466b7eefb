using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']"
	[global::Android.Runtime.Register ("com/prisalin/camera/models/ConstantHandler", DoNotGenerateAcw=true)]
	public class ConstantHandler : global::Java.Lang.Object {
		/// <summary>
		/// Field for BUFFER_FLAG_END_OF_STREAM
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='BUFFER_FLAG_END_OF_STREAM']"
		[Register ("BUFFER_FLAG_END_OF_STREAM")]
		public const int BufferFlagEndOfStream = -6;

		/// <summary>
		/// Field for decode
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='decode']"
		[Register ("decode")]
		public const int Decode = 1029;

		/// <summary>
		/// Field for DOUBLE_CLICK_GL2JNIVIEW
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='DOUBLE_CLICK_GL2JNIVIEW']"
		[Register ("DOUBLE_CLICK_GL2JNIVIEW")]
		public const int DoubleClickGl2jniview = 1018;

		/// <summary>
		/// Field for GET_FECCAL_FAILED
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='GET_FECCAL_FAILED']"
		[Register ("GET_FECCAL_FAILED")]
		public const int GetFeccalFailed = -9;

		/// <summary>
		/// Field for GET_FECCAL_SUCCESS
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='GET_FECCAL_SUCCESS']"
		[Register ("GET_FECCAL_SUCCESS")]
		public const int GetFeccalSuccess = 1016;

		/// <summary>
		/// Field for INSTALL_MODE_FALIED
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='INSTALL_MODE_FALIED']"
		[Register ("INSTALL_MODE_FALIED")]
		public const int InstallModeFalied = -11;

		/// <summary>
		/// Field for INSTALL_MODE_SUCCESS
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='INSTALL_MODE_SUCCESS']"
		[Register ("INSTALL_MODE_SUCCESS")]
		public const int InstallModeSuccess = 1020;

		/// <summary>
		/// Field for IOTC_ERROR
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='IOTC_ERROR']"
		[Register ("IOTC_ERROR")]
		public const int IotcError = -1;

		/// <summary>
		/// Field for IOTC_RESP
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='IOTC_RESP']"
		[Register ("IOTC_RESP")]
		public const int IotcResp = 1026;

		/// <summary>
		/// Field for IOTC_SUCCESS
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='IOTC_SUCCESS']"
		[Register ("IOTC_SUCCESS")]
		public const int IotcSuccess = 1001;

		/// <summary>
		/// Field for ON_CLICK_GL2JNIVIEW
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='ON_CLICK_GL2JNIVIEW']"
		[Register ("ON_CLICK_GL2JNIVIEW")]
		public const int OnClickGl2jniview = 1017;

		/// <summary>
		/// Field for RECORD_FAILED
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='RECORD_FAILED']"
		[Register ("RECORD_FAILED")]
		public const int RecordFailed = -8;

		/// <summary>
		/// Field for RECORD_SECTION
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='RECORD_SECTION']"
		[Register ("RECORD_SECTION")]
		public const int RecordSection = 1009;

		/// <summary>
		/// Field for RECORD_SUCCESS
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='RECORD_SUCCESS']"
		[Register ("RECORD_SUCCESS")]
		public const int RecordSuccess = 1015;

		/// <summary>
		/// Field for REVIEW_HANDLE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_HANDLE']"
		[Register ("REVIEW_HANDLE")]
		public const int ReviewHandle = 1021;

		/// <summary>
		/// Field for REVIEW_LIVE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_LIVE']"
		[Register ("REVIEW_LIVE")]
		public const int ReviewLive = 1013;

		/// <summary>
		/// Field for REVIEW_LIVE_HANDLE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_LIVE_HANDLE']"
		[Register ("REVIEW_LIVE_HANDLE")]
		public const int ReviewLiveHandle = 1027;

		/// <summary>
		/// Field for REVIEW_OFF
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_OFF']"
		[Register ("REVIEW_OFF")]
		public const int ReviewOff = 1011;

		/// <summary>
		/// Field for REVIEW_ON
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_ON']"
		[Register ("REVIEW_ON")]
		public const int ReviewOn = 1010;

		/// <summary>
		/// Field for REVIEW_REVIEW_HANDLE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='REVIEW_REVIEW_HANDLE']"
		[Register ("REVIEW_REVIEW_HANDLE")]
		public const int ReviewReviewHandle = 1028;

		/// <summary>
		/// Field for RULE_ERROR
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='RULE_ERROR']"
		[Register ("RULE_ERROR")]
		public const int RuleError = -2;

		/// <summary>
		/// Field for RULE_POLL
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='RULE_POLL']"
		[Register ("RULE_POLL")]
		public const int RulePoll = 1002;

		/// <summary>
		/// Field for SLEEP
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='SLEEP']"
		[Register ("SLEEP")]
		public const int Sleep = 1025;

		/// <summary>
		/// Field for SLIDE_GL2JNIVIEW
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='SLIDE_GL2JNIVIEW']"
		[Register ("SLIDE_GL2JNIVIEW")]
		public const int SlideGl2jniview = 1019;

		/// <summary>
		/// Field for SNAP
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='SNAP']"
		[Register ("SNAP")]
		public const int Snap = 1022;

		/// <summary>
		/// Field for SNAP_FAILED
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='SNAP_FAILED']"
		[Register ("SNAP_FAILED")]
		public const int SnapFailed = 1024;

		/// <summary>
		/// Field for SNAP_SUCCESS
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='SNAP_SUCCESS']"
		[Register ("SNAP_SUCCESS")]
		public const int SnapSuccess = 1023;

		/// <summary>
		/// Field for START_PLAY
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='START_PLAY']"
		[Register ("START_PLAY")]
		public const int StartPlay = 1006;

		/// <summary>
		/// Field for STOP_PLAY
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='STOP_PLAY']"
		[Register ("STOP_PLAY")]
		public const int StopPlay = 1007;

		/// <summary>
		/// Field for STOP_PLAY_ERROR
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='STOP_PLAY_ERROR']"
		[Register ("STOP_PLAY_ERROR")]
		public const int StopPlayError = -4;

		/// <summary>
		/// Field for TALKING
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='TALKING']"
		[Register ("TALKING")]
		public const int Talking = 1014;

		/// <summary>
		/// Field for TALK_ERROR
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='TALK_ERROR']"
		[Register ("TALK_ERROR")]
		public const int TalkError = -10;

		/// <summary>
		/// Field for TIMER_POLL
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='TIMER_POLL']"
		[Register ("TIMER_POLL")]
		public const int TimerPoll = 1004;

		/// <summary>
		/// Field for TRAFFIC_STATS_POLL
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='TRAFFIC_STATS_POLL']"
		[Register ("TRAFFIC_STATS_POLL")]
		public const int TrafficStatsPoll = 1003;

		/// <summary>
		/// Field for UPDATE_BACK_TIME
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='UPDATE_BACK_TIME']"
		[Register ("UPDATE_BACK_TIME")]
		public const int UpdateBackTime = 1005;

		/// <summary>
		/// Field for UPDATE_BACK_TIME_ERROR
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='UPDATE_BACK_TIME_ERROR']"
		[Register ("UPDATE_BACK_TIME_ERROR")]
		public const int UpdateBackTimeError = -5;

		/// <summary>
		/// Field for VIDEO_DECODE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='VIDEO_DECODE']"
		[Register ("VIDEO_DECODE")]
		public const int VideoDecode = 1008;

		/// <summary>
		/// Field for quit
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/field[@name='quit']"
		[Register ("quit")]
		public const int Quit = 1030;

		/// <summary>
		/// In this class every code is a const, so each value is built into the calling assemblies
		/// and must match the Java side exactly. Most failure codes are negative (-1 to -11,
		/// skipping -3 and -7). Events and successes run from 1001 to 1030, skipping 1012.
		/// SnapFailed, however, is 1024, so a message handler cannot tell failure by sign alone.
		/// BufferFlagEndOfStream here is -6, which is unrelated to the ConstantCamera constant of
		/// the same name (101). A new code must not reuse a value already taken, or a switch over
		/// these codes becomes ambiguous.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class reference is found on first use and cached in java_class_handle. Later calls
		/// reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/models/ConstantHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class the binding treats as the base for calls made through this
		/// wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass reports a different type here, so it is not treated as this exact
		/// bound class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ConstantHandler); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// controls who owns the reference.
		/// </summary>
		protected ConstantHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantHandler']/constructor[@name='ConstantHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConstantHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound. Returning early stops a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created through their own generated Java type, so that Java calls
				// reach their overrides. The cached constructor ID below applies only to this
				// exact type.
				if (GetType () != typeof (ConstantHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is looked up once, then reused by every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The wrapper takes ownership of the new local reference. No separate release is
				// needed.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// This must run after SetHandle, because it invokes the Java constructor on the
				// handle just stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
