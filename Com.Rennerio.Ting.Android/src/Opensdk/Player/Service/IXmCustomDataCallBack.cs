using System;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmCustomDataCallBack']"
    [Register ("com/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBackInvoker")]
    public interface IXmCustomDataCallBack : IInterface, IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmCustomDataCallBack']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBackInvoker, JaltaNia")]
        void OnError (string? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmCustomDataCallBack']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("onSuccess", "(Ljava/lang/String;I)V", "GetOnSuccess_Ljava_lang_String_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBackInvoker, JaltaNia")]
        void OnSuccess (string? p0, int p1);
    }
}
