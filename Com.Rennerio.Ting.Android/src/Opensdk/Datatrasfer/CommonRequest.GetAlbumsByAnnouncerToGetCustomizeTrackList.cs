/*
 * Exposes static C# entry points that forward each call to the Java static method of the same name
 * on the class held in class_ref, through JNI. Each method looks up its JNI method ID on first use
 * and caches it in its own field. It then turns the string dictionary into a local Java Map
 * reference and packs that reference and the callback into a two-slot argument block. It calls the
 * Java method and releases the Map reference in a finally block. The only state the methods share
 * is class_ref, and nothing comes back through a return value.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	
	public partial class CommonRequest : global::Java.Lang.Object {
		
		/// <summary>
		/// Register ties this managed method to the Java method getAlbumsByAnnouncer, whose JNI
		/// signature takes a Map and an IDataCallBack and returns void. The empty third argument
		/// registers no connector, which fits a static method that Java cannot override. The
		/// signature here and the one passed to GetStaticMethodID below must stay identical, or the
		/// registration and the lookup disagree.
		/// </summary>
		[global::Android.Runtime.Register ("getAlbumsByAnnouncer", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAlbumsByAnnouncer (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			// The ID is looked up only while the cached field is still IntPtr.Zero, so JNI
			// searches by name and signature once and later calls reuse the stored ID. A
			// misspelled name or signature surfaces as a failed lookup on the first call, not
			// earlier.
			if (id_getAlbumsByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAlbumsByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAlbumsByAnnouncer", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// ToLocalJniHandle turns p0 into a JNI local reference to a java.util.Map. A null p0
			// yields IntPtr.Zero, so the Java method then receives null for its map argument.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// stackalloc keeps the argument block on the stack, so it needs no freeing and
				// stays valid for the whole call. The slot order must follow the signature: map
				// first, callback second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The callback is passed by its existing Java handle and no new local reference is
				// made for it, which is why only native_p0 is deleted afterwards.
				__args [1] = new JValue (p1);
				// A Java exception thrown by the method is surfaced here as a managed exception,
				// and the finally block still runs before it propagates.
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAlbumsByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Deleting the local reference in finally frees its slot in the thread's local
				// reference table even when the call fails. Without it, repeated calls from a
				// managed thread that never returns to Java could exhaust that table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// This method has the same Map-and-callback-to-void shape as the others here, and only the
		/// Java name and the cached ID field differ. A new binding of this shape must change both
		/// of them together.
		/// </summary>
		[global::Android.Runtime.Register ("getAnnouncerCategoryList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAnnouncerCategoryList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getAnnouncerCategoryList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAnnouncerCategoryList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAnnouncerCategoryList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAnnouncerCategoryList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Runs whether CallStaticVoidMethod returned or threw, and native_p0 is not
				// touched after this point.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getAnnouncerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAnnouncerList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			// Each method keeps its own ID field. If two methods shared one, the second would skip
			// its lookup and invoke whichever Java method had been cached first.
			if (id_getAnnouncerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAnnouncerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAnnouncerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAnnouncerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getAnnouncersBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAnnouncersBatch (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getAnnouncersBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAnnouncersBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAnnouncersBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is only read for its handle, and this method neither keeps nor releases it,
				// so the callback's lifetime stays with the caller.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAnnouncersBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Despite the name, the JNI signature ends in V, so no model comes back through a return
		/// value and the managed method returns void.
		/// </summary>
		[global::Android.Runtime.Register ("getAppModel", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAppModel (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getAppModel_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAppModel_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAppModel", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAppModel_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getBannersContentList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetBannersContentList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getBannersContentList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getBannersContentList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getBannersContentList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// An empty dictionary still produces a non-zero Map handle, while a null dictionary
			// produces IntPtr.Zero, so the Java side receives an empty map in one case and null in
			// the other.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getBannersContentList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetBatch (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			// The check and the assignment are not locked. Two threads arriving together may both
			// perform the lookup, but a method ID for the same class, name and signature is the
			// same value, so the field ends up identical.
			if (id_getBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getBatchTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetBatchTracks (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getBatchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getBatchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getBatchTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// The block is sized exactly for the two parameters in the signature. Adding a
				// Java parameter means growing this array and filling the new slot in signature
				// order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getBatchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getCategories", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCategories (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			// class_ref serves as the class both for the lookup and for the call. A method ID is
			// only meaningful together with the class it was obtained from.
			if (id_getCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCategories", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getCategories_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getCategoryBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCategoryBannerList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getCategoryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCategoryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCategoryBannerList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// For example, a dictionary holding two string keys with their values becomes one Map
			// handle with two entries, and that single handle fills slot 0.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getCategoryBannerList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getCategoryRecommendAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCategoryRecommendAlbums (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getCategoryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCategoryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCategoryRecommendAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The handle is created before the try block, so if ToLocalJniHandle itself throws,
			// there is nothing for the finally block to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getCategoryRecommendAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// The string getCitys must keep this exact spelling in both places it appears, because JNI
		/// matches the Java name literally. The managed name can differ without affecting the
		/// lookup.
		/// </summary>
		[global::Android.Runtime.Register ("getCitys", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCitys (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getCitys_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCitys_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCitys", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getCitys_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getColdBootDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetColdBootDetail (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getColdBootDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getColdBootDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getColdBootDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// CallStaticVoidMethod matches the V return in the signature. A Java method that
				// returned a value would need a call variant that hands that value back.
				JNIEnv.CallStaticVoidMethod (class_ref, id_getColdBootDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getColdBootTag", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetColdBootTag (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getColdBootTag", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Each call creates a fresh local Map handle, even when the same dictionary is passed
			// again, and that handle is released before the method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// The Java names getColdbootGenres and getColdBootTag differ in letter case, and JNI
		/// lookup is case-sensitive, so each string must match its Java method exactly.
		/// </summary>
		[global::Android.Runtime.Register ("getColdbootGenres", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetColdbootGenres (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getColdbootGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getColdbootGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getColdbootGenres", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getColdbootGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getColdbootSubGenres", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetColdbootSubGenres (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getColdbootSubGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getColdbootSubGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getColdbootSubGenres", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getColdbootSubGenres_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releasing here keeps the number of live local references flat across calls, with
				// one created and one deleted per invocation.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		[global::Android.Runtime.Register ("getColumnList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetColumnList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			// The lookup result is stored before first use, so only the very first call to this
			// method pays for the name-and-signature search.
			if (id_getColumnList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getColumnList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getColumnList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getColumnList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// The string getComlumnDetail must keep this exact spelling, both here and in the
		/// GetStaticMethodID call, for the lookup to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("getComlumnDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetComlumnDetail (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getComlumnDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getComlumnDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getComlumnDetail", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The two-slot block built above is the whole argument list, and the Java method
				// receives the map reference and the callback handle in that order.
				JNIEnv.CallStaticVoidMethod (class_ref, id_getComlumnDetail_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// The last binding in this group follows the same lookup, convert, call and release order
		/// as the rest. Changing that order, for example releasing the map before the call, would
		/// hand Java a deleted reference.
		/// </summary>
		[global::Android.Runtime.Register ("getCustomizeTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetCustomizeTrackList (global::System.Collections.Generic.IDictionary<string, string>? p0, IDataCallBack? p1)
		{
			if (id_getCustomizeTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getCustomizeTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getCustomizeTrackList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getCustomizeTrackList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// This is the final release for the map handle created for getCustomizeTrackList.
				// The callback passed in p1 is left untouched.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
