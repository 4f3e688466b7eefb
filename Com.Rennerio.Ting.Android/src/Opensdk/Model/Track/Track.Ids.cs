/*
 * Holds, as static fields of the partial Track class, two kinds of cache: delegates prefixed cb_
 * and Java method ids prefixed id_. Each field is named after the Java method it serves and, for
 * setters, a suffix taken from the JNI parameter descriptor, so getter and setter names stay
 * distinct. Because the fields are static, every cache is shared by all Track instances and starts
 * as null or IntPtr.Zero.
 */
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {

	// The handler delegates and the JNI method and field ids that the other partial files of
	// this class cache on first use.
	public partial class Track {
		/// <summary>
		/// A delegate whose function pointer has been given to native code must stay reachable,
		/// because the garbage collector does not see the native copy; a static field keeps it
		/// alive for the life of the process. Getter entries carry no suffix because those Java
		/// methods take no arguments.
		/// </summary>
		static Delegate cb_canPlayTrack, cb_getBlockIndex, cb_getBlockNum, cb_getCategoryId;
		static Delegate cb_getChargeFileSize, cb_getCommentCount, cb_getCoverUrlLarge, cb_getCoverUrlMiddle;
		static Delegate cb_getCoverUrlSmall, cb_getCreatedAt, cb_getDiscountedPrice, cb_getDownloadCount;
		static Delegate cb_getDownloadCreated, cb_getDownloadSize, cb_getDownloadStatus, cb_getDownloadTime;
		static Delegate cb_getDownloadUrl, cb_getDownloadedSaveFilePath, cb_getDownloadedSize, cb_getDuration;
		static Delegate cb_getEndTime, cb_getExtra, cb_getFavoriteCount, cb_getInsertSequence;
		static Delegate cb_getOrderNum, cb_getOrderPositon, cb_getPlayCount, cb_getPlayPathHq;
		static Delegate cb_getPlaySize24M4a, cb_getPlaySize32, cb_getPlaySize64, cb_getPlaySize64m4a;
		static Delegate cb_getPlaySizeAmr, cb_getPlaySource, cb_getPlayUrl24M4a, cb_getPlayUrl32;
		static Delegate cb_getPlayUrl64, cb_getPlayUrl64M4a, cb_getPlayUrlAmr, cb_getPrice;
		static Delegate cb_getPriceTypeEnum, cb_getPriceTypeId, cb_getProgramId, cb_getProtocolVersion;
		static Delegate cb_getRadioId, cb_getRadioName, cb_getRadioRate24AacUrl, cb_getRadioRate24TsUrl;
		static Delegate cb_getRadioRate64AacUrl, cb_getRadioRate64TsUrl, cb_getSampleDuration, cb_getScheduleId;
		static Delegate cb_getSequenceId, cb_getSource, cb_getStartTime, cb_getTimeline;
		static Delegate cb_getTrackActivityId, cb_getTrackIntro, cb_getTrackStatus, cb_getTrackTags;
		/// <summary>
		/// Boolean getters keep Java's is prefix (isFree, isPaid) while their setters drop it
		/// (setFree_Z, setPaid_Z), so match fields by the Java method name, not by a shared stem.
		/// </summary>
		static Delegate cb_getTrackTitle, cb_getUid, cb_getUpdatedAt, cb_isAudition;
		static Delegate cb_isAutoPaused, cb_isCanDownload, cb_isChecked, cb_isFree;
		static Delegate cb_isLike, cb_isPaid, cb_isPayTrack, cb_isTrailer;
		/// <summary>
		/// Setter suffixes give the parameter's JNI type: _Z is boolean, _I int, _J long, _D
		/// double, and _Ljava_lang_String_ is java.lang.String with the descriptor's slashes and
		/// semicolon written as underscores. For example, cb_setPrice_D serves setPrice(double).
		/// </summary>
		static Delegate cb_setAutoPaused_Z, cb_setBlockIndex_I, cb_setBlockNum_I, cb_setCanDownload_Z;
		static Delegate cb_setCategoryId_I, cb_setChargeFileSize_I, cb_setChecked_Z, cb_setCommentCount_I;
		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_, cb_setCoverUrlMiddle_Ljava_lang_String_, cb_setCoverUrlSmall_Ljava_lang_String_, cb_setCreatedAt_J;
		static Delegate cb_setDiscountedPrice_D, cb_setDownloadCount_I, cb_setDownloadCreated_J, cb_setDownloadSizeForDownload_J;
		static Delegate cb_setDownloadSize_J, cb_setDownloadStatus_I, cb_setDownloadTime_J, cb_setDownloadUrl_Ljava_lang_String_;
		static Delegate cb_setDownloadedSaveFilePath_Ljava_lang_String_, cb_setDownloadedSize_J, cb_setDuration_I, cb_setEndTime_Ljava_lang_String_;
		static Delegate cb_setExtra_Z, cb_setFavoriteCount_I, cb_setFree_Z, cb_setInsertSequence_I;
		static Delegate cb_setLike_Z, cb_setOrderNum_I, cb_setOrderPositon_I, cb_setPaid_Z;
		static Delegate cb_setPlayCount_I, cb_setPlayPathHq_Ljava_lang_String_, cb_setPlaySize24M4a_Ljava_lang_String_, cb_setPlaySize32_I;
		static Delegate cb_setPlaySize64_I, cb_setPlaySize64m4a_Ljava_lang_String_, cb_setPlaySizeAmr_I, cb_setPlaySource_I;
		static Delegate cb_setPlayUrl24M4a_Ljava_lang_String_, cb_setPlayUrl32_Ljava_lang_String_, cb_setPlayUrl64M4a_Ljava_lang_String_, cb_setPlayUrl64_Ljava_lang_String_;
		static Delegate cb_setPlayUrlAmr_Ljava_lang_String_, cb_setPriceTypeEnum_I, cb_setPriceTypeId_I, cb_setPrice_D;
		static Delegate cb_setProgramId_J, cb_setProtocolVersion_I, cb_setRadioId_J, cb_setRadioName_Ljava_lang_String_;
		static Delegate cb_setRadioRate24AacUrl_Ljava_lang_String_, cb_setRadioRate24TsUrl_Ljava_lang_String_, cb_setRadioRate64AacUrl_Ljava_lang_String_, cb_setRadioRate64TsUrl_Ljava_lang_String_;
		static Delegate cb_setSampleDuration_I, cb_setScheduleId_J, cb_setSequenceId_Ljava_lang_String_, cb_setSource_I;
		static Delegate cb_setStartTime_Ljava_lang_String_, cb_setTimeline_J, cb_setTrackActivityId_J, cb_setTrackIntro_Ljava_lang_String_;
		static Delegate cb_setTrackStatus_I, cb_setTrackTags_Ljava_lang_String_, cb_setTrackTitle_Ljava_lang_String_, cb_setTrailer_Z;
		static Delegate cb_setUid_J, cb_setUpdatedAt_J;
		/// <summary>
		/// A JNI method id stays valid while its class is loaded, so caching it statically is
		/// allowed, and IntPtr.Zero means it has not been looked up yet. Whatever fills a field
		/// must use the Java name and descriptor its suffix spells out, or the id will point
		/// elsewhere or the lookup will fail.
		/// </summary>
		static IntPtr id_canPlayTrack, id_getBlockIndex, id_getBlockNum, id_getCategoryId;
		static IntPtr id_getChargeFileSize, id_getCommentCount, id_getCoverUrlLarge, id_getCoverUrlMiddle;
		static IntPtr id_getCoverUrlSmall, id_getCreatedAt, id_getDiscountedPrice, id_getDownloadCount;
		static IntPtr id_getDownloadCreated, id_getDownloadSize, id_getDownloadStatus, id_getDownloadTime;
		static IntPtr id_getDownloadUrl, id_getDownloadedSaveFilePath, id_getDownloadedSize, id_getDuration;
		static IntPtr id_getEndTime, id_getExtra, id_getFavoriteCount, id_getInsertSequence;
		static IntPtr id_getOrderNum, id_getOrderPositon, id_getPlayCount, id_getPlayPathHq;
		static IntPtr id_getPlaySize24M4a, id_getPlaySize32, id_getPlaySize64, id_getPlaySize64m4a;
		static IntPtr id_getPlaySizeAmr, id_getPlaySource, id_getPlayUrl24M4a, id_getPlayUrl32;
		static IntPtr id_getPlayUrl64, id_getPlayUrl64M4a, id_getPlayUrlAmr, id_getPrice;
		static IntPtr id_getPriceTypeEnum, id_getPriceTypeId, id_getProgramId, id_getProtocolVersion;
		static IntPtr id_getRadioId, id_getRadioName, id_getRadioRate24AacUrl, id_getRadioRate24TsUrl;
		static IntPtr id_getRadioRate64AacUrl, id_getRadioRate64TsUrl, id_getSampleDuration, id_getScheduleId;
		static IntPtr id_getSequenceId, id_getSource, id_getStartTime, id_getTimeline;
		static IntPtr id_getTrackActivityId, id_getTrackIntro, id_getTrackStatus, id_getTrackTags;
		static IntPtr id_getTrackTitle, id_getUid, id_getUpdatedAt, id_isAudition;
		/// <summary>
		/// id_isAuthorized here and id_setAuthorized_Z below have no cb_ counterpart among the
		/// delegate fields, so those two methods get a cached id but no cached delegate.
		/// </summary>
		static IntPtr id_isAuthorized, id_isAutoPaused, id_isCanDownload, id_isChecked;
		static IntPtr id_isFree, id_isLike, id_isPaid, id_isPayTrack;
		static IntPtr id_isTrailer, id_setAuthorized_Z, id_setAutoPaused_Z, id_setBlockIndex_I;
		static IntPtr id_setBlockNum_I, id_setCanDownload_Z, id_setCategoryId_I, id_setChargeFileSize_I;
		static IntPtr id_setChecked_Z, id_setCommentCount_I, id_setCoverUrlLarge_Ljava_lang_String_, id_setCoverUrlMiddle_Ljava_lang_String_;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_, id_setCreatedAt_J, id_setDiscountedPrice_D, id_setDownloadCount_I;
		/// <summary>
		/// id_setDownloadSizeForDownload_J and id_setDownloadSize_J are separate ids for two Java
		/// setters that both take a long, while there is a single getter id, id_getDownloadSize.
		/// </summary>
		static IntPtr id_setDownloadCreated_J, id_setDownloadSizeForDownload_J, id_setDownloadSize_J, id_setDownloadStatus_I;
		static IntPtr id_setDownloadTime_J, id_setDownloadUrl_Ljava_lang_String_, id_setDownloadedSaveFilePath_Ljava_lang_String_, id_setDownloadedSize_J;
		static IntPtr id_setDuration_I, id_setEndTime_Ljava_lang_String_, id_setExtra_Z, id_setFavoriteCount_I;
		static IntPtr id_setFree_Z, id_setInsertSequence_I, id_setLike_Z, id_setOrderNum_I;
		static IntPtr id_setOrderPositon_I, id_setPaid_Z, id_setPlayCount_I, id_setPlayPathHq_Ljava_lang_String_;
		static IntPtr id_setPlaySize24M4a_Ljava_lang_String_, id_setPlaySize32_I, id_setPlaySize64_I, id_setPlaySize64m4a_Ljava_lang_String_;
		static IntPtr id_setPlaySizeAmr_I, id_setPlaySource_I, id_setPlayUrl24M4a_Ljava_lang_String_, id_setPlayUrl32_Ljava_lang_String_;
		static IntPtr id_setPlayUrl64M4a_Ljava_lang_String_, id_setPlayUrl64_Ljava_lang_String_, id_setPlayUrlAmr_Ljava_lang_String_, id_setPriceTypeEnum_I;
		static IntPtr id_setPriceTypeId_I, id_setPrice_D, id_setProgramId_J, id_setProtocolVersion_I;
		static IntPtr id_setRadioId_J, id_setRadioName_Ljava_lang_String_, id_setRadioRate24AacUrl_Ljava_lang_String_, id_setRadioRate24TsUrl_Ljava_lang_String_;
		static IntPtr id_setRadioRate64AacUrl_Ljava_lang_String_, id_setRadioRate64TsUrl_Ljava_lang_String_, id_setSampleDuration_I, id_setScheduleId_J;
		static IntPtr id_setSequenceId_Ljava_lang_String_, id_setSource_I, id_setStartTime_Ljava_lang_String_, id_setTimeline_J;
		static IntPtr id_setTrackActivityId_J, id_setTrackIntro_Ljava_lang_String_, id_setTrackStatus_I, id_setTrackTags_Ljava_lang_String_;
		static IntPtr id_setTrackTitle_Ljava_lang_String_, id_setTrailer_Z, id_setUid_J, id_setUpdatedAt_J;
	}
}
