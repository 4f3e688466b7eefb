/*
 * Wraps a Java Android service for use from C#: its integer and string constants become C#
 * constants, its Java instance fields become properties that read and write through JNI field IDs,
 * and several Java methods become virtual C# properties. Each field or method ID used by the
 * accessors here is looked up on first use and kept in a static IntPtr, and class_ref resolves the
 * Java class once through java_class_handle. C# callers go through the property getters and
 * setters, which call the Java method virtually when the runtime type is exactly XmPlayerService
 * and non-virtually on the Java class otherwise. Java callers reach C# overrides through the
 * Get…Handler methods, which build a delegate to a static n_ method once; that method finds the
 * managed object for the Java one and reads or writes the matching property. The public
 * constructor either keeps an existing Java peer or creates a new Java object in two steps,
 * pairing the handle before the Java constructor runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/XmPlayerService", DoNotGenerateAcw=true)]
	public partial class XmPlayerService : global::Android.App.Service {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_DATA_CHANGE_LOGIN_INOROUT']"
		[Register ("CODE_DATA_CHANGE_LOGIN_INOROUT")]
		public const int CodeDataChangeLoginInorout = (int) 116;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_ALBUMS_BY_CATEGORY_ID_AND_TAG']"
		[Register ("CODE_GET_ALBUMS_BY_CATEGORY_ID_AND_TAG")]
		public const int CodeGetAlbumsByCategoryIdAndTag = (int) 129;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_CATEGORIES_LIST']"
		[Register ("CODE_GET_CATEGORIES_LIST")]
		public const int CodeGetCategoriesList = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_NEW_ALBUM_RANK']"
		[Register ("CODE_GET_NEW_ALBUM_RANK")]
		public const int CodeGetNewAlbumRank = (int) 132;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_NEW_TRACK_RANK']"
		[Register ("CODE_GET_NEW_TRACK_RANK")]
		public const int CodeGetNewTrackRank = (int) 133;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_PARSE_DEVICE_INFO']"
		[Register ("CODE_GET_PARSE_DEVICE_INFO")]
		public const int CodeGetParseDeviceInfo = (int) 117;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_PROVINCES']"
		[Register ("CODE_GET_PROVINCES")]
		public const int CodeGetProvinces = (int) 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_RADIO_LIST']"
		[Register ("CODE_GET_RADIO_LIST")]
		public const int CodeGetRadioList = (int) 126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_RADIO_SCHEDULES']"
		[Register ("CODE_GET_RADIO_SCHEDULES")]
		public const int CodeGetRadioSchedules = (int) 127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_RECOMMEND_ALBUMLIST_BY_ALBUMID']"
		[Register ("CODE_GET_RECOMMEND_ALBUMLIST_BY_ALBUMID")]
		public const int CodeGetRecommendAlbumlistByAlbumid = (int) 123;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_RECOMMEND_ALBUMLIST_BY_TRACKID']"
		[Register ("CODE_GET_RECOMMEND_ALBUMLIST_BY_TRACKID")]
		public const int CodeGetRecommendAlbumlistByTrackid = (int) 124;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_SPECIALLISTEN']"
		[Register ("CODE_GET_SPECIALLISTEN")]
		public const int CodeGetSpeciallisten = (int) 119;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_SUBJECTDETAIL']"
		[Register ("CODE_GET_SUBJECTDETAIL")]
		public const int CodeGetSubjectdetail = (int) 120;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_SUGGEST_ALBUMS']"
		[Register ("CODE_GET_SUGGEST_ALBUMS")]
		public const int CodeGetSuggestAlbums = (int) 118;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_TAGS_BY_CATEGORY_ID']"
		[Register ("CODE_GET_TAGS_BY_CATEGORY_ID")]
		public const int CodeGetTagsByCategoryId = (int) 130;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_TRACKLIST_BYTRACKIDATALBUM']"
		[Register ("CODE_GET_TRACKLIST_BYTRACKIDATALBUM")]
		public const int CodeGetTracklistBytrackidatalbum = (int) 122;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_GET_TRACK_DETAIL_INFO']"
		[Register ("CODE_GET_TRACK_DETAIL_INFO")]
		public const int CodeGetTrackDetailInfo = (int) 131;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_HOT_ALBUM']"
		[Register ("CODE_HOT_ALBUM")]
		public const int CodeHotAlbum = (int) 115;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_HOT_TRACK']"
		[Register ("CODE_HOT_TRACK")]
		public const int CodeHotTrack = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='CODE_SUBSCRIBE_ALBUM']"
		[Register ("CODE_SUBSCRIBE_ALBUM")]
		public const int CodeSubscribeAlbum = (int) 121;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='LOCAL_RADIO']"
		[Register ("LOCAL_RADIO")]
		public const int LocalRadio = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='NATIONAL_RADIO']"
		[Register ("NATIONAL_RADIO")]
		public const int NationalRadio = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='NET_RADIO']"
		[Register ("NET_RADIO")]
		public const int NetRadio = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GETHOTTRACK']"
		[Register ("OPENSDK_GETHOTTRACK")]
		public const string OpensdkGethottrack = (string) "openSDK_recommentTrack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GETRANKALBUMLIST']"
		[Register ("OPENSDK_GETRANKALBUMLIST")]
		public const string OpensdkGetrankalbumlist = (string) "openSDK_getRankAlbumList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GETRANKANCHORLIST']"
		[Register ("OPENSDK_GETRANKANCHORLIST")]
		public const string OpensdkGetrankanchorlist = (string) "openSDK_getRankAnchorList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GETUSERINFO']"
		[Register ("OPENSDK_GETUSERINFO")]
		public const string OpensdkGetuserinfo = (string) "openSDK_getUserInfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_ALBUMS_BY_CATEGORY_ID_AND_TAG']"
		[Register ("OPENSDK_GET_ALBUMS_BY_CATEGORY_ID_AND_TAG")]
		public const string OpensdkGetAlbumsByCategoryIdAndTag = (string) "opensdk_get_albums_by_category_id_and_tag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_CATEGORIES_LIST']"
		[Register ("OPENSDK_GET_CATEGORIES_LIST")]
		public const string OpensdkGetCategoriesList = (string) "opensdk_get_categories_list";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_HOT_ALBUM']"
		[Register ("OPENSDK_GET_HOT_ALBUM")]
		public const string OpensdkGetHotAlbum = (string) "openSDK_recommentAlbum";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_NEW_RANK_ALBUM']"
		[Register ("OPENSDK_GET_NEW_RANK_ALBUM")]
		public const string OpensdkGetNewRankAlbum = (string) "openSDK_getNewRankAlbum";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_NEW_RANK_TRACK']"
		[Register ("OPENSDK_GET_NEW_RANK_TRACK")]
		public const string OpensdkGetNewRankTrack = (string) "openSDK_getNewRankTrack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_PARSE_DEVICE_INFO']"
		[Register ("OPENSDK_GET_PARSE_DEVICE_INFO")]
		public const string OpensdkGetParseDeviceInfo = (string) "opensdk_get_parse_device_info";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_PROVINCES']"
		[Register ("OPENSDK_GET_PROVINCES")]
		public const string OpensdkGetProvinces = (string) "opensdk_get_provinces";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_RADIO_LIST']"
		[Register ("OPENSDK_GET_RADIO_LIST")]
		public const string OpensdkGetRadioList = (string) "opensdk_get_radio_list";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_RADIO_SCHEDULES']"
		[Register ("OPENSDK_GET_RADIO_SCHEDULES")]
		public const string OpensdkGetRadioSchedules = (string) "opensdk_get_radio_schedules";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_RANK_TRACK']"
		[Register ("OPENSDK_GET_RANK_TRACK")]
		public const string OpensdkGetRankTrack = (string) "openSDK_getRankList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_RECOMMEND_ALBUMLIST_BY_ALBUMID']"
		[Register ("OPENSDK_GET_RECOMMEND_ALBUMLIST_BY_ALBUMID")]
		public const string OpensdkGetRecommendAlbumlistByAlbumid = (string) "opensdk_get_recommend_albumlist_by_albumid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_RECOMMEND_ALBUMLIST_BY_TRACKID']"
		[Register ("OPENSDK_GET_RECOMMEND_ALBUMLIST_BY_TRACKID")]
		public const string OpensdkGetRecommendAlbumlistByTrackid = (string) "opensdk_get_recommend_albumlist_by_trackid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_SPECIALLISTEN']"
		[Register ("OPENSDK_GET_SPECIALLISTEN")]
		public const string OpensdkGetSpeciallisten = (string) "opensdk_get_speciallisten";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_SUBJECTDETAIL']"
		[Register ("OPENSDK_GET_SUBJECTDETAIL")]
		public const string OpensdkGetSubjectdetail = (string) "opensdk_get_subjectdetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_SUGGEST_ALBUMS']"
		[Register ("OPENSDK_GET_SUGGEST_ALBUMS")]
		public const string OpensdkGetSuggestAlbums = (string) "opensdk_get_suggest_albums";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_TAGS_BY_CATEGORY_ID']"
		[Register ("OPENSDK_GET_TAGS_BY_CATEGORY_ID")]
		public const string OpensdkGetTagsByCategoryId = (string) "opensdk_get_tags_by_category_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_TRACKLIST_BYTRACKIDATALBUM']"
		[Register ("OPENSDK_GET_TRACKLIST_BYTRACKIDATALBUM")]
		public const string OpensdkGetTracklistBytrackidatalbum = (string) "opensdk_get_tracklist_bytrackidatalbum";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_GET_TRACK_INFO']"
		[Register ("OPENSDK_GET_TRACK_INFO")]
		public const string OpensdkGetTrackInfo = (string) "openSDK_getTrackInfoDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='OPENSDK_SUBSCRIBE_ALBUM']"
		[Register ("OPENSDK_SUBSCRIBE_ALBUM")]
		public const string OpensdkSubscribeAlbum = (string) "opensdk_subscribe_album";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='PLAN_NORMAL']"
		[Register ("PLAN_NORMAL")]
		public const int PlanNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='PLAN_PAUSE_ON_COMPLETE']"
		[Register ("PLAN_PAUSE_ON_COMPLETE")]
		public const int PlanPauseOnComplete = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='PROVINCE_RADIO']"
		[Register ("PROVINCE_RADIO")]
		public const int ProvinceRadio = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='TYPE_HOT_ALBUM']"
		[Register ("TYPE_HOT_ALBUM")]
		public const int TypeHotAlbum = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='TYPE_HOT_TRACK']"
		[Register ("TYPE_HOT_TRACK")]
		public const int TypeHotTrack = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='TYPE_RANK_ALBUM']"
		[Register ("TYPE_RANK_ALBUM")]
		public const string TypeRankAlbum = (string) "album";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='TYPE_RANK_ANCHOR']"
		[Register ("TYPE_RANK_ANCHOR")]
		public const string TypeRankAnchor = (string) "anchor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='TYPE_RANK_TRACK']"
		[Register ("TYPE_RANK_TRACK")]
		public const string TypeRankTrack = (string) "track";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='isLossAudioFocus']"
		[Register ("isLossAudioFocus")]
		public bool IsLossAudioFocus
		{
			// Reads the Java field isLossAudioFocus directly through JNI, so any logic in a Java
			// getter is bypassed; LossAudioFocus further down calls the isLossAudioFocus and
			// setLossAudioFocus methods instead.
			get {
				// The field ID is resolved once and cached in a static; "Z" is the JNI descriptor
				// for boolean, and a lookup whose name or descriptor does not match a declared
				// field fails instead of returning another field.
				if (id_isLossAudioFocus_jfieldId == IntPtr.Zero)
					id_isLossAudioFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "isLossAudioFocus", "Z");
				// Handle is the Java instance behind this wrapper; every read goes back to the
				// Java field, so nothing is cached on the C# side and a change made from Java is
				// seen at once.
				return JNIEnv.GetBooleanField (Handle, id_isLossAudioFocus_jfieldId);
			}
			// A boolean is passed by value, so no local reference is created and, unlike the
			// object-typed setters below, no cleanup step follows.
			set {
				// Shares the one cached ID with the getter, so whichever accessor runs first pays
				// for the lookup.
				if (id_isLossAudioFocus_jfieldId == IntPtr.Zero)
					id_isLossAudioFocus_jfieldId = JNIEnv.GetFieldID (class_ref, "isLossAudioFocus", "Z");
				JNIEnv.SetField (Handle, id_isLossAudioFocus_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID for isLossAudioFocus, kept apart from id_isLossAudioFocus further down, which
		/// holds a method ID of the same Java name; JNI field IDs and method IDs cannot be used in
		/// place of each other.
		/// </summary>
		static IntPtr id_isLossAudioFocus_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='mListControl']"
		[Register ("mListControl")]
		protected XmPlayListControl MListControl {
			// Protected, as the Java field is; the wrapper is resolved from the Java object on
			// every read, so a Java-side reassignment of mListControl shows up on the next access.
			get {
				if (id_mListControl_jfieldId == IntPtr.Zero)
					id_mListControl_jfieldId = JNIEnv.GetFieldID (class_ref, "mListControl", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;");
				// GetObjectField returns a new local reference; TransferLocalRef hands it to
				// GetObject, which takes over releasing it, so no DeleteLocalRef follows here.
				return GetObject<XmPlayListControl> (JNIEnv.GetObjectField (Handle, id_mListControl_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Object-typed setter: the Java reference has to exist as a local reference while it
			// is stored, then be released.
			set {
				if (id_mListControl_jfieldId == IntPtr.Zero)
					id_mListControl_jfieldId = JNIEnv.GetFieldID (class_ref, "mListControl", "Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;");
				// ToLocalJniHandle gives a local reference to the Java object behind value, in the
				// form SetField expects.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds its own reference to the object, so the
					// local one is only needed for the length of this call.
					JNIEnv.SetField (Handle, id_mListControl_jfieldId, local_value);
				} finally {
					// Runs even when SetField throws, so each write releases its local reference
					// and repeated writes do not fill the thread's limited table of local
					// references.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for mListControl; its descriptor names the exact Java class, so the
		/// lookup only matches a field declared with that type.
		/// </summary>
		static IntPtr id_mListControl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='mProxyAuth']"
		[Register ("mProxyAuth")]
		public string MProxyAuth {
			// The Java string comes back as a local reference; JNIEnv.GetString converts it to a
			// .NET string and, through TransferLocalRef, releases that reference.
			get {
				if (id_mProxyAuth_jfieldId == IntPtr.Zero)
					id_mProxyAuth_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyAuth", "Ljava/lang/String;");
				// The result is a fresh .NET string built from the Java string's current contents
				// on each read.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mProxyAuth_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Strings follow the object setter pattern: build a Java string, store it, then
			// release the local reference.
			set {
				if (id_mProxyAuth_jfieldId == IntPtr.Zero)
					id_mProxyAuth_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyAuth", "Ljava/lang/String;");
				// NewString builds a Java string from value as a local reference, which the
				// finally block below deletes after it has been stored.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_mProxyAuth_jfieldId, local_value);
				} finally {
					// Deleting the local reference does not clear the field, because the Java
					// field keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for mProxyAuth, shared by its getter and setter.
		/// </summary>
		static IntPtr id_mProxyAuth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='mProxyHeader']"
		[Register ("mProxyHeader")]
		public IDictionary MProxyHeader {
			// JavaDictionary.FromJniHandle presents the Java Map as a .NET IDictionary;
			// "Ljava/util/Map;" matches the field's declared interface type, so any Map
			// implementation stored there can be read.
			get {
				if (id_mProxyHeader_jfieldId == IntPtr.Zero)
					id_mProxyHeader_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyHeader", "Ljava/util/Map;");
				// TransferLocalRef makes the dictionary wrapper responsible for the local
				// reference returned by GetObjectField.
				return JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, id_mProxyHeader_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProxyHeader_jfieldId == IntPtr.Zero)
					id_mProxyHeader_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyHeader", "Ljava/util/Map;");
				// JavaDictionary.ToLocalJniHandle turns the IDictionary into a local Java Map
				// handle so it can be stored in a field declared as java.util.Map.
				IntPtr local_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mProxyHeader_jfieldId, local_value);
				} finally {
					// Same cleanup rule as the other object setters: the field keeps its own
					// reference and only the local one is dropped.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for mProxyHeader.
		/// </summary>
		static IntPtr id_mProxyHeader_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='mProxyHost']"
		[Register ("mProxyHost")]
		public string MProxyHost {
			// Same string-field pattern as MProxyAuth, aimed at the mProxyHost field.
			get {
				if (id_mProxyHost_jfieldId == IntPtr.Zero)
					id_mProxyHost_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyHost", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mProxyHost_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mProxyHost_jfieldId == IntPtr.Zero)
					id_mProxyHost_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyHost", "Ljava/lang/String;");
				// Local Java string for the new host value, released in the finally block once
				// SetField has run.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_mProxyHost_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for mProxyHost.
		/// </summary>
		static IntPtr id_mProxyHost_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/field[@name='mProxyPort']"
		[Register ("mProxyPort")]
		public int MProxyPort {
			// "I" is the JNI descriptor for int; values pass through unchanged, so setting 8080
			// stores 8080 in the Java field and reading it back returns 8080.
			get {
				if (id_mProxyPort_jfieldId == IntPtr.Zero)
					id_mProxyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyPort", "I");
				return JNIEnv.GetIntField (Handle, id_mProxyPort_jfieldId);
			}
			set {
				if (id_mProxyPort_jfieldId == IntPtr.Zero)
					id_mProxyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "mProxyPort", "I");
				// Primitive write, so no local reference is created and no cleanup is needed.
				JNIEnv.SetField (Handle, id_mProxyPort_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID cache for mProxyPort.
		/// </summary>
		static IntPtr id_mProxyPort_jfieldId;

		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it; IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class starts from class_ref, so the class name
		/// here has to match the one in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument only searches while java_class_handle is
				// IntPtr.Zero and stores what it finds there for later reads.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/XmPlayerService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementation the method-backed properties fall back to when the
		/// managed type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method-backed property compares GetType() against this: equal means the object is
		/// exactly XmPlayerService and a plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayerService); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected XmPlayerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/constructor[@name='XmPlayerService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XmPlayerService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already paired with this managed instance,
			// as when the Java side created the service and the runtime is building its managed
			// peer; creating a second Java object would break that pairing.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass the Java object must be an instance of the subclass's own Java
				// type, so that methods overridden in C# are reached when Java calls them; "()V"
				// picks its no-argument constructor.
				if (GetType () != typeof (XmPlayerService)) {
					// StartCreateInstance allocates the Java object and SetHandle pairs it with
					// this managed object before the Java constructor runs, so callbacks made
					// during construction can already find the managed peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object allocated above; the
					// return skips the exact-type path below.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the ID of <init>()V is cached once and the Java class itself is
				// instantiated.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same ordering as the subclass path: the handle is set first so that the object
				// is paired before its Java constructor body executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by invoking the cached constructor ID on the allocated
				// object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, shared by every instance created through
		/// the exact-type path.
		/// </summary>
		internal static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getCurPlayUrl' and count(parameter)=0]"
		static Delegate cb_getCurPlayUrl;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for getCurPlayUrl once and returns the cached one
		/// afterwards; the runtime reaches this method through the handler name in the Register
		/// attribute on CurPlayUrl, not through a direct C# call.
		/// </summary>
		static Delegate GetGetCurPlayUrlHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCurPlayUrl so that an exception thrown in
			// managed code is passed on to the Java caller instead of crossing the JNI boundary
			// unhandled.
			if (cb_getCurPlayUrl == null)
				cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurPlayUrl);
			return cb_getCurPlayUrl;
		}

		/// <summary>
		/// Entry point when Java calls getCurPlayUrl on an object with a C# peer: it finds the
		/// managed object for native__this and reads CurPlayUrl, which may be a C# override.
		/// </summary>
		static IntPtr n_GetCurPlayUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; the result becomes a
			// new Java string local reference that Java receives as the method's return value.
			return JNIEnv.NewString (GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurPlayUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurPlayUrl, resolved on the first read of CurPlayUrl.
		/// </summary>
		static IntPtr id_getCurPlayUrl;
		/// <summary>
		/// Virtual so a C# subclass can override it; Java callers reach such an override through
		/// n_GetCurPlayUrl.
		/// </summary>
		public virtual unsafe string CurPlayUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getCurPlayUrl' and count(parameter)=0]"
			[Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
			get {
				if (id_getCurPlayUrl == IntPtr.Zero)
					id_getCurPlayUrl = JNIEnv.GetMethodID (class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
				// For a subclass the else branch calls the Java class's own implementation
				// non-virtually, so an override that calls base.CurPlayUrl does not loop back into
				// itself through Java dispatch; that branch looks up its method ID on each call
				// rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isContinuePlay' and count(parameter)=0]"
		static Delegate cb_isContinuePlay;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern as for getCurPlayUrl, here for the Java boolean method
		/// isContinuePlay.
		/// </summary>
		static Delegate GetIsContinuePlayHandler ()
		{
			if (cb_isContinuePlay == null)
				cb_isContinuePlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContinuePlay);
			return cb_isContinuePlay;
		}

		/// <summary>
		/// Java's isContinuePlay on a C#-backed object ends here and returns whatever the managed
		/// IsContinuePlay property yields.
		/// </summary>
		static bool n_IsContinuePlay (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsContinuePlay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isContinuePlay; "()Z" means no parameters and a boolean result.
		/// </summary>
		static IntPtr id_isContinuePlay;
		public virtual unsafe bool IsContinuePlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isContinuePlay' and count(parameter)=0]"
			[Register ("isContinuePlay", "()Z", "GetIsContinuePlayHandler")]
			get {
				if (id_isContinuePlay == IntPtr.Zero)
					id_isContinuePlay = JNIEnv.GetMethodID (class_ref, "isContinuePlay", "()Z");
				// Exact type calls the Java method virtually; a subclass reaches the Java base
				// implementation non-virtually, which keeps base.IsContinuePlay from recursing
				// into its override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isContinuePlay);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContinuePlay", "()Z"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isOnlineResource' and count(parameter)=0]"
		static Delegate cb_isOnlineResource;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for isOnlineResource, created on the first request and reused after.
		/// </summary>
		static Delegate GetIsOnlineResourceHandler ()
		{
			if (cb_isOnlineResource == null)
				cb_isOnlineResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlineResource);
			return cb_isOnlineResource;
		}

		/// <summary>
		/// Routes a Java call of isOnlineResource to the managed IsOnlineResource property of the
		/// paired object.
		/// </summary>
		static bool n_IsOnlineResource (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOnlineResource;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isOnlineResource, resolved lazily from class_ref.
		/// </summary>
		static IntPtr id_isOnlineResource;
		public virtual unsafe bool IsOnlineResource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isOnlineResource' and count(parameter)=0]"
			[Register ("isOnlineResource", "()Z", "GetIsOnlineResourceHandler")]
			get {
				if (id_isOnlineResource == IntPtr.Zero)
					id_isOnlineResource = JNIEnv.GetMethodID (class_ref, "isOnlineResource", "()Z");
				// Same dispatch choice as the other getters: virtual for the exact type,
				// non-virtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOnlineResource);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnlineResource", "()Z"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isPlaying' and count(parameter)=0]"
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for isPlaying, built once by CreateDelegate.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// A Java call of isPlaying on a C#-backed object returns the managed IsPlaying value,
		/// including any override.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPlaying;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isPlaying.
		/// </summary>
		static IntPtr id_isPlaying;
		public virtual unsafe bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isPlaying' and count(parameter)=0]"
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				// The boolean result comes straight from the JNI call with no conversion step.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPlaying);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isLossAudioFocus' and count(parameter)=0]"
		static Delegate cb_isLossAudioFocus;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the Java method isLossAudioFocus, used when Java calls the getter on a
		/// C#-backed object.
		/// </summary>
		static Delegate GetIsLossAudioFocusHandler ()
		{
			if (cb_isLossAudioFocus == null)
				cb_isLossAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLossAudioFocus);
			return cb_isLossAudioFocus;
		}

		static bool n_IsLossAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			// The Java method isLossAudioFocus maps to the C# LossAudioFocus property, not to
			// IsLossAudioFocus, which reads the Java field directly.
			return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LossAudioFocus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setLossAudioFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate cb_setLossAudioFocus_Z;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for setLossAudioFocus(boolean); it is a separate handler from the getter's
		/// because JNI registers the two Java methods separately.
		/// </summary>
		static Delegate GetSetLossAudioFocus_ZHandler ()
		{
			if (cb_setLossAudioFocus_Z == null)
				cb_setLossAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLossAudioFocus_Z);
			return cb_setLossAudioFocus_Z;
		}

		/// <summary>
		/// Java's setLossAudioFocus arrives here with its argument as p0, which is assigned through
		/// the property, so a C# override of the setter receives it.
		/// </summary>
		static void n_SetLossAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LossAudioFocus = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the getter, distinct from the field ID in id_isLossAudioFocus_jfieldId
		/// even though both use the Java name isLossAudioFocus.
		/// </summary>
		static IntPtr id_isLossAudioFocus;
		/// <summary>
		/// Method ID for the setter; the _Z suffix follows its JNI parameter descriptor.
		/// </summary>
		static IntPtr id_setLossAudioFocus_Z;
		/// <summary>
		/// Pairs isLossAudioFocus and setLossAudioFocus into one property; each accessor carries
		/// its own Register attribute and handler.
		/// </summary>
		public virtual unsafe bool LossAudioFocus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='isLossAudioFocus' and count(parameter)=0]"
			[Register ("isLossAudioFocus", "()Z", "GetIsLossAudioFocusHandler")]
			get {
				if (id_isLossAudioFocus == IntPtr.Zero)
					id_isLossAudioFocus = JNIEnv.GetMethodID (class_ref, "isLossAudioFocus", "()Z");
				// Dispatch rule as in the other getters, so base.LossAudioFocus in a subclass
				// reaches the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLossAudioFocus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLossAudioFocus", "()Z"));
			}
			[Register ("setLossAudioFocus", "(Z)V", "GetSetLossAudioFocus_ZHandler")]
			set {
				// "(Z)V" is the descriptor for a method that takes one boolean and returns
				// nothing.
				if (id_setLossAudioFocus_Z == IntPtr.Zero)
					id_setLossAudioFocus_Z = JNIEnv.GetMethodID (class_ref, "setLossAudioFocus", "(Z)V");
				// JNI takes call arguments as an array of JValue; the one-element array lives on
				// the stack only for this call, which is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same choice as the getter: virtual call for the exact type, non-virtual call on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLossAudioFocus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLossAudioFocus", "(Z)V"), __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayControl' and count(parameter)=0]"
		static Delegate cb_getPlayControl;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for getPlayControl, created once on request.
		/// </summary>
		static Delegate GetGetPlayControlHandler ()
		{
			if (cb_getPlayControl == null)
				cb_getPlayControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayControl);
			return cb_getPlayControl;
		}

		static IntPtr n_GetPlayControl (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a local reference to the Java object behind the returned
			// XmPlayerControl, which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayControl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlayControl.
		/// </summary>
		static IntPtr id_getPlayControl;
		public virtual unsafe XmPlayerControl PlayControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayControl' and count(parameter)=0]"
			[Register ("getPlayControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerControl;", "GetGetPlayControlHandler")]
			get {
				if (id_getPlayControl == IntPtr.Zero)
					id_getPlayControl = JNIEnv.GetMethodID (class_ref, "getPlayControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerControl;");
				// GetObject with TransferLocalRef finds or creates the C# wrapper for the returned
				// Java object and takes charge of releasing the local reference.
				if (GetType () == ThresholdType)
					return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerControl> (JNIEnv.CallObjectMethod  (Handle, id_getPlayControl), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerControl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerControl;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayListControl' and count(parameter)=0]"
		static Delegate cb_getPlayListControl;
		/// <summary>
		/// Slot for the JNI method ID of getPlayListControl; as with the other id_ fields,
		/// IntPtr.Zero means no ID has been stored.
		/// </summary>
		static IntPtr id_getPlayListControl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayListSize' and count(parameter)=0]"
		static Delegate cb_getPlayListSize;
		/// <summary>
		/// Slot for the method ID of getPlayListSize.
		/// </summary>
		static IntPtr id_getPlayListSize;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayMode' and count(parameter)=0]"
		static Delegate cb_getPlayMode;
		/// <summary>
		/// Slot for the method ID of getPlayMode.
		/// </summary>
		static IntPtr id_getPlayMode;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayableModel' and count(parameter)=0]"
		static Delegate cb_getPlayableModel;
		/// <summary>
		/// Slot for the method ID of getPlayableModel.
		/// </summary>
		static IntPtr id_getPlayableModel;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getPlayerSrvice' and count(parameter)=0]"
		static IntPtr id_getPlayerSrvice;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='closeApp' and count(parameter)=0]"
		static Delegate cb_closeApp;
		/// <summary>
		/// Slot for the method ID of closeApp.
		/// </summary>
		static IntPtr id_closeApp;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='closeNotification' and count(parameter)=0]"
		static Delegate cb_closeNotification;
		/// <summary>
		/// Slot for the method ID of closeNotification.
		/// </summary>
		static IntPtr id_closeNotification;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getData' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.rennerio.ting.android.opensdk.httputil.IDataSupportCallBack'] and parameter[4][@type='java.lang.Object[]']]"
		static IntPtr id_getDataWithXDCS_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_httputil_IDataSupportCallBack_arrayLjava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		static IntPtr id_getIntent_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		static Delegate cb_onBind_Landroid_content_Intent_;
		/// <summary>
		/// Slot for the method ID of onBind(Intent); the suffix spells the parameter's Java type so
		/// overloads stay apart.
		/// </summary>
		static IntPtr id_onBind_Landroid_content_Intent_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='pausePlay' and count(parameter)=0]"
		static Delegate cb_pausePlay;
		static IntPtr id_pausePlay;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate cb_play_I;
		/// <summary>
		/// Slot for play(int); the _I suffix follows the JNI descriptor for one int parameter and
		/// keeps it apart from play(int, boolean).
		/// </summary>
		static IntPtr id_play_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='play' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		static Delegate cb_play_IZ;
		static IntPtr id_play_IZ;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='playCurrent' and count(parameter)=0]"
		static Delegate cb_playCurrent;
		static IntPtr id_playCurrent;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='playNext' and count(parameter)=0]"
		static Delegate cb_playNext;
		static IntPtr id_playNext;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='playPre' and count(parameter)=0]"
		static Delegate cb_playPre;
		static IntPtr id_playPre;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='playRadio' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.live.radio.Radio']]"
		static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		/// <summary>
		/// Slot for playRadio, keyed by the full Java type of its Radio parameter.
		/// </summary>
		static IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='requestAudioFocusControl' and count(parameter)=0]"
		static Delegate cb_requestAudioFocusControl;
		static IntPtr id_requestAudioFocusControl;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setPlayList' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.player.advertis.IXmAdsStatusListener&gt;']]"
		static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
		/// <summary>
		/// Slot for setPlayList(Map, List), named after both parameter types so a future overload
		/// would not collide.
		/// </summary>
		static IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		static Delegate cb_setSoundTouchAllParams_FFF;
		/// <summary>
		/// Slot for setSoundTouchAllParams, whose three float parameters give the _FFF suffix.
		/// </summary>
		static IntPtr id_setSoundTouchAllParams_FFF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		static Delegate cb_setVolume_FF;
		/// <summary>
		/// Slot for setVolume, with two float parameters and so _FF.
		/// </summary>
		static IntPtr id_setVolume_FF;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='startPlay' and count(parameter)=0]"
		static Delegate cb_startPlay;
		static IntPtr id_startPlay;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='stopPlay' and count(parameter)=0]"
		static Delegate cb_stopPlay;
		/// <summary>
		/// Slot for the method ID of stopPlay, the last of these cached IDs.
		/// </summary>
		static IntPtr id_stopPlay;
	}
}
