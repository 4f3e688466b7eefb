/*
 * Forwards a set of player-service operations from a .NET object to its Java counterpart over JNI,
 * and lets Java call back into managed overrides of the same operations. Each operation has three
 * parts that work together. A public virtual method resolves the Java method by name and JNI
 * signature, then invokes it on Handle. A static n_ callback turns raw JNI handles back into
 * managed objects and calls that virtual method. A static Get...Handler method lazily builds and
 * caches the delegate that wraps the callback, and the Register attribute names the Java method,
 * its signature and that handler. Method IDs and delegates live in static fields shared by every
 * instance.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    public abstract partial class XmPlayerStub
    {
        public partial class Proxy
        {
            /// <summary>
            /// The signature "()Z" means no arguments and a boolean result, so the Java return
            /// value comes back directly through CallBooleanMethod with no conversion.
            /// </summary>
            [Register("startPlay", "()Z", "GetStartPlayHandler")]
            public virtual bool StartPlay()
            {
                // The first call resolves the method ID against class_ref and stores it in the
                // static field, so later calls on any instance skip the JNI lookup.
                if (id_startPlay == IntPtr.Zero)
                    id_startPlay = JNIEnv.GetMethodID(class_ref, "startPlay", "()Z");
                // When the runtime type is exactly ThresholdType, an ordinary virtual JNI call is
                // made. A managed subclass that overrides StartPlay would be reached again by a
                // virtual call and would recurse, so it takes the nonvirtual path instead.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_startPlay);
                // The nonvirtual path resolves the method ID against ThresholdClass on every call
                // instead of using the cached field, so subclass calls pay one extra lookup each
                // time.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startPlay", "()Z"));
            }

            /// <summary>
            /// Supplies the delegate that the Register attribute on StopPlay names, which Java uses
            /// to reach a managed override of stopPlay.
            /// </summary>
            private static Delegate GetStopPlayHandler()
            {
                // The null check creates the delegate only on the first request. The static field
                // then keeps it reachable, so it is not collected while native code may still
                // invoke it.
                if (cb_stopPlay == null)
                    cb_stopPlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StopPlay);
                return cb_stopPlay;
            }

            /// <summary>
            /// Entry point for Java calls to stopPlay on an object whose managed type overrides
            /// StopPlay. It finds the managed instance and returns that override's result to Java.
            /// </summary>
            private static bool n_StopPlay(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer leaves ownership of native__this with the JNI frame, so the lookup
                // must not delete that reference.
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.StopPlay();
            }

            /// <summary>
            /// Works the same way as StartPlay but caches its method ID in id_stopPlay, a separate
            /// field, so the two lookups never share an ID.
            /// </summary>
            [Register("stopPlay", "()Z", "GetStopPlayHandler")]
            public virtual bool StopPlay()
            {
                if (id_stopPlay == IntPtr.Zero)
                    id_stopPlay = JNIEnv.GetMethodID(class_ref, "stopPlay", "()Z");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_stopPlay);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stopPlay", "()Z"));
            }

            /// <summary>
            /// The Action shape has five parameters: environment, object handle, the string handle,
            /// then the boolean and long values. These follow the order of the Java signature.
            /// </summary>
            private static Delegate GetSubscribeAlbum_Ljava_lang_String_ZJHandler()
            {
                if (cb_subscribeAlbum_Ljava_lang_String_ZJ == null)
                    cb_subscribeAlbum_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, long>)n_SubscribeAlbum_Ljava_lang_String_ZJ);
                return cb_subscribeAlbum_Ljava_lang_String_ZJ;
            }

            /// <summary>
            /// The boolean and long arrive by value. Only the string comes as a JNI handle that
            /// must be converted before the managed method can use it.
            /// </summary>
            private static void n_SubscribeAlbum_Ljava_lang_String_ZJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, long p2)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetString builds a .NET string from the Java string. DoNotTransfer leaves the
                // caller's local reference to be released with its JNI frame.
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SubscribeAlbum(p0, p1, p2);
            }

            /// <summary>
            /// The signature "(Ljava/lang/String;ZJ)V" decodes as String, boolean, long, returning
            /// void. The three managed parameters must stay in this order for the argument array
            /// below to line up.
            /// </summary>
            [Register("subscribeAlbum", "(Ljava/lang/String;ZJ)V", "GetSubscribeAlbum_Ljava_lang_String_ZJHandler")]
            public virtual unsafe void SubscribeAlbum(string p0, bool p1, long p2)
            {
                if (id_subscribeAlbum_Ljava_lang_String_ZJ == IntPtr.Zero)
                    id_subscribeAlbum_Ljava_lang_String_ZJ = JNIEnv.GetMethodID(class_ref, "subscribeAlbum", "(Ljava/lang/String;ZJ)V");
                // NewString creates a Java string local reference that this method owns. It must
                // be released, which the finally block below does.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                // The try/finally releases the string reference even when the JNI call throws.
                // Otherwise local references would pile up until the surrounding native frame
                // returns, and repeated calls could fill the local reference table.
                try
                {
                    // The three JValues sit on the stack, one for each signature slot. They only
                    // need to live until the JNI call returns, because Java reads them during the
                    // call.
                    JValue* __args = stackalloc JValue[3];
                    __args[0] = new JValue(native_p0);
                    __args[1] = new JValue(p1);
                    // JValue built from a long carries the full 64-bit value that the J slot of
                    // the signature expects.
                    __args[2] = new JValue(p2);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_subscribeAlbum_Ljava_lang_String_ZJ, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "subscribeAlbum", "(Ljava/lang/String;ZJ)V"), __args);
                }
                finally
                {
                    // Deleting here balances the NewString above. The argument array is already
                    // out of use by this point, so releasing the reference cannot affect the call.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// The Action takes three IntPtr parameters because the listener reaches the callback
            /// as an object handle, not as a value type.
            /// </summary>
            private static Delegate GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler()
            {
                if (cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
                    cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
                return cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
            }

            /// <summary>
            /// Called when Java invokes unregisteAdsListener on an object whose managed type
            /// overrides UnregisteAdsListener.
            /// </summary>
            private static void n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetObject returns a managed IXmAdsEventDispatcher for the incoming Java object.
                // DoNotTransfer keeps ownership of native_p0 with the JNI frame.
                IXmAdsEventDispatcher p0 = global::Java.Lang.Object.GetObject<IXmAdsEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UnregisteAdsListener(p0);
            }

            /// <summary>
            /// The signature takes one IXmAdsEventDispatcher object and returns void, so only one
            /// JValue is needed.
            /// </summary>
            [Register("unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
            public virtual unsafe void UnregisteAdsListener(IXmAdsEventDispatcher p0)
            {
                if (id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
                    id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
                // Unlike the string-taking methods, this one creates no new local reference. The
                // JValue carries the handle of the object that was passed in, so there is nothing
                // to delete and no try/finally is needed.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // The same ThresholdType check as above keeps a managed subclass from recursing
                // into its own override through a virtual JNI call.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V"), __args);
            }

            /// <summary>
            /// Caches the delegate for unregisteCustomDataCallBack in its own static field, so each
            /// Java method keeps its own native entry point.
            /// </summary>
            private static Delegate GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler()
            {
                if (cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
                    cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
                return cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
            }

            private static void n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the incoming Java callback object to its managed IXmCustomDataCallBack
                // form before handing it to the virtual method.
                IXmCustomDataCallBack p0 = global::Java.Lang.Object.GetObject<IXmCustomDataCallBack>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UnregisteCustomDataCallBack(p0);
            }

            /// <summary>
            /// Takes one IXmCustomDataCallBack object and returns void. The body follows the same
            /// pattern as UnregisteAdsListener, with only the method name and signature changed.
            /// </summary>
            [Register("unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
            public virtual unsafe void UnregisteCustomDataCallBack(IXmCustomDataCallBack p0)
            {
                if (id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
                    id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID(class_ref, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
                // The argument is passed by its existing handle, so no local reference is created
                // and none is released afterward.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V"), __args);
            }

            /// <summary>
            /// Lazily creates the delegate for unregisteMainDataSupportCallBack on first request,
            /// then returns the cached instance on every later request.
            /// </summary>
            private static Delegate GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler()
            {
                if (cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
                    cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
                return cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
            }

            private static void n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java argument becomes a managed IXmMainDataSupportDataCallback.
                // DoNotTransfer means the caller keeps ownership of the reference.
                IXmMainDataSupportDataCallback p0 = global::Java.Lang.Object.GetObject<IXmMainDataSupportDataCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UnregisteMainDataSupportCallBack(p0);
            }

            /// <summary>
            /// The signature names IXmMainDataSupportDataCallback. The name string and signature
            /// string passed to GetMethodID below must match the Java declaration exactly, or the
            /// lookup fails.
            /// </summary>
            [Register("unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
            public virtual unsafe void UnregisteMainDataSupportCallBack(IXmMainDataSupportDataCallback p0)
            {
                if (id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
                    id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID(class_ref, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
                // A one-element argument array is enough, because the object handle is the only
                // argument.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V"), __args);
            }

            /// <summary>
            /// Handler for unregistePlayerListener. Its three-IntPtr shape matches environment,
            /// object and listener handle.
            /// </summary>
            private static Delegate GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler()
            {
                if (cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
                    cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
                return cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
            }

            private static void n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the listener handle into a managed IXmPlayerEventDispatcher for the
                // override to receive.
                IXmPlayerEventDispatcher p0 = global::Java.Lang.Object.GetObject<IXmPlayerEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UnregistePlayerListener(p0);
            }

            /// <summary>
            /// Takes one IXmPlayerEventDispatcher object and returns void. Its method ID is cached
            /// separately from the ads and callback variants.
            /// </summary>
            [Register("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
            public virtual unsafe void UnregistePlayerListener(IXmPlayerEventDispatcher p0)
            {
                if (id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
                    id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
                // No local reference is created for the listener, so the call needs no cleanup
                // afterward.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V"), __args);
            }

            /// <summary>
            /// The Action uses a bool as its third parameter, because a Java boolean reaches the
            /// callback as a plain value.
            /// </summary>
            private static Delegate GetUpdateLoginInfoOnChange_ZHandler()
            {
                if (cb_updateLoginInfoOnChange_Z == null)
                    cb_updateLoginInfoOnChange_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_UpdateLoginInfoOnChange_Z);
                return cb_updateLoginInfoOnChange_Z;
            }

            /// <summary>
            /// Only the object handle needs to be resolved here. The boolean is passed straight
            /// through to the managed override.
            /// </summary>
            private static void n_UpdateLoginInfoOnChange_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.UpdateLoginInfoOnChange(p0);
            }

            /// <summary>
            /// "(Z)V" means one boolean argument and no result.
            /// </summary>
            [Register("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler")]
            public virtual unsafe void UpdateLoginInfoOnChange(bool p0)
            {
                if (id_updateLoginInfoOnChange_Z == IntPtr.Zero)
                    id_updateLoginInfoOnChange_Z = JNIEnv.GetMethodID(class_ref, "updateLoginInfoOnChange", "(Z)V");
                // A single boolean JValue carries no reference, so nothing has to be released
                // after the call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_updateLoginInfoOnChange_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateLoginInfoOnChange", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for updateTrackDownloadUrlInPlayList. The Track argument arrives as an
            /// object handle.
            /// </summary>
            private static Delegate GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler()
            {
                if (cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                    cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
                return cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
            }

            private static void n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // GetObject returns a managed Track for the Java object. The JNI frame keeps
                // ownership of native_p0.
                Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UpdateTrackDownloadUrlInPlayList(p0);
            }

            /// <summary>
            /// Takes one Track and returns void. The full Java class path in the signature must
            /// match the Track type that the Java method declares.
            /// </summary>
            [Register("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
            public virtual unsafe void UpdateTrackDownloadUrlInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
            {
                if (id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                    id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID(class_ref, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
                // The Track is passed by its existing handle, so the method makes no local
                // reference and has nothing to clean up.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
            }

            /// <summary>
            /// Uses a Func rather than an Action, because updateTrackInPlayList returns a boolean
            /// to its Java caller.
            /// </summary>
            private static Delegate GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler()
            {
                if (cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                    cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
                return cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
            }

            /// <summary>
            /// Whatever the managed override of UpdateTrackInPlayList returns goes back to Java as
            /// the JNI boolean result.
            /// </summary>
            private static bool n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.UpdateTrackInPlayList(p0);
            }

            /// <summary>
            /// The signature "(L.../Track;)Z" takes one Track and returns a boolean. The Java
            /// method's result becomes this method's return value.
            /// </summary>
            [Register("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
            public virtual unsafe bool UpdateTrackInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
            {
                if (id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                    id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID(class_ref, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // __ret collects the result from whichever dispatch branch runs, so both paths
                // return through a single exit.
                bool __ret;
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z"), __args);
                return __ret;
            }

            /// <summary>
            /// Handler for updateXmPlayResource, whose only argument is a string handle.
            /// </summary>
            private static Delegate GetUpdateXmPlayResource_Ljava_lang_String_Handler()
            {
                if (cb_updateXmPlayResource_Ljava_lang_String_ == null)
                    cb_updateXmPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateXmPlayResource_Ljava_lang_String_);
                return cb_updateXmPlayResource_Ljava_lang_String_;
            }

            private static void n_UpdateXmPlayResource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the Java string to a .NET string without taking ownership of the
                // caller's reference.
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UpdateXmPlayResource(p0);
            }

            /// <summary>
            /// "(Ljava/lang/String;)V" takes one String and returns void. The pattern matches
            /// SubscribeAlbum with a single argument.
            /// </summary>
            [Register("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler")]
            public virtual unsafe void UpdateXmPlayResource(string p0)
            {
                if (id_updateXmPlayResource_Ljava_lang_String_ == IntPtr.Zero)
                    id_updateXmPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateXmPlayResource", "(Ljava/lang/String;)V");
                // The new Java string is a local reference owned here. The finally block releases
                // it after the call, even if the call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_updateXmPlayResource_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateXmPlayResource", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Releases the string created above, so repeated calls do not accumulate local
                    // references.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Handler for updateXmResourceParams. The Map reaches the callback as a single object
            /// handle.
            /// </summary>
            private static Delegate GetUpdateXmResourceParams_Ljava_util_Map_Handler()
            {
                if (cb_updateXmResourceParams_Ljava_util_Map_ == null)
                    cb_updateXmResourceParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateXmResourceParams_Ljava_util_Map_);
                return cb_updateXmResourceParams_Ljava_util_Map_;
            }

            private static void n_UpdateXmResourceParams_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                XmPlayerStub.Proxy __this = global::Java.Lang.Object.GetObject<XmPlayerStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // FromJniHandle presents the incoming Java Map as an IDictionary. DoNotTransfer
                // leaves the caller's reference untouched.
                IDictionary p0 = JavaDictionary.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UpdateXmResourceParams(p0);
            }

            /// <summary>
            /// "(Ljava/util/Map;)V" takes one java.util.Map and returns void. The managed side
            /// accepts any IDictionary and turns it into a Java Map before the call.
            /// </summary>
            [Register("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler")]
            public virtual unsafe void UpdateXmResourceParams(IDictionary p0)
            {
                if (id_updateXmResourceParams_Ljava_util_Map_ == IntPtr.Zero)
                    id_updateXmResourceParams_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "updateXmResourceParams", "(Ljava/util/Map;)V");
                // ToLocalJniHandle yields a local reference to a Java Map for the dictionary. This
                // method owns that reference and must delete it.
                IntPtr native_p0 = JavaDictionary.ToLocalJniHandle(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_updateXmResourceParams_Ljava_util_Map_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateXmResourceParams", "(Ljava/util/Map;)V"), __args);
                }
                finally
                {
                    // Deleting the Map reference in finally keeps repeated parameter updates from
                    // filling the local reference table, whether the Java call succeeds or throws.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
