/*
 * Contract for a WX code request. It starts the request, exposes the code, app id and secret,
 * returns the response dictionary or exception through a callback, and reports whether the app is
 * installed.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public interface ILHWXRequestCode
    {
        void StartRequestWXCode();
        string GetWXCode();
        string GetAppId();
        string GetSecret();

        void OnWXResponse(Action<Dictionary<string,object>,Exception> completionHandler);
        bool IsWXAppInstalled();
    }
}
