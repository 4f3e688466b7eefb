/*
 * Exposes a Java interface for uploading play records as a managed interface with two members.
 * Register maps each member to its Java name, its signature and a handler getter on the invoker.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
namespace Com.Rennerio.Ting.Android.Opensdk.Player.Statistic
{
    [Register("com/rennerio/ting/android/opensdk/player/statistic/IXmPlayStatisticUpload", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUploadInvoker")]
    public partial interface IXmPlayStatisticUpload : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {	
        [Register("release", "()V", "GetReleaseHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUploadInvoker, JaltaNia")]
        void Release();
    
        /// <summary>
        /// The Java name is "upLoadData" with a capital L, and it must match Java's spelling
        /// exactly. It takes one XmPlayRecord and returns void.
        /// </summary>
        [Register("upLoadData", "(Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V", "GetUpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUploadInvoker, JaltaNia")]
        void UpLoadData(XmPlayRecord p0);
    }
}
