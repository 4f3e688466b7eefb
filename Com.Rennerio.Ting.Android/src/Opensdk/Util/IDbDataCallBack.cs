/*
 * Wraps a generic Java callback that delivers a single result. JavaTypeParameters records the type
 * parameter T, but the managed member sees only Java.Lang.Object.
 */
using System;
using Android.Runtime;
namespace Com.Rennerio.Ting.Android.Opensdk.Util
{
    [Register("com/rennerio/ting/android/opensdk/util/IDbDataCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Util.IDbDataCallBackInvoker")]
    [global::Java.Interop.JavaTypeParameters(new System.String[]{"T"})]
    public partial interface IDbDataCallBack : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {	

        // Because of erasure, T appears as java.lang.Object in the descriptor. Implementers must
        // cast p0 to the type they expect.
        [Register("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:Com.Rennerio.Ting.Android.Opensdk.Util.IDbDataCallBackInvoker, JaltaNia")]
        void OnResult(global::Java.Lang.Object p0);
        

    }

}
