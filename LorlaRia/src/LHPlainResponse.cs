/*
 * Sends a request without a timeout or code checks and passes the parsed JSON dictionary and any
 * error to a callback. The overload with requestData writes the body through BeginGetRequestStream
 * and only then asks for the response. The other overload asks for the response directly. Both use
 * SendRequest, which reads the whole response as text.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace LorlaRia
{
    /// <summary>
    /// Plain counterpart without a timeout or code checks.
    /// </summary>
    public class LHPlainResponse
    {
        public static void ReceiveAsync(HttpWebRequest request, byte[] requestData, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            Action sendReq = delegate ()
            {

                SendRequest(request, delegate (string responseData, Exception error)
                {
                    // On a failed request responseData is null, and JsonStringToDictionary then
                    // logs the parse error and returns an empty dictionary, so the handler gets an
                    // empty dictionary along with the error.
                    Dictionary<string, object> JsonValue = LHJsonParser.JsonStringToDictionary(responseData);
                    completionHandler(JsonValue, error);
                });
            };
            // Any failure in writing or sending is passed to completionHandler.
            request.BeginGetRequestStream((ar) =>
            {
                try
                {
                    using (var writeStream = request.EndGetRequestStream(ar))
                    {
                        writeStream.Write(requestData, 0, requestData.Length);
                    }

                    // The response is requested only after the using block has closed the write
                    // stream, so the whole body has been sent first.
                    sendReq();

                }
                catch (Exception ex)
                {
                    // A write or send failure gives the handler a null dictionary, unlike the
                    // response path, which gives an empty one.
                    completionHandler(null, ex);
                }
            }, request);
        }

        /// <summary>
        /// Writes no body, which fits the GET request built by LHPlainGetRequest.
        /// </summary>
        public static void ReceiveAsync(HttpWebRequest request, Action<Dictionary<string, object>, Exception> completionHandler)
        {

            Action sendReq = delegate ()
            {

                SendRequest(request, delegate (string responseData, Exception error)
                {
                    Dictionary<string, object> JsonValue = LHJsonParser.JsonStringToDictionary(responseData);
                    completionHandler(JsonValue, error);
                });
            };
            sendReq();
        }

        private static void SendRequest(HttpWebRequest request, Action<string, Exception> completionHandler)
        {

            request.BeginGetResponse(delegate (IAsyncResult token)
            {
                try
                {
                    using (WebResponse webres = request.EndGetResponse(token))
                    {
                        using (var responseStream = webres.GetResponseStream())
                        {
                            StreamReader sr = new StreamReader(responseStream);
                            completionHandler(sr.ReadToEnd(), null);
                        }

                    }
                }
                catch (WebException webEx)
                {
                	completionHandler(null,webEx);
                }


            },null);

        }
    }
}
