/*
 * Lets managed code subclass and call a Java Binder stub class for a player service interface over
 * JNI. Calls from managed code into Java resolve JNI method IDs from class_ref on first use and
 * cache them in static fields. Calls from Java land in the static n_ methods, which the Register
 * attributes tie to Java method names through the Get…Handler factories. Each n_ method finds the
 * managed peer for the Java object, converts strings, lists and parcels to managed values, calls
 * the managed member, and turns any result back into a JNI local handle. Handler delegates are
 * also cached in static fields and reused after first creation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {
		/// <summary>
		/// Resolves the Java class by its JNI name, where "$Stub" is the nested class Stub inside
		/// IXmPlayer. The handle is cached through the ref argument, so later reads reuse it
		/// instead of searching again. Every method ID lookup below depends on this class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell whether an instance is exactly
		/// this binding type or a managed subclass of it. AsBinder and OnTransact compare GetType()
		/// with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayerStub); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes ownership of the JNI reference or leaves
		/// it with the caller.
		/// </summary>
		protected XmPlayerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base is given a zero handle, so no Java object is attached when this body starts.
		/// The body then creates the Java peer itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public XmPlayerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached. Creating another would
			// leave one managed object with two Java objects, so the body stops here.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass, the instance is created from the Java class the runtime
				// maps to that subclass, not from IXmPlayer$Stub. That way Java calls to
				// overridden methods route back to the subclass.
				if (GetType () != typeof (XmPlayerStub)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the Java object. FinishCreateInstance
					// then runs its "()V" constructor, so both calls are needed and must come in
					// this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For the exact type, the no-argument constructor ID of the stub class is looked
				// up once and kept in id_ctor for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes the wrapper take over the local reference returned by
				// StartCreateInstance. The wrapper then manages the reference from this point on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for asBinder so it is built once and then reused.
		/// </summary>
		static Delegate cb_asBinder;
		/// <summary>
		/// This factory is named in the Register attribute on AsBinder. The runtime calls it to get
		/// the delegate it binds as the native body of the Java asBinder method.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			// The Func type matches the JNI call shape: the JNI environment, the Java "this"
			// reference, and an object handle as the return value.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point when Java calls asBinder on an object backed by a managed subclass. It
		/// forwards to the managed AsBinder, which the subclass may override.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the Java caller, and
			// the wrapper must not release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IBinder result is turned into a new local reference that is handed back
			// to the Java caller as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// Calls Java's asBinder on this object and wraps the returned IBinder. The method ID is
		/// resolved lazily and cached in id_asBinder.
		/// </summary>
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// For the exact type, a normal virtual call is made. For a subclass, a nonvirtual call
			// targets the Java implementation in ThresholdClass. Otherwise a subclass override
			// that calls base would go through Java back into the same override and recurse
			// without end.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static call to Java's asInterface with the given binder. The resulting Java object is
		/// wrapped as IXmPlayer, and TransferLocalRef lets the wrapper own the returned local
		/// reference.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayer;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer AsInterface (global::Android.OS.IBinder p0)
		{
			// Static methods need GetStaticMethodID rather than GetMethodID. The ID is cached
			// after the first call.
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayer;");
			// Argument array for the single JNI parameter. It is allocated on the stack and lives
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for onTransact, built once by the factory below and then reused.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		/// <summary>
		/// This factory is referenced by the Register attribute on OnTransact. The runtime uses it
		/// to bind Java onTransact calls to n_OnTransact_….
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java's onTransact arrives here with its two int values and two Parcel handles in the
		/// same order as the Java signature. They are forwarded unchanged to the managed
		/// OnTransact, whose bool result goes back to Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels are wrapped with DoNotTransfer because their references stay owned by
			// the Java side for the rest of the transaction.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Calls Java's onTransact with the four arguments packed into a JValue array. It uses the
		/// same exact-type versus subclass split as AsBinder, so base calls from an override reach
		/// the Java stub implementation.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			// Four slots hold the arguments in Java signature order: int, Parcel, Parcel, int.
			// Reordering them would mismatch the "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"
			// descriptor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __rm;
			// In the subclass branch, the method ID is looked up again on every call rather than
			// taken from the cached field.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
			return __rm;
		}

		static Delegate cb_addPlayList_Ljava_util_List_;
		static Delegate GetAddPlayList_Ljava_util_List_Handler ()
		{
			if (cb_addPlayList_Ljava_util_List_ == null)
				cb_addPlayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlayList_Ljava_util_List_);
			return cb_addPlayList_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List of tracks. JavaList&lt;Track&gt;.FromJniHandle presents it
		/// as a managed IList&lt;Track&gt; before AddPlayList is called.
		/// </summary>
		static void n_AddPlayList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the list reference with the Java caller. The managed IList is
			// only meant to be used during this call.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPlayList (p0);
		}

		/// <summary>
		/// Handler cache for browseAlbums, whose JNI shape "JIIJ" means long, int, int, long.
		/// </summary>
		static Delegate cb_browseAlbums_JIIJ;
		static Delegate GetBrowseAlbums_JIIJHandler ()
		{
			if (cb_browseAlbums_JIIJ == null)
				cb_browseAlbums_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_BrowseAlbums_JIIJ);
			return cb_browseAlbums_JIIJ;
		}

		/// <summary>
		/// The primitive arguments need no conversion. The long and int values are passed straight
		/// to BrowseAlbums in the same order.
		/// </summary>
		static void n_BrowseAlbums_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BrowseAlbums (p0, p1, p2, p3);
		}

		static Delegate cb_clearPlayCache;
		static Delegate GetClearPlayCacheHandler ()
		{
			if (cb_clearPlayCache == null)
				cb_clearPlayCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPlayCache);
			return cb_clearPlayCache;
		}

		/// <summary>
		/// No arguments other than the Java "this" reference, so the method just finds the peer and
		/// calls ClearPlayCache.
		/// </summary>
		static void n_ClearPlayCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPlayCache ();
		}

		static Delegate cb_getAlbumByCategoryId_JIIJ;
		static Delegate GetGetAlbumByCategoryId_JIIJHandler ()
		{
			if (cb_getAlbumByCategoryId_JIIJ == null)
				cb_getAlbumByCategoryId_JIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, long>) n_GetAlbumByCategoryId_JIIJ);
			return cb_getAlbumByCategoryId_JIIJ;
		}

		/// <summary>
		/// Same primitive pass-through as browseAlbums: long, int, int, long go to
		/// GetAlbumByCategoryId unchanged.
		/// </summary>
		static void n_GetAlbumByCategoryId_JIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetAlbumByCategoryId (p0, p1, p2, p3);
		}

		static Delegate cb_getAlbumByCategoryIdAndTag_JIIIJ;
		static Delegate GetGetAlbumByCategoryIdAndTag_JIIIJHandler ()
		{
			if (cb_getAlbumByCategoryIdAndTag_JIIIJ == null)
				cb_getAlbumByCategoryIdAndTag_JIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, long>) n_GetAlbumByCategoryIdAndTag_JIIIJ);
			return cb_getAlbumByCategoryIdAndTag_JIIIJ;
		}

		/// <summary>
		/// The signature is long, then three ints, then a long, and all are forwarded unchanged to
		/// GetAlbumByCategoryIdAndTag.
		/// </summary>
		static void n_GetAlbumByCategoryIdAndTag_JIIIJ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, long p4)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetAlbumByCategoryIdAndTag (p0, p1, p2, p3, p4);
		}

		static Delegate cb_getAlbumInfo_JIILjava_lang_String_J;
		static Delegate GetGetAlbumInfo_JIILjava_lang_String_JHandler ()
		{
			if (cb_getAlbumInfo_JIILjava_lang_String_J == null)
				cb_getAlbumInfo_JIILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, IntPtr, long>) n_GetAlbumInfo_JIILjava_lang_String_J);
			return cb_getAlbumInfo_JIILjava_lang_String_J;
		}

		/// <summary>
		/// The fourth argument arrives as a Java string handle and must become a managed string
		/// first. The primitives on either side keep their positions.
		/// </summary>
		static void n_GetAlbumInfo_JIILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, IntPtr native_p3, long p4)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a managed string. DoNotTransfer leaves
			// the reference with the caller.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.GetAlbumInfo (p0, p1, p2, p3, p4);
		}

		static Delegate cb_getAttentionAlbum_ILjava_lang_String_J;
		static Delegate GetGetAttentionAlbum_ILjava_lang_String_JHandler ()
		{
			if (cb_getAttentionAlbum_ILjava_lang_String_J == null)
				cb_getAttentionAlbum_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, long>) n_GetAttentionAlbum_ILjava_lang_String_J);
			return cb_getAttentionAlbum_ILjava_lang_String_J;
		}

		/// <summary>
		/// The int, then a Java string converted to managed, then the long are forwarded to
		/// GetAttentionAlbum.
		/// </summary>
		static void n_GetAttentionAlbum_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAttentionAlbum (p0, p1, p2);
		}

		static Delegate cb_getCategoriesList_IIJ;
		static Delegate GetGetCategoriesList_IIJHandler ()
		{
			if (cb_getCategoriesList_IIJ == null)
				cb_getCategoriesList_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetCategoriesList_IIJ);
			return cb_getCategoriesList_IIJ;
		}

		/// <summary>
		/// The two ints and one long go unchanged to GetCategoriesList.
		/// </summary>
		static void n_GetCategoriesList_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetCategoriesList (p0, p1, p2);
		}

		static Delegate cb_getCategoryModelList_J;
		static Delegate GetGetCategoryModelList_JHandler ()
		{
			if (cb_getCategoryModelList_J == null)
				cb_getCategoryModelList_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetCategoryModelList_J);
			return cb_getCategoryModelList_J;
		}

		/// <summary>
		/// Only a single long besides the Java "this" reference.
		/// </summary>
		static void n_GetCategoryModelList_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetCategoryModelList (p0);
		}

		static Delegate cb_getHistoryPos_Ljava_lang_String_;
		static Delegate GetGetHistoryPos_Ljava_lang_String_Handler ()
		{
			if (cb_getHistoryPos_Ljava_lang_String_ == null)
				cb_getHistoryPos_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHistoryPos_Ljava_lang_String_);
			return cb_getHistoryPos_Ljava_lang_String_;
		}

		/// <summary>
		/// This callback returns a value. The string argument is converted in, and the managed
		/// string result is converted back into a new Java string.
		/// </summary>
		static IntPtr n_GetHistoryPos_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetHistoryPos (p0);
			// JNIEnv.NewString makes a new Java string from the managed result. That handle is
			// what Java receives from getHistoryPos.
			return JNIEnv.NewString (__ret);
		}

		static Delegate cb_getHotContent_ZIIJ;
		static Delegate GetGetHotContent_ZIIJHandler ()
		{
			if (cb_getHotContent_ZIIJ == null)
				cb_getHotContent_ZIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, long>) n_GetHotContent_ZIIJ);
			return cb_getHotContent_ZIIJ;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, so only the peer lookup is needed before calling
		/// GetHotContent.
		/// </summary>
		static void n_GetHotContent_ZIIJ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetHotContent (p0, p1, p2, p3);
		}

		static Delegate cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
		static Delegate GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler ()
		{
			if (cb_getLastPlayTrackInAlbum_Ljava_lang_String_ == null)
				cb_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLastPlayTrackInAlbum_Ljava_lang_String_);
			return cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string-in, string-out shape as getHistoryPos. A new Java string is built from
		/// GetLastPlayTrackInAlbum's result.
		/// </summary>
		static IntPtr n_GetLastPlayTrackInAlbum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetLastPlayTrackInAlbum (p0);
			return JNIEnv.NewString (__ret);
		}

		static Delegate cb_getMainHotContent_IIIJ;
		static Delegate GetGetMainHotContent_IIIJHandler ()
		{
			if (cb_getMainHotContent_IIIJ == null)
				cb_getMainHotContent_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetMainHotContent_IIIJ);
			return cb_getMainHotContent_IIIJ;
		}

		/// <summary>
		/// Three ints and a long, each passed straight through to GetMainHotContent.
		/// </summary>
		static void n_GetMainHotContent_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetMainHotContent (p0, p1, p2, p3);
		}

		static Delegate cb_getMyCollect_IIJ;
		static Delegate GetGetMyCollect_IIJHandler ()
		{
			if (cb_getMyCollect_IIJ == null)
				cb_getMyCollect_IIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long>) n_GetMyCollect_IIJ);
			return cb_getMyCollect_IIJ;
		}

		/// <summary>
		/// Two ints and a long go unchanged to GetMyCollect.
		/// </summary>
		static void n_GetMyCollect_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetMyCollect (p0, p1, p2);
		}

		static Delegate cb_getNewRank_IIIJ;
		static Delegate GetGetNewRank_IIIJHandler ()
		{
			if (cb_getNewRank_IIIJ == null)
				cb_getNewRank_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetNewRank_IIIJ);
			return cb_getNewRank_IIIJ;
		}

		/// <summary>
		/// Three ints and a long are forwarded to GetNewRank in order.
		/// </summary>
		static void n_GetNewRank_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNewRank (p0, p1, p2, p3);
		}

		static Delegate cb_getNextPlayList;
		static Delegate GetGetNextPlayListHandler ()
		{
			if (cb_getNextPlayList == null)
				cb_getNextPlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetNextPlayList);
			return cb_getNextPlayList;
		}

		/// <summary>
		/// No parameters, so the method only finds the peer and calls GetNextPlayList.
		/// </summary>
		static void n_GetNextPlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNextPlayList ();
		}

		static Delegate cb_getParseDeviceInfo_J;
		static Delegate GetGetParseDeviceInfo_JHandler ()
		{
			if (cb_getParseDeviceInfo_J == null)
				cb_getParseDeviceInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetParseDeviceInfo_J);
			return cb_getParseDeviceInfo_J;
		}

		/// <summary>
		/// A single long is forwarded to GetParseDeviceInfo.
		/// </summary>
		static void n_GetParseDeviceInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetParseDeviceInfo (p0);
		}

		static Delegate cb_getPlayList_I;
		static Delegate GetGetPlayList_IHandler ()
		{
			if (cb_getPlayList_I == null)
				cb_getPlayList_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlayList_I);
			return cb_getPlayList_I;
		}

		/// <summary>
		/// The managed list from GetPlayList is turned into a local reference to a Java list by
		/// JavaList&lt;Track&gt;.ToLocalJniHandle. That reference is the value Java receives.
		/// </summary>
		static IntPtr n_GetPlayList_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.GetPlayList (p0));
		}

		static Delegate cb_getPrePlayList;
		static Delegate GetGetPrePlayListHandler ()
		{
			if (cb_getPrePlayList == null)
				cb_getPrePlayList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPrePlayList);
			return cb_getPrePlayList;
		}

		/// <summary>
		/// No parameters, so the method only finds the peer and calls GetPrePlayList.
		/// </summary>
		static void n_GetPrePlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPrePlayList ();
		}

		static Delegate cb_getProvinces_J;
		static Delegate GetGetProvinces_JHandler ()
		{
			if (cb_getProvinces_J == null)
				cb_getProvinces_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetProvinces_J);
			return cb_getProvinces_J;
		}

		/// <summary>
		/// A single long is forwarded to GetProvinces.
		/// </summary>
		static void n_GetProvinces_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetProvinces (p0);
		}

		static Delegate cb_getRadioList_IJIIJ;
		static Delegate GetGetRadioList_IJIIJHandler ()
		{
			if (cb_getRadioList_IJIIJ == null)
				cb_getRadioList_IJIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, int, int, long>) n_GetRadioList_IJIIJ);
			return cb_getRadioList_IJIIJ;
		}

		/// <summary>
		/// The order here is int, long, int, int, long, matching the "IJIIJ" suffix. All five go
		/// unchanged to GetRadioList.
		/// </summary>
		static void n_GetRadioList_IJIIJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2, int p3, long p4)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetRadioList (p0, p1, p2, p3, p4);
		}

		static Delegate cb_getRadioSchedules_Ljava_lang_String_J;
		static Delegate GetGetRadioSchedules_Ljava_lang_String_JHandler ()
		{
			if (cb_getRadioSchedules_Ljava_lang_String_J == null)
				cb_getRadioSchedules_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_GetRadioSchedules_Ljava_lang_String_J);
			return cb_getRadioSchedules_Ljava_lang_String_J;
		}

		/// <summary>
		/// The Java string comes first and is converted to managed, then the long follows
		/// unchanged.
		/// </summary>
		static void n_GetRadioSchedules_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetRadioSchedules (p0, p1);
		}

		static Delegate cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
		static Delegate GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler ()
		{
			if (cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ == null)
				cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ);
			return cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
		}

		/// <summary>
		/// Two Java strings are each converted with GetString in argument order, then passed with
		/// the int and the long to GetRank.
		/// </summary>
		static void n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetRank (p0, p1, p2, p3);
		}

		static Delegate cb_getRecommendAlbumListByAlbumId_JJ;
		static Delegate GetGetRecommendAlbumListByAlbumId_JJHandler ()
		{
			if (cb_getRecommendAlbumListByAlbumId_JJ == null)
				cb_getRecommendAlbumListByAlbumId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByAlbumId_JJ);
			return cb_getRecommendAlbumListByAlbumId_JJ;
		}

		/// <summary>
		/// Two longs are forwarded unchanged to GetRecommendAlbumListByAlbumId.
		/// </summary>
		static void n_GetRecommendAlbumListByAlbumId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetRecommendAlbumListByAlbumId (p0, p1);
		}

		static Delegate cb_getRecommendAlbumListByTrackId_JJ;
		static Delegate GetGetRecommendAlbumListByTrackId_JJHandler ()
		{
			if (cb_getRecommendAlbumListByTrackId_JJ == null)
				cb_getRecommendAlbumListByTrackId_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_GetRecommendAlbumListByTrackId_JJ);
			return cb_getRecommendAlbumListByTrackId_JJ;
		}

		/// <summary>
		/// Same two-long shape as the album variant, but the call goes to
		/// GetRecommendAlbumListByTrackId.
		/// </summary>
		static void n_GetRecommendAlbumListByTrackId_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetRecommendAlbumListByTrackId (p0, p1);
		}

		static Delegate cb_getSourseLists_Ljava_lang_String_IIIIJ;
		static Delegate GetGetSourseLists_Ljava_lang_String_IIIIJHandler ()
		{
			if (cb_getSourseLists_Ljava_lang_String_IIIIJ == null)
				cb_getSourseLists_Ljava_lang_String_IIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, long>) n_GetSourseLists_Ljava_lang_String_IIIIJ);
			return cb_getSourseLists_Ljava_lang_String_IIIIJ;
		}

		/// <summary>
		/// One Java string is converted first, then four ints and a long follow. The six arguments
		/// go to GetSourseLists in the order of the "Ljava_lang_String_IIIIJ" suffix.
		/// </summary>
		static void n_GetSourseLists_Ljava_lang_String_IIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, long p5)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetSourseLists (p0, p1, p2, p3, p4, p5);
		}

		static Delegate cb_getSpecialListenList_IIIJ;
		static Delegate GetGetSpecialListenList_IIIJHandler ()
		{
			if (cb_getSpecialListenList_IIIJ == null)
				cb_getSpecialListenList_IIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, long>) n_GetSpecialListenList_IIIJ);
			return cb_getSpecialListenList_IIIJ;
		}

		/// <summary>
		/// Three ints and a long are forwarded to GetSpecialListenList.
		/// </summary>
		static void n_GetSpecialListenList_IIIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSpecialListenList (p0, p1, p2, p3);
		}

		static Delegate cb_getSubjectDetail_IIJJ;
		static Delegate GetGetSubjectDetail_IIJJHandler ()
		{
			if (cb_getSubjectDetail_IIJJ == null)
				cb_getSubjectDetail_IIJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, long, long>) n_GetSubjectDetail_IIJJ);
			return cb_getSubjectDetail_IIJJ;
		}

		/// <summary>
		/// Two ints, then two longs, matching "IIJJ", are passed unchanged to GetSubjectDetail.
		/// </summary>
		static void n_GetSubjectDetail_IIJJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSubjectDetail (p0, p1, p2, p3);
		}

		static Delegate cb_getSuggestAlbums_IIZJ;
		static Delegate GetGetSuggestAlbums_IIZJHandler ()
		{
			if (cb_getSuggestAlbums_IIZJ == null)
				cb_getSuggestAlbums_IIZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool, long>) n_GetSuggestAlbums_IIZJ);
			return cb_getSuggestAlbums_IIZJ;
		}

		/// <summary>
		/// The int, int, bool and long arguments need no conversion. They go straight to
		/// GetSuggestAlbums on the managed peer.
		/// </summary>
		static void n_GetSuggestAlbums_IIZJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetSuggestAlbums (p0, p1, p2, p3);
		}

	}
}
#pragma warning restore 1591
