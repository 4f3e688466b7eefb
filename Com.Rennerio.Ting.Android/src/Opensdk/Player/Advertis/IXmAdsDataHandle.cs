using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Com.Rennerio.Ting.Android.Opensdk.Player.Advertis;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsDataHandle']"
    [Register ("com/rennerio/ting/android/opensdk/player/advertis/IXmAdsDataHandle", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandleInvoker")]
    public interface IXmAdsDataHandle : IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsDataHandle']/method[@name='getAdsData' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack&lt;com.rennerio.ting.android.opensdk.model.advertis.AdvertisList&gt;']]"
        [Register ("getAdsData", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "GetGetAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandleInvoker, JaltaNia")]
        void GetAdsData (IDictionary<string, string>? p0, IDataCallBack? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsDataHandle']/method[@name='release' and count(parameter)=0]"
        [Register ("release", "()V", "GetReleaseHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandleInvoker, JaltaNia")]
        void Release ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsDataHandle']/method[@name='upLoadAdsLog' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.advertis.XmAdsManager.TaskWrapper&lt;?&gt;']]"
        [Register ("upLoadAdsLog", "(Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$TaskWrapper;)V", "GetUpLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandleInvoker, JaltaNia")]
        void UpLoadAdsLog (XmAdsManager.TaskWrapper? p0);
    }
}
