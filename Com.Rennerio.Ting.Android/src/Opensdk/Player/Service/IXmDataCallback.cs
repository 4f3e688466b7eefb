using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmDataCallback']"
    [Register ("com/rennerio/ting/android/opensdk/player/service/IXmDataCallback", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallbackInvoker")]
    public interface IXmDataCallback : IInterface, IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmDataCallback']/method[@name='onDataReady' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.track.Track&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register ("onDataReady", "(Ljava/util/List;ZZ)V", "GetOnDataReady_Ljava_util_List_ZZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallbackInvoker, JaltaNia")]
        void OnDataReady (IList<Track>? p0, bool p1, bool p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmDataCallback']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("onError", "(ILjava/lang/String;Z)V", "GetOnError_ILjava_lang_String_ZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallbackInvoker, JaltaNia")]
        void OnError (int p0, string? p1, bool p2);
    }
}
