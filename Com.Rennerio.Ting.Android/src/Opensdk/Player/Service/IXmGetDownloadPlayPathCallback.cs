using System;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmGetDownloadPlayPathCallback']"
    [Register ("com/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallbackInvoker")]
    public interface IXmGetDownloadPlayPathCallback : IInterface, IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmGetDownloadPlayPathCallback']/method[@name='closeApp' and count(parameter)=0]"
        [Register ("closeApp", "()V", "GetCloseAppHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallbackInvoker, JaltaNia")]
        void CloseApp ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmGetDownloadPlayPathCallback']/method[@name='getDownloadPlayPath' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
        [Register ("getDownloadPlayPath", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Ljava/lang/String;", "GetGetDownloadPlayPath_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallbackInvoker, JaltaNia")]
        string? GetDownloadPlayPath (Track? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmGetDownloadPlayPathCallback']/method[@name='isOldTrackDownload' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
        [Register ("isOldTrackDownload", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetIsOldTrackDownload_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallbackInvoker, JaltaNia")]
        void IsOldTrackDownload (Track? p0);
    }
}
