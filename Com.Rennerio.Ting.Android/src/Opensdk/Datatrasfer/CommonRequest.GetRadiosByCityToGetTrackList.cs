/*
 * Exposes nineteen static Java methods of CommonRequest to C#, each taking a string-to-string
 * dictionary and an IDataCallBack and returning nothing. Every wrapper follows the same path:
 * resolve and cache the JNI method ID in its own static field on first use, convert the dictionary
 * into a local Java Map reference, pack the map and callback into a two-slot JValue array on the
 * stack, invoke the static method on class_ref, and release the map reference in a finally block.
 * The wrappers share class_ref but keep separate method-ID fields, and no wrapper depends on
 * another having run first, so they can be called in any order.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']"
	public partial class CommonRequest : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRadiosByCity' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRadiosByCity", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRadiosByCity (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// The JNI method ID for getRadiosByCity is resolved once and kept in this static
			// field, with IntPtr.Zero meaning it has not been resolved yet. The first call pays
			// for the lookup against class_ref and every later call reuses the stored ID. The name
			// and signature passed here must match the Java method exactly, including the Map and
			// IDataCallBack parameter types and the void return, or the lookup fails and the call
			// never reaches Java.
			if (id_getRadiosByCity_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRadiosByCity_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRadiosByCity", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The dictionary becomes a local JNI reference to a Java Map holding the same string
			// pairs; for example, a dictionary of two pairs yields one Map handle with two
			// entries, and an empty dictionary still yields a Map handle that must be freed. The
			// conversion sits before the try so the finally only deletes a handle that was
			// actually created.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The try exists so the local Map reference is released even if the Java call throws;
			// local references otherwise stay alive until the surrounding native frame ends, so
			// repeated calls would pile them up.
			try {
				// Two JValue slots, one per Java parameter, are allocated on the stack and
				// disappear when the method returns, so nothing has to be freed for them;
				// stackalloc with a pointer is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries the Map handle; slot order must follow the parameter order in the
				// signature, Map first and callback second, or Java receives mismatched arguments.
				__args [0] = new JValue (native_p0);
				// Slot 1 carries the callback through JValue's Java-object constructor, which uses
				// the handle p1 already holds; no new local reference is made for it, which is why
				// only native_p0 is deleted afterwards.
				__args [1] = new JValue (p1);
				// Invokes the static Java method with the cached ID and the argument array; since
				// it is a void call, no value comes back and this wrapper returns nothing to its
				// caller.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRadiosByCity_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the Map reference created above; after this the handle is invalid and must
				// not be stored or reused beyond this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRadiosByIds' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRadiosByIds", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRadiosByIds (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getRadiosByIds has its own cached ID field; method IDs differ per Java method, so
			// sharing a field with another wrapper would invoke the wrong Java method.
			if (id_getRadiosByIds_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRadiosByIds_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRadiosByIds", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Converted before the try, like the other wrappers; the local reference belongs to
			// the calling thread and is valid only during this call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// Same two-slot stack layout as the other wrappers; the count matches the two
				// parameters in the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The call goes through class_ref because getRadiosByIds is static; no instance
				// handle is involved.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRadiosByIds_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Runs on both normal return and exception, so each call creates and frees exactly
				// one Map reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRankAlbumList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRankAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRankAlbumList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Lazily resolves getRankAlbumList; after the first successful lookup this check is
			// false on every later call.
			if (id_getRankAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRankAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRankAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The Java Map receives the dictionary's pairs; the C# dictionary itself is not handed
			// to Java.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				// Map argument first, matching the Java parameter order of getRankAlbumList.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRankAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releases the only local reference this wrapper creates.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRankBannerList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRankBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRankBannerList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Cached ID for getRankBannerList, resolved on first use against the same class_ref
			// the call below uses.
			if (id_getRankBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRankBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRankBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// A fresh Map reference is built on every call, so changes to the dictionary between
			// calls are picked up each time.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The callback is passed by its existing handle; the wrapper neither creates nor
				// releases a reference for it.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRankBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Cleanup sits in finally so an exception from getRankBannerList still frees the
				// Map reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRankList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRankList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRankList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getRankList uses the same signature as its neighbours, but its ID must still be
			// resolved separately by name.
			if (id_getRankList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRankList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRankList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Conversion happens outside the try; if it throws, there is no handle yet and nothing
			// needs freeing.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Second slot: the IDataCallBack, matching the second parameter in the signature.
				__args [1] = new JValue (p1);
				// Static void invocation of getRankList; the wrapper itself produces no result.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRankList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRankRadios' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRankRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRankRadios (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Resolves getRankRadios once per process lifetime of this static field; IntPtr.Zero
			// triggers the lookup.
			if (id_getRankRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRankRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRankRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Local Map reference for this call only; it is deleted before the method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// Stack-allocated arguments need no cleanup, unlike the Map reference in slot 0.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRankRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Deletes the Map reference whether getRankRadios returned normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRankTrackList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRankTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRankTrackList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Cached method ID for getRankTrackList; the signature string must stay identical to
			// the one in the Register attribute above.
			if (id_getRankTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRankTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRankTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Dictionary pairs are copied into a new Java Map referenced by native_p0.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The callback handle goes into slot 1 unchanged.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRankTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees native_p0; p1's handle stays owned by its C# wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRecommendCollect' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRecommendCollect", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRecommendCollect (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getRecommendCollect's ID is looked up lazily and then reused from this static field.
			if (id_getRecommendCollect_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRecommendCollect_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRecommendCollect", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// One local Map reference per call, built from the dictionary's string pairs.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Calls the static Java method; any exception it raises passes through after the
				// finally runs.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRecommendCollect_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Keeps the one-create, one-delete pairing for the Map reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRecommendDownloadList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRecommendDownloadList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRecommendDownloadList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Lazily resolves getRecommendDownloadList; the lookup uses the same name and
			// signature as the Register attribute.
			if (id_getRecommendDownloadList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRecommendDownloadList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRecommendDownloadList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Converted before the try so the finally never deletes a handle that was never made.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Slot 1 holds the callback, which is not converted or copied here.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRecommendDownloadList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releases the Map reference created for this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRelativeAlbums' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRelativeAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRelativeAlbums (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Separate cached ID for getRelativeAlbums; it cannot share
			// getRelativeAlbumsUseTrackId's field even though the signatures match, since the
			// names differ.
			if (id_getRelativeAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRelativeAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRelativeAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Builds the Java Map argument from the dictionary.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Static void call; nothing is returned to the caller of this wrapper.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRelativeAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Deleted in finally so the reference does not outlive the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getRelativeAlbumsUseTrackId' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getRelativeAlbumsUseTrackId", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetRelativeAlbumsUseTrackId (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getRelativeAlbumsUseTrackId is resolved by its full name, which is distinct from
			// getRelativeAlbums.
			if (id_getRelativeAlbumsUseTrackId_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getRelativeAlbumsUseTrackId_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getRelativeAlbumsUseTrackId", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Same Map conversion as the other wrappers, done once per call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				// Map in slot 0, as the signature lists it first.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getRelativeAlbumsUseTrackId_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the Map reference after the call completes or fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSchedules' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSchedules", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSchedules (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Cached ID for getSchedules; a signature mismatch here would make the first lookup
			// fail and leave the field at IntPtr.Zero.
			if (id_getSchedules_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSchedules_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSchedules", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Local reference to a new Map holding the dictionary's pairs.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Callback passed by its current handle in slot 1.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSchedules_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Always runs, releasing the Map reference exactly once.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSearchAnnouncers' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSearchAnnouncers", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSearchAnnouncers (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Lazily resolves getSearchAnnouncers against class_ref.
			if (id_getSearchAnnouncers_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSearchAnnouncers_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSearchAnnouncers", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Conversion outside the try keeps cleanup limited to a handle that exists.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Invokes the static method with both arguments packed in signature order.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSearchAnnouncers_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releases native_p0; the stack arguments need no release.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSearchedAlbums' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSearchedAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSearchedAlbums (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getSearchedAlbums keeps its own ID field, resolved on first call only.
			if (id_getSearchedAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSearchedAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSearchedAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Creates the Java Map argument for this call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Static void call through class_ref with the cached ID.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSearchedAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Deletes the local Map reference in every outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSearchedRadios' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSearchedRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSearchedRadios (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Cached ID for getSearchedRadios, looked up by exact name and signature.
			if (id_getSearchedRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSearchedRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSearchedRadios", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The Map handle is valid only on this thread and only until deleted below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// No value is returned from this static void call.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSearchedRadios_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the single local reference created by this wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSearchedTracks' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSearchedTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSearchedTracks (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Resolves getSearchedTracks lazily and keeps the ID for later calls.
			if (id_getSearchedTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSearchedTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSearchedTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Dictionary pairs are carried into a new Java Map.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Both arguments go to Java in the order Map, callback.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSearchedTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Finally-block cleanup so a throwing call does not leak the Map reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getSuggestWord' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getSuggestWord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetSuggestWord (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// getSuggestWord's ID is cached in its own static field after the first lookup.
			if (id_getSuggestWord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getSuggestWord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getSuggestWord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// One Map reference per call; an empty dictionary still produces one that must be
			// freed.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Invokes getSuggestWord statically; the wrapper returns nothing.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getSuggestWord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releases the Map reference created above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getTags' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getTags", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetTags (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Lazily resolves getTags; later calls skip the lookup.
			if (id_getTags_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getTags_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getTags", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Builds the Java Map from the dictionary before entering the try.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Static void invocation with the cached ID and the two-slot argument array.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getTags_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees native_p0 whether or not getTags threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getTrackList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetTrackList (IDictionary<string, string> p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			// Cached ID for getTrackList, resolved on first use with the same signature shape as
			// every other wrapper here.
			if (id_getTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Local Map reference holding the dictionary's pairs for this one call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Slot 1 takes the callback's existing handle, so only the Map needs releasing.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Final release of the Map reference, keeping each call to one create and one
				// delete.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
