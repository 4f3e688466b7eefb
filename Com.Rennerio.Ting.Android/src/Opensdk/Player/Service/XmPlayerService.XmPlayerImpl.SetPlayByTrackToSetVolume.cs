/*
 * Bridges a run of player-control calls between managed code and the Java class behind
 * XmPlayerImpl, in both directions. For each Java method, a Get…Handler builds and caches a
 * delegate to a static n_ callback. Java invokes that callback, which wraps the raw JNI handles as
 * managed objects and calls the matching public override. Each override goes the other way: it
 * resolves and caches a JNI method ID, packs its arguments into a stack array of JValue, and calls
 * into Java, choosing virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType. Managed strings and collections become JNI local references, which are freed in
 * finally blocks once the call returns.
 */
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service;

public partial class XmPlayerService : global::Android.App.Service
{
	public partial class XmPlayerImpl : XmPlayerStub
	{
		/// <summary>
		/// The attribute ties this override to the Java method setPlayByTrack with JNI signature
		/// (String, long) returning void. It names GetSetPlayByTrack_Ljava_lang_String_JHandler as
		/// the connector that supplies the native callback when a managed subclass overrides the
		/// method.
		/// </summary>
		[global::Android.Runtime.Register("setPlayByTrack", "(Ljava/lang/String;J)V", "GetSetPlayByTrack_Ljava_lang_String_JHandler")]
		public override unsafe void SetPlayByTrack(string p0, long p1)
		{
			// The method ID is looked up on class_ref only while the static field is still
			// IntPtr.Zero, that is on the first call. Later calls reuse the stored ID and skip the
			// JNI lookup by name and signature.
			if (id_setPlayByTrack_Ljava_lang_String_J == IntPtr.Zero)
			{
				// GetMethodID resolves by exact name and signature, so the string here must match
				// the Register attribute character for character, or the lookup fails.
				id_setPlayByTrack_Ljava_lang_String_J = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayByTrack", "(Ljava/lang/String;J)V");
			}
			// NewString creates a Java string as a JNI local reference. It is made before the try
			// so that the finally block always has a handle to release.
			IntPtr intPtr = global::Android.Runtime.JNIEnv.NewString(p0);
			try
			{
				// Two JValue slots on the stack hold the arguments in Java parameter order: slot 0
				// is the string handle and slot 1 is the long. The array lives only for this call,
				// which is enough because JNI reads it during the call.
				global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[2];
				*ptr = new global::Android.Runtime.JValue(intPtr);
				ptr[1] = new global::Android.Runtime.JValue(p1);
				// When the runtime type is exactly ThresholdType, ordinary virtual dispatch is
				// used. For a managed subclass, a virtual call would reach the subclass's
				// Java-side override and come back into this managed override again. The
				// nonvirtual call on ThresholdClass runs the bound class's own Java implementation
				// instead.
				if (GetType() == ThresholdType)
				{
					global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayByTrack_Ljava_lang_String_J, ptr);
				}
				else
				{
					// This branch looks the method ID up on ThresholdClass on every call. The
					// cached static field holds only the ID resolved from class_ref.
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayByTrack", "(Ljava/lang/String;J)V"), ptr);
				}
			}
			finally
			{
				// Deleting the local reference in finally releases the Java string even when the
				// Java call throws. Without it, repeated calls from a managed thread would keep
				// filling that thread's JNI local-reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		/// <summary>
		/// Supplies the native callback for setPlayCdnConfigureModel. The delegate is created once
		/// and cached in a static field, so every request gets the same instance, and that instance
		/// stays reachable while Java can still call it.
		/// </summary>
		private static Delegate GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler()
		{
			if (cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == null)
			{
				// CreateDelegate wraps the n_ method so that a managed exception raised inside it
				// is routed to the runtime's handler. Otherwise it would unwind across the JNI
				// boundary.
				cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_);
			}
			return cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the calling thread's JNI environment,
		/// native__this is the Java object and native_p0 is the model argument. DoNotTransfer
		/// leaves ownership of the incoming references with the JNI caller, so the wrappers made
		/// here do not delete them.
		/// </summary>
		private static void n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual override, so a managed subclass's version runs.
			// The base override below would send the call back into Java.
			xmPlayerImpl.SetPlayCdnConfigureModel(p);
		}

		/// <summary>
		/// Registers the Java method setPlayCdnConfigureModel, which takes one CdnConfigModel and
		/// returns void, with the connector defined above.
		/// </summary>
		[global::Android.Runtime.Register("setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler")]
		public override unsafe void SetPlayCdnConfigureModel(global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0)
		{
			if (id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == IntPtr.Zero)
			{
				id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V");
			}
			// A Java object argument is passed as its existing handle, so no new local reference
			// is created and nothing needs freeing. For that reason this method, unlike the string
			// overloads, has no try/finally.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
			*ptr = new global::Android.Runtime.JValue(p0);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V"), ptr);
			}
		}

		/// <summary>
		/// The delegate type is Func&lt;IntPtr, IntPtr, int, bool&gt;: the int index comes in as a
		/// plain value and the bool result maps to the Z return in the (I)Z signature.
		/// </summary>
		private static Delegate GetSetPlayIndex_IHandler()
		{
			if (cb_setPlayIndex_I == null)
			{
				cb_setPlayIndex_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_SetPlayIndex_I);
			}
			return cb_setPlayIndex_I;
		}

		private static bool n_SetPlayIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the managed object bound to native__this and returns the override's boolean
			// result directly to the Java caller.
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetPlayIndex(p0);
		}

		[global::Android.Runtime.Register("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler")]
		public override unsafe bool SetPlayIndex(int p0)
		{
			// The method ID is cached after the first lookup, in the same way as for the other
			// methods in this class.
			if (id_setPlayIndex_I == IntPtr.Zero)
			{
				id_setPlayIndex_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayIndex", "(I)Z");
			}
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
			*ptr = new global::Android.Runtime.JValue(p0);
			// Both branches return the Java method's boolean result. CallBooleanMethod is used for
			// the exact bound type, and CallNonvirtualBooleanMethod on ThresholdClass for
			// subclasses.
			if (GetType() == ThresholdType)
			{
				return global::Android.Runtime.JNIEnv.CallBooleanMethod(base.Handle, id_setPlayIndex_I, ptr);
			}
			return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayIndex", "(I)Z"), ptr);
		}

		/// <summary>
		/// Connector for setPlayList. The Action takes two extra IntPtr parameters because both the
		/// Map and the List arrive as object handles.
		/// </summary>
		private static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler()
		{
			if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
			{
				cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPlayList_Ljava_util_Map_Ljava_util_List_);
			}
			return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
		}

		/// <summary>
		/// Receives the Java Map and List handles and converts each to a managed view before the
		/// override runs.
		/// </summary>
		private static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java Map as a nongeneric IDictionary and the List as
			// IList<Track>. DoNotTransfer means neither wrapper takes over the caller's
			// references.
			global::System.Collections.IDictionary p = global::Android.Runtime.JavaDictionary.FromJniHandle(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p2 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetPlayList(p, p2);
		}

		/// <summary>
		/// Registers the Java method setPlayList, which takes (Map, List) and returns void.
		/// </summary>
		[global::Android.Runtime.Register("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
		public override unsafe void SetPlayList(global::System.Collections.IDictionary p0, global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
		{
			if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
			{
				id_setPlayList_Ljava_util_Map_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
			}
			// ToLocalJniHandle turns each managed collection into a JNI local reference to a Java
			// Map or List. Both are created before the try so that the finally block can release
			// both.
			IntPtr intPtr = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(p0);
			IntPtr intPtr2 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle(p1);
			try
			{
				// Slot 0 carries the Map handle and slot 1 carries the List handle, which matches
				// the order Map then List in the signature.
				global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[2];
				*ptr = new global::Android.Runtime.JValue(intPtr);
				ptr[1] = new global::Android.Runtime.JValue(intPtr2);
				if (GetType() == ThresholdType)
				{
					global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, ptr);
				}
				else
				{
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V"), ptr);
				}
			}
			finally
			{
				// Both local references are released only after the Java call has finished reading
				// them, whether it returned normally or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr2);
			}
		}

		/// <summary>
		/// Connector for setPlayListChangeListener. It is built once and cached, like the others.
		/// </summary>
		private static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler()
		{
			if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
			{
				cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
			}
			return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		}

		private static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The callback argument is resolved as the IXmDataCallback interface type, so the
			// override receives it through that interface rather than as a raw handle.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetPlayListChangeListener(p);
		}

		/// <summary>
		/// Registers the Java method setPlayListChangeListener, which takes one IXmDataCallback and
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
		public override unsafe void SetPlayListChangeListener(global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0)
		{
			if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
			{
				id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
			}
			// The listener is passed as its own handle, so no temporary reference is created and
			// no cleanup is needed.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
			*ptr = new global::Android.Runtime.JValue(p0);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V"), ptr);
			}
		}

		/// <summary>
		/// The delegate parameters (IntPtr, IntPtr, IntPtr, int, long) follow
		/// (Ljava/lang/String;IJ)V: the string arrives as a handle, and the int and long arrive as
		/// values.
		/// </summary>
		private static Delegate GetSetPlayModel_Ljava_lang_String_IJHandler()
		{
			if (cb_setPlayModel_Ljava_lang_String_IJ == null)
			{
				cb_setPlayModel_Ljava_lang_String_IJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, long>)n_SetPlayModel_Ljava_lang_String_IJ);
			}
			return cb_setPlayModel_Ljava_lang_String_IJ;
		}

		private static void n_SetPlayModel_Ljava_lang_String_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference to the caller to release.
			string @string = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetPlayModel(@string, p1, p2);
		}

		[global::Android.Runtime.Register("setPlayModel", "(Ljava/lang/String;IJ)V", "GetSetPlayModel_Ljava_lang_String_IJHandler")]
		public override unsafe void SetPlayModel(string p0, int p1, long p2)
		{
			if (id_setPlayModel_Ljava_lang_String_IJ == IntPtr.Zero)
			{
				id_setPlayModel_Ljava_lang_String_IJ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayModel", "(Ljava/lang/String;IJ)V");
			}
			// The Java string is created before the try, so the finally block below can always
			// delete it.
			IntPtr intPtr = global::Android.Runtime.JNIEnv.NewString(p0);
			try
			{
				// Three slots in parameter order: slot 0 is the string handle, slot 1 the int and
				// slot 2 the long. For example, arguments (s, 2, 1000) give ptr[1] holding int 2
				// and ptr[2] holding long 1000.
				global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[3];
				*ptr = new global::Android.Runtime.JValue(intPtr);
				ptr[1] = new global::Android.Runtime.JValue(p1);
				ptr[2] = new global::Android.Runtime.JValue(p2);
				if (GetType() == ThresholdType)
				{
					global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayModel_Ljava_lang_String_IJ, ptr);
				}
				else
				{
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayModel", "(Ljava/lang/String;IJ)V"), ptr);
				}
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		/// <summary>
		/// Connector for setPlayStatisticClassName, which takes a single string.
		/// </summary>
		private static Delegate GetSetPlayStatisticClassName_Ljava_lang_String_Handler()
		{
			if (cb_setPlayStatisticClassName_Ljava_lang_String_ == null)
			{
				cb_setPlayStatisticClassName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayStatisticClassName_Ljava_lang_String_);
			}
			return cb_setPlayStatisticClassName_Ljava_lang_String_;
		}

		private static void n_SetPlayStatisticClassName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before the override receives it.
			string @string = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetPlayStatisticClassName(@string);
		}

		[global::Android.Runtime.Register("setPlayStatisticClassName", "(Ljava/lang/String;)V", "GetSetPlayStatisticClassName_Ljava_lang_String_Handler")]
		public override unsafe void SetPlayStatisticClassName(string p0)
		{
			if (id_setPlayStatisticClassName_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_setPlayStatisticClassName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayStatisticClassName", "(Ljava/lang/String;)V");
			}
			// This single string argument is the only local reference the method creates, and the
			// finally block releases it.
			IntPtr intPtr = global::Android.Runtime.JNIEnv.NewString(p0);
			try
			{
				global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
				*ptr = new global::Android.Runtime.JValue(intPtr);
				if (GetType() == ThresholdType)
				{
					global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayStatisticClassName_Ljava_lang_String_, ptr);
				}
				else
				{
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayStatisticClassName", "(Ljava/lang/String;)V"), ptr);
				}
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		/// <summary>
		/// Connector for setPlayerProcessRequestEnvironment. Its only argument is an int, which is
		/// passed by value.
		/// </summary>
		private static Delegate GetSetPlayerProcessRequestEnvironment_IHandler()
		{
			if (cb_setPlayerProcessRequestEnvironment_I == null)
			{
				cb_setPlayerProcessRequestEnvironment_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPlayerProcessRequestEnvironment_I);
			}
			return cb_setPlayerProcessRequestEnvironment_I;
		}

		private static void n_SetPlayerProcessRequestEnvironment_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the managed object and forwards the int unchanged. Nothing needs converting
			// or releasing.
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetPlayerProcessRequestEnvironment(p0);
		}

		[global::Android.Runtime.Register("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler")]
		public override unsafe void SetPlayerProcessRequestEnvironment(int p0)
		{
			if (id_setPlayerProcessRequestEnvironment_I == IntPtr.Zero)
			{
				id_setPlayerProcessRequestEnvironment_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setPlayerProcessRequestEnvironment", "(I)V");
			}
			// A single int slot is enough, because the (I)V signature has one int parameter.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
			*ptr = new global::Android.Runtime.JValue(p0);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setPlayerProcessRequestEnvironment_I, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setPlayerProcessRequestEnvironment", "(I)V"), ptr);
			}
		}

		/// <summary>
		/// Connector for setProxy. The Action has six parameters: the environment, the object, then
		/// string, int, string and map in Java order.
		/// </summary>
		private static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
			{
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>)n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
			}
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// The four Java arguments become two strings, an int and a dictionary, converted in
		/// signature order before the override is called.
		/// </summary>
		private static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string @string = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string string2 = global::Android.Runtime.JNIEnv.GetString(native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p = global::Android.Runtime.JavaDictionary.FromJniHandle(native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetProxy(@string, p1, string2, p);
		}

		[global::Android.Runtime.Register("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void SetProxy(string p0, int p1, string p2, global::System.Collections.IDictionary p3)
		{
			if (id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
			{
				id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V");
			}
			// Three local references are created: the two strings and the Map. Each is deleted in
			// the finally block, and the order of the deletes does not matter.
			IntPtr intPtr = global::Android.Runtime.JNIEnv.NewString(p0);
			IntPtr intPtr2 = global::Android.Runtime.JNIEnv.NewString(p2);
			IntPtr intPtr3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(p3);
			try
			{
				// The slot order must match (String, int, String, Map): slots 0 and 2 take the
				// string handles, slot 1 the int and slot 3 the Map handle. Swapping slots would
				// pass values of the wrong JNI type.
				global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[4];
				*ptr = new global::Android.Runtime.JValue(intPtr);
				ptr[1] = new global::Android.Runtime.JValue(p1);
				ptr[2] = new global::Android.Runtime.JValue(intPtr2);
				ptr[3] = new global::Android.Runtime.JValue(intPtr3);
				if (GetType() == ThresholdType)
				{
					global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, ptr);
				}
				else
				{
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V"), ptr);
				}
			}
			finally
			{
				// All three references are freed together after the Java call, so none of them
				// outlives this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef(intPtr3);
			}
		}

		/// <summary>
		/// Connector for setRecordModel, which takes one RecordModel object.
		/// </summary>
		private static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler()
		{
			if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
			{
				cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
			}
			return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		}

		private static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl xmPlayerImpl = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The RecordModel handle is wrapped with DoNotTransfer, so the caller keeps ownership
			// of the reference.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			xmPlayerImpl.SetRecordModel(p);
		}

		[global::Android.Runtime.Register("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
		public override unsafe void SetRecordModel(global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
		{
			if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
			{
				id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
			}
			// The model is passed as its existing handle, so there is no temporary reference and
			// no try/finally.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[1];
			*ptr = new global::Android.Runtime.JValue(p0);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V"), ptr);
			}
		}

		/// <summary>
		/// Connector for setSoundTouchAllParams. The three floats arrive as plain values.
		/// </summary>
		private static Delegate GetSetSoundTouchAllParams_FFFHandler()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
			{
				cb_setSoundTouchAllParams_FFF = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float>)n_SetSoundTouchAllParams_FFF);
			}
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// The floats are forwarded in the same order they arrived. No handles besides the object
		/// need resolving.
		/// </summary>
		private static void n_SetSoundTouchAllParams_FFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetSoundTouchAllParams(p0, p1, p2);
		}

		[global::Android.Runtime.Register("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public override unsafe void SetSoundTouchAllParams(float p0, float p1, float p2)
		{
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
			{
				id_setSoundTouchAllParams_FFF = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setSoundTouchAllParams", "(FFF)V");
			}
			// Three float slots in signature order. The JValue float constructor keeps each one as
			// a float, which matches the F type in (FFF)V.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[3];
			*ptr = new global::Android.Runtime.JValue(p0);
			ptr[1] = new global::Android.Runtime.JValue(p1);
			ptr[2] = new global::Android.Runtime.JValue(p2);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setSoundTouchAllParams_FFF, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), ptr);
			}
		}

		/// <summary>
		/// Connector for setVolume, which takes two floats.
		/// </summary>
		private static Delegate GetSetVolume_FFHandler()
		{
			if (cb_setVolume_FF == null)
			{
				cb_setVolume_FF = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>)n_SetVolume_FF);
			}
			return cb_setVolume_FF;
		}

		private static void n_SetVolume_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			// Forwards both floats in order to the virtual override.
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetVolume(p0, p1);
		}

		[global::Android.Runtime.Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public override unsafe void SetVolume(float p0, float p1)
		{
			if (id_setVolume_FF == IntPtr.Zero)
			{
				id_setVolume_FF = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setVolume", "(FF)V");
			}
			// Two float slots: p0 in slot 0 and p1 in slot 1, following the (FF)V signature.
			global::Android.Runtime.JValue* ptr = stackalloc global::Android.Runtime.JValue[2];
			*ptr = new global::Android.Runtime.JValue(p0);
			ptr[1] = new global::Android.Runtime.JValue(p1);
			if (GetType() == ThresholdType)
			{
				global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_setVolume_FF, ptr);
			}
			else
			{
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setVolume", "(FF)V"), ptr);
			}
		}

		/// <summary>
		/// Connector for startPlay, which takes no arguments. Its delegate needs only the
		/// environment and object handles, and it returns bool.
		/// </summary>
		private static Delegate GetStartPlayHandler()
		{
			if (cb_startPlay == null)
			{
				cb_startPlay = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StartPlay);
			}
			return cb_startPlay;
		}

		private static bool n_StartPlay(IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's result to the Java caller as the Z return value of startPlay.
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StartPlay();
		}
	}
}
