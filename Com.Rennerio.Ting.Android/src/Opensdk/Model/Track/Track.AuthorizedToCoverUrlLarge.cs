/*
 * Exposes the Java getter and setter pairs of a track model to .NET as properties, and lets Java
 * call back into .NET overrides of those properties. Each property accessor looks up a JNI method
 * ID on first use and caches it. It then calls the Java method on the object's Handle, using a
 * virtual or non-virtual call depending on whether the runtime type is exactly the bound type. In
 * the other direction, each static n_ method turns a raw Java reference back into the managed
 * Track and forwards to the matching property. The Get...Handler methods build and cache the
 * delegates that the Register attributes name. String properties also convert between .NET strings
 * and Java string references, and they release the local references they create.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {

		/// <summary>
		/// Java enters here for setAuthorized when the object has a managed counterpart. The method
		/// resolves native__this to its Track wrapper and assigns through the Authorized property,
		/// so a .NET override of the setter is the code that runs.
		/// </summary>
		static void n_SetAuthorized_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, so
			// looking up the wrapper must neither take ownership of it nor delete it.
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Authorized = p0;
		}

		/// <summary>
		/// The property is virtual so a managed subclass can override it. Java reaches that
		/// override through the handler named in each accessor's Register attribute.
		/// </summary>
		public virtual unsafe bool Authorized {
			// The attribute gives the Java method name, its JNI signature ("()Z" means no
			// arguments and a boolean result), and the static method that supplies the callback
			// delegate.
			[Register ("isAuthorized", "()Z", "GetIsAuthorizedHandler")]
			get {
				// IntPtr.Zero means the ID has not been resolved yet. It is looked up once against
				// class_ref and then reused by every instance.
				if (id_isAuthorized == IntPtr.Zero)
					id_isAuthorized = JNIEnv.GetMethodID (class_ref, "isAuthorized", "()Z");
				// When the object is exactly the bound type, a normal virtual call lets Java
				// dispatch. For a managed subclass, the non-virtual call runs the ThresholdClass
				// implementation, so a base call from an override reaches Java code instead of
				// being routed back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAuthorized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAuthorized", "()Z"));
			}
			// The JNI signature "(Z)V" means one boolean argument and no result.
			[Register ("setAuthorized", "(Z)V", "GetSetAuthorized_ZHandler")]
			set {
				if (id_setAuthorized_Z == IntPtr.Zero)
					id_setAuthorized_Z = JNIEnv.GetMethodID (class_ref, "setAuthorized", "(Z)V");
				// The argument array is a single stack slot. It only needs to live for the
				// duration of the JNI call below, which reads it synchronously.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAuthorized_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAuthorized", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// The delegate is created lazily and stored in cb_isAutoPaused, so every lookup of this
		/// handler returns the same wrapped delegate around n_IsAutoPaused.
		/// </summary>
		static Delegate GetIsAutoPausedHandler ()
		{
			if (cb_isAutoPaused == null)
				cb_isAutoPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoPaused);
			return cb_isAutoPaused;
		}

		/// <summary>
		/// Java calls this for isAutoPaused on an object with a managed counterpart. It reads the
		/// managed property, so an override's value is what Java sees.
		/// </summary>
		static bool n_IsAutoPaused (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoPaused;
		}

		static Delegate GetSetAutoPaused_ZHandler ()
		{
			if (cb_setAutoPaused_Z == null)
				cb_setAutoPaused_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoPaused_Z);
			return cb_setAutoPaused_Z;
		}

		/// <summary>
		/// Forwards Java's setAutoPaused argument to the managed setter, which may itself call back
		/// into Java through the property below.
		/// </summary>
		static void n_SetAutoPaused_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoPaused = p0;
		}

		/// <summary>
		/// Binds Java isAutoPaused and setAutoPaused. The "is" prefix of the Java getter is dropped
		/// from the .NET property name.
		/// </summary>
		public virtual unsafe bool AutoPaused {
			[Register ("isAutoPaused", "()Z", "GetIsAutoPausedHandler")]
			get {
				if (id_isAutoPaused == IntPtr.Zero)
					id_isAutoPaused = JNIEnv.GetMethodID (class_ref, "isAutoPaused", "()Z");
				// In the non-virtual branch the method ID is resolved against ThresholdClass on
				// every call rather than being taken from the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoPaused);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoPaused", "()Z"));
			}
			[Register ("setAutoPaused", "(Z)V", "GetSetAutoPaused_ZHandler")]
			set {
				if (id_setAutoPaused_Z == IntPtr.Zero)
					id_setAutoPaused_Z = JNIEnv.GetMethodID (class_ref, "setAutoPaused", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAutoPaused_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoPaused", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// The delegate type is Func&lt;IntPtr, IntPtr, int&gt; because the getter takes only the
		/// JNI environment and the object reference and returns a Java int.
		/// </summary>
		static Delegate GetGetBlockIndexHandler ()
		{
			if (cb_getBlockIndex == null)
				cb_getBlockIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockIndex);
			return cb_getBlockIndex;
		}

		/// <summary>
		/// Returns the managed BlockIndex value to Java as a 32-bit int.
		/// </summary>
		static int n_GetBlockIndex (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockIndex;
		}

		/// <summary>
		/// The setter handler is cached separately from the getter's, in cb_setBlockIndex_I.
		/// </summary>
		static Delegate GetSetBlockIndex_IHandler ()
		{
			if (cb_setBlockIndex_I == null)
				cb_setBlockIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBlockIndex_I);
			return cb_setBlockIndex_I;
		}

		static void n_SetBlockIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockIndex = p0;
		}

		/// <summary>
		/// Binds getBlockIndex and setBlockIndex. The signatures "()I" and "(I)V" mean the value is
		/// a 32-bit Java int in both directions.
		/// </summary>
		public virtual unsafe int BlockIndex {
			[Register ("getBlockIndex", "()I", "GetGetBlockIndexHandler")]
			get {
				if (id_getBlockIndex == IntPtr.Zero)
					id_getBlockIndex = JNIEnv.GetMethodID (class_ref, "getBlockIndex", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBlockIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockIndex", "()I"));
			}
			[Register ("setBlockIndex", "(I)V", "GetSetBlockIndex_IHandler")]
			set {
				if (id_setBlockIndex_I == IntPtr.Zero)
					id_setBlockIndex_I = JNIEnv.GetMethodID (class_ref, "setBlockIndex", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int is stored in the JValue's int slot, which matches the "(I)V" signature
				// used for the call.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBlockIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockIndex", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Handler for getBlockNum. It follows the same cache-on-first-request pattern as the
		/// BlockIndex handlers above.
		/// </summary>
		static Delegate GetGetBlockNumHandler ()
		{
			if (cb_getBlockNum == null)
				cb_getBlockNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockNum);
			return cb_getBlockNum;
		}

		/// <summary>
		/// The value comes from the managed property, so a .NET override of BlockNum controls what
		/// Java receives.
		/// </summary>
		static int n_GetBlockNum (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockNum;
		}

		static Delegate GetSetBlockNum_IHandler ()
		{
			if (cb_setBlockNum_I == null)
				cb_setBlockNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBlockNum_I);
			return cb_setBlockNum_I;
		}

		static void n_SetBlockNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BlockNum = p0;
		}

		/// <summary>
		/// Binds getBlockNum and setBlockNum as a 32-bit int property.
		/// </summary>
		public virtual unsafe int BlockNum {
			[Register ("getBlockNum", "()I", "GetGetBlockNumHandler")]
			get {
				if (id_getBlockNum == IntPtr.Zero)
					id_getBlockNum = JNIEnv.GetMethodID (class_ref, "getBlockNum", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBlockNum);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockNum", "()I"));
			}
			[Register ("setBlockNum", "(I)V", "GetSetBlockNum_IHandler")]
			set {
				if (id_setBlockNum_I == IntPtr.Zero)
					id_setBlockNum_I = JNIEnv.GetMethodID (class_ref, "setBlockNum", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBlockNum_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockNum", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Handler for the Java isCanDownload getter. The Java name keeps its "is" prefix, while
		/// the managed property is CanDownload.
		/// </summary>
		static Delegate GetIsCanDownloadHandler ()
		{
			if (cb_isCanDownload == null)
				cb_isCanDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanDownload);
			return cb_isCanDownload;
		}

		/// <summary>
		/// Java reaches the managed CanDownload getter through this callback.
		/// </summary>
		static bool n_IsCanDownload (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanDownload;
		}

		static Delegate GetSetCanDownload_ZHandler ()
		{
			if (cb_setCanDownload_Z == null)
				cb_setCanDownload_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanDownload_Z);
			return cb_setCanDownload_Z;
		}

		static void n_SetCanDownload_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanDownload = p0;
		}

		/// <summary>
		/// Binds isCanDownload and setCanDownload. Get and set use the same cached method IDs on
		/// every instance of the exact bound type.
		/// </summary>
		public virtual unsafe bool CanDownload {
			[Register ("isCanDownload", "()Z", "GetIsCanDownloadHandler")]
			get {
				if (id_isCanDownload == IntPtr.Zero)
					id_isCanDownload = JNIEnv.GetMethodID (class_ref, "isCanDownload", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanDownload);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanDownload", "()Z"));
			}
			[Register ("setCanDownload", "(Z)V", "GetSetCanDownload_ZHandler")]
			set {
				if (id_setCanDownload_Z == IntPtr.Zero)
					id_setCanDownload_Z = JNIEnv.GetMethodID (class_ref, "setCanDownload", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCanDownload_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanDownload", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Caches the CategoryId getter delegate on first request.
		/// </summary>
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Returns the managed CategoryId to Java unchanged as an int.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}

		static Delegate GetSetCategoryId_IHandler ()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}

		/// <summary>
		/// Binds getCategoryId and setCategoryId as a 32-bit int property.
		/// </summary>
		public virtual unsafe int CategoryId {
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
			}
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Handler for getChargeFileSize. Like the other int handlers, its delegate returns the
		/// value directly with no reference conversion.
		/// </summary>
		static Delegate GetGetChargeFileSizeHandler ()
		{
			if (cb_getChargeFileSize == null)
				cb_getChargeFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChargeFileSize);
			return cb_getChargeFileSize;
		}

		/// <summary>
		/// Forwards Java's getChargeFileSize to the managed property.
		/// </summary>
		static int n_GetChargeFileSize (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChargeFileSize;
		}

		static Delegate GetSetChargeFileSize_IHandler ()
		{
			if (cb_setChargeFileSize_I == null)
				cb_setChargeFileSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChargeFileSize_I);
			return cb_setChargeFileSize_I;
		}

		static void n_SetChargeFileSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChargeFileSize = p0;
		}

		/// <summary>
		/// Binds getChargeFileSize and setChargeFileSize. The value is a Java int, so it is limited
		/// to the 32-bit signed range in both directions.
		/// </summary>
		public virtual unsafe int ChargeFileSize {
			[Register ("getChargeFileSize", "()I", "GetGetChargeFileSizeHandler")]
			get {
				if (id_getChargeFileSize == IntPtr.Zero)
					id_getChargeFileSize = JNIEnv.GetMethodID (class_ref, "getChargeFileSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getChargeFileSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChargeFileSize", "()I"));
			}
			[Register ("setChargeFileSize", "(I)V", "GetSetChargeFileSize_IHandler")]
			set {
				if (id_setChargeFileSize_I == IntPtr.Zero)
					id_setChargeFileSize_I = JNIEnv.GetMethodID (class_ref, "setChargeFileSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setChargeFileSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChargeFileSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Handler for isChecked, cached in cb_isChecked.
		/// </summary>
		static Delegate GetIsCheckedHandler ()
		{
			if (cb_isChecked == null)
				cb_isChecked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChecked);
			return cb_isChecked;
		}

		/// <summary>
		/// Java reads the managed Checked property through this callback.
		/// </summary>
		static bool n_IsChecked (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Checked;
		}

		static Delegate GetSetChecked_ZHandler ()
		{
			if (cb_setChecked_Z == null)
				cb_setChecked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChecked_Z);
			return cb_setChecked_Z;
		}

		static void n_SetChecked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Checked = p0;
		}

		/// <summary>
		/// Binds isChecked and setChecked as a boolean property, using the same virtual or
		/// non-virtual dispatch rule as the other properties.
		/// </summary>
		public virtual unsafe bool Checked {
			[Register ("isChecked", "()Z", "GetIsCheckedHandler")]
			get {
				if (id_isChecked == IntPtr.Zero)
					id_isChecked = JNIEnv.GetMethodID (class_ref, "isChecked", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isChecked);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isChecked", "()Z"));
			}
			[Register ("setChecked", "(Z)V", "GetSetChecked_ZHandler")]
			set {
				if (id_setChecked_Z == IntPtr.Zero)
					id_setChecked_Z = JNIEnv.GetMethodID (class_ref, "setChecked", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setChecked_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChecked", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Caches the CommentCount getter delegate on first request.
		/// </summary>
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCommentCount);
			return cb_getCommentCount;
		}

		/// <summary>
		/// Returns the managed CommentCount to Java as an int.
		/// </summary>
		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CommentCount;
		}

		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommentCount = p0;
		}

		/// <summary>
		/// Binds getCommentCount and setCommentCount as a 32-bit int property.
		/// </summary>
		public virtual unsafe int CommentCount {
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				if (id_getCommentCount == IntPtr.Zero)
					id_getCommentCount = JNIEnv.GetMethodID (class_ref, "getCommentCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCommentCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommentCount", "()I"));
			}
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				if (id_setCommentCount_I == IntPtr.Zero)
					id_setCommentCount_I = JNIEnv.GetMethodID (class_ref, "setCommentCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCommentCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommentCount", "(I)V"), __args);
			}
		}

		/// <summary>
		/// This delegate returns IntPtr instead of string because Java expects a reference to a
		/// java.lang.String object.
		/// </summary>
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		/// <summary>
		/// Java calls this for getCoverUrlLarge on an object with a managed counterpart.
		/// </summary>
		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that reference is handed
			// back as the native method's result.
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}

		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string argument arrives as a raw Java reference in native_p0.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string. DoNotTransfer leaves the argument
			// reference to the calling Java frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}

		/// <summary>
		/// Binds getCoverUrlLarge and setCoverUrlLarge. Values cross the boundary as
		/// java.lang.String references, with a conversion each way.
		/// </summary>
		public virtual unsafe string CoverUrlLarge {
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// NewString creates a local reference to a Java copy of value, and this setter
				// owns that reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the string reference itself, matching the
					// "(Ljava/lang/String;)V" signature.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The finally block releases the local reference even when the Java call
					// throws, so no set leaves a reference held in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for getCoverUrlMiddle. It returns a Java string reference just as the
		/// CoverUrlLarge getter handler does.
		/// </summary>
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
			return cb_getCoverUrlMiddle;
		}

		/// <summary>
		/// Java calls this to read the managed CoverUrlMiddle, which is then converted into a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlMiddle);
		}

		/// <summary>
		/// Caches the delegate for the setCoverUrlMiddle callback.
		/// </summary>
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into .NET without taking ownership of it, then assigns
		/// it through the managed CoverUrlMiddle property.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = global::Java.Lang.Object.GetObject<Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
	} /* class Track */
}
