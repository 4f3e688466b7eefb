/*
 * Defines the callbacks a C# class implements to follow an ad through fetching its info,
 * buffering, starting and completing playback, and errors. Each method's Register attribute maps
 * it to a Java method name and JNI signature and names a handler. Through that mapping, Java calls
 * on an implementing object reach these methods. Methods are listed alphabetically, and nothing in
 * the interface enforces an order of calls. OnError gets two ints and OnStartPlayAds pairs an
 * Advertis with an int, with no meaning given here. Parameters marked nullable may arrive as null.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Rennerio.Ting.Android.Opensdk.Model.Advertis;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    /// <summary>
    /// Implementers must also satisfy IJavaObject and IDisposable, so each listener carries a JNI
    /// handle that Java can call through and that can be released.
    /// </summary>
    public interface IXmAdsStatusListener : IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onAdsStartBuffering' and count(parameter)=0]"
        [Register ("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnAdsStartBuffering ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onAdsStopBuffering' and count(parameter)=0]"
        [Register ("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnAdsStopBuffering ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onCompletePlayAds' and count(parameter)=0]"
        [Register ("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnCompletePlayAds ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("onError", "(II)V", "GetOnError_IIHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnError (int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onGetAdsInfo' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.AdvertisList']]"
        [Register ("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnGetAdsInfo (AdvertisList? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onStartGetAdsInfo' and count(parameter)=0]"
        [Register ("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnStartGetAdsInfo ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/interface[@name='IXmAdsStatusListener']/method[@name='onStartPlayAds' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.Advertis'] and parameter[2][@type='int']]"
        [Register ("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerInvoker, JaltaNia")]
        void OnStartPlayAds (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis? p0, int p1);
    }
}
