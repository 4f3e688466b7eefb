/*
 * Front door for network work. SendRequest pairs an LHBasePostRequest with LHBasePostResponse,
 * SendRPCUI goes through LHRPCRemoteManager, and the Plain methods build an LHPlainRequest and
 * read through LHPlainResponse. The download methods forward to the platform's
 * ILHAdapterDownloadFile. Each UI variant differs from its plain twin only by wrapping the
 * completion in LHThread2UIHandler.HandleAction, which queues the handler to the main thread
 * instead of running it on the callback's thread. Request results arrive as a dictionary plus an
 * exception.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace LorlaRia
{
    public class LHNetworkEngine
    {
        public static void SendRequest(LHBasePostRequest request, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHJsonParser.DictionayToJsonString(request.Parmas);   
            // The completion runs on whatever thread LHBasePostResponse calls back on. Use
            // SendRequestUI when the handler touches the UI.
            LHBasePostResponse.ReceiveAsync(request.BaseRequest, request.requestData, completionHandler);

        }

        public static void SendRequestUI(LHBasePostRequest request, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHJsonParser.DictionayToJsonString(request.Parmas);   
            LHBasePostResponse.ReceiveAsync(request.BaseRequest, request.requestData, (Dictionary<string, object> response, Exception error)=> {
                LHThread2UIHandler.HandleAction(completionHandler, response, error);
            }); 
        }

        /// <summary>
        /// Only a main-thread variant exists for RPC. The response and error from
        /// LHRPCRemoteManager are forwarded as they are.
        /// </summary>
        public static void SendRPCUI(string Api, Dictionary<string, object> payload, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHRPCRemoteManager.SendRemoteRequest(Api, payload, (response, error) =>
            {
                LHThread2UIHandler.HandleAction(completionHandler, response, error);
            }); 
        }

        public static void SendPlainRequest(string Url, Dictionary<string, object> Parmas, string Method, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            try
            {
                LHPlainRequest request = new LHPlainRequest(Url, Parmas, Method);
                // The check ignores case, so "get" and "Get" take the bodiless GET overload, and
                // every other method sends request.requestData. A null Method throws here and is
                // reported through the catch.
                if (Method.ToUpper().Equals("GET"))
                {
                    LHPlainResponse.ReceiveAsync(request.BaseRequest, (Dictionary<string, object> response, Exception error) => {
                        completionHandler(response, error);
                    });
                }
                else
                {
                    LHPlainResponse.ReceiveAsync(request.BaseRequest, request.requestData, (Dictionary<string, object> response, Exception error) => {
                        completionHandler(null, error);
                    });
                }
                
            }
            catch (Exception e)
            {
                // Failures while building or starting the request reach the caller through the
                // same handler as network errors. In this case the handler is called synchronously
                // on the caller's thread.
                completionHandler(null, e);
                LHLog.Log(LHLog.Error, "network error" + e.ToString());
            }
        }

        public static void SendPlainRequestUI(string Url, Dictionary<string, object> Parmas, string Method, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            try
            {
                LHPlainRequest request = new LHPlainRequest(Url, Parmas, Method);
                if (Method.ToUpper().Equals("GET"))
                {
                    LHPlainResponse.ReceiveAsync(request.BaseRequest, (Dictionary<string, object> response, Exception error) => {
                        LHThread2UIHandler.HandleAction(completionHandler, response, error);
                    });
                }
                else
                {
                    LHPlainResponse.ReceiveAsync(request.BaseRequest, request.requestData, (Dictionary<string, object> response, Exception error) => {
                        LHThread2UIHandler.HandleAction(completionHandler, null, error);
                    });
                }
            }
            catch (Exception e)
            {
                // Unlike SendPlainRequest, the synchronous failure is also queued, so the handler
                // runs on the main thread rather than the caller's.
                LHThread2UIHandler.HandleAction(completionHandler, null, e);
                LHLog.Log(LHLog.Error, "network error" + e.ToString());
            }
        }

        public static void SendPlainGETRequest(string Url, string ParmaString, Action<Dictionary<string,object>, Exception> completionHandler)
        {
            LHPlainRequest request = new LHPlainRequest();
            // Appends the query with '?', or with '&' if the URL already has one. "api/list" with
            // "id=3" gives "api/list?id=3", "api/list?p=1" gives "api/list?p=1&id=3", and a null
            // or empty query leaves the URL alone.
            request.LHPlainGetRequest(string.IsNullOrEmpty(ParmaString) ? Url : Url + (Url.Contains("?") ? "&" : "?") + ParmaString, ParmaString);
            // GET requests built from a query string carry it in the URL and go through
            // LHPlainResponse without a body, like SendPlainRequest's GET path.
            LHPlainResponse.ReceiveAsync(request.BaseRequest, (Dictionary<string, object> response, Exception error) => {
                completionHandler(response, error);
            });
        }

        public static void SendPlainGETRequestUI(string Url, string ParmaString, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHPlainRequest request = new LHPlainRequest();
            // URL building matches SendPlainGETRequest; only the completion is marshalled to the
            // main thread.
            request.LHPlainGetRequest(string.IsNullOrEmpty(ParmaString) ? Url : Url + (Url.Contains("?") ? "&" : "?") + ParmaString, ParmaString);
            LHPlainResponse.ReceiveAsync(request.BaseRequest, (Dictionary<string, object> response, Exception error) => {
                LHThread2UIHandler.HandleAction(completionHandler, response, error);
            });
        }
    


        /// <summary>
        /// 下载文件时候, 返回 0-100 之间的 Progress Int 数值
        /// 传入的progressAction， 回调执行时是不在UI线程里的，如果在回调里需要实现UI响应，请在回调中 BeginInvokeOnMainThread 
        /// </summary>
        public static string DownloadFile(string url, string localFilePath, Action<int> progressAction, Action<string> completion)
        {
            // Returns whatever string the platform download call yields; the overload without
            // progress returns nothing.
            return DependencyService.Get<ILHAdapterDownloadFile>().DownLoadFile(url, localFilePath, progressAction, completion);
        }

        public static void DownloadFile(string url, string localFilePath, Action<string> completion)
        {
            DependencyService.Get<ILHAdapterDownloadFile>().DownLoadFile(url, localFilePath, completion);
        }

        public static void CancleDownloadCurrentFile(string taskName)
        {
            DependencyService.Get<ILHAdapterDownloadFile>().CancleDownloadCurrentFile(taskName);
        }

        public static string DownloadedFolder()
        {
            return DependencyService.Get<ILHAdapterDownloadFile>().DownLoadFolder();
        }
    }
}
