/*
 * Presents a Java ColumnItems object to C# as a peer whose properties, plus the IsFinished and
 * SetFinished methods, each forward over JNI to the matching Java getter or setter. Managed
 * callers enter through a property, which caches a method ID in a static field on first use and
 * then calls Java on Handle. Java code enters through an n_ callback, handed out by a
 * Get...Handler named in a Register attribute; the callback finds the managed peer and runs the
 * virtual member, so managed overrides take effect. IDs and delegates are shared statics filled
 * lazily, so the only required order is that the object exists before any member is used.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/customized/ColumnItems", DoNotGenerateAcw=true)]
	public class ColumnItems : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up. It is zero until then,
		/// and it is shared by every instance and by every method ID lookup below.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on the first read and returns the stored
		/// reference on later reads. The constructor and every getter and setter resolve their
		/// method IDs against this class, so if the class cannot be found, each of them fails at
		/// its first use rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/ColumnItems", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class that the accessors call nonvirtually when the object is a managed subclass.
		/// Because this returns class_ref, those calls are pinned to the ColumnItems implementation
		/// in Java, never to a subclass's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this. If they are equal, the object is exactly
		/// ColumnItems, so an ordinary virtual Java call cannot land in a managed override and the
		/// cached method IDs can be used directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ColumnItems); }
		}

		/// <summary>
		/// Attaches this peer to a Java object that already exists instead of creating one.
		/// transfer tells the base class whether to take over the given reference or leave it with
		/// the caller. With TransferLocalRef, for example, the base class releases the local
		/// reference once the peer holds its own; with DoNotTransfer it leaves the reference alone.
		/// </summary>
		protected ColumnItems (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is filled on the first plain
		/// ColumnItems construction and reused by every later one; subclass construction does not
		/// touch it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/constructor[@name='ColumnItems' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ColumnItems () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is nonzero here only when the Java
			// object was created first and this peer was attached to it during that creation.
			// Returning at that point keeps one Java object per peer instead of allocating a
			// second, unrelated one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class, and only an instance of that class
			// can route overridden methods back to the subclass. StartCreateInstance takes
			// GetType(), so the allocation uses that class rather than ColumnItems.
			if (GetType () != typeof (ColumnItems)) {
				// Allocation and the constructor call are split into two steps. The handle is
				// stored on this peer before the Java constructor body runs, so a callback made
				// from inside that constructor can already find the managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object just allocated. The
				// subclass's Java peer class must declare a constructor that matches "()V", or
				// this call fails.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the plain ColumnItems path below from allocating a second
				// Java object for the same peer.
				return;
			}

			// Plain ColumnItems path. For example, the first new ColumnItems() finds id_ctor at
			// zero and looks up "<init>" with descriptor "()V"; the second finds it already set
			// and skips the lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the peer take over the local reference returned by the
			// allocation. The peer keeps its own reference and releases the local one, so nothing
			// is left behind in the current native frame.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Invokes exactly the ColumnItems constructor on the new object, through class_ref and
			// the cached id_ctor. This completes the two-step creation begun on the previous
			// statement.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate bound to getAlbum in the Java peer class of a managed subclass that overrides
		/// Album. It is null until GetGetAlbumHandler first runs; after that, one instance serves
		/// every such registration in the process.
		/// </summary>
		static Delegate cb_getAlbum;
#pragma warning disable 0169
		/// <summary>
		/// Found by name, not by a direct call: the getter's Register attribute gives
		/// "GetGetAlbumHandler" as its connector. The runtime calls this method when it registers
		/// native methods for a subclass that overrides Album.
		/// </summary>
		static Delegate GetGetAlbumHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAlbum so that a managed exception raised
			// inside it goes to the runtime's exception handling instead of unwinding through the
			// JNI frame. The cast fixes the native shape: JNIEnv pointer, this reference, and an
			// object reference as the result.
			if (cb_getAlbum == null)
				cb_getAlbum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbum);
			// After the first call the cached delegate is returned as is, so every registration
			// that asks for this handler binds to the same delegate object.
			return cb_getAlbum;
		}

		/// <summary>
		/// Entry point for Java calls to getAlbum on a subclass peer. jnienv is the calling
		/// thread's JNI environment and native__this is the Java object. The method maps that
		/// object to its managed peer and reads the virtual Album, so the subclass override
		/// computes the result.
		/// </summary>
		static IntPtr n_GetAlbum (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a local reference owned by the Java
			// caller's frame, and this code must not release it. ToLocalJniHandle turns the
			// managed result into a fresh local reference, which becomes the Java return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Album);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getAlbum, cached the same way. The name suffix spells out the
		/// JNI parameter type, so setters that take different parameter types would keep distinct
		/// fields and handlers.
		/// </summary>
		static Delegate cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setAlbum callback once. Its Action shape takes a JNIEnv pointer, the this
		/// reference and an argument handle, and returns nothing, which matches the void Java
		/// setter.
		/// </summary>
		static Delegate GetSetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_Handler ()
		{
			if (cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ == null)
				cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_);
			return cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
		}

		/// <summary>
		/// Handles setAlbum calls arriving from a subclass peer by assigning the argument through
		/// the virtual Album property.
		/// </summary>
		static void n_SetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and the argument are both resolved with DoNotTransfer. Their local
			// references belong to the Java caller and are freed when its native call returns, so
			// taking ownership here would release them twice.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw argument handle into the managed SubordinatedAlbum wrapper that the
			// property type requires.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property, rather than calling Java directly, runs the
			// subclass's setter override, which is why the Java peer routed the call here.
			__this.Album = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getAlbum. The field is static, so one lookup serves all instances;
		/// zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr id_getAlbum;
		/// <summary>
		/// Cached ID of setAlbum. It is kept separate from the getter's ID because each
		/// name-and-descriptor pair resolves to its own Java method.
		/// </summary>
		static IntPtr id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getAlbum' and count(parameter)=0]"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum Album {
			// The descriptor "()L...SubordinatedAlbum;" means no parameters and a
			// SubordinatedAlbum reference as the result. The third argument names the handler
			// factory above, which links this getter to n_GetAlbum when a Java-side override is
			// needed.
			[Register ("getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;", "GetGetAlbumHandler")]
			get {
				// Lazy lookup. A name or descriptor that does not match the Java class shows up
				// here, as a lookup failure on the first read, not when the class loads.
				if (id_getAlbum == IntPtr.Zero)
					id_getAlbum = JNIEnv.GetMethodID (class_ref, "getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;");
				// For a plain ColumnItems both types match, and CallObjectMethod dispatches
				// normally. Now take class MyItems : ColumnItems, whose Album override calls
				// base.Album. A virtual call would reach the Java override, come back through
				// n_GetAlbum into MyItems.Album and recurse without end. The nonvirtual call runs
				// the ColumnItems getter in Java directly, so base.Album returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (JNIEnv.CallObjectMethod (Handle, id_getAlbum), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;")), JniHandleOwnership.TransferLocalRef);
			}
			// The connector name here must match
			// GetSetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_Handler
			// exactly. Renaming either one breaks overriding the property from Java.
			[Register ("setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V", "GetSetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_Handler")]
			set {
				// Same lazy caching as the getter, using the setter's own descriptor: one
				// SubordinatedAlbum argument and a void result.
				if (id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ == IntPtr.Zero)
					id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ = JNIEnv.GetMethodID (class_ref, "setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V");
				// One argument slot is allocated on the stack. There is nothing to free, and the
				// slot stays valid for the synchronous Java call made before the setter returns.
				JValue* __args = stackalloc JValue [1];
				// A JValue made from a Java object wrapper carries that wrapper's existing handle.
				// So this setter, unlike the string and list setters, has no local reference of
				// its own to delete afterwards.
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter. In the nonvirtual branch, the method ID is
				// looked up again against ThresholdClass on every call instead of being taken from
				// the static cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for isCanDownload callbacks. The result is a primitive bool, so no handle
		/// conversion is needed on the way back to Java.
		/// </summary>
		static Delegate cb_isCanDownload;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter, named "GetIsCanDownloadHandler" in its Register attribute. The
		/// name uses "Is" because the Java getter is isCanDownload, not getCanDownload.
		/// </summary>
		static Delegate GetIsCanDownloadHandler ()
		{
			// Func<IntPtr, IntPtr, bool> takes the JNI environment and the this reference, and
			// returns a boolean that maps to the Z in Java's ()Z.
			if (cb_isCanDownload == null)
				cb_isCanDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanDownload);
			return cb_isCanDownload;
		}

		/// <summary>
		/// Reads the virtual CanDownload on the managed peer, so an override supplies the value
		/// that Java sees.
		/// </summary>
		static bool n_IsCanDownload (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanDownload;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setCanDownload callbacks. The _Z in its name is the JNI code for a boolean
		/// parameter, the same letter that appears in the descriptor.
		/// </summary>
		static Delegate cb_setCanDownload_Z;
#pragma warning disable 0169
		static Delegate GetSetCanDownload_ZHandler ()
		{
			if (cb_setCanDownload_Z == null)
				cb_setCanDownload_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanDownload_Z);
			return cb_setCanDownload_Z;
		}

		/// <summary>
		/// Java passes the boolean by value. Unlike the object setters, there is no handle to
		/// resolve before the assignment through the virtual property.
		/// </summary>
		static void n_SetCanDownload_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanDownload = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isCanDownload and for setCanDownload; each is filled the first time its
		/// own accessor runs.
		/// </summary>
		static IntPtr id_isCanDownload;
		static IntPtr id_setCanDownload_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='isCanDownload' and count(parameter)=0]"
		public virtual unsafe bool CanDownload {
			// ()Z means no arguments and a boolean result. CallBooleanMethod below has to match
			// that result type, because JNI requires the Call variant to fit the declared return
			// type.
			[Register ("isCanDownload", "()Z", "GetIsCanDownloadHandler")]
			get {
				if (id_isCanDownload == IntPtr.Zero)
					id_isCanDownload = JNIEnv.GetMethodID (class_ref, "isCanDownload", "()Z");
				// A plain instance dispatches virtually. A subclass calls the ColumnItems
				// implementation directly, which is what a base.CanDownload call inside an
				// override expects.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCanDownload);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanDownload", "()Z"));
			}
			// (Z)V means one boolean argument and a void result. The handler name ends in
			// _ZHandler to mirror that Z.
			[Register ("setCanDownload", "(Z)V", "GetSetCanDownload_ZHandler")]
			set {
				if (id_setCanDownload_Z == IntPtr.Zero)
					id_setCanDownload_Z = JNIEnv.GetMethodID (class_ref, "setCanDownload", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) fills the union's boolean member, matching the Z that the Java
				// setter declares.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCanDownload_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanDownload", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Same callback pattern as the earlier properties, here for an int getter, so the value
		/// needs no conversion on the way back.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Returns the managed CategoryId straight to Java. A C# int and a Java int are both 32-bit
		/// signed, so every value, negative ones included, passes through unchanged.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CategoryId;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _I suffix marks the int parameter, the same code that appears in the (I)V
		/// descriptor.
		/// </summary>
		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler ()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is assigned through the virtual property, so a subclass
		/// setter override runs.
		/// </summary>
		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CategoryId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The lookups for getCategoryId and setCategoryId are cached separately, each on the first
		/// use of its own accessor.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCategoryId' and count(parameter)=0]"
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
				// The single int argument is passed by value in the stack-allocated slot. For
				// example, CategoryId = 3 puts 3 in __args[0] and calls setCategoryId(3), leaving
				// no reference to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getChannelPlayCount, filled by GetGetChannelPlayCountHandler the
		/// first time the runtime asks for it.
		/// </summary>
		static Delegate cb_getChannelPlayCount;
#pragma warning disable 0169
		static Delegate GetGetChannelPlayCountHandler ()
		{
			if (cb_getChannelPlayCount == null)
				cb_getChannelPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChannelPlayCount);
			return cb_getChannelPlayCount;
		}

		/// <summary>
		/// Reads the managed ChannelPlayCount for a Java caller, including any override, and
		/// returns the int as is.
		/// </summary>
		static int n_GetChannelPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelPlayCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. Like the other int setters, it differs from its getter only in
		/// shape: an int parameter and no result.
		/// </summary>
		static Delegate cb_setChannelPlayCount_I;
#pragma warning disable 0169
		static Delegate GetSetChannelPlayCount_IHandler ()
		{
			if (cb_setChannelPlayCount_I == null)
				cb_setChannelPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChannelPlayCount_I);
			return cb_setChannelPlayCount_I;
		}

		/// <summary>
		/// Assigns through the virtual setter. Java's int maps to C# int, so the range does not
		/// change.
		/// </summary>
		static void n_SetChannelPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelPlayCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getChannelPlayCount and setChannelPlayCount, both zero until their
		/// accessors first run.
		/// </summary>
		static IntPtr id_getChannelPlayCount;
		static IntPtr id_setChannelPlayCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getChannelPlayCount' and count(parameter)=0]"
		public virtual unsafe int ChannelPlayCount {
			[Register ("getChannelPlayCount", "()I", "GetGetChannelPlayCountHandler")]
			get {
				if (id_getChannelPlayCount == IntPtr.Zero)
					id_getChannelPlayCount = JNIEnv.GetMethodID (class_ref, "getChannelPlayCount", "()I");
				// The nonvirtual branch targets ThresholdClass, which is class_ref, so a subclass
				// always reaches the ColumnItems version of getChannelPlayCount in Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getChannelPlayCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelPlayCount", "()I"));
			}
			[Register ("setChannelPlayCount", "(I)V", "GetSetChannelPlayCount_IHandler")]
			set {
				if (id_setChannelPlayCount_I == IntPtr.Zero)
					id_setChannelPlayCount_I = JNIEnv.GetMethodID (class_ref, "setChannelPlayCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setChannelPlayCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelPlayCount", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getContentType. The Java value is an int and is passed through without
		/// being mapped to names or an enum.
		/// </summary>
		static Delegate cb_getContentType;
#pragma warning disable 0169
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Looks up the managed peer for native__this and returns its ContentType. DoNotTransfer
		/// leaves the caller's reference alone.
		/// </summary>
		static int n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentType;
		}
#pragma warning restore 0169

		static Delegate cb_setContentType_I;
#pragma warning disable 0169
		static Delegate GetSetContentType_IHandler ()
		{
			if (cb_setContentType_I == null)
				cb_setContentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetContentType_I);
			return cb_setContentType_I;
		}

		/// <summary>
		/// p0 goes through the property, not directly to Java, so a subclass override can intercept
		/// it.
		/// </summary>
		static void n_SetContentType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getContentType;
		static IntPtr id_setContentType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getContentType' and count(parameter)=0]"
		public virtual unsafe int ContentType {
			[Register ("getContentType", "()I", "GetGetContentTypeHandler")]
			get {
				if (id_getContentType == IntPtr.Zero)
					id_getContentType = JNIEnv.GetMethodID (class_ref, "getContentType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getContentType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentType", "()I"));
			}
			[Register ("setContentType", "(I)V", "GetSetContentType_IHandler")]
			set {
				if (id_setContentType_I == IntPtr.Zero)
					id_setContentType_I = JNIEnv.GetMethodID (class_ref, "setContentType", "(I)V");
				// The argument is passed as an array of JValue even though there is only one int,
				// because the JNI Call...MethodA calls take arguments in that array form.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setContentType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getCoverUrlLarge. String getters return a newly created java.lang.String,
		/// so this callback differs from the int ones in how it builds its result.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			// The delegate returns IntPtr because a Java String crosses JNI as an object
			// reference, not as characters.
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		/// <summary>
		/// Reads the managed CoverUrlLarge, including any override, and wraps it in a Java String
		/// for the caller.
		/// </summary>
		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			// NewString creates a local reference owned by this native frame. JNI frees local
			// references when the native method returns, so Java receives the string and nothing
			// needs to be deleted here.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlLarge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate. The suffix Ljava_lang_String_ is the JNI type Ljava/lang/String; with
		/// the slashes and the semicolon turned into underscores.
		/// </summary>
		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java String to a managed string and stores it through the virtual
		/// property.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java characters into a managed string and
			// leaves the caller's reference to be released by the caller's frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
		public virtual unsafe string CoverUrlLarge {
			// ()Ljava/lang/String; means no arguments and a java.lang.String reference as the
			// result, which the getter turns into a C# string.
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java String. GetString with
				// TransferLocalRef reads its characters into a managed string and then deletes
				// that reference, so repeated reads do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// (Ljava/lang/String;)V means one String argument and a void result.
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// A managed string has no JNI handle, so the setter creates a temporary
				// java.lang.String local reference that lasts only for this call.
				IntPtr native_p0 = JNIEnv.NewString (value);
				// try/finally deletes the temporary reference even if the Java setter throws.
				// Without it, local references would accumulate until the current native frame
				// ends, and setting many values from one long-running frame could overflow the
				// local reference table.
				try {
					JValue* __args = stackalloc JValue [1];
					// The slot carries the new String's handle, not the managed string.
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Same string-getter pattern as CoverUrlLarge, here for getCoverUrlMiddle.
		/// </summary>
		static Delegate cb_getCoverUrlMiddle;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
			return cb_getCoverUrlMiddle;
		}

		/// <summary>
		/// Returns a new Java String holding the managed CoverUrlMiddle, including any override's
		/// value.
		/// </summary>
		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlMiddle);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Suppose Java calls setCoverUrlMiddle with a String holding "a". GetString yields the
			// managed "a", and the virtual setter on the next line receives it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCoverUrlMiddle' and count(parameter)=0]"
		public virtual unsafe string CoverUrlMiddle {
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				// Both branches end in GetString with TransferLocalRef, so the local reference
				// from the Java call is released whichever path is taken.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
				// Trace of CoverUrlMiddle = s: the setter creates local reference h for s, passes
				// h in the single slot, calls setCoverUrlMiddle, and then deletes h in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally releases h on both the normal path and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getCoverUrlOriginal callbacks coming from a Java subclass peer.
		/// </summary>
		static Delegate cb_getCoverUrlOriginal;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlOriginalHandler ()
		{
			if (cb_getCoverUrlOriginal == null)
				cb_getCoverUrlOriginal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlOriginal);
			return cb_getCoverUrlOriginal;
		}

		static IntPtr n_GetCoverUrlOriginal (IntPtr jnienv, IntPtr native__this)
		{
			// NewString encodes the managed value as a new Java String on every call, so Java
			// never gets back a String object it passed in earlier.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlOriginal);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlOriginal_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlOriginal_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlOriginal_Ljava_lang_String_ == null)
				cb_setCoverUrlOriginal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlOriginal_Ljava_lang_String_);
			return cb_setCoverUrlOriginal_Ljava_lang_String_;
		}

		static void n_SetCoverUrlOriginal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlOriginal = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlOriginal;
		static IntPtr id_setCoverUrlOriginal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCoverUrlOriginal' and count(parameter)=0]"
		public virtual unsafe string CoverUrlOriginal {
			[Register ("getCoverUrlOriginal", "()Ljava/lang/String;", "GetGetCoverUrlOriginalHandler")]
			get {
				if (id_getCoverUrlOriginal == IntPtr.Zero)
					id_getCoverUrlOriginal = JNIEnv.GetMethodID (class_ref, "getCoverUrlOriginal", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlOriginal), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlOriginal", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlOriginal", "(Ljava/lang/String;)V", "GetSetCoverUrlOriginal_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlOriginal_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlOriginal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlOriginal", "(Ljava/lang/String;)V");
				// Temporary String handle for the Java call; the finally block below releases it.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A plain ColumnItems gets a virtual call; a subclass gets a nonvirtual call
					// to ColumnItems.setCoverUrlOriginal, so a subclass setter that calls base
					// does not re-enter itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlOriginal_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlOriginal", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getCoverUrlSmall. The four cover URL properties share one pattern and
		/// differ only in their Java method names.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverUrlSmall);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setCoverUrlSmall from a Java subclass peer. The incoming reference is read but
		/// not released, since it belongs to the caller.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
		public virtual unsafe string CoverUrlSmall {
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// The JValue slot lives only in this stack frame, which lasts longer than the
					// synchronous Java call it feeds.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getCreatedAt. The Func's long result maps to Java's 64-bit long, the J in
		/// the ()J descriptor.
		/// </summary>
		static Delegate cb_getCreatedAt;
#pragma warning disable 0169
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		/// <summary>
		/// Returns the managed CreatedAt to Java unchanged. Both sides use a signed 64-bit integer,
		/// so no value is narrowed.
		/// </summary>
		static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatedAt;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _J suffix marks the long parameter of setCreatedAt.
		/// </summary>
		static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
		static Delegate GetSetCreatedAt_JHandler ()
		{
			if (cb_setCreatedAt_J == null)
				cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
			return cb_setCreatedAt_J;
		}

		/// <summary>
		/// Assigns the long that Java passed through the virtual property, so a subclass override
		/// sees it.
		/// </summary>
		static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatedAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCreatedAt;
		static IntPtr id_setCreatedAt_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getCreatedAt' and count(parameter)=0]"
		public virtual unsafe long CreatedAt {
			// ()J means no arguments and a long result, read with CallLongMethod to match.
			[Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
			get {
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getCreatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
			}
			// (J)V means one long argument and a void result.
			[Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
			set {
				if (id_setCreatedAt_J == IntPtr.Zero)
					id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(long) sets the union's 64-bit member, matching the J in the descriptor.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCreatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getDimensions, which returns a java.util.List of CustomizedDimension
		/// objects rather than a single value.
		/// </summary>
		static Delegate cb_getDimensions;
#pragma warning disable 0169
		static Delegate GetGetDimensionsHandler ()
		{
			// The result type is IntPtr because the list crosses JNI as a single object reference.
			if (cb_getDimensions == null)
				cb_getDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimensions);
			return cb_getDimensions;
		}

		static IntPtr n_GetDimensions (IntPtr jnienv, IntPtr native__this)
		{
			// JavaList<CustomizedDimension>.ToLocalJniHandle turns the managed IList from the
			// virtual property into a java.util.List local reference. That reference becomes the
			// Java return value and is freed when this native call returns.
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dimensions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate. Ljava_util_List_ in its name is the JNI type Ljava/util/List; rewritten
		/// with underscores.
		/// </summary>
		static Delegate cb_setDimensions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDimensions_Ljava_util_List_Handler ()
		{
			if (cb_setDimensions_Ljava_util_List_ == null)
				cb_setDimensions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimensions_Ljava_util_List_);
			return cb_setDimensions_Ljava_util_List_;
		}

		static void n_SetDimensions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer produces the IList<CustomizedDimension> that the
			// property expects, without taking over the caller's reference.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dimensions = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDimensions;
		static IntPtr id_setDimensions_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getDimensions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> Dimensions {
			// The descriptor names only java.util.List. The element type is not part of the JNI
			// signature; it comes only from the JavaList type argument used below.
			[Register ("getDimensions", "()Ljava/util/List;", "GetGetDimensionsHandler")]
			get {
				if (id_getDimensions == IntPtr.Zero)
					id_getDimensions = JNIEnv.GetMethodID (class_ref, "getDimensions", "()Ljava/util/List;");
				// The returned local reference goes to FromJniHandle with TransferLocalRef, so the
				// IList wrapper takes charge of it and this frame keeps no extra reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDimensions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimensions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDimensions", "(Ljava/util/List;)V", "GetSetDimensions_Ljava_util_List_Handler")]
			set {
				if (id_setDimensions_Ljava_util_List_ == IntPtr.Zero)
					id_setDimensions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDimensions", "(Ljava/util/List;)V");
				// The Java argument comes from JavaList.ToLocalJniHandle instead of NewString. It
				// is still a local reference, so the setter uses the same try/finally delete as
				// the string setters.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDimensions_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimensions", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getDownloadSize. It is an int getter, so the value goes back to Java
		/// without conversion.
		/// </summary>
		static Delegate cb_getDownloadSize;
#pragma warning disable 0169
		static Delegate GetGetDownloadSizeHandler ()
		{
			if (cb_getDownloadSize == null)
				cb_getDownloadSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDownloadSize);
			return cb_getDownloadSize;
		}

		static int n_GetDownloadSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DownloadSize;
		}
#pragma warning restore 0169

		static Delegate cb_setDownloadSize_I;
#pragma warning disable 0169
		static Delegate GetSetDownloadSize_IHandler ()
		{
			if (cb_setDownloadSize_I == null)
				cb_setDownloadSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDownloadSize_I);
			return cb_setDownloadSize_I;
		}

		/// <summary>
		/// Sets DownloadSize on the managed peer. The int passes through unchanged, negative values
		/// included, since nothing here checks a range.
		/// </summary>
		static void n_SetDownloadSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DownloadSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadSize;
		static IntPtr id_setDownloadSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getDownloadSize' and count(parameter)=0]"
		public virtual unsafe int DownloadSize {
			[Register ("getDownloadSize", "()I", "GetGetDownloadSizeHandler")]
			get {
				if (id_getDownloadSize == IntPtr.Zero)
					id_getDownloadSize = JNIEnv.GetMethodID (class_ref, "getDownloadSize", "()I");
				// A subclass that reads base.DownloadSize takes the nonvirtual branch and gets the
				// ColumnItems value from Java, not its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDownloadSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadSize", "()I"));
			}
			[Register ("setDownloadSize", "(I)V", "GetSetDownloadSize_IHandler")]
			set {
				if (id_setDownloadSize_I == IntPtr.Zero)
					id_setDownloadSize_I = JNIEnv.GetMethodID (class_ref, "setDownloadSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDownloadSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getDownloadUrl; the callback below builds the string result with NewString.
		/// </summary>
		static Delegate cb_getDownloadUrl;
#pragma warning disable 0169
		static Delegate GetGetDownloadUrlHandler ()
		{
			if (cb_getDownloadUrl == null)
				cb_getDownloadUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadUrl);
			return cb_getDownloadUrl;
		}

		static IntPtr n_GetDownloadUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DownloadUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setDownloadUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadUrl_Ljava_lang_String_ == null)
				cb_setDownloadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadUrl_Ljava_lang_String_);
			return cb_setDownloadUrl_Ljava_lang_String_;
		}

		static void n_SetDownloadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadUrl;
		static IntPtr id_setDownloadUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getDownloadUrl' and count(parameter)=0]"
		public virtual unsafe string DownloadUrl {
			[Register ("getDownloadUrl", "()Ljava/lang/String;", "GetGetDownloadUrlHandler")]
			get {
				if (id_getDownloadUrl == IntPtr.Zero)
					id_getDownloadUrl = JNIEnv.GetMethodID (class_ref, "getDownloadUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDownloadUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDownloadUrl", "(Ljava/lang/String;)V", "GetSetDownloadUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadUrl", "(Ljava/lang/String;)V");
				// NewString allocates a Java String for value. The matching DeleteLocalRef in
				// finally keeps this setter from leaving references behind.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getDuration callbacks; the int result is passed through as is.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// Routes setDuration from a Java subclass peer into the managed setter, including any
		/// override.
		/// </summary>
		static void n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDuration;
		static IntPtr id_setDuration_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
			}
			[Register ("setDuration", "(I)V", "GetSetDuration_IHandler")]
			set {
				if (id_setDuration_I == IntPtr.Zero)
					id_setDuration_I = JNIEnv.GetMethodID (class_ref, "setDuration", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// CallVoidMethod is used because the descriptor ends in V, so the setter has no
				// result to read.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getId; the Java int is handed back directly.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// For example, if a subclass override of Id returns 7, Java's getId on that object returns
		/// 7 through this callback.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id;
		}
#pragma warning restore 0169

		static Delegate cb_setId_I;
#pragma warning disable 0169
		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
			return cb_setId_I;
		}

		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		static IntPtr id_setId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
			}
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				if (id_setId_I == IntPtr.Zero)
					id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getIncludeTrackCount, following the int getter pattern.
		/// </summary>
		static Delegate cb_getIncludeTrackCount;
#pragma warning disable 0169
		static Delegate GetGetIncludeTrackCountHandler ()
		{
			if (cb_getIncludeTrackCount == null)
				cb_getIncludeTrackCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIncludeTrackCount);
			return cb_getIncludeTrackCount;
		}

		static int n_GetIncludeTrackCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncludeTrackCount;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeTrackCount_I;
#pragma warning disable 0169
		static Delegate GetSetIncludeTrackCount_IHandler ()
		{
			if (cb_setIncludeTrackCount_I == null)
				cb_setIncludeTrackCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIncludeTrackCount_I);
			return cb_setIncludeTrackCount_I;
		}

		static void n_SetIncludeTrackCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncludeTrackCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncludeTrackCount;
		static IntPtr id_setIncludeTrackCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getIncludeTrackCount' and count(parameter)=0]"
		public virtual unsafe int IncludeTrackCount {
			[Register ("getIncludeTrackCount", "()I", "GetGetIncludeTrackCountHandler")]
			get {
				if (id_getIncludeTrackCount == IntPtr.Zero)
					id_getIncludeTrackCount = JNIEnv.GetMethodID (class_ref, "getIncludeTrackCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIncludeTrackCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncludeTrackCount", "()I"));
			}
			[Register ("setIncludeTrackCount", "(I)V", "GetSetIncludeTrackCount_IHandler")]
			set {
				if (id_setIncludeTrackCount_I == IntPtr.Zero)
					id_setIncludeTrackCount_I = JNIEnv.GetMethodID (class_ref, "setIncludeTrackCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A plain instance calls setIncludeTrackCount virtually. A subclass calls the
				// ColumnItems version nonvirtually, with the ID resolved again against
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIncludeTrackCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncludeTrackCount", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getIntro, another string getter; the callback side builds its result with
		/// NewString.
		/// </summary>
		static Delegate cb_getIntro;
#pragma warning disable 0169
		static Delegate GetGetIntroHandler ()
		{
			if (cb_getIntro == null)
				cb_getIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntro);
			return cb_getIntro;
		}

		static IntPtr n_GetIntro (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Intro);
		}
#pragma warning restore 0169

		static Delegate cb_setIntro_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIntro_Ljava_lang_String_Handler ()
		{
			if (cb_setIntro_Ljava_lang_String_ == null)
				cb_setIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntro_Ljava_lang_String_);
			return cb_setIntro_Ljava_lang_String_;
		}

		static void n_SetIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller's String into a managed string without taking over its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Intro = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIntro;
		static IntPtr id_setIntro_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getIntro' and count(parameter)=0]"
		public virtual unsafe string Intro {
			[Register ("getIntro", "()Ljava/lang/String;", "GetGetIntroHandler")]
			get {
				if (id_getIntro == IntPtr.Zero)
					id_getIntro = JNIEnv.GetMethodID (class_ref, "getIntro", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIntro), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIntro", "(Ljava/lang/String;)V", "GetSetIntro_Ljava_lang_String_Handler")]
			set {
				if (id_setIntro_Ljava_lang_String_ == IntPtr.Zero)
					id_setIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIntro", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				// Everything that can throw after the String is created sits inside try, so the
				// delete in finally always runs.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIntro_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntro", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getKind, following the same string getter pattern as Intro.
		/// </summary>
		static Delegate cb_getKind;
#pragma warning disable 0169
		static Delegate GetGetKindHandler ()
		{
			if (cb_getKind == null)
				cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
			return cb_getKind;
		}

		static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Kind);
		}
#pragma warning restore 0169

		static Delegate cb_setKind_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKind_Ljava_lang_String_Handler ()
		{
			if (cb_setKind_Ljava_lang_String_ == null)
				cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKind_Ljava_lang_String_);
			return cb_setKind_Ljava_lang_String_;
		}

		static void n_SetKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Kind = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getKind;
		static IntPtr id_setKind_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getKind' and count(parameter)=0]"
		public virtual unsafe string Kind {
			[Register ("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
			get {
				if (id_getKind == IntPtr.Zero)
					id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/String;");
				// GetString with TransferLocalRef consumes the reference returned by getKind. With
				// DoNotTransfer here instead, that reference would stay behind in the current
				// frame.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
			set {
				if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
					id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setKind_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getOrderNum, following the int getter pattern.
		/// </summary>
		static Delegate cb_getOrderNum;
#pragma warning disable 0169
		static Delegate GetGetOrderNumHandler ()
		{
			if (cb_getOrderNum == null)
				cb_getOrderNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderNum);
			return cb_getOrderNum;
		}

		static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum;
		}
#pragma warning restore 0169

		static Delegate cb_setOrderNum_I;
#pragma warning disable 0169
		static Delegate GetSetOrderNum_IHandler ()
		{
			if (cb_setOrderNum_I == null)
				cb_setOrderNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderNum_I);
			return cb_setOrderNum_I;
		}

		static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOrderNum;
		static IntPtr id_setOrderNum_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getOrderNum' and count(parameter)=0]"
		public virtual unsafe int OrderNum {
			[Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
			get {
				if (id_getOrderNum == IntPtr.Zero)
					id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
				// A plain ColumnItems reads getOrderNum virtually; an instance of a subclass reads
				// the ColumnItems version nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOrderNum);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
			}
			[Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
			set {
				if (id_setOrderNum_I == IntPtr.Zero)
					id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOrderNum_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlayCount. This int getter is separate from ChannelPlayCount, which
		/// calls getChannelPlayCount.
		/// </summary>
		static Delegate cb_getPlayCount;
#pragma warning disable 0169
		static Delegate GetGetPlayCountHandler ()
		{
			if (cb_getPlayCount == null)
				cb_getPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCount);
			return cb_getPlayCount;
		}

		static int n_GetPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayCount;
		}
#pragma warning restore 0169

		static Delegate cb_setPlayCount_I;
#pragma warning disable 0169
		static Delegate GetSetPlayCount_IHandler ()
		{
			if (cb_setPlayCount_I == null)
				cb_setPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayCount_I);
			return cb_setPlayCount_I;
		}

		/// <summary>
		/// p0 is assigned through the virtual PlayCount setter, as with every int setter here.
		/// </summary>
		static void n_SetPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayCount;
		static IntPtr id_setPlayCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlayCount' and count(parameter)=0]"
		public virtual unsafe int PlayCount {
			[Register ("getPlayCount", "()I", "GetGetPlayCountHandler")]
			get {
				if (id_getPlayCount == IntPtr.Zero)
					id_getPlayCount = JNIEnv.GetMethodID (class_ref, "getPlayCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPlayCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCount", "()I"));
			}
			[Register ("setPlayCount", "(I)V", "GetSetPlayCount_IHandler")]
			set {
				if (id_setPlayCount_I == IntPtr.Zero)
					id_setPlayCount_I = JNIEnv.GetMethodID (class_ref, "setPlayCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlayCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCount", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlaySize24M4a, with a long result. The digits and letters are part of
		/// the Java method name and are not parsed by any code here.
		/// </summary>
		static Delegate cb_getPlaySize24M4a;
#pragma warning disable 0169
		static Delegate GetGetPlaySize24M4aHandler ()
		{
			if (cb_getPlaySize24M4a == null)
				cb_getPlaySize24M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaySize24M4a);
			return cb_getPlaySize24M4a;
		}

		static long n_GetPlaySize24M4a (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize24M4a;
		}
#pragma warning restore 0169

		static Delegate cb_setPlaySize24M4a_J;
#pragma warning disable 0169
		static Delegate GetSetPlaySize24M4a_JHandler ()
		{
			if (cb_setPlaySize24M4a_J == null)
				cb_setPlaySize24M4a_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlaySize24M4a_J);
			return cb_setPlaySize24M4a_J;
		}

		static void n_SetPlaySize24M4a_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize24M4a = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlaySize24M4a;
		static IntPtr id_setPlaySize24M4a_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlaySize24M4a' and count(parameter)=0]"
		public virtual unsafe long PlaySize24M4a {
			[Register ("getPlaySize24M4a", "()J", "GetGetPlaySize24M4aHandler")]
			get {
				if (id_getPlaySize24M4a == IntPtr.Zero)
					id_getPlaySize24M4a = JNIEnv.GetMethodID (class_ref, "getPlaySize24M4a", "()J");
				// CallLongMethod matches the J result, so the 64-bit value comes back whole.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPlaySize24M4a);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize24M4a", "()J"));
			}
			[Register ("setPlaySize24M4a", "(J)V", "GetSetPlaySize24M4a_JHandler")]
			set {
				if (id_setPlaySize24M4a_J == IntPtr.Zero)
					id_setPlaySize24M4a_J = JNIEnv.GetMethodID (class_ref, "setPlaySize24M4a", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlaySize24M4a_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize24M4a", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlaySize32. The 32 is part of the Java name, while the value itself is a
		/// 64-bit long.
		/// </summary>
		static Delegate cb_getPlaySize32;
#pragma warning disable 0169
		static Delegate GetGetPlaySize32Handler ()
		{
			if (cb_getPlaySize32 == null)
				cb_getPlaySize32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaySize32);
			return cb_getPlaySize32;
		}

		static long n_GetPlaySize32 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize32;
		}
#pragma warning restore 0169

		static Delegate cb_setPlaySize32_J;
#pragma warning disable 0169
		static Delegate GetSetPlaySize32_JHandler ()
		{
			if (cb_setPlaySize32_J == null)
				cb_setPlaySize32_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlaySize32_J);
			return cb_setPlaySize32_J;
		}

		static void n_SetPlaySize32_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize32 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlaySize32;
		static IntPtr id_setPlaySize32_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlaySize32' and count(parameter)=0]"
		public virtual unsafe long PlaySize32 {
			[Register ("getPlaySize32", "()J", "GetGetPlaySize32Handler")]
			get {
				if (id_getPlaySize32 == IntPtr.Zero)
					id_getPlaySize32 = JNIEnv.GetMethodID (class_ref, "getPlaySize32", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPlaySize32);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize32", "()J"));
			}
			[Register ("setPlaySize32", "(J)V", "GetSetPlaySize32_JHandler")]
			set {
				if (id_setPlaySize32_J == IntPtr.Zero)
					id_setPlaySize32_J = JNIEnv.GetMethodID (class_ref, "setPlaySize32", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlaySize32_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize32", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlaySize64, following the same long getter pattern.
		/// </summary>
		static Delegate cb_getPlaySize64;
#pragma warning disable 0169
		static Delegate GetGetPlaySize64Handler ()
		{
			if (cb_getPlaySize64 == null)
				cb_getPlaySize64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaySize64);
			return cb_getPlaySize64;
		}

		static long n_GetPlaySize64 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize64;
		}
#pragma warning restore 0169

		static Delegate cb_setPlaySize64_J;
#pragma warning disable 0169
		static Delegate GetSetPlaySize64_JHandler ()
		{
			if (cb_setPlaySize64_J == null)
				cb_setPlaySize64_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlaySize64_J);
			return cb_setPlaySize64_J;
		}

		/// <summary>
		/// Assigns the long from Java through the virtual PlaySize64 setter.
		/// </summary>
		static void n_SetPlaySize64_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize64 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlaySize64;
		static IntPtr id_setPlaySize64_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlaySize64' and count(parameter)=0]"
		public virtual unsafe long PlaySize64 {
			[Register ("getPlaySize64", "()J", "GetGetPlaySize64Handler")]
			get {
				if (id_getPlaySize64 == IntPtr.Zero)
					id_getPlaySize64 = JNIEnv.GetMethodID (class_ref, "getPlaySize64", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPlaySize64);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize64", "()J"));
			}
			[Register ("setPlaySize64", "(J)V", "GetSetPlaySize64_JHandler")]
			set {
				if (id_setPlaySize64_J == IntPtr.Zero)
					id_setPlaySize64_J = JNIEnv.GetMethodID (class_ref, "setPlaySize64", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlaySize64_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize64", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlaySize64M4. The Java name has no trailing a, unlike PlaySize24M4a and
		/// PlayUrl64M4a, so the strings here must keep that spelling for the lookups to resolve.
		/// </summary>
		static Delegate cb_getPlaySize64M4;
#pragma warning disable 0169
		static Delegate GetGetPlaySize64M4Handler ()
		{
			if (cb_getPlaySize64M4 == null)
				cb_getPlaySize64M4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaySize64M4);
			return cb_getPlaySize64M4;
		}

		static long n_GetPlaySize64M4 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize64M4;
		}
#pragma warning restore 0169

		static Delegate cb_setPlaySize64M4_J;
#pragma warning disable 0169
		static Delegate GetSetPlaySize64M4_JHandler ()
		{
			if (cb_setPlaySize64M4_J == null)
				cb_setPlaySize64M4_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlaySize64M4_J);
			return cb_setPlaySize64M4_J;
		}

		static void n_SetPlaySize64M4_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySize64M4 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlaySize64M4;
		static IntPtr id_setPlaySize64M4_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlaySize64M4' and count(parameter)=0]"
		public virtual unsafe long PlaySize64M4 {
			[Register ("getPlaySize64M4", "()J", "GetGetPlaySize64M4Handler")]
			get {
				// The lookup uses "getPlaySize64M4" exactly. Adding the a seen in related names
				// would make it fail.
				if (id_getPlaySize64M4 == IntPtr.Zero)
					id_getPlaySize64M4 = JNIEnv.GetMethodID (class_ref, "getPlaySize64M4", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPlaySize64M4);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize64M4", "()J"));
			}
			[Register ("setPlaySize64M4", "(J)V", "GetSetPlaySize64M4_JHandler")]
			set {
				if (id_setPlaySize64M4_J == IntPtr.Zero)
					id_setPlaySize64M4_J = JNIEnv.GetMethodID (class_ref, "setPlaySize64M4", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPlaySize64M4_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize64M4", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getPlayUrl24M4a, following the string getter pattern, with the result
		/// wrapped by NewString.
		/// </summary>
		static Delegate cb_getPlayUrl24M4a;
#pragma warning disable 0169
		static Delegate GetGetPlayUrl24M4aHandler ()
		{
			if (cb_getPlayUrl24M4a == null)
				cb_getPlayUrl24M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl24M4a);
			return cb_getPlayUrl24M4a;
		}

		static IntPtr n_GetPlayUrl24M4a (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrl24M4a);
		}
#pragma warning restore 0169

		static Delegate cb_setPlayUrl24M4a_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlayUrl24M4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl24M4a_Ljava_lang_String_ == null)
				cb_setPlayUrl24M4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl24M4a_Ljava_lang_String_);
			return cb_setPlayUrl24M4a_Ljava_lang_String_;
		}

		static void n_SetPlayUrl24M4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl24M4a = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayUrl24M4a;
		static IntPtr id_setPlayUrl24M4a_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlayUrl24M4a' and count(parameter)=0]"
		public virtual unsafe string PlayUrl24M4a {
			[Register ("getPlayUrl24M4a", "()Ljava/lang/String;", "GetGetPlayUrl24M4aHandler")]
			get {
				if (id_getPlayUrl24M4a == IntPtr.Zero)
					id_getPlayUrl24M4a = JNIEnv.GetMethodID (class_ref, "getPlayUrl24M4a", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayUrl24M4a), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl24M4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl24M4a", "(Ljava/lang/String;)V", "GetSetPlayUrl24M4a_Ljava_lang_String_Handler")]
			set {
				if (id_setPlayUrl24M4a_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayUrl24M4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl24M4a", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl24M4a_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl24M4a", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getPlayUrl32, one of four play URL string properties that share a single
		/// pattern.
		/// </summary>
		static Delegate cb_getPlayUrl32;
#pragma warning disable 0169
		static Delegate GetGetPlayUrl32Handler ()
		{
			if (cb_getPlayUrl32 == null)
				cb_getPlayUrl32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl32);
			return cb_getPlayUrl32;
		}

		static IntPtr n_GetPlayUrl32 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrl32);
		}
#pragma warning restore 0169

		static Delegate cb_setPlayUrl32_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlayUrl32_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl32_Ljava_lang_String_ == null)
				cb_setPlayUrl32_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl32_Ljava_lang_String_);
			return cb_setPlayUrl32_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles setPlayUrl32 from a subclass peer in three steps: peer lookup, a string read
		/// with DoNotTransfer, and assignment through the virtual property.
		/// </summary>
		static void n_SetPlayUrl32_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl32 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayUrl32;
		static IntPtr id_setPlayUrl32_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlayUrl32' and count(parameter)=0]"
		public virtual unsafe string PlayUrl32 {
			[Register ("getPlayUrl32", "()Ljava/lang/String;", "GetGetPlayUrl32Handler")]
			get {
				if (id_getPlayUrl32 == IntPtr.Zero)
					id_getPlayUrl32 = JNIEnv.GetMethodID (class_ref, "getPlayUrl32", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayUrl32), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl32", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl32", "(Ljava/lang/String;)V", "GetSetPlayUrl32_Ljava_lang_String_Handler")]
			set {
				if (id_setPlayUrl32_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayUrl32_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl32", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl32_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl32", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_getPlayUrl64;
#pragma warning disable 0169
		static Delegate GetGetPlayUrl64Handler ()
		{
			if (cb_getPlayUrl64 == null)
				cb_getPlayUrl64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl64);
			return cb_getPlayUrl64;
		}

		static IntPtr n_GetPlayUrl64 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrl64);
		}
#pragma warning restore 0169

		static Delegate cb_setPlayUrl64_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlayUrl64_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl64_Ljava_lang_String_ == null)
				cb_setPlayUrl64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl64_Ljava_lang_String_);
			return cb_setPlayUrl64_Ljava_lang_String_;
		}

		static void n_SetPlayUrl64_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl64 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayUrl64;
		static IntPtr id_setPlayUrl64_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlayUrl64' and count(parameter)=0]"
		public virtual unsafe string PlayUrl64 {
			[Register ("getPlayUrl64", "()Ljava/lang/String;", "GetGetPlayUrl64Handler")]
			get {
				if (id_getPlayUrl64 == IntPtr.Zero)
					id_getPlayUrl64 = JNIEnv.GetMethodID (class_ref, "getPlayUrl64", "()Ljava/lang/String;");
				// Either branch releases the returned String reference inside GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayUrl64), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl64", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl64", "(Ljava/lang/String;)V", "GetSetPlayUrl64_Ljava_lang_String_Handler")]
			set {
				if (id_setPlayUrl64_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayUrl64_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl64", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl64_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl64", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getPlayUrl64M4a, following the string getter pattern.
		/// </summary>
		static Delegate cb_getPlayUrl64M4a;
#pragma warning disable 0169
		static Delegate GetGetPlayUrl64M4aHandler ()
		{
			if (cb_getPlayUrl64M4a == null)
				cb_getPlayUrl64M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl64M4a);
			return cb_getPlayUrl64M4a;
		}

		static IntPtr n_GetPlayUrl64M4a (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayUrl64M4a);
		}
#pragma warning restore 0169

		static Delegate cb_setPlayUrl64M4a_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlayUrl64M4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl64M4a_Ljava_lang_String_ == null)
				cb_setPlayUrl64M4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl64M4a_Ljava_lang_String_);
			return cb_setPlayUrl64M4a_Ljava_lang_String_;
		}

		static void n_SetPlayUrl64M4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl64M4a = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayUrl64M4a;
		static IntPtr id_setPlayUrl64M4a_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPlayUrl64M4a' and count(parameter)=0]"
		public virtual unsafe string PlayUrl64M4a {
			[Register ("getPlayUrl64M4a", "()Ljava/lang/String;", "GetGetPlayUrl64M4aHandler")]
			get {
				if (id_getPlayUrl64M4a == IntPtr.Zero)
					id_getPlayUrl64M4a = JNIEnv.GetMethodID (class_ref, "getPlayUrl64M4a", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayUrl64M4a), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl64M4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl64M4a", "(Ljava/lang/String;)V", "GetSetPlayUrl64M4a_Ljava_lang_String_Handler")]
			set {
				if (id_setPlayUrl64M4a_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlayUrl64M4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl64M4a", "(Ljava/lang/String;)V");
				// Temporary Java String for the argument. It is deleted in finally whether or not
				// setPlayUrl64M4a throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl64M4a_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl64M4a", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getPublishAt, following the same long getter pattern as CreatedAt and
		/// UpdatedAt.
		/// </summary>
		static Delegate cb_getPublishAt;
#pragma warning disable 0169
		static Delegate GetGetPublishAtHandler ()
		{
			if (cb_getPublishAt == null)
				cb_getPublishAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPublishAt);
			return cb_getPublishAt;
		}

		static long n_GetPublishAt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PublishAt;
		}
#pragma warning restore 0169

		static Delegate cb_setPublishAt_J;
#pragma warning disable 0169
		static Delegate GetSetPublishAt_JHandler ()
		{
			if (cb_setPublishAt_J == null)
				cb_setPublishAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPublishAt_J);
			return cb_setPublishAt_J;
		}

		static void n_SetPublishAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PublishAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPublishAt;
		static IntPtr id_setPublishAt_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getPublishAt' and count(parameter)=0]"
		public virtual unsafe long PublishAt {
			[Register ("getPublishAt", "()J", "GetGetPublishAtHandler")]
			get {
				if (id_getPublishAt == IntPtr.Zero)
					id_getPublishAt = JNIEnv.GetMethodID (class_ref, "getPublishAt", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPublishAt);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublishAt", "()J"));
			}
			[Register ("setPublishAt", "(J)V", "GetSetPublishAt_JHandler")]
			set {
				if (id_setPublishAt_J == IntPtr.Zero)
					id_setPublishAt_J = JNIEnv.GetMethodID (class_ref, "setPublishAt", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPublishAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPublishAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getShortExtInfo, following the string getter pattern.
		/// </summary>
		static Delegate cb_getShortExtInfo;
#pragma warning disable 0169
		static Delegate GetGetShortExtInfoHandler ()
		{
			if (cb_getShortExtInfo == null)
				cb_getShortExtInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortExtInfo);
			return cb_getShortExtInfo;
		}

		static IntPtr n_GetShortExtInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShortExtInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setShortExtInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShortExtInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setShortExtInfo_Ljava_lang_String_ == null)
				cb_setShortExtInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShortExtInfo_Ljava_lang_String_);
			return cb_setShortExtInfo_Ljava_lang_String_;
		}

		static void n_SetShortExtInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShortExtInfo = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getShortExtInfo;
		static IntPtr id_setShortExtInfo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getShortExtInfo' and count(parameter)=0]"
		public virtual unsafe string ShortExtInfo {
			[Register ("getShortExtInfo", "()Ljava/lang/String;", "GetGetShortExtInfoHandler")]
			get {
				if (id_getShortExtInfo == IntPtr.Zero)
					id_getShortExtInfo = JNIEnv.GetMethodID (class_ref, "getShortExtInfo", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getShortExtInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShortExtInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShortExtInfo", "(Ljava/lang/String;)V", "GetSetShortExtInfo_Ljava_lang_String_Handler")]
			set {
				if (id_setShortExtInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_setShortExtInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShortExtInfo", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShortExtInfo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShortExtInfo", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getTitle, following the string getter pattern.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Suppose a subclass overrides Title to return t. Java's getTitle on that object then
		/// receives a new String built from t here.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Title);
		}
#pragma warning restore 0169

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTitle;
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// The first Title read finds id_getTitle at zero, resolves getTitle with
				// ()Ljava/lang/String; and stores the ID. Each later read calls straight through.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// Trace of Title = t: the setter creates String reference h, passes h in the one
				// slot, calls setTitle, and deletes h in finally.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for getUpdatedAt, following the long getter pattern.
		/// </summary>
		static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdatedAt;
		}
#pragma warning restore 0169

		static Delegate cb_setUpdatedAt_J;
#pragma warning disable 0169
		static Delegate GetSetUpdatedAt_JHandler ()
		{
			if (cb_setUpdatedAt_J == null)
				cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
			return cb_setUpdatedAt_J;
		}

		static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdatedAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdatedAt;
		static IntPtr id_setUpdatedAt_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='getUpdatedAt' and count(parameter)=0]"
		public virtual unsafe long UpdatedAt {
			[Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
			get {
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getUpdatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
			}
			[Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
			set {
				if (id_setUpdatedAt_J == IntPtr.Zero)
					id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUpdatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for the isFinished callback, with its method ID declared just below. This Java
		/// pair is exposed as two methods instead of as a property.
		/// </summary>
		static Delegate cb_isFinished;
		static IntPtr id_isFinished;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on IsFinished.
		/// </summary>
		static Delegate GetIsFinishedHandler ()
		{
			// Func<IntPtr, IntPtr, int> returns int because the Java method returns int, not
			// boolean.
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IsFinished);
			return cb_isFinished;
		}

		/// <summary>
		/// Calls the virtual IsFinished() on the managed peer, so a subclass override supplies the
		/// int that Java receives.
		/// </summary>
		static int n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFinished ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='isFinished' and count(parameter)=0]"
		[Register ("isFinished", "()I", "GetIsFinishedHandler")]
		public virtual unsafe int IsFinished ()
		{
			// Lazy lookup of isFinished with descriptor ()I, cached in id_isFinished.
			if (id_isFinished == IntPtr.Zero)
				id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()I");
			// The int comes back unmapped. Nothing here converts it to a bool, so callers decide
			// what its values mean.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_isFinished);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinished", "()I"));
		}

		/// <summary>
		/// Delegate for setFinished callbacks. The setter is exposed as SetFinished(int) because
		/// the Java setter takes an int.
		/// </summary>
		static Delegate cb_setFinished_I;
		static IntPtr id_setFinished_I;
#pragma warning disable 0169
		static Delegate GetSetFinished_IHandler ()
		{
			if (cb_setFinished_I == null)
				cb_setFinished_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFinished_I);
			return cb_setFinished_I;
		}

		/// <summary>
		/// Passes the int from Java to the virtual SetFinished, so an override receives it.
		/// </summary>
		static void n_SetFinished_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFinished (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='ColumnItems']/method[@name='setFinished' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinished", "(I)V", "GetSetFinished_IHandler")]
		public virtual unsafe void SetFinished (int p0)
		{
			// Lazy lookup of setFinished with descriptor (I)V.
			if (id_setFinished_I == IntPtr.Zero)
				id_setFinished_I = JNIEnv.GetMethodID (class_ref, "setFinished", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(int) fills the int member for the (I)V call.
			__args [0] = new JValue (p0);
			// A plain instance calls setFinished virtually. A subclass calls
			// ColumnItems.setFinished nonvirtually, so an override that calls base.SetFinished
			// does not recurse through n_SetFinished_I.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFinished_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFinished", "(I)V"), __args);
		}

	}
}
