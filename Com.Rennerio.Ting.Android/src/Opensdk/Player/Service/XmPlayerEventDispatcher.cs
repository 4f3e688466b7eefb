/*
 * Implements OnSoundSwitch for two invoker classes, which call from managed code into a Java
 * object. Each resolves the Java method ID once and keeps it in a field. It then packs both
 * arguments into a stack-allocated JValue array and makes a void call on Handle. The two methods
 * differ only in the Java parameter type, Track versus PlayableModel, so their descriptors must
 * not be swapped.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Java.Lang;
namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    internal partial class IXmPlayerEventDispatcherInvoker
    {

        public unsafe void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1)
        {
            // The ID field starts at IntPtr.Zero and is filled on the first call. Later calls
            // reuse it without another lookup.
            if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
            // The stack array lives until the method returns, which covers the synchronous
            // CallVoidMethod. Slot order must follow the descriptor: p0 goes first, p1 second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle,id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
        }
    }

    internal partial class IXmPlayerStatusListenerInvoker
    {


        public unsafe void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1)
        {
            // This is the same pattern, but the descriptor names PlayableModel. Using the Track
            // descriptor here would look up a method the listener does not have.
            if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ == IntPtr.Zero)
                id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/PlayableModel;Lcom/rennerio/ting/android/opensdk/model/PlayableModel;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle,id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_, __args);
        }
    }
}
