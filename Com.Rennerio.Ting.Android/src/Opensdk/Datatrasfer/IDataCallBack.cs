using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IDataCallBack']"
    [JavaTypeParameters (new string [] { "T" })]
    [Register ("com/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBackInvoker")]
    public interface IDataCallBack : IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IDataCallBack']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBackInvoker, JaltaNia")]
        void OnError (int p0, string? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IDataCallBack']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBackInvoker, JaltaNia")]
        void OnSuccess (Java.Lang.Object? p0);
    }
}
