using System;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmMainDataSupportDataCallback']"
    [Register ("com/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallbackInvoker")]
    public interface IXmMainDataSupportDataCallback : IInterface, IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmMainDataSupportDataCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [Register ("onError", "(Ljava/lang/String;J)V", "GetOnError_Ljava_lang_String_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallbackInvoker, JaltaNia")]
        void OnError (string? p0, long p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmMainDataSupportDataCallback']/method[@name='onSuccess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
        [Register ("onSuccess", "(Ljava/lang/String;IJ)V", "GetOnSuccess_Ljava_lang_String_IJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallbackInvoker, JaltaNia")]
        void OnSuccess (string? p0, int p1, long p2);
    }
}
