using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils
{
    /// <summary>
    /// The Java interface com.prisalin.camera.utils.Callback; its constants are in Callback and
    /// Java objects implementing it are wrapped by ICallbackInvoker.
    /// </summary>
    [Register("com/prisalin/camera/utils/Callback", "", "Com.Prisalin.Camera.Utils.ICallbackInvoker")]
    public interface ICallback : IJavaObject, IDisposable
    {
        [Register("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Prisalin.Camera.Utils.ICallbackInvoker, Com.Prisalin.Camera")]
        void OnFailure(int p0, string p1);

        [Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Prisalin.Camera.Utils.ICallbackInvoker, Com.Prisalin.Camera")]
        void OnSuccess(Java.Lang.Object p0);
    }
}
