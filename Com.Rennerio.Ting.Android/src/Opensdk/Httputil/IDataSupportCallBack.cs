using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Httputil;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/interface[@name='IDataSupportCallBack']"
    [JavaTypeParameters (new string [] { "T" })]
    [Register ("com/rennerio/ting/android/opensdk/httputil/IDataSupportCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Httputil.IDataSupportCallBackInvoker")]
    public interface IDataSupportCallBack : IJavaObject, IDisposable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/interface[@name='IDataSupportCallBack']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Httputil.IDataSupportCallBackInvoker, JaltaNia")]
        void OnError (int p0, string? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/interface[@name='IDataSupportCallBack']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Rennerio.Ting.Android.Opensdk.Httputil.IDataSupportCallBackInvoker, JaltaNia")]
        void OnSuccess (Java.Lang.Object? p0);
    }
}
