/*
 * Exposes part of a Java player manager to C# through JNI: static and instance calls go out to
 * Java, and Java calls come back into managed overrides. Each outgoing wrapper finds its Java
 * method ID once, caches it in a static field, and then calls through it. Any temporary JNI
 * reference that the wrapper creates is released in a finally block. The n_ callbacks wrap the raw
 * handles as managed objects and call the virtual C# method, so a managed subclass's override
 * runs. The six ad events share one listener object that is registered with Java through
 * AddAdsStatusListener and removed through RemoveAdsStatusListener.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player;

namespace Com.Rennerio.Ting.Android.Opensdk.Player
{
    public partial class XmPlayerManager : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='unBind' and count(parameter)=0]"
        [global::Android.Runtime.Register ("unBind", "()V", "")]
        public static void UnBind()
        {
            // The method ID is looked up on the first call and reused afterwards; the check
            // against IntPtr.Zero is what marks the cache as still empty.
            if (id_unBind == IntPtr.Zero)
                id_unBind = JNIEnv.GetStaticMethodID(class_ref, "unBind", "()V");

            // Because the Java method is static, the call has no receiver handle and no threshold
            // check; there is no instance whose override could need to be bypassed.
            JNIEnv.CallStaticVoidMethod (class_ref, id_unBind);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateHistoryPosInList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [global::Android.Runtime.Register ("updateHistoryPosInList", "(Ljava/util/List;)V", "GetUpdateHistoryPosInList_Ljava_util_List_Handler")]
        public unsafe virtual void UpdateHistoryPosInList (System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>? p0)
        {
            // The lookup is against class_ref, so the cached ID refers to the method declared on
            // the bound Java class and serves for the virtual call path below.
            if (id_updateHistoryPosInList_Ljava_util_List_ == IntPtr.Zero)
                id_updateHistoryPosInList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "updateHistoryPosInList", "(Ljava/util/List;)V");
            // The managed list is turned into a JNI local reference to a java.util.List; a null
            // list gives a zero handle, which reaches Java as null.
            IntPtr native_p0 = JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
            // The try block exists only so that the local reference made above is always released,
            // even when the Java call throws.
            try {
                // One JValue slot is allocated on the stack because the Java signature takes
                // exactly one argument; the stack memory lasts only until the method returns,
                // which is long enough for the synchronous call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // When the runtime type is exactly the bound type, an ordinary virtual call lets
                // Java pick any Java-side override; a managed subclass instead gets a nonvirtual
                // call to the Java implementation, so the call does not loop back into its own C#
                // override through the callback.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateHistoryPosInList_Ljava_util_List_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateHistoryPosInList", "(Ljava/util/List;)V"), __args);
            } finally {
                // Deleting the local reference here keeps repeated calls from filling the thread's
                // JNI local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The name of this method is the third argument of the Register attribute above, so it is
        /// the hook that supplies the native callback when Java dispatches updateHistoryPosInList
        /// to a managed subclass.
        /// </summary>
        static Delegate GetUpdateHistoryPosInList_Ljava_util_List_Handler ()
        {
            // The delegate is built once and cached in a static field; it has to stay reachable
            // for as long as Java may call it, and the cache keeps a reference to it.
            if (cb_updateHistoryPosInList_Ljava_util_List_ == null)
                cb_updateHistoryPosInList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateHistoryPosInList_Ljava_util_List_);
            return cb_updateHistoryPosInList_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls in with the JNI environment, the receiver handle and the raw list handle;
        /// each is an IntPtr, which matches the Action&lt;IntPtr, IntPtr, IntPtr&gt; cast above.
        /// </summary>
        static void n_UpdateHistoryPosInList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves ownership of the handle with the JNI caller, so wrapping it
            // here never deletes Java's reference.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java list is exposed as a managed IList view over the same handle, again without
            // taking ownership.
            global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // This goes through the virtual method, so a managed override runs; if that override
            // calls the base method, the threshold check sends it on to the Java implementation.
            __this.UpdateHistoryPosInList (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateLoginInfoOnChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler")]
        public unsafe virtual void UpdateLoginInfoOnChange (bool p0)
        {
            // The Z in the signature is the JNI code for a boolean parameter, and the call below
            // must use the same signature.
            if (id_updateLoginInfoOnChange_Z == IntPtr.Zero)
                id_updateLoginInfoOnChange_Z = JNIEnv.GetMethodID (class_ref, "updateLoginInfoOnChange", "(Z)V");
            // A bool is passed by value in the JValue, so there is no JNI reference to create or
            // free and no try/finally is needed.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // This uses the same threshold rule as the other instance wrappers: a direct virtual
            // call for the exact bound type, and a nonvirtual call to the Java base for managed
            // subclasses.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateLoginInfoOnChange_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLoginInfoOnChange", "(Z)V"), __args);
        }

        /// <summary>
        /// The delegate is typed with a bool as the third parameter so that it matches the JNI
        /// boolean the callback receives.
        /// </summary>
        static Delegate GetUpdateLoginInfoOnChange_ZHandler ()
        {
            if (cb_updateLoginInfoOnChange_Z == null)
                cb_updateLoginInfoOnChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateLoginInfoOnChange_Z);
            return cb_updateLoginInfoOnChange_Z;
        }

        /// <summary>
        /// The boolean arrives already marshalled, so unlike the reference-type callbacks this one
        /// only has to resolve the receiver.
        /// </summary>
        static void n_UpdateLoginInfoOnChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // The receiver is looked up without taking ownership of its handle before the call is
            // forwarded to the virtual method.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateLoginInfoOnChange (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateTrackDownloadUrlInPlayList' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
        [global::Android.Runtime.Register ("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
        public unsafe virtual void UpdateTrackDownloadUrlInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track? p0)
        {
            // The full JNI class descriptor of Track is part of the signature, so a different
            // parameter type on the Java side would not match this lookup.
            if (id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
            JValue* __args = stackalloc JValue [1];
            // The JValue carries the existing track object's handle, so there is no temporary
            // reference to release afterwards; this is why the method has no try/finally, unlike
            // the list, string and map wrappers.
            __args [0] = new JValue (p0);
            // Managed subclasses take the nonvirtual path and reach the Java implementation even
            // after overriding this method in C#.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
        }

        /// <summary>
        /// The callback delegate is created once and cached in its cb_ field so that the same
        /// instance is handed back on later requests.
        /// </summary>
        static Delegate GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
        {
            if (cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
            return cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        }

        /// <summary>
        /// The track arrives as a raw object handle, which is marshalled below into a managed
        /// wrapper.
        /// </summary>
        static void n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The track may be null, which is why it keeps a nullable type and, unlike the
            // receiver, has no null-forgiving operator.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTrackDownloadUrlInPlayList (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateTrackInPlayList' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
        [global::Android.Runtime.Register ("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
        public unsafe virtual void UpdateTrackInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track? p0)
        {
            // The method ID is cached separately from updateTrackDownloadUrlInPlayList even though
            // the signature is the same, because a JNI method ID is tied to one method name.
            if (id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
            JValue* __args = stackalloc JValue [1];
            // The track's own handle is passed through, as in UpdateTrackDownloadUrlInPlayList, so
            // no cleanup step follows.
            __args [0] = new JValue (p0);
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
        }

        /// <summary>
        /// The delegate is created once and kept in its cb_ field, like the other handlers.
        /// </summary>
        static Delegate GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
        {
            if (cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
            return cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        }

        /// <summary>
        /// Java invokes this when updateTrackInPlayList is dispatched to a managed subclass of the
        /// manager.
        /// </summary>
        static void n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The track handle is wrapped without taking ownership, and a null handle yields a
            // null track for the override.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTrackInPlayList (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateXmPlayResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler")]
        public unsafe virtual void UpdateXmPlayResource (string? p0)
        {
            // The signature takes a java.lang.String, so the managed string must be converted
            // before the call.
            if (id_updateXmPlayResource_Ljava_lang_String_ == IntPtr.Zero)
                id_updateXmPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmPlayResource", "(Ljava/lang/String;)V");
            // NewString creates a new Java string as a local reference; it is released in the
            // finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // For a managed subclass, the Java method ID is looked up again on ThresholdClass
                // for each call instead of being taken from the cache.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateXmPlayResource_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmPlayResource", "(Ljava/lang/String;)V"), __args);
            } finally {
                // This frees the Java string made by NewString whether the call completed or
                // threw.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The handler is built lazily and cached, so Java always receives the same delegate
        /// instance for this method.
        /// </summary>
        static Delegate GetUpdateXmPlayResource_Ljava_lang_String_Handler ()
        {
            if (cb_updateXmPlayResource_Ljava_lang_String_ == null)
                cb_updateXmPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmPlayResource_Ljava_lang_String_);
            return cb_updateXmPlayResource_Ljava_lang_String_;
        }

        /// <summary>
        /// The string comes in as a Java object handle and is converted below into a managed
        /// string.
        /// </summary>
        static void n_UpdateXmPlayResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the characters into a managed string without taking ownership of
            // the handle, so the Java caller keeps its reference.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmPlayResource (p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='updateXmResourceParams' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [global::Android.Runtime.Register ("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler")]
        public unsafe virtual void UpdateXmResourceParams (System.Collections.Generic.IDictionary<string, string>? p0)
        {
            // The lookup uses the raw java.util.Map signature; the generic types exist only on the
            // managed side.
            if (id_updateXmResourceParams_Ljava_util_Map_ == IntPtr.Zero)
                id_updateXmResourceParams_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateXmResourceParams", "(Ljava/util/Map;)V");
            // The managed dictionary is turned into a local Java Map reference, and the finally
            // block below releases it.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateXmResourceParams_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmResourceParams", "(Ljava/util/Map;)V"), __args);
            } finally {
                // Releasing the map's local reference here matches the ToLocalJniHandle call
                // before the try block.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// This handler connects Java's updateXmResourceParams dispatch to the n_ callback for
        /// managed subclasses.
        /// </summary>
        static Delegate GetUpdateXmResourceParams_Ljava_util_Map_Handler ()
        {
            if (cb_updateXmResourceParams_Ljava_util_Map_ == null)
                cb_updateXmResourceParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmResourceParams_Ljava_util_Map_);
            return cb_updateXmResourceParams_Ljava_util_Map_;
        }

        /// <summary>
        /// The map arrives as a Java handle and is exposed to the override as a string-to-string
        /// dictionary.
        /// </summary>
        static void n_UpdateXmResourceParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The dictionary wraps the same Java map without taking ownership, so changes made
            // through it act on the Java map.
            global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateXmResourceParams (p0);
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='AdsStartBuffering']"
        public event EventHandler AdsStartBuffering
        {
            // All six ad events share the weak_implementor_AddAdsStatusListener field, so they are
            // served by one listener implementor. The first subscription to any of them creates
            // the implementor and registers it through AddAdsStatusListener, and later
            // subscriptions only add their handler to it.
            add {
                // For example, subscribing to AdsStartBuffering and then to Error registers one
                // listener; removing AdsStartBuffering leaves it registered because Error still
                // has a handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnAdsStartBufferingHandler += value);
            }
            // Removing a handler clears only this event's delegate on the implementor; the
            // listener is unregistered only once __IsEmpty reports that no event has a handler
            // left.
            remove {
                // Continuing the example, removing the Error handler leaves the implementor empty,
                // so RemoveAdsStatusListener unregisters it and the weak field is cleared for a
                // later subscription.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnAdsStartBufferingHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='AdsStopBuffering']"
        public event EventHandler AdsStopBuffering
        {
            // AdsStopBuffering reuses the same implementor as the other ad events and only
            // attaches to its OnAdsStopBufferingHandler delegate.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnAdsStopBufferingHandler += value);
            }
            // The unsubscribe must pass the same delegate that was subscribed; removing a handler
            // that is not attached leaves the implementor unchanged.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnAdsStopBufferingHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='CompletePlayAds']"
        public event EventHandler CompletePlayAds
        {
            // CompletePlayAds subscribes through the shared implementor and does not create a
            // second Java listener when one already exists.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnCompletePlayAdsHandler += value);
            }
            // Unsubscribing from CompletePlayAds unregisters the shared listener only if every
            // other ad event has no handlers left.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnCompletePlayAdsHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='Error']"
        public event EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.ErrorEventArgs> Error
        {
            // Error passes its data through ErrorEventArgs, but it is subscribed through the same
            // shared ad listener as the events that use plain EventHandler.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnErrorHandler += value);
            }
            // The shared __IsEmpty check decides whether the Java listener is released after the
            // Error handler is removed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnErrorHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='GetAdsInfo']"
        public event EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.GetAdsInfoEventArgs> GetAdsInfo
        {
            // GetAdsInfo delivers its payload in GetAdsInfoEventArgs, and it attaches to the
            // shared implementor like the other five events.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnGetAdsInfoHandler += value);
            }
            // Removing the GetAdsInfo handler can trigger RemoveAdsStatusListener only when this
            // was the last handler on any ad event.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnGetAdsInfoHandler -= value);
            }
        }

        // Metadata.xml XPath event reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/event[@name='StartGetAdsInfo']"
        public event EventHandler StartGetAdsInfo
        {
            // StartGetAdsInfo is the sixth event on the shared implementor, so subscribing to it
            // alone is enough to register the Java listener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        __CreateIXmAdsStatusListenerImplementor,
                        AddAdsStatusListener,
                        __h => __h.OnStartGetAdsInfoHandler += value);
            }
            // Unsubscribing from StartGetAdsInfo follows the same rule: the listener stays
            // registered while any other ad event still has a handler.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
                        ref weak_implementor_AddAdsStatusListener,
                        global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
                        RemoveAdsStatusListener,
                        __h => __h.OnStartGetAdsInfoHandler -= value);
            }
        }
    }
}
