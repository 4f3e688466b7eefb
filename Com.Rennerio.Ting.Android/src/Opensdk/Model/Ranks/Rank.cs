/*
 * Exposes a Java Rank object to C# as a managed class whose properties each forward to a Java
 * getter or setter through JNI. Each accessor resolves its Java method ID once and caches it in a
 * static field. It then calls virtually when the object is exactly Rank, or nonvirtually on the
 * Java class when it is a managed subclass, so that Java's own implementation runs. The reverse
 * path goes through static handler methods: Java calls the delegate returned by a Get...Handler
 * method, which finds the managed wrapper for Java's `this` and reads or writes the same virtual
 * C# property, so C# overrides answer Java callers. Strings and lists are converted at every
 * crossing, and each local reference a setter creates is deleted in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Ranks {

	/// <java-name>
	/// com/rennerio/ting/android/opensdk/model/ranks/Rank
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/ranks/Rank", DoNotGenerateAcw=true)]
	public class Rank : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it and stays zero until
		/// class_ref is first read; `new` hides the inherited field so this type keeps its own
		/// cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with `ref java_class_handle` does the lookup only while the cached handle is
		/// zero and returns the stored handle afterwards, so every method ID lookup below shares
		/// one class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/ranks/Rank", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target; every accessor passes it when the object's
		/// runtime type differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equal means the object is exactly Rank,
		/// unequal means a managed subclass, which selects the nonvirtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Rank); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; `transfer` says whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected Rank (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor; it is filled only on the exact-Rank
		/// path below, because subclasses are created by managed type instead.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Rank ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this object, so creating
			// another Java instance here would replace it; the constructor stops instead.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so nothing is cleaned up here and an exception from any
			// JNI call reaches the caller unchanged.
			try {
				// A managed subclass needs a Java object of its own Java type rather than plain
				// Rank, so creation goes by GetType() and the "()V" signature instead of Rank's
				// cached constructor ID.
				if (GetType () != typeof (Rank)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: the start call allocates the object, SetHandle
					// binds it to this wrapper, and the finish call runs the Java constructor, so
					// any callback from that constructor already finds this managed instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is looked up on first use only; two threads racing here both store the
				// same ID, which costs a repeated lookup and nothing else.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step order as the subclass branch, but with Rank's class reference and
				// cached constructor ID, which avoids a per-call method lookup.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caching the wrapped delegate in a static field keeps it reachable for as long as Java
		/// may call it and hands the runtime the same delegate on every request.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute; when native methods are registered for a Java
		/// subclass, the runtime calls this and uses the returned delegate as the native body of
		/// getCategoryId. CreateDelegate wraps n_GetCategoryId so that managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetCategoryId));
			return cb_getCategoryId;
		}

		/// <summary>
		/// Entry point from Java: GetObject finds or creates the managed wrapper for native__this
		/// without taking ownership of the reference Java passed in, then reads the virtual
		/// property so a C# override supplies the answer.
		/// </summary>
		static long n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getCategoryId; it is cached and filled lazily in the same way.
		/// </summary>
		static Delegate cb_setCategoryId_J;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_JHandler ()
		{
			if (cb_setCategoryId_J == null)
				cb_setCategoryId_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetCategoryId_J));
			return cb_setCategoryId_J;
		}

		/// <summary>
		/// The Java long arrives as a plain C# long, so it is assigned directly with no conversion
		/// or reference handling.
		/// </summary>
		static void n_SetCategoryId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the property below; zero means the ID has not been looked up yet.
		/// The nonvirtual branches do not use them.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_J;
		/// <java-name>
		/// getCategoryId
		/// </java-name>
		public virtual unsafe long CategoryId {
			// The three strings (Java method name, JNI signature "()J" returning long, handler
			// method name) must stay in step with the Java method and with
			// GetGetCategoryIdHandler, or Java calls and managed overrides are no longer
			// connected.
			[global::Android.Runtime.Register ("getCategoryId", "()J", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()J");
				try {

					// A virtual call from a subclass would reach the subclass's Java override,
					// come back through n_GetCategoryId into the C# override, and recurse if that
					// override calls base. The nonvirtual call runs Java Rank's own getter. For
					// example, a subclass returning base.CategoryId + 1 takes the else branch,
					// gets 5 from Java, and returns 6. The else branch looks up its method ID on
					// every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCategoryId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()J"));
				} finally {
				}
			}
			// JNI signature "(J)V": one long parameter, no return value; GetSetCategoryId_JHandler
			// supplies the native body for Java subclasses.
			[global::Android.Runtime.Register ("setCategoryId", "(J)V", "GetSetCategoryId_JHandler")]
			set {
				if (id_setCategoryId_J == IntPtr.Zero)
					id_setCategoryId_J = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(J)V");
				try {

					// A one-slot JValue array on the stack holds the single argument; it needs no
					// freeing and stays valid for the synchronous JNI call that follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: exact Rank calls virtually, a managed
					// subclass calls Java Rank's setter nonvirtually so base calls from an
					// override do not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's calls to getCoverUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getCoverUrl;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlHandler ()
		{
			if (cb_getCoverUrl == null)
				cb_getCoverUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCoverUrl));
			return cb_getCoverUrl;
		}

		static IntPtr n_GetCoverUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the C# result into a new Java string local reference that becomes
			// Java's return value; Java receives the reference, so it is not deleted here.
			return JNIEnv.NewString (__this.CoverUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrl_Ljava_lang_String_ == null)
				cb_setCoverUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCoverUrl_Ljava_lang_String_));
			return cb_setCoverUrl_Ljava_lang_String_;
		}

		static void n_SetCoverUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a C# string and leaves the
			// argument reference with Java, which owns it for the length of the call.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getCoverUrl and setCoverUrl, resolved against class_ref on first access.
		/// </summary>
		static IntPtr id_getCoverUrl;
		static IntPtr id_setCoverUrl_Ljava_lang_String_;
		/// <java-name>
		/// getCoverUrl
		/// </java-name>
		public virtual unsafe string CoverUrl {
			// The JNI signature "()Ljava/lang/String;" means the Java getter returns an object
			// reference, so the getter converts it with GetString rather than reading a primitive.
			[global::Android.Runtime.Register ("getCoverUrl", "()Ljava/lang/String;", "GetGetCoverUrlHandler")]
			get {
				if (id_getCoverUrl == IntPtr.Zero)
					id_getCoverUrl = JNIEnv.GetMethodID (class_ref, "getCoverUrl", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference; GetString with TransferLocalRef
					// reads it and then deletes it, so reading CoverUrl in a loop does not pile up
					// local references.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCoverUrl", "(Ljava/lang/String;)V", "GetSetCoverUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrl", "(Ljava/lang/String;)V");
				// The Java string is created before the try so that the finally block only ever
				// deletes a reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting here, even when the Java call throws, keeps each set from holding a
					// local reference until control returns to Java; the local reference table is
					// limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache backing Java's getRankContentType calls into managed code.
		/// </summary>
		static Delegate cb_getRankContentType;
#pragma warning disable 0169
		static Delegate GetGetRankContentTypeHandler ()
		{
			if (cb_getRankContentType == null)
				cb_getRankContentType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankContentType));
			return cb_getRankContentType;
		}

		static IntPtr n_GetRankContentType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string to a Java local reference that Java takes as the return
			// value.
			return JNIEnv.NewString (__this.RankContentType);
		}
#pragma warning restore 0169

		static Delegate cb_setRankContentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankContentType_Ljava_lang_String_Handler ()
		{
			if (cb_setRankContentType_Ljava_lang_String_ == null)
				cb_setRankContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankContentType_Ljava_lang_String_));
			return cb_setRankContentType_Ljava_lang_String_;
		}

		static void n_SetRankContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The managed wrapper is looked up, not created anew, when one is already bound to
			// this Java object, so state held in C# fields of a subclass is visible here.
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankContentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankContentType; same lazy fill as the others.
		/// </summary>
		static IntPtr id_getRankContentType;
		static IntPtr id_setRankContentType_Ljava_lang_String_;
		/// <java-name>
		/// getRankContentType
		/// </java-name>
		public virtual unsafe string RankContentType {
			[global::Android.Runtime.Register ("getRankContentType", "()Ljava/lang/String;", "GetGetRankContentTypeHandler")]
			get {
				if (id_getRankContentType == IntPtr.Zero)
					id_getRankContentType = JNIEnv.GetMethodID (class_ref, "getRankContentType", "()Ljava/lang/String;");
				try {

					// Subclass check again chooses nonvirtual dispatch; the returned Java string's
					// local reference is released by GetString in both branches.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankContentType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankContentType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankContentType", "(Ljava/lang/String;)V", "GetSetRankContentType_Ljava_lang_String_Handler")]
			set {
				if (id_setRankContentType_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankContentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankContentType", "(Ljava/lang/String;)V");
				// The C# value becomes a Java string local reference; the finally below releases
				// it once the Java setter has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankContentType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankContentType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference after the call, whichever branch
					// ran.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's calls to getRankFirstItemId.
		/// </summary>
		static Delegate cb_getRankFirstItemId;
#pragma warning disable 0169
		static Delegate GetGetRankFirstItemIdHandler ()
		{
			if (cb_getRankFirstItemId == null)
				cb_getRankFirstItemId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetRankFirstItemId));
			return cb_getRankFirstItemId;
		}

		/// <summary>
		/// Returns the long straight back to Java; primitives need no reference handling in either
		/// direction.
		/// </summary>
		static long n_GetRankFirstItemId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RankFirstItemId;
		}
#pragma warning restore 0169

		static Delegate cb_setRankFirstItemId_J;
#pragma warning disable 0169
		static Delegate GetSetRankFirstItemId_JHandler ()
		{
			if (cb_setRankFirstItemId_J == null)
				cb_setRankFirstItemId_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_SetRankFirstItemId_J));
			return cb_setRankFirstItemId_J;
		}

		/// <summary>
		/// Assigns through the virtual setter, so a C# override sees values Java writes.
		/// </summary>
		static void n_SetRankFirstItemId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RankFirstItemId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankFirstItemId; the getter and setter fill them independently.
		/// </summary>
		static IntPtr id_getRankFirstItemId;
		static IntPtr id_setRankFirstItemId_J;
		/// <java-name>
		/// getRankFirstItemId
		/// </java-name>
		public virtual unsafe long RankFirstItemId {
			// Signature "()J": the Java getter returns a 64-bit long, read with CallLongMethod.
			[global::Android.Runtime.Register ("getRankFirstItemId", "()J", "GetGetRankFirstItemIdHandler")]
			get {
				if (id_getRankFirstItemId == IntPtr.Zero)
					id_getRankFirstItemId = JNIEnv.GetMethodID (class_ref, "getRankFirstItemId", "()J");
				try {

					// Exact Rank uses the cached ID; a subclass resolves the ID on ThresholdClass
					// and calls it nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getRankFirstItemId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankFirstItemId", "()J"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankFirstItemId", "(J)V", "GetSetRankFirstItemId_JHandler")]
			set {
				// Setter ID lookup happens on first set, independent of whether the getter has
				// run.
				if (id_setRankFirstItemId_J == IntPtr.Zero)
					id_setRankFirstItemId_J = JNIEnv.GetMethodID (class_ref, "setRankFirstItemId", "(J)V");
				try {

					JValue* __args = stackalloc JValue [1];
					// The long is stored by value in the JValue slot; no local reference is
					// created, so this setter has nothing to delete afterwards.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankFirstItemId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankFirstItemId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankFirstItemTitle calls.
		/// </summary>
		static Delegate cb_getRankFirstItemTitle;
#pragma warning disable 0169
		static Delegate GetGetRankFirstItemTitleHandler ()
		{
			if (cb_getRankFirstItemTitle == null)
				cb_getRankFirstItemTitle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankFirstItemTitle));
			return cb_getRankFirstItemTitle;
		}

		/// <summary>
		/// Java-side entry for the title getter: reads the managed property and returns a fresh
		/// Java string.
		/// </summary>
		static IntPtr n_GetRankFirstItemTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RankFirstItemTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setRankFirstItemTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankFirstItemTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setRankFirstItemTitle_Ljava_lang_String_ == null)
				cb_setRankFirstItemTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankFirstItemTitle_Ljava_lang_String_));
			return cb_setRankFirstItemTitle_Ljava_lang_String_;
		}

		static void n_SetRankFirstItemTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The wrapper lookup leaves native__this owned by Java, which is why no reference is
			// released in this method.
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankFirstItemTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankFirstItemTitle.
		/// </summary>
		static IntPtr id_getRankFirstItemTitle;
		static IntPtr id_setRankFirstItemTitle_Ljava_lang_String_;
		/// <java-name>
		/// getRankFirstItemTitle
		/// </java-name>
		public virtual unsafe string RankFirstItemTitle {
			[global::Android.Runtime.Register ("getRankFirstItemTitle", "()Ljava/lang/String;", "GetGetRankFirstItemTitleHandler")]
			get {
				if (id_getRankFirstItemTitle == IntPtr.Zero)
					id_getRankFirstItemTitle = JNIEnv.GetMethodID (class_ref, "getRankFirstItemTitle", "()Ljava/lang/String;");
				try {

					// Same conversion as the other string getters: the Java result's local
					// reference is taken over and freed by GetString.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankFirstItemTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankFirstItemTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankFirstItemTitle", "(Ljava/lang/String;)V", "GetSetRankFirstItemTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setRankFirstItemTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankFirstItemTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankFirstItemTitle", "(Ljava/lang/String;)V");
				// The local reference for the new title string is released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankFirstItemTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankFirstItemTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the title string's local reference after the Java setter returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankItemList calls into managed code.
		/// </summary>
		static Delegate cb_getRankItemList;
#pragma warning disable 0169
		static Delegate GetGetRankItemListHandler ()
		{
			if (cb_getRankItemList == null)
				cb_getRankItemList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankItemList));
			return cb_getRankItemList;
		}

		/// <summary>
		/// Entry point for Java's getRankItemList on a managed subclass; the managed list is turned
		/// into a Java list reference.
		/// </summary>
		static IntPtr n_GetRankItemList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a Java list local reference from the managed
			// IList<RankItem>; it is handed to Java as the return value and is not deleted here.
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem>.ToLocalJniHandle (__this.RankItemList);
		}
#pragma warning restore 0169

		static Delegate cb_setRankItemList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetRankItemList_Ljava_util_List_Handler ()
		{
			if (cb_setRankItemList_Ljava_util_List_ == null)
				cb_setRankItemList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankItemList_Ljava_util_List_));
			return cb_setRankItemList_Ljava_util_List_;
		}

		/// <summary>
		/// Java's list argument arrives as a raw reference and is wrapped before it is assigned.
		/// </summary>
		static void n_SetRankItemList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list as a JavaList<RankItem> without
			// taking over the caller's reference.
			var p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankItemList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankItemList.
		/// </summary>
		static IntPtr id_getRankItemList;
		static IntPtr id_setRankItemList_Ljava_util_List_;
		/// <java-name>
		/// getRankItemList
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem> RankItemList {
			// Signature "()Ljava/util/List;": the Java getter returns a java.util.List, which is
			// exposed in C# as IList<RankItem>.
			[global::Android.Runtime.Register ("getRankItemList", "()Ljava/util/List;", "GetGetRankItemListHandler")]
			get {
				if (id_getRankItemList == IntPtr.Zero)
					id_getRankItemList = JNIEnv.GetMethodID (class_ref, "getRankItemList", "()Ljava/util/List;");
				try {

					// The result wraps the Java list object that getRankItemList returned, and
					// TransferLocalRef lets the wrapper own that local reference.
					if (GetType () == ThresholdType)

						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRankItemList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankItemList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankItemList", "(Ljava/util/List;)V", "GetSetRankItemList_Ljava_util_List_Handler")]
			set {
				if (id_setRankItemList_Ljava_util_List_ == IntPtr.Zero)
					id_setRankItemList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setRankItemList", "(Ljava/util/List;)V");
				// The managed list is converted to a Java list local reference before the try, so
				// the finally only frees a reference that was made.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Ranks.RankItem>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankItemList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankItemList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the list's local reference once the Java setter has been called.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankItemNum calls.
		/// </summary>
		static Delegate cb_getRankItemNum;
#pragma warning disable 0169
		static Delegate GetGetRankItemNumHandler ()
		{
			if (cb_getRankItemNum == null)
				cb_getRankItemNum = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRankItemNum));
			return cb_getRankItemNum;
		}

		/// <summary>
		/// Returns a 32-bit int to Java unchanged.
		/// </summary>
		static int n_GetRankItemNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RankItemNum;
		}
#pragma warning restore 0169

		static Delegate cb_setRankItemNum_I;
#pragma warning disable 0169
		static Delegate GetSetRankItemNum_IHandler ()
		{
			if (cb_setRankItemNum_I == null)
				cb_setRankItemNum_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetRankItemNum_I));
			return cb_setRankItemNum_I;
		}

		/// <summary>
		/// The Java int is assigned directly through the virtual setter.
		/// </summary>
		static void n_SetRankItemNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RankItemNum = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankItemNum.
		/// </summary>
		static IntPtr id_getRankItemNum;
		static IntPtr id_setRankItemNum_I;
		/// <java-name>
		/// getRankItemNum
		/// </java-name>
		public virtual unsafe int RankItemNum {
			// Signature "()I": the Java getter returns a 32-bit int, read with CallIntMethod.
			[global::Android.Runtime.Register ("getRankItemNum", "()I", "GetGetRankItemNumHandler")]
			get {
				if (id_getRankItemNum == IntPtr.Zero)
					id_getRankItemNum = JNIEnv.GetMethodID (class_ref, "getRankItemNum", "()I");
				try {

					// For example, a subclass reading base.RankItemNum takes the else branch and
					// gets Java Rank's stored value, such as 20, instead of calling back into its
					// own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRankItemNum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankItemNum", "()I"));
				} finally {
				}
			}
			// Signature "(I)V": one int parameter and no return value.
			[global::Android.Runtime.Register ("setRankItemNum", "(I)V", "GetSetRankItemNum_IHandler")]
			set {
				if (id_setRankItemNum_I == IntPtr.Zero)
					id_setRankItemNum_I = JNIEnv.GetMethodID (class_ref, "setRankItemNum", "(I)V");
				try {

					JValue* __args = stackalloc JValue [1];
					// For example, RankItemNum = 20 on an exact Rank stores 20 in the single slot
					// and calls setRankItemNum(20) virtually.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankItemNum_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankItemNum", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankKey calls.
		/// </summary>
		static Delegate cb_getRankKey;
#pragma warning disable 0169
		static Delegate GetGetRankKeyHandler ()
		{
			if (cb_getRankKey == null)
				cb_getRankKey = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankKey));
			return cb_getRankKey;
		}

		/// <summary>
		/// Java-side entry for the key getter; its string result becomes a new Java local reference
		/// for Java to receive.
		/// </summary>
		static IntPtr n_GetRankKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RankKey);
		}
#pragma warning restore 0169

		static Delegate cb_setRankKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankKey_Ljava_lang_String_Handler ()
		{
			if (cb_setRankKey_Ljava_lang_String_ == null)
				cb_setRankKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankKey_Ljava_lang_String_));
			return cb_setRankKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's key string into C# before calling the virtual setter; a managed override
		/// therefore always receives a C# string.
		/// </summary>
		static void n_SetRankKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankKey = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankKey.
		/// </summary>
		static IntPtr id_getRankKey;
		static IntPtr id_setRankKey_Ljava_lang_String_;
		/// <java-name>
		/// getRankKey
		/// </java-name>
		public virtual unsafe string RankKey {
			[global::Android.Runtime.Register ("getRankKey", "()Ljava/lang/String;", "GetGetRankKeyHandler")]
			get {
				if (id_getRankKey == IntPtr.Zero)
					id_getRankKey = JNIEnv.GetMethodID (class_ref, "getRankKey", "()Ljava/lang/String;");
				try {

					// Dispatch and string conversion are the same as the other string getters; the
					// Java result's local reference is freed by GetString.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankKey", "(Ljava/lang/String;)V", "GetSetRankKey_Ljava_lang_String_Handler")]
			set {
				if (id_setRankKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankKey", "(Ljava/lang/String;)V");
				// New Java string for the key, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankKey_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankKey", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the key string's local reference whatever the outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankOrderNum calls.
		/// </summary>
		static Delegate cb_getRankOrderNum;
#pragma warning disable 0169
		static Delegate GetGetRankOrderNumHandler ()
		{
			if (cb_getRankOrderNum == null)
				cb_getRankOrderNum = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRankOrderNum));
			return cb_getRankOrderNum;
		}

		/// <summary>
		/// Reads the managed property for Java; an int needs no conversion.
		/// </summary>
		static int n_GetRankOrderNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RankOrderNum;
		}
#pragma warning restore 0169

		static Delegate cb_setRankOrderNum_I;
#pragma warning disable 0169
		static Delegate GetSetRankOrderNum_IHandler ()
		{
			if (cb_setRankOrderNum_I == null)
				cb_setRankOrderNum_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetRankOrderNum_I));
			return cb_setRankOrderNum_I;
		}

		/// <summary>
		/// Assigns Java's int through the virtual property setter.
		/// </summary>
		static void n_SetRankOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RankOrderNum = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankOrderNum.
		/// </summary>
		static IntPtr id_getRankOrderNum;
		static IntPtr id_setRankOrderNum_I;
		/// <java-name>
		/// getRankOrderNum
		/// </java-name>
		public virtual unsafe int RankOrderNum {
			[global::Android.Runtime.Register ("getRankOrderNum", "()I", "GetGetRankOrderNumHandler")]
			get {
				if (id_getRankOrderNum == IntPtr.Zero)
					id_getRankOrderNum = JNIEnv.GetMethodID (class_ref, "getRankOrderNum", "()I");
				try {

					// The else branch resolves the ID on ThresholdClass per call rather than using
					// id_getRankOrderNum, which was resolved on class_ref.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRankOrderNum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankOrderNum", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankOrderNum", "(I)V", "GetSetRankOrderNum_IHandler")]
			set {
				if (id_setRankOrderNum_I == IntPtr.Zero)
					id_setRankOrderNum_I = JNIEnv.GetMethodID (class_ref, "setRankOrderNum", "(I)V");
				try {

					// The int is passed by value in one stack slot; no cleanup follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankOrderNum_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankOrderNum", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankPeriod calls.
		/// </summary>
		static Delegate cb_getRankPeriod;
#pragma warning disable 0169
		static Delegate GetGetRankPeriodHandler ()
		{
			if (cb_getRankPeriod == null)
				cb_getRankPeriod = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRankPeriod));
			return cb_getRankPeriod;
		}

		/// <summary>
		/// Returns the managed int property to Java.
		/// </summary>
		static int n_GetRankPeriod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RankPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setRankPeriod_I;
#pragma warning disable 0169
		static Delegate GetSetRankPeriod_IHandler ()
		{
			if (cb_setRankPeriod_I == null)
				cb_setRankPeriod_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetRankPeriod_I));
			return cb_setRankPeriod_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual setter.
		/// </summary>
		static void n_SetRankPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RankPeriod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankPeriod.
		/// </summary>
		static IntPtr id_getRankPeriod;
		static IntPtr id_setRankPeriod_I;
		/// <java-name>
		/// getRankPeriod
		/// </java-name>
		public virtual unsafe int RankPeriod {
			[global::Android.Runtime.Register ("getRankPeriod", "()I", "GetGetRankPeriodHandler")]
			get {
				if (id_getRankPeriod == IntPtr.Zero)
					id_getRankPeriod = JNIEnv.GetMethodID (class_ref, "getRankPeriod", "()I");
				try {

					// Exact Rank calls virtually through the cached ID; a subclass calls Java
					// Rank's getter nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRankPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankPeriod", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankPeriod", "(I)V", "GetSetRankPeriod_IHandler")]
			set {
				if (id_setRankPeriod_I == IntPtr.Zero)
					id_setRankPeriod_I = JNIEnv.GetMethodID (class_ref, "setRankPeriod", "(I)V");
				try {

					JValue* __args = stackalloc JValue [1];
					// The int argument occupies the single JValue slot; unlike the string setters,
					// there is no local reference to release.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankPeriod_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankPeriod", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankPeriodType calls.
		/// </summary>
		static Delegate cb_getRankPeriodType;
#pragma warning disable 0169
		static Delegate GetGetRankPeriodTypeHandler ()
		{
			if (cb_getRankPeriodType == null)
				cb_getRankPeriodType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankPeriodType));
			return cb_getRankPeriodType;
		}

		/// <summary>
		/// Java-side entry for the string-typed period getter.
		/// </summary>
		static IntPtr n_GetRankPeriodType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RankPeriodType);
		}
#pragma warning restore 0169

		static Delegate cb_setRankPeriodType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankPeriodType_Ljava_lang_String_Handler ()
		{
			if (cb_setRankPeriodType_Ljava_lang_String_ == null)
				cb_setRankPeriodType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankPeriodType_Ljava_lang_String_));
			return cb_setRankPeriodType_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied and then assigned; Java keeps ownership of its
		/// reference.
		/// </summary>
		static void n_SetRankPeriodType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankPeriodType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankPeriodType.
		/// </summary>
		static IntPtr id_getRankPeriodType;
		static IntPtr id_setRankPeriodType_Ljava_lang_String_;
		/// <java-name>
		/// getRankPeriodType
		/// </java-name>
		public virtual unsafe string RankPeriodType {
			[global::Android.Runtime.Register ("getRankPeriodType", "()Ljava/lang/String;", "GetGetRankPeriodTypeHandler")]
			get {
				if (id_getRankPeriodType == IntPtr.Zero)
					id_getRankPeriodType = JNIEnv.GetMethodID (class_ref, "getRankPeriodType", "()Ljava/lang/String;");
				try {

					// The returned Java string is converted and its local reference freed in both
					// branches.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankPeriodType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankPeriodType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankPeriodType", "(Ljava/lang/String;)V", "GetSetRankPeriodType_Ljava_lang_String_Handler")]
			set {
				if (id_setRankPeriodType_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankPeriodType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankPeriodType", "(Ljava/lang/String;)V");
				// A Java string is made from the value before the try; the finally below deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankPeriodType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankPeriodType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the period-type string reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankSubTitle calls.
		/// </summary>
		static Delegate cb_getRankSubTitle;
#pragma warning disable 0169
		static Delegate GetGetRankSubTitleHandler ()
		{
			if (cb_getRankSubTitle == null)
				cb_getRankSubTitle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankSubTitle));
			return cb_getRankSubTitle;
		}

		/// <summary>
		/// Returns the managed subtitle to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetRankSubTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RankSubTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setRankSubTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankSubTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setRankSubTitle_Ljava_lang_String_ == null)
				cb_setRankSubTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankSubTitle_Ljava_lang_String_));
			return cb_setRankSubTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns Java's subtitle argument without taking its reference.
		/// </summary>
		static void n_SetRankSubTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankSubTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankSubTitle.
		/// </summary>
		static IntPtr id_getRankSubTitle;
		static IntPtr id_setRankSubTitle_Ljava_lang_String_;
		/// <java-name>
		/// getRankSubTitle
		/// </java-name>
		public virtual unsafe string RankSubTitle {
			[global::Android.Runtime.Register ("getRankSubTitle", "()Ljava/lang/String;", "GetGetRankSubTitleHandler")]
			get {
				if (id_getRankSubTitle == IntPtr.Zero)
					id_getRankSubTitle = JNIEnv.GetMethodID (class_ref, "getRankSubTitle", "()Ljava/lang/String;");
				try {

					// Same string getter path: choose dispatch, call, then let GetString take over
					// and free the local reference.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankSubTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankSubTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankSubTitle", "(Ljava/lang/String;)V", "GetSetRankSubTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setRankSubTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankSubTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankSubTitle", "(Ljava/lang/String;)V");
				// The subtitle becomes a Java local reference, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankSubTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankSubTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the subtitle's local reference even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankTitle calls.
		/// </summary>
		static Delegate cb_getRankTitle;
#pragma warning disable 0169
		static Delegate GetGetRankTitleHandler ()
		{
			if (cb_getRankTitle == null)
				cb_getRankTitle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRankTitle));
			return cb_getRankTitle;
		}

		/// <summary>
		/// Java-side entry for the title getter; it produces a fresh Java string from the managed
		/// value.
		/// </summary>
		static IntPtr n_GetRankTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RankTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setRankTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRankTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setRankTitle_Ljava_lang_String_ == null)
				cb_setRankTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetRankTitle_Ljava_lang_String_));
			return cb_setRankTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java title into C# and assigns it through the virtual setter.
		/// </summary>
		static void n_SetRankTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RankTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankTitle.
		/// </summary>
		static IntPtr id_getRankTitle;
		static IntPtr id_setRankTitle_Ljava_lang_String_;
		/// <java-name>
		/// getRankTitle
		/// </java-name>
		public virtual unsafe string RankTitle {
			[global::Android.Runtime.Register ("getRankTitle", "()Ljava/lang/String;", "GetGetRankTitleHandler")]
			get {
				if (id_getRankTitle == IntPtr.Zero)
					id_getRankTitle = JNIEnv.GetMethodID (class_ref, "getRankTitle", "()Ljava/lang/String;");
				try {

					// The subclass check routes base calls to Java Rank's getter, and GetString
					// frees the returned reference.
					if (GetType () == ThresholdType)

						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRankTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRankTitle", "(Ljava/lang/String;)V", "GetSetRankTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setRankTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setRankTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRankTitle", "(Ljava/lang/String;)V");
				// Local reference for the title argument, deleted in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the title's local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getRankType calls.
		/// </summary>
		static Delegate cb_getRankType;
#pragma warning disable 0169
		static Delegate GetGetRankTypeHandler ()
		{
			if (cb_getRankType == null)
				cb_getRankType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRankType));
			return cb_getRankType;
		}

		/// <summary>
		/// Returns the managed int property to Java as-is.
		/// </summary>
		static int n_GetRankType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RankType;
		}
#pragma warning restore 0169

		static Delegate cb_setRankType_I;
#pragma warning disable 0169
		static Delegate GetSetRankType_IHandler ()
		{
			if (cb_setRankType_I == null)
				cb_setRankType_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetRankType_I));
			return cb_setRankType_I;
		}

		/// <summary>
		/// Assigns Java's int through the virtual setter, reaching any C# override.
		/// </summary>
		static void n_SetRankType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Rank> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RankType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for RankType, filled on first use.
		/// </summary>
		static IntPtr id_getRankType;
		static IntPtr id_setRankType_I;
		/// <java-name>
		/// getRankType
		/// </java-name>
		public virtual unsafe int RankType {
			[global::Android.Runtime.Register ("getRankType", "()I", "GetGetRankTypeHandler")]
			get {
				if (id_getRankType == IntPtr.Zero)
					id_getRankType = JNIEnv.GetMethodID (class_ref, "getRankType", "()I");
				try {

					// For example, a subclass whose override returns base.RankType takes the else
					// branch and gets Java Rank's value, such as 2, without re-entering the
					// override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRankType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRankType", "()I"));
				} finally {
				}
			}
			// Signature "(I)V"; GetSetRankType_IHandler supplies the native body when a Java
			// subclass calls setRankType.
			[global::Android.Runtime.Register ("setRankType", "(I)V", "GetSetRankType_IHandler")]
			set {
				if (id_setRankType_I == IntPtr.Zero)
					id_setRankType_I = JNIEnv.GetMethodID (class_ref, "setRankType", "(I)V");
				try {

					// The int is stored by value in the single slot, so no reference is created
					// and none is released after the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRankType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRankType", "(I)V"), __args);
				} finally {
				}
			}
		}

	}
}
