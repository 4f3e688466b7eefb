using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IUploadCallBack']"
    [Register ("com/rennerio/ting/android/opensdk/datatrasfer/IUploadCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBackInvoker")]
    public interface IUploadCallBack : IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IUploadCallBack']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBackInvoker, JaltaNia")]
        void OnError (int p0, string? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IUploadCallBack']/method[@name='onProgress' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
        [Register ("onProgress", "(JJ)V", "GetOnProgress_JJHandler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBackInvoker, JaltaNia")]
        void OnProgress (long p0, long p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IUploadCallBack']/method[@name='onSuccess' and count(parameter)=0]"
        [Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBackInvoker, JaltaNia")]
        void OnSuccess ();
    }
}
