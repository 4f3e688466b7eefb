/*
 * Wraps an API name and payload in an LHRPCRemoteRequest, which builds its request on
 * construction, and sends it through LHNetworkEngine.SendRequestUI. The reply and error are
 * forwarded to the caller unchanged.
 */
using System;
using System.Collections.Generic;

namespace LorlaRia
{
    public static class LHRPCRemoteManager
    {

        public static void SendRemoteRequest(string Api, Dictionary<string, object> Payload, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHRPCRemoteRequest request = new LHRPCRemoteRequest(Api, Payload);
            LHNetworkEngine.SendRequestUI(request, delegate (Dictionary<string, object> responseData, Exception error)
            {
                completionHandler(responseData,error);
            });
        }
    }
}
