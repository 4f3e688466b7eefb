/*
 * Bridges a group of Java methods on the player stub to managed code in both directions through
 * JNI. Each Java method has three parts that work together. A handler builds and caches a
 * delegate. A static n_ callback is what Java invokes: it finds the managed peer and calls its
 * method. A Register-tagged override lets managed callers reach the Java implementation. Each
 * override resolves its JNI method ID once into a static field, packs its arguments into a stack
 * buffer of JValue, and picks a virtual or nonvirtual call depending on whether the runtime type
 * is exactly the bound type. String arguments become local references that are freed in finally
 * blocks.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public partial class XmPlayerService {
		public partial class XmPlayerImpl : Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub		{
#pragma warning disable 0169
			/// <summary>
			/// Java invokes this callback with the raw JNI environment and receiver pointers. The
			/// long p0 arrives as an ordinary C# long, because a JNI long needs no conversion.
			/// </summary>
			static void n_GetProvinces_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// DoNotTransfer borrows native__this without taking ownership, because the JNI
				// caller still owns that reference and will release it itself.
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards p0 unchanged to the managed GetProvinces, so a managed subclass
				// override receives exactly the value Java passed.
				__this.GetProvinces (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Register triple ties this override to the Java name, to the JNI signature (J)V
			/// (one long argument, void return) and to the handler name that supplies the native
			/// callback.
			/// </summary>
			[Register ("getProvinces", "(J)V", "GetGetProvinces_JHandler")]
			public override unsafe void GetProvinces (long p0)
			{
				// IntPtr.Zero marks an ID that has not been resolved yet, so the name and
				// signature lookup against class_ref happens only on the first call. The signature
				// string must match the Java declaration exactly, or GetMethodID fails.
				if (id_getProvinces_J == IntPtr.Zero)
					id_getProvinces_J = JNIEnv.GetMethodID (class_ref, "getProvinces", "(J)V");
				// A stackalloc buffer never moves under the GC and is gone when the method
				// returns, so it needs neither pinning nor freeing. Its length must equal the
				// number of parameters in the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When the object is exactly the bound type, a virtual call lets Java dispatch
				// normally. For a managed subclass, a virtual call would go through the Java side
				// back into the subclass override and loop. The nonvirtual call on ThresholdClass
				// reaches the Java base implementation instead. Its method ID is looked up on
				// every call and is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getProvinces_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinces", "(J)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate is built once and kept in a static field, so the GC cannot collect it
			/// while native code still holds a pointer to it. CreateDelegate wraps the callback so
			/// that managed exceptions are raised in Java rather than escaping across the JNI
			/// boundary.
			/// </summary>
			static Delegate GetGetRadioList_IJIIJHandler ()
			{
				if (cb_getRadioList_IJIIJ == null)
					cb_getRadioList_IJIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, int, int, long>) n_GetRadioList_IJIIJ);
				return cb_getRadioList_IJIIJ;
			}

			/// <summary>
			/// After the two JNI pointers, the parameters follow (IJIIJ)V letter by letter: int,
			/// long, int, int, long.
			/// </summary>
			static void n_GetRadioList_IJIIJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2, int p3, long p4)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioList (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			[Register ("getRadioList", "(IJIIJ)V", "GetGetRadioList_IJIIJHandler")]
			public override unsafe void GetRadioList (int p0, long p1, int p2, int p3, long p4)
			{
				if (id_getRadioList_IJIIJ == IntPtr.Zero)
					id_getRadioList_IJIIJ = JNIEnv.GetMethodID (class_ref, "getRadioList", "(IJIIJ)V");
				// Five slots, one for each letter between the parentheses of (IJIIJ)V. JNI reads
				// the slots by position, so their order must follow the Java parameter order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Same dispatch rule as GetProvinces. The cached id_getRadioList_IJIIJ is used
				// only on the virtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getRadioList_IJIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioList", "(IJIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The string parameter appears as IntPtr in the Action type because Java passes a
			/// jstring reference, not a managed string.
			/// </summary>
			static Delegate GetGetRadioSchedules_Ljava_lang_String_JHandler ()
			{
				if (cb_getRadioSchedules_Ljava_lang_String_J == null)
					cb_getRadioSchedules_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_GetRadioSchedules_Ljava_lang_String_J);
				return cb_getRadioSchedules_Ljava_lang_String_J;
			}

			static void n_GetRadioSchedules_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the jstring into a managed string without taking ownership of
				// native_p0, which stays owned by the JNI caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetRadioSchedules (p0, p1);
			}
#pragma warning restore 0169

			[Register ("getRadioSchedules", "(Ljava/lang/String;J)V", "GetGetRadioSchedules_Ljava_lang_String_JHandler")]
			public override unsafe void GetRadioSchedules (string p0, long p1)
			{
				if (id_getRadioSchedules_Ljava_lang_String_J == IntPtr.Zero)
					id_getRadioSchedules_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getRadioSchedules", "(Ljava/lang/String;J)V");
				// NewString creates a Java string and returns a new local reference to it. This
				// method owns that reference and must release it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try block opens only after the reference exists, so the finally block never
				// deletes a reference that was not created.
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getRadioSchedules_Ljava_lang_String_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioSchedules", "(Ljava/lang/String;J)V"), __args);
				} finally {
					// Deleting the reference in finally frees it even when the Java call throws.
					// Otherwise local references would pile up in the thread's local reference
					// table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler ()
			{
				if (cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ == null)
					cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ);
				return cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
			}

			/// <summary>
			/// Each of the two jstring arguments arrives as its own reference and is converted
			/// separately, in parameter order.
			/// </summary>
			static void n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetRank (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			[Register ("getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler")]
			public override unsafe void GetRank (string p0, string p1, int p2, long p3)
			{
				if (id_getRank_Ljava_lang_String_Ljava_lang_String_IJ == IntPtr.Zero)
					id_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V");
				// Both strings get local references before the try, and the finally block below
				// releases both.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Four slots for (Ljava/lang/String;Ljava/lang/String;IJ)V: two string
					// references first, then the int and the long.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getRank_Ljava_lang_String_Ljava_lang_String_IJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V"), __args);
				} finally {
					// The two references are independent, so the order of these deletions does not
					// matter.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same caching pattern as the other handlers. The delegate takes two longs, matching
			/// (JJ)V.
			/// </summary>
			static Delegate GetGetRecommendAlbumListByAlbumId_JJHandler ()
			{
				if (cb_getRecommendAlbumListByAlbumId_JJ == null)
					cb_getRecommendAlbumListByAlbumId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByAlbumId_JJ);
				return cb_getRecommendAlbumListByAlbumId_JJ;
			}

			static void n_GetRecommendAlbumListByAlbumId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetRecommendAlbumListByAlbumId (p0, p1);
			}
#pragma warning restore 0169

			[Register ("getRecommendAlbumListByAlbumId", "(JJ)V", "GetGetRecommendAlbumListByAlbumId_JJHandler")]
			public override unsafe void GetRecommendAlbumListByAlbumId (long p0, long p1)
			{
				if (id_getRecommendAlbumListByAlbumId_JJ == IntPtr.Zero)
					id_getRecommendAlbumListByAlbumId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByAlbumId", "(JJ)V");
				// Two slots, one for each J in (JJ)V, filled in parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getRecommendAlbumListByAlbumId_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendAlbumListByAlbumId", "(JJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Built on first use and then reused for every later registration lookup of
			/// getRecommendAlbumListByTrackId.
			/// </summary>
			static Delegate GetGetRecommendAlbumListByTrackId_JJHandler ()
			{
				if (cb_getRecommendAlbumListByTrackId_JJ == null)
					cb_getRecommendAlbumListByTrackId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByTrackId_JJ);
				return cb_getRecommendAlbumListByTrackId_JJ;
			}

			static void n_GetRecommendAlbumListByTrackId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetRecommendAlbumListByTrackId (p0, p1);
			}
#pragma warning restore 0169

			[Register ("getRecommendAlbumListByTrackId", "(JJ)V", "GetGetRecommendAlbumListByTrackId_JJHandler")]
			public override unsafe void GetRecommendAlbumListByTrackId (long p0, long p1)
			{
				if (id_getRecommendAlbumListByTrackId_JJ == IntPtr.Zero)
					id_getRecommendAlbumListByTrackId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByTrackId", "(JJ)V");
				// Two long slots, laid out the same way as GetRecommendAlbumListByAlbumId but
				// resolved against a different Java method ID.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getRecommendAlbumListByTrackId_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendAlbumListByTrackId", "(JJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The Action has eight type parameters: the two JNI pointers, the string reference,
			/// four ints and one long, for (Ljava/lang/String;IIIIJ)V.
			/// </summary>
			static Delegate GetGetSourseLists_Ljava_lang_String_IIIIJHandler ()
			{
				if (cb_getSourseLists_Ljava_lang_String_IIIIJ == null)
					cb_getSourseLists_Ljava_lang_String_IIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, long>) n_GetSourseLists_Ljava_lang_String_IIIIJ);
				return cb_getSourseLists_Ljava_lang_String_IIIIJ;
			}

			static void n_GetSourseLists_Ljava_lang_String_IIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, long p5)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetSourseLists (p0, p1, p2, p3, p4, p5);
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java name and signature in Register must match the strings passed to GetMethodID
			/// below, because both identify the same Java method.
			/// </summary>
			[Register ("getSourseLists", "(Ljava/lang/String;IIIIJ)V", "GetGetSourseLists_Ljava_lang_String_IIIIJHandler")]
			public override unsafe void GetSourseLists (string p0, int p1, int p2, int p3, int p4, long p5)
			{
				if (id_getSourseLists_Ljava_lang_String_IIIIJ == IntPtr.Zero)
					id_getSourseLists_Ljava_lang_String_IIIIJ = JNIEnv.GetMethodID (class_ref, "getSourseLists", "(Ljava/lang/String;IIIIJ)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Six slots: slot 0 holds the string reference, slots 1 to 4 hold the ints and
					// slot 5 holds the long.
					JValue* __args = stackalloc JValue [6];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					__args [4] = new JValue (p4);
					__args [5] = new JValue (p5);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getSourseLists_Ljava_lang_String_IIIIJ, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourseLists", "(Ljava/lang/String;IIIIJ)V"), __args);
				} finally {
					// Releases the single string reference whether the call above returns normally
					// or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for (IIIJ)V: three ints followed by one long after the JNI pointers.
			/// </summary>
			static Delegate GetGetSpecialListenList_IIIJHandler ()
			{
				if (cb_getSpecialListenList_IIIJ == null)
					cb_getSpecialListenList_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetSpecialListenList_IIIJ);
				return cb_getSpecialListenList_IIIJ;
			}

			static void n_GetSpecialListenList_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetSpecialListenList (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			[Register ("getSpecialListenList", "(IIIJ)V", "GetGetSpecialListenList_IIIJHandler")]
			public override unsafe void GetSpecialListenList (int p0, int p1, int p2, long p3)
			{
				if (id_getSpecialListenList_IIIJ == IntPtr.Zero)
					id_getSpecialListenList_IIIJ = JNIEnv.GetMethodID (class_ref, "getSpecialListenList", "(IIIJ)V");
				// Four slots: three int slots, then the long in slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getSpecialListenList_IIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpecialListenList", "(IIIJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for (IIJJ)V. The int and long positions are easy to swap by mistake, so
			/// they must match the letters exactly.
			/// </summary>
			static Delegate GetGetSubjectDetail_IIJJHandler ()
			{
				if (cb_getSubjectDetail_IIJJ == null)
					cb_getSubjectDetail_IIJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long, long>) n_GetSubjectDetail_IIJJ);
				return cb_getSubjectDetail_IIJJ;
			}

			static void n_GetSubjectDetail_IIJJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetSubjectDetail (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			[Register ("getSubjectDetail", "(IIJJ)V", "GetGetSubjectDetail_IIJJHandler")]
			public override unsafe void GetSubjectDetail (int p0, int p1, long p2, long p3)
			{
				if (id_getSubjectDetail_IIJJ == IntPtr.Zero)
					id_getSubjectDetail_IIJJ = JNIEnv.GetMethodID (class_ref, "getSubjectDetail", "(IIJJ)V");
				// Each JValue constructor sets the union field that matches its C# type. For
				// (IIJJ)V, p0 and p1 must stay int and p2 and p3 must stay long for JNI to read
				// the correct widths.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getSubjectDetail_IIJJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubjectDetail", "(IIJJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// The Z in IIZJ is a Java boolean, so the delegate uses bool in the third argument
			/// position.
			/// </summary>
			static Delegate GetGetSuggestAlbums_IIZJHandler ()
			{
				if (cb_getSuggestAlbums_IIZJ == null)
					cb_getSuggestAlbums_IIZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool, long>) n_GetSuggestAlbums_IIZJ);
				return cb_getSuggestAlbums_IIZJ;
			}

			static void n_GetSuggestAlbums_IIZJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetSuggestAlbums (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			[Register ("getSuggestAlbums", "(IIZJ)V", "GetGetSuggestAlbums_IIZJHandler")]
			public override unsafe void GetSuggestAlbums (int p0, int p1, bool p2, long p3)
			{
				if (id_getSuggestAlbums_IIZJ == IntPtr.Zero)
					id_getSuggestAlbums_IIZJ = JNIEnv.GetMethodID (class_ref, "getSuggestAlbums", "(IIZJ)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// JValue(bool) stores a JNI boolean in slot 2, matching the Z position of the
				// signature.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getSuggestAlbums_IIZJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestAlbums", "(IIZJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for getTags, with the (JJ)V shape: two longs after the JNI pointers.
			/// </summary>
			static Delegate GetGetTags_JJHandler ()
			{
				if (cb_getTags_JJ == null)
					cb_getTags_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetTags_JJ);
				return cb_getTags_JJ;
			}

			static void n_GetTags_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetTags (p0, p1);
			}
#pragma warning restore 0169

			[Register ("getTags", "(JJ)V", "GetGetTags_JJHandler")]
			public override unsafe void GetTags (long p0, long p1)
			{
				if (id_getTags_JJ == IntPtr.Zero)
					id_getTags_JJ = JNIEnv.GetMethodID (class_ref, "getTags", "(JJ)V");
				// Two long slots for (JJ)V, filled in parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getTags_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "(JJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This handler uses Func rather than Action because getTrack returns a value. The
			/// IntPtr result is the Track reference Java receives.
			/// </summary>
			static Delegate GetGetTrack_IHandler ()
			{
				if (cb_getTrack_I == null)
					cb_getTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTrack_I);
				return cb_getTrack_I;
			}

			/// <summary>
			/// Unlike the void callbacks, this one must hand a JNI reference back to Java for the
			/// returned Track.
			/// </summary>
			static IntPtr n_GetTrack_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle creates a new local reference to the Java object behind the
				// returned Track, and Java takes it as the method's return value.
				return JNIEnv.ToLocalJniHandle (__this.GetTrack (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// The return type Lcom/rennerio/ting/android/opensdk/model/track/Track; is a Java
			/// object reference, so the calls use CallObjectMethod rather than CallVoidMethod.
			/// </summary>
			[Register ("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
			public override unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0)
			{
				if (id_getTrack_I == IntPtr.Zero)
					id_getTrack_I = JNIEnv.GetMethodID (class_ref, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef gives GetObject the local reference returned by the call.
				// GetObject wraps it as a managed Track and takes over releasing it, so this
				// method does not delete it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for getTrackDetailInfo with the (JJ)V shape, cached like the others.
			/// </summary>
			static Delegate GetGetTrackDetailInfo_JJHandler ()
			{
				if (cb_getTrackDetailInfo_JJ == null)
					cb_getTrackDetailInfo_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetTrackDetailInfo_JJ);
				return cb_getTrackDetailInfo_JJ;
			}

			static void n_GetTrackDetailInfo_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.GetTrackDetailInfo (p0, p1);
			}
#pragma warning restore 0169

			[Register ("getTrackDetailInfo", "(JJ)V", "GetGetTrackDetailInfo_JJHandler")]
			public override unsafe void GetTrackDetailInfo (long p0, long p1)
			{
				if (id_getTrackDetailInfo_JJ == IntPtr.Zero)
					id_getTrackDetailInfo_JJ = JNIEnv.GetMethodID (class_ref, "getTrackDetailInfo", "(JJ)V");
				// Two long slots for (JJ)V, in parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getTrackDetailInfo_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackDetailInfo", "(JJ)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// A Func again because getTrackInfoSync returns a Track: one long in, one reference
			/// out.
			/// </summary>
			static Delegate GetGetTrackInfoSync_JHandler ()
			{
				if (cb_getTrackInfoSync_J == null)
					cb_getTrackInfoSync_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetTrackInfoSync_J);
				return cb_getTrackInfoSync_J;
			}

			static IntPtr n_GetTrackInfoSync_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Track is converted to a fresh local reference for Java, the same
				// way as in n_GetTrack_I.
				return JNIEnv.ToLocalJniHandle (__this.GetTrackInfoSync (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (J) followed by an object return type: one long in and a Track reference
			/// out, with the same ownership handling as GetTrack.
			/// </summary>
			[Register ("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler")]
			public override unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync (long p0)
			{
				if (id_getTrackInfoSync_J == IntPtr.Zero)
					id_getTrackInfoSync_J = JNIEnv.GetMethodID (class_ref, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// On both paths TransferLocalRef hands the returned reference to the wrapper, so
				// only the choice of virtual or nonvirtual call differs between the branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod  (Handle, id_getTrackInfoSync_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate for getTrackListByLastTrack. The signature JJIJ gives two longs, an int and
			/// a long.
			/// </summary>
			static Delegate GetGetTrackListByLastTrack_JJIJHandler ()
			{
				if (cb_getTrackListByLastTrack_JJIJ == null)
					cb_getTrackListByLastTrack_JJIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, int, long>) n_GetTrackListByLastTrack_JJIJ);
				return cb_getTrackListByLastTrack_JJIJ;
			}

			/// <summary>
			/// Receives the four arguments in JJIJ order after the JNI environment and receiver.
			/// </summary>
			static void n_GetTrackListByLastTrack_JJIJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2, long p3)
			{
				XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the four values unchanged and in the same order to the managed
				// GetTrackListByLastTrack.
				__this.GetTrackListByLastTrack (p0, p1, p2, p3);
			}
#pragma warning restore 0169
		}
	}
}
