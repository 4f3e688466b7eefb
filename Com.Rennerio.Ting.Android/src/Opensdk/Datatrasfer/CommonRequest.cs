/*
 * Exposes the Java class com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest to managed
 * code and lets managed subclasses override its getters and setters. Managed reads and writes go
 * through JNI: each member looks up a field or method ID against the class reference from
 * class_ref, caches it, calls into Java, and converts the returned local reference or primitive
 * into a string, int, Handler or collection. Calls from Java go the other way: the runtime asks a
 * Get...Handler factory named in a Register attribute for a delegate to an n_ method, which finds
 * the managed peer and forwards to the virtual property, so a subclass override answers Java
 * callers. The static cb_ and id_ caches are shared by all instances and fill in lazily, so
 * nothing here needs an explicit setup call before use.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer
{
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest", DoNotGenerateAcw=true)]
	public partial class CommonRequest : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "RenneRioSDK";

		/// <summary>
		/// Cached JNI field ID for the static mHandler field; it stays IntPtr.Zero until the first
		/// get or set of MHandler looks it up, and later accesses reuse it.
		/// </summary>
		static IntPtr mHandler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/field[@name='mHandler']"
		[Register ("mHandler")]
		public static global::Android.OS.Handler MHandler {
			// Reads the static field through the class reference rather than an instance handle,
			// so no CommonRequest object is needed. TransferLocalRef hands the local reference
			// from GetStaticObjectField to the wrapper, which releases it.
			get {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.GetStaticObjectField (class_ref, mHandler_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The Java field is written with the same cached ID the getter uses, so either
			// accessor can be the first one called.
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				// ToLocalJniHandle makes a local reference just for this call; the finally block
				// deletes it even if SetStaticField throws, so repeated sets do not fill the JNI
				// local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the instance field mNoSupportHttps, whose Java type is
		/// java.util.Set. A field ID belongs to the class, so one cached value serves every
		/// instance.
		/// </summary>
		static IntPtr mNoSupportHttps_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/field[@name='mNoSupportHttps']"
		[Register ("mNoSupportHttps")]
		public System.Collections.ICollection MNoSupportHttps {
			// Unlike MHandler this reads through Handle, so it needs a live Java object behind
			// this wrapper. The Java Set comes back wrapped as a JavaSet and is exposed only
			// through the non-generic ICollection interface.
			get {
				if (mNoSupportHttps_jfieldId == IntPtr.Zero)
					mNoSupportHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "mNoSupportHttps", "Ljava/util/Set;");
				return global::Android.Runtime.JavaSet.FromJniHandle (JNIEnv.GetObjectField (Handle, mNoSupportHttps_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter shares mNoSupportHttps_jfieldId with the getter and fills it in itself if
			// the getter has not run yet.
			set {
				if (mNoSupportHttps_jfieldId == IntPtr.Zero)
					mNoSupportHttps_jfieldId = JNIEnv.GetFieldID (class_ref, "mNoSupportHttps", "Ljava/util/Set;");
				// JavaSet.ToLocalJniHandle gives a local Java Set reference for the managed
				// collection; it is deleted in finally after SetField, whether or not the call
				// succeeds.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mNoSupportHttps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the JNI class reference that FindClass stores on the first class_ref read; later
		/// reads reuse it through the ref parameter instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through this property, so the class
		/// name here must stay the same as the one in the Register attribute on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/CommonRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this decides how instance getters and setters dispatch: an
		/// object whose runtime type is exactly CommonRequest gets a normal virtual Java call, and
		/// any other type gets a non-virtual call against this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance member. A managed subclass has a different type
		/// and takes the non-virtual branch, which runs Java's own method rather than going back
		/// through Java dispatch into the managed override and looping.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CommonRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class whether this
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected CommonRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// cb_ fields cache delegates made by the Get...Handler factories for calls from Java into
		/// managed code, and id_ fields cache JNI method IDs for calls from managed code into Java.
		/// Each starts as null or IntPtr.Zero and is set on first use; the suffixes spell out JNI
		/// parameter types so overloads get separate slots.
		/// </summary>
		static Delegate cb_getAppKey;
		static IntPtr id_getAppKey;
		static Delegate cb_getAppsecret;
		static IntPtr id_getAppsecret;
		static Delegate cb_getClientOsType;
		static IntPtr id_getClientOsType;
		static Delegate cb_getDefaultPagesize;
		static Delegate cb_setDefaultPagesize_I;
		static IntPtr id_getDefaultPagesize;
		static IntPtr id_setDefaultPagesize_I;
		static Delegate cb_getDeviceId;
		static IntPtr id_getDeviceId;
		static Delegate cb_getDisplay;
		static IntPtr id_getDisplay;
		/// <summary>
		/// Only an ID and no delegate slot: getHandler is bound as a static property here, and a
		/// static member cannot be overridden from a managed subclass, so there is no call from
		/// Java to route back.
		/// </summary>
		static IntPtr id_getHandler;
		static Delegate cb_getHttpConfig;
		static Delegate cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		static IntPtr id_getHttpConfig;
		static IntPtr id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		static Delegate cb_getImeiId;
		static IntPtr id_getImeiId;
		static IntPtr id_getInstanse;
		static Delegate cb_getLocalMacAddress;
		static IntPtr id_getLocalMacAddress;
		static Delegate cb_getNetWorkType;
		static IntPtr id_getNetWorkType;
		static Delegate cb_getPackId;
		static IntPtr id_getPackId;
		static Delegate cb_getPackageName;
		static IntPtr id_getPackageName;
		static Delegate cb_getSdkVersion;
		static IntPtr id_getSdkVersion;
		static Delegate cb_getSimName;
		static IntPtr id_getSimName;
		static Delegate cb_getUseHttps;
		static Delegate cb_setUseHttps_Z;
		static IntPtr id_getUseHttps;
		static IntPtr id_setUseHttps_Z;
		static IntPtr id_getUserAgent;
		/// <summary>
		/// IDs without a matching cb_ field are only needed for calls from managed code into Java;
		/// those paired with a cb_ field also have a path for Java to call a managed override.
		/// </summary>
		static IntPtr id_CommonParams_Ljava_util_Map_;
		static Delegate cb_assembleCommonParams;
		static IntPtr id_assembleCommonParams;
		/// <summary>
		/// The slot name carries the full JNI signature, here a String, a Map and two callback
		/// types, so a change in the Java method's parameters needs a new slot and lookup string.
		/// </summary>
		static IntPtr id_baseGetRequest_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_datatrasfer_CommonRequest_IRequestCallBack_;
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		/// <summary>
		/// This run of IDs is for Java methods whose parameters are a java.util.Map and an
		/// IDataCallBack; each Java method name gets its own slot.
		/// </summary>
		static IntPtr id_getAdvertis_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAlbumsByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAnnouncerCategoryList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAnnouncerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAnnouncersBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getAppModel_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getBannersContentList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getBatchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCategoryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCategoryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCitys_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getColdBootDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getColdbootGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getColdbootSubGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getColumnList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getComlumnDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizeTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizedAlbumColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizedAlbumColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizedCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizedTrackColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getCustomizedTrackColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getDiscoveryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getDiscoveryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getGuessLikeAlbum_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getHotAggregationList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getHotTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getHotWords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getLastPlayTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getMetadataAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getMetadataList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getProgram_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getProvinces_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRadioCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRadiosByCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRadiosByCity_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRadiosByIds_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRankAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRankBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRankList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRankRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRankTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRecommendCollect_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRecommendDownloadList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRelativeAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getRelativeAlbumsUseTrackId_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSchedules_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSearchAnnouncers_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSearchedAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSearchedRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSearchedTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getSuggestWord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getTags_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getTracksByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getUpToDateAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_getUpdateBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		/// <summary>
		/// init, onlySetHttpConfig and parseResponseHandler have delegate slots as well as IDs,
		/// unlike the Map-and-callback methods around them.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		static IntPtr id_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		static Delegate cb_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_;
		static IntPtr id_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_;
		static IntPtr id_postColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_postLiveBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_postLiveSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_postTrackBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_postTrackSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static IntPtr id_searchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static Delegate cb_setAppkey_Ljava_lang_String_;
		static IntPtr id_setAppkey_Ljava_lang_String_;
		static Delegate cb_setDebugLevel_I;
		static IntPtr id_setDebugLevel_I;
		static Delegate cb_setPackid_Ljava_lang_String_;
		static IntPtr id_setPackid_Ljava_lang_String_;
		static Delegate cb_setPageSize_Ljava_util_Map_;
		static IntPtr id_setPageSize_Ljava_util_Map_;
		static IntPtr id_subUrlCore_Ljava_lang_String_;
		/// <summary>
		/// This slot's signature adds a Track parameter after the Map and IDataCallBack.
		/// </summary>
		static IntPtr id_updateTrackForPlay_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_model_track_Track_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getAppKey' and count(parameter)=0]"
		public virtual unsafe string AppKey {
			// The Register attribute names the Java method, its JNI signature and the connector
			// GetGetAppKeyHandler, which the runtime uses to bind Java's getAppKey to n_GetAppKey
			// when a managed subclass overrides this property.
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				// Looks up the method ID once; only the virtual branch below uses this cached
				// value.
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				// Exact CommonRequest makes a virtual call. For a subclass the method ID is
				// fetched again from ThresholdClass on each call and used non-virtually, so a
				// managed override that calls base reaches Java's getAppKey. In both branches
				// TransferLocalRef lets GetString release the returned local reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Makes the Java-callable delegate for n_GetAppKey on the first request and hands back the
		/// same cached delegate afterwards.
		/// </summary>
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Runs when Java calls getAppKey on an object that has a managed peer. DoNotTransfer
		/// leaves the incoming reference owned by JNI; reading AppKey dispatches to any managed
		/// override, and NewString turns the result into a new Java string reference returned to
		/// Java.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getAppsecret' and count(parameter)=0]"
		public virtual unsafe string Appsecret {
			// Same dispatch scheme as AppKey, bound to Java's getAppsecret through
			// GetGetAppsecretHandler.
			[Register ("getAppsecret", "()Ljava/lang/String;", "GetGetAppsecretHandler")]
			get {
				if (id_getAppsecret == IntPtr.Zero)
					id_getAppsecret = JNIEnv.GetMethodID (class_ref, "getAppsecret", "()Ljava/lang/String;");
				// When an overriding subclass calls base, the call lands here and takes the
				// non-virtual branch, so it does not recurse into the override.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppsecret), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppsecret", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the delegate for n_GetAppsecret once and caches it in cb_getAppsecret.
		/// </summary>
		static Delegate GetGetAppsecretHandler ()
		{
			if (cb_getAppsecret == null)
				cb_getAppsecret = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppsecret);
			return cb_getAppsecret;
		}

		/// <summary>
		/// Reads the managed Appsecret, so a subclass override decides the value Java sees, and
		/// converts it into a new Java string reference.
		/// </summary>
		static IntPtr n_GetAppsecret (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Appsecret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getClientOsType' and count(parameter)=0]"
		public virtual unsafe int ClientOsType {
			// Bound to Java's int-returning getClientOsType; the value is passed through as a
			// plain int.
			[Register ("getClientOsType", "()I", "GetGetClientOsTypeHandler")]
			get {
				if (id_getClientOsType == IntPtr.Zero)
					id_getClientOsType = JNIEnv.GetMethodID (class_ref, "getClientOsType", "()I");
				// An int result needs no reference handling: CallIntMethod and
				// CallNonvirtualIntMethod return the value directly and nothing has to be
				// released.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getClientOsType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientOsType", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetClientOsType, typed to return an int rather than a
		/// reference.
		/// </summary>
		static Delegate GetGetClientOsTypeHandler ()
		{
			if (cb_getClientOsType == null)
				cb_getClientOsType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClientOsType);
			return cb_getClientOsType;
		}

		/// <summary>
		/// Returns the managed property value to Java unchanged, with no conversion or range check.
		/// </summary>
		static int n_GetClientOsType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClientOsType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getDefaultPagesize' and count(parameter)=0]"
		public virtual unsafe int DefaultPagesize {
			// Read and write property: the getter maps to getDefaultPagesize and the setter to
			// setDefaultPagesize, each with its own connector.
			[Register ("getDefaultPagesize", "()I", "GetGetDefaultPagesizeHandler")]
			get {
				if (id_getDefaultPagesize == IntPtr.Zero)
					id_getDefaultPagesize = JNIEnv.GetMethodID (class_ref, "getDefaultPagesize", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDefaultPagesize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultPagesize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='setDefaultPagesize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDefaultPagesize", "(I)V", "GetSetDefaultPagesize_IHandler")]
			set {
				// The setter keeps its own method ID in id_setDefaultPagesize_I, separate from the
				// getter's.
				if (id_setDefaultPagesize_I == IntPtr.Zero)
					id_setDefaultPagesize_I = JNIEnv.GetMethodID (class_ref, "setDefaultPagesize", "(I)V");
				// One JValue holds the single int argument, placed on the stack for the duration
				// of the call, which is why the property is marked unsafe. Setting DefaultPagesize
				// = 20 puts 20 in __args[0] and passes it to Java's setDefaultPagesize(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type test as the getter; the non-virtual branch fetches the setter's
				// method ID from ThresholdClass and passes the same argument array.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDefaultPagesize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultPagesize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for Java's getDefaultPagesize, created once and cached.
		/// </summary>
		static Delegate GetGetDefaultPagesizeHandler ()
		{
			if (cb_getDefaultPagesize == null)
				cb_getDefaultPagesize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultPagesize);
			return cb_getDefaultPagesize;
		}

		/// <summary>
		/// Java's getDefaultPagesize on an object with a managed peer lands here and returns the
		/// managed property, override included.
		/// </summary>
		static int n_GetDefaultPagesize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultPagesize;
		}

		/// <summary>
		/// Delegate factory for the setter; its Action type takes the int argument and returns
		/// nothing, matching (I)V.
		/// </summary>
		static Delegate GetSetDefaultPagesize_IHandler ()
		{
			if (cb_setDefaultPagesize_I == null)
				cb_setDefaultPagesize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultPagesize_I);
			return cb_setDefaultPagesize_I;
		}

		/// <summary>
		/// Java's setDefaultPagesize(int) on an object with a managed peer lands here; assigning
		/// the property runs any managed override of the setter, with p0 passed through unchanged.
		/// </summary>
		static void n_SetDefaultPagesize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultPagesize = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getDeviceId' and count(parameter)=0]"
		public virtual unsafe string DeviceId {
			// Same string-getter pattern as AppKey, bound to Java's getDeviceId.
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// Exact type takes the cached virtual call; a subclass looks the method up on
				// ThresholdClass and calls it non-virtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for n_GetDeviceId.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Forwards a Java getDeviceId call to the managed DeviceId property and returns a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getDisplay' and count(parameter)=0]"
		public virtual unsafe string Display {
			// Same string-getter pattern, bound to Java's getDisplay.
			[Register ("getDisplay", "()Ljava/lang/String;", "GetGetDisplayHandler")]
			get {
				if (id_getDisplay == IntPtr.Zero)
					id_getDisplay = JNIEnv.GetMethodID (class_ref, "getDisplay", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplay), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplay", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for n_GetDisplay.
		/// </summary>
		static Delegate GetGetDisplayHandler ()
		{
			if (cb_getDisplay == null)
				cb_getDisplay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplay);
			return cb_getDisplay;
		}

		/// <summary>
		/// Forwards a Java getDisplay call to the managed Display property and returns a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Display);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getHandler' and count(parameter)=0]"
		public static unsafe global::Android.OS.Handler Handler {
			// Static getter: it uses GetStaticMethodID and CallStaticObjectMethod on class_ref, so
			// there is no ThresholdType test and no instance is needed. It goes through Java's
			// getHandler method, whereas MHandler reads the mHandler field directly.
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetStaticMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for Java's getHttpConfig; the delegate is made once and reused on later
		/// requests.
		/// </summary>
		static Delegate GetGetHttpConfigHandler ()
		{
			if (cb_getHttpConfig == null)
				cb_getHttpConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpConfig);
			return cb_getHttpConfig;
		}

		/// <summary>
		/// Reads the managed HttpConfig property and hands Java a new local reference to its Java
		/// object from ToLocalJniHandle as the method result.
		/// </summary>
		static IntPtr n_GetHttpConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpConfig);
		}

		/// <summary>
		/// Connector for Java's setHttpConfig(Config); its Action delegate takes the Config
		/// argument as a raw reference.
		/// </summary>
		static Delegate GetSetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler ()
		{
			if (cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == null)
				cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_);
			return cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		}

		/// <summary>
		/// Both incoming references use DoNotTransfer because JNI owns them for the length of the
		/// call; GetObject finds or makes managed wrappers for the object and the Config argument
		/// before the property setter runs.
		/// </summary>
		static void n_SetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HttpConfig = p0;
		}
	}
}
