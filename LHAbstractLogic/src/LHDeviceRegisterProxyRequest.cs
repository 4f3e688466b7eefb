/*
 * Builds a POST request for the "/dev/connect/gateway" endpoint, sending the caller's dictionary
 * unchanged as its parameters.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 代理注册设备请求
    /// </summary>

    public class LHDeviceRegisterProxyRequest : LHBasePostRequest
    {
        public LHDeviceRegisterProxyRequest(Dictionary<string, object> para)
        {
            Api = "/dev/connect/gateway";
            Parmas = para;
            // Runs after Api and Parmas are assigned, the same order every request class here
            // follows.
            this.BuildBaseRequest();
        }
    }
}
