/*
 * Describes, on the managed side, a Java listener interface for player events: buffering, play,
 * pause, stop, completion, preparation, track switch and errors. Each member's Register attribute
 * ties the Java method name and its JNI signature to a handler getter, so a Java call reaches
 * whatever managed object implements the interface. A second partial part adds IDisposable to
 * IXmPlayerStatusListener.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Java.Lang;
namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
  [Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker")]
  public partial interface IXmPlayerEventDispatcher : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable {
      /// <summary>
      /// The third Register argument names a handler getter on IXmPlayerEventDispatcherInvoker in
      /// the JaltaNia assembly. Renaming that type, the getter or the assembly breaks how Java
      /// calls are routed to the managed implementation.
      /// </summary>
      [Register ("onBufferProgress", "(I)V", "GetOnBufferProgress_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnBufferProgress (int p0);
      [Register ("onBufferingStart", "()V", "GetOnBufferingStartHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnBufferingStart ();
      [Register ("onBufferingStop", "()V", "GetOnBufferingStopHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnBufferingStop ();
      /// <summary>
      /// The descriptor names the Java class path of XmPlayerException in full. If that path no
      /// longer matches the Java type, the Java method cannot be matched to this member.
      /// </summary>
      [Register ("onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V", "GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0);
      [Register ("onPlayPause", "()V", "GetOnPlayPauseHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnPlayPause ();
      /// <summary>
      /// "(II)V" means two Java ints and a void return. They arrive as p0 and p1 in the order the
      /// Java caller passes them.
      /// </summary>
      [Register ("onPlayProgress", "(II)V", "GetOnPlayProgress_IIHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnPlayProgress (int p0, int p1);
      [Register ("onPlayStart", "()V", "GetOnPlayStartHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnPlayStart ();
      [Register ("onPlayStop", "()V", "GetOnPlayStopHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnPlayStop ();
      [Register ("onSoundPlayComplete", "()V", "GetOnSoundPlayCompleteHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnSoundPlayComplete ();
      [Register ("onSoundPrepared", "()V", "GetOnSoundPreparedHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnSoundPrepared ();
      /// <summary>
      /// The handler getter's name spells out both Track parameter types, joined by underscores.
      /// The status listener's onSoundSwitch takes PlayableModel instead, so the two signatures
      /// must stay distinct.
      /// </summary>
      [Register ("onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcherInvoker, JaltaNia")]
      void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1);
  }


  public partial interface IXmPlayerStatusListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
      // Its members are declared in IXmPlayerStatusListener.cs; this part adds IDisposable.
  }
}
