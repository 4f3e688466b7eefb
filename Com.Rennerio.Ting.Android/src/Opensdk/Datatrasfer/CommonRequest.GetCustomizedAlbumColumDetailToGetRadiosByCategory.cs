/*
 * Exposes the Java class's static request methods to C#: each wrapper turns its string dictionary
 * into a Java map, passes it with the callback to the Java method of the same name, and returns
 * nothing, so any result reaches the caller only through the callback. Every wrapper takes the
 * same path: look up and cache its JNI method ID against the shared class_ref on first use, make a
 * local Java reference for the map, pack both arguments into a two-slot JValue array in signature
 * order, make the static void call, then delete the local reference in a finally block. Each
 * wrapper has its own cached-ID static field, shared by all its callers. In this program
 * RennerioTing.CommonRequest.Load registers Java bodies for getProvinces, getRadioCategory,
 * getRadios, getRadiosByCategory and getProgram; those bodies post their answer to the callback on
 * the main thread, so these wrappers return before OnSuccess runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']"
	public partial class CommonRequest : Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getCustomizedAlbumColumDetail' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getCustomizedAlbumColumDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizedAlbumColumDetail (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// The method ID is resolved once, by name and JNI signature, and kept in a static
			// field so later calls skip the lookup. The signature must match the Java method
			// exactly, a Map and an IDataCallBack returning void, or the lookup finds nothing.
			if (id_getCustomizedAlbumColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizedAlbumColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizedAlbumColumDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The managed dictionary becomes a local JNI reference to a Java map. That reference
			// is only valid in the current JNI frame on this thread and must be released, which
			// the finally block does.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				// Two JValue slots on the stack, one per Java parameter. The memory is freed when
				// the method returns, so the pointer must not be kept beyond the call.
				JValue* __args = stackalloc JValue [2];
				// Slot order follows the signature: the map first, then the callback.
				__args [0] = new JValue (native_p0);
				// The callback travels by its existing Java handle, so no new local reference is
				// made for it and nothing is deleted for it below.
				__args [1] = new JValue (p1);
				// The Java method returns void, so nothing comes back here; the answer, if any,
				// arrives later through p1.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getCustomizedAlbumColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Runs even when the call throws, so each call leaves no extra local reference
				// behind. Without it, many requests made before control returns to Java could fill
				// JNI's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getCustomizedAlbumColumns' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getCustomizedAlbumColumns", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizedAlbumColumns (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// This wrapper has its own ID field. Copying a wrapper to add another request means
			// changing both the field and the Java method name in the lookup, or the new wrapper
			// calls the old method.
			if (id_getCustomizedAlbumColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizedAlbumColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizedAlbumColumns", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// If the Java call raises an exception that surfaces here, the finally below still
				// frees the map reference before the exception leaves this method.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getCustomizedAlbumColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getCustomizedCategories' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getCustomizedCategories", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizedCategories (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getCustomizedCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizedCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizedCategories", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The dictionary type fixes every key and value as a string, so a numeric parameter
			// must be given as its text form before conversion.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				// The map handle, not the managed dictionary, is what JNI receives; a JValue built
				// from an IntPtr carries the raw reference.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getCustomizedCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getCustomizedTrackColumDetail' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getCustomizedTrackColumDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizedTrackColumDetail (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// A field that holds IntPtr.Zero marks a method not yet resolved. Resetting the field
			// to zero only causes a fresh lookup on the next call.
			if (id_getCustomizedTrackColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizedTrackColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizedTrackColumDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A static call passes no instance, only class_ref, the cached method ID and the
				// argument array.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getCustomizedTrackColumDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getCustomizedTrackColumns' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getCustomizedTrackColumns", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizedTrackColumns (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Every wrapper resolves its method against the same class_ref, so a wrong class
			// reference makes every lookup fail, not just this one.
			if (id_getCustomizedTrackColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizedTrackColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizedTrackColumns", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Control returns when the Java method returns; nothing here waits for the
				// callback, so code after the call cannot assume the callback has run.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getCustomizedTrackColumns_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getDiscoveryBannerList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getDiscoveryBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetDiscoveryBannerList (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Two threads that both find the field unset may each do the lookup. Both store an ID
			// for the same method, so the race only repeats work.
			if (id_getDiscoveryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getDiscoveryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getDiscoveryBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// JNI does not receive the array length, so the array must hold exactly as many
				// slots as the signature has parameters: here two.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getDiscoveryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getDiscoveryRecommendAlbums' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getDiscoveryRecommendAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetDiscoveryRecommendAlbums (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getDiscoveryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getDiscoveryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getDiscoveryRecommendAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map handle is made before the try, so if the conversion itself throws there is
			// no handle to delete and the finally is never entered.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				// stackalloc into a pointer is why the method is marked unsafe; the pointer is
				// handed straight to the call and not stored.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getDiscoveryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getGuessLikeAlbum' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getGuessLikeAlbum", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetGuessLikeAlbum (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getGuessLikeAlbum_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getGuessLikeAlbum_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getGuessLikeAlbum", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// A fresh local reference is made on every call, even for the same dictionary, and
			// each one is deleted at the end of that call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Swapping the two slots would give the Java method a callback where it expects a
				// map; JNI does not check argument types here.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getGuessLikeAlbum_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getHotAggregationList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getHotAggregationList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetHotAggregationList (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getHotAggregationList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getHotAggregationList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getHotAggregationList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Conversion happens on each call, so the Java side sees the dictionary's entries as
			// they were at this point.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A JNI method ID stays valid while its class remains loaded, which is what makes
				// caching it across calls possible.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getHotAggregationList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getHotTracks' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getHotTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetHotTracks (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getHotTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getHotTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getHotTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Like every wrapper in this class, this one is static and touches no instance state,
			// so it can be called without creating a CommonRequest.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The callback object is passed along untouched; whether and when its methods run
				// is up to the Java method called here.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getHotTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getHotWords' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getHotWords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetHotWords (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getHotWords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getHotWords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getHotWords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Both parameters are forwarded without inspection; this wrapper adds no validation of
			// keys or values.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Like its siblings, this call uses the cached ID, so the lookup on the line above
				// runs at most once per successful resolution.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getHotWords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getLastPlayTracks' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getLastPlayTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetLastPlayTracks (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getLastPlayTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getLastPlayTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getLastPlayTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map is built here and released in the finally; the callback needs no matching
			// release, because no reference was created for it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same two-argument static void call as every wrapper here; only the cached ID
				// differs.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getLastPlayTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getMetadataAlbumList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getMetadataAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetMetadataAlbumList (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getMetadataAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getMetadataAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadataAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Entries travel as strings; any parsing of numbers falls to the Java side that reads
			// the map.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// One JNI transition per request; the arguments array is rebuilt each time,
				// because stack memory does not survive between calls.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getMetadataAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getMetadataList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getMetadataList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetMetadataList (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getMetadataList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getMetadataList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadataList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The handle from the conversion belongs to this call alone and is released before the
			// method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The argument pointer is the third parameter; no length travels with it.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getMetadataList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getProgram' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getProgram", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetProgram (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Load's getProgram body reads radio_id as text and matches it against each station's
			// id as a string. Its answer is a ProgramList holding the one program whose schedule
			// slot covers the time now, or an empty list if no station matches or no slot covers
			// now. A slot ending at 00:00 counts as running to midnight, so a 22:00 to 00:00 slot
			// matches at 23:30.
			if (id_getProgram_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getProgram_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getProgram", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The answer is posted to the main looper, so a caller that blocks the main thread
				// waiting for OnSuccess keeps that post from ever running.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getProgram_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getProvinces' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getProvinces", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetProvinces (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Load's getProvinces body ignores the parameters and answers a ProvinceList of the
			// catalogue's provinces, each with its code and name, so p0 may be empty.
			if (id_getProvinces_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getProvinces_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getProvinces", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The registered body skips OnSuccess when the callback it receives is null, so
				// the request then has no visible effect.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getProvinces_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getRadioCategory' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRadioCategory", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRadioCategory (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Load's getRadioCategory body also ignores the parameters and answers a
			// RadioCategoryList of the catalogue's categories, each with its id and name.
			if (id_getRadioCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRadioCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRadioCategory", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The list in the answer is built when the request runs, but OnSuccess sees it
				// only after the main thread reaches the posted callback.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRadioCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getRadios' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRadios (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Load's getRadios body picks stations whose type equals radio_type parsed as a
			// number; type 2 also requires province_code to equal the station's province. If
			// radio_type is absent or not a number, no station matches and the list is empty.
			// Paging uses count (20 if not given) and page (1 if not given): page 3 with count 10
			// skips 20 stations and returns at most the next 10.
			if (id_getRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For radio_type 1 or 3, province_code is never read, so a stray value there does
				// not narrow the list.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='CommonRequest']/method[@name='getRadiosByCategory' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRadiosByCategory", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRadiosByCategory (System.Collections.Generic.IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Load's getRadiosByCategory body keeps stations whose category equals
			// radio_category_id parsed as a number; if the parameter is missing or not numeric,
			// the list is empty. It pages the same way as getRadios: page 0 with count 20 skips
			// -20, which LINQ treats as skipping nothing, so it returns the same stations as page
			// 1.
			if (id_getRadiosByCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRadiosByCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRadiosByCategory", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string,string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The answer object is a RadioListByCategory rather than a RadioList, so OnSuccess
				// receives a different type here than from getRadios.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRadiosByCategory_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// The local map reference is released here as in every other wrapper; the Java
				// body registered by Load reads the map before this point, because its answer is
				// built before the call returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
