/*
 * Exposes a Java player-constants class to C#: action strings for notification intents, integer
 * codes for list operations, play methods and player states, and one static int, PreLoadIndex,
 * that lives on the Java side. The const values are copied into calling C# code at build time,
 * while PreLoadIndex is read and written through JNI on every access. The class and field IDs are
 * looked up lazily and cached in static fields. The class derives from SharedModelConstants and
 * can be constructed from C#, which creates the matching Java object.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Runtime;

using Com.Rennerio.Ting.Android.Opensdk.Constants;

using Java.Lang;


namespace Com.Rennerio.Ting.Android.Opensdk.Player.Constants{
	[Register("com/rennerio/ting/android/opensdk/player/constants/PlayerConstants", DoNotGenerateAcw = true)]
	public class PlayerConstants : SharedModelConstants{
		
		[Register("ACTION_NOTIFICATION_EXIT")]
		public const string ActionNotificationExit = "com.rennerio.ting.android.action.ACTION_NOTIFICATION_EXIT";
		
		[Register("ACTION_NOTIFICATION_PLAY_NEXT")]
		public const string ActionNotificationPlayNext = "com.rennerio.ting.android.action.ACTION_NOTIFICATION_NEXT";
		
		[Register("ACTION_NOTIFICATION_PLAY_PRE")]
		public const string ActionNotificationPlayPre = "com.rennerio.ting.android.action.ACTION_NOTIFICATION_PRE";
		
		[Register("ACTION_NOTIFICATION_START_PLAY")]
		public const string ActionNotificationStartPlay = "com.rennerio.ting.android.action.ACTION_NOTIFICATION_START_PLAY";
		
		[Register("ACTION_NOTIFICATION_SWITCH_PLAY_PAUSE")]
		public const string ActionNotificationSwitchPlayPause = "com.rennerio.ting.android.action.ACTION_NOTIFICATION_SWITCH_PLAY_PAUSE";
		
		[Register("LIST_ADD")]
		public const int ListAdd = 201;
		
		[Register("LIST_SET")]
		public const int ListSet = 200;
		
		[Register("LIST_UPDATE")]
		public const int ListUpdate = 202;
		
		[Register("MaxNum")]
		public const int MaxNum = 30;
		
		/// <summary>
		/// PlayComplete has the value 0, as do PlayMethodManualPlay and StateIdle, so a bare int
		/// cannot show which group it came from; keep each value paired with its own group.
		/// </summary>
		[Register("PLAY_COMPLETE")]
		public const int PlayComplete = 0;
		
		[Register("PLAY_METHOD_AUTO_SWITCH")]
		public const int PlayMethodAutoSwitch = 1;
		
		[Register("PLAY_METHOD_MANUAL_PLAY")]
		public const int PlayMethodManualPlay = 0;
		
		[Register("PLAY_METHOD_MANUAL_PRE_NEXT")]
		public const int PlayMethodManualPreNext = 2;

		/// <summary>
		/// JNI field ID for PRE_LOAD_INDEX. It stays zero until PreLoadIndex is first used, and
		/// then both accessors reuse it.
		/// </summary>
		static IntPtr PRE_LOAD_INDEX_jfieldId;

		/// <summary>
		/// State codes are not numbered in lifecycle order: StatePreparing is 9 while StatePrepared
		/// is 2, and the ad states are 10 and 11. Compare states for equality, not with &lt; or
		/// &gt;.
		/// </summary>
		[Register("STATE_ADS_BUFFERING")]
		public const int StateAdsBuffering = 10;
		
		[Register("STATE_COMPLETED")]
		public const int StateCompleted = 6;
		
		[Register("STATE_END")]
		public const int StateEnd = 8;
		
		[Register("STATE_ERROR")]
		public const int StateError = 7;
		
		[Register("STATE_IDLE")]
		public const int StateIdle = 0;
		
		[Register("STATE_INITIALIZED")]
		public const int StateInitialized = 1;
		
		[Register("STATE_PAUSED")]
		public const int StatePaused = 5;
		
		[Register("STATE_PLAYING_ADS")]
		public const int StatePlayingAds = 11;
		
		[Register("STATE_PREPARED")]
		public const int StatePrepared = 2;
		
		[Register("STATE_PREPARING")]
		public const int StatePreparing = 9;
		
		[Register("STATE_STARTED")]
		public const int StateStarted = 3;
		
		[Register("STATE_STOPPED")]
		public const int StateStopped = 4;

		/// <summary>
		/// Global reference to the Java class, filled in by FindClass on the first class_ref access
		/// and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Unlike the consts, this value is fetched from the Java static field on every get, so a
		/// change made on the Java side is seen at once; the "I" signature marks the field as a
		/// Java int.
		/// </summary>
		[Register("PRE_LOAD_INDEX")]
		public static int PreLoadIndex{
			get{
				if(PRE_LOAD_INDEX_jfieldId == IntPtr.Zero)
					PRE_LOAD_INDEX_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PRE_LOAD_INDEX", "I");
				return JNIEnv.GetStaticIntField(class_ref, PRE_LOAD_INDEX_jfieldId);
			}
			set{
				if(PRE_LOAD_INDEX_jfieldId == IntPtr.Zero)
					PRE_LOAD_INDEX_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PRE_LOAD_INDEX", "I");
				JNIEnv.SetStaticField(class_ref, PRE_LOAD_INDEX_jfieldId, value);
			}
		}

		internal static IntPtr class_ref{
			get{ return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/constants/PlayerConstants", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass{
			get{ return class_ref; }
		}

		protected override System.Type ThresholdType{
			get{ return typeof(PlayerConstants); }
		}

		protected PlayerConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer){
		}

		[Register(".ctor", "()V", "")]
		public PlayerConstants() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer){
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and only the C# peer is being attached, so no second instance is made.
			if(Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is created from the subclass's own registered
			// Java type so that its overrides are reached; the cached id_ctor belongs to
			// PlayerConstants alone.
			if(GetType() != typeof(PlayerConstants)){
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", System.Array.Empty<JValue>());
				return;
			}

			if(id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, System.Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, System.Array.Empty<JValue>());
		}

	}
}
