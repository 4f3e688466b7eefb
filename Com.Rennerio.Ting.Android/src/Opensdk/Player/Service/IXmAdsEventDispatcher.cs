using System;
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Advertis;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']"
    [Register ("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker")]
    public interface IXmAdsEventDispatcher : IInterface, IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onAdsStartBuffering' and count(parameter)=0]"
        [Register ("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnAdsStartBuffering ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onAdsStopBuffering' and count(parameter)=0]"
        [Register ("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnAdsStopBuffering ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onCompletePlayAds' and count(parameter)=0]"
        [Register ("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnCompletePlayAds ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("onError", "(II)V", "GetOnError_IIHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnError (int p0, int p1);
		
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onGetAdsInfo' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.AdvertisList']]"
        [Register ("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnGetAdsInfo (AdvertisList? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onStartGetAdsInfo' and count(parameter)=0]"
        [Register ("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnStartGetAdsInfo ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onStartPlayAds' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.Advertis'] and parameter[2][@type='int']]"
        [Register ("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcherInvoker, JaltaNia")]
        void OnStartPlayAds (Advertis? p0, int p1);
    }
}
