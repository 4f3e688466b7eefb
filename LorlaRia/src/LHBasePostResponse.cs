/*
 * Sends a prepared HttpWebRequest and turns its JSON reply into a dictionary for a completion
 * handler. The three-argument ReceiveAsync writes the body asynchronously and then starts a task
 * that calls SendRequest, while a one-shot timer runs in parallel. The reply, failure and timeout
 * paths each try to claim a shared done flag with Interlocked.CompareExchange before reporting.
 * Replies whose code is not "0" come with an exception whose Source holds that code. Local
 * failures use Source "100" and the timeout uses "001". The two-argument ReceiveAsync skips the
 * body, the timer and the code check.
 */
using System.Collections.Generic;
using System;
using System.Net;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using Xamarin.Forms;

namespace LorlaRia
{
    public class LHBasePostResponse
    {
        /// <summary>
        /// The value is 50000 ms. The timer receives it in seconds (50), and the request stream
        /// receives it in milliseconds.
        /// </summary>
        private static int TimeOutMS = 50000;

		/// <summary>
		/// Reads the body.
		/// </summary>
		/// <param name="request">Request.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public static void ReceiveAsync(HttpWebRequest request, byte[] requestData, Action<Dictionary<string, object>, Exception> completionHandler)
        {


            // The first five characters of a new GUID tag the start, send, reply and timeout log
            // lines of one call so they can be matched.
            string currentRequestId = Guid.NewGuid().ToString().Substring(0, 5);

            LHLog.LogUpload(String.Format("{0:yyyy/MM/dd HH:mm:ss ffff} 0 - start Request {1}: {2}", DateTime.Now, currentRequestId, request.RequestUri), "NetWorkLogList", Device.RuntimePlatform);

            // These flags are shared between the timer and the network callbacks; done makes sure
            // only one of them calls the handler.
            // The timeout only fires while TaskTimeOutFlag is still true.
            bool TaskCancelFlag = false;
            bool TaskTimeOutFlag = true;
            int done = 0;
            // The token is checked once, at the start of the task, so cancelling it after
            // SendRequest has begun does not stop the network call.
            var cts = new CancellationTokenSource();
            var ct = cts.Token;

            Action task_Action = () =>
            {
                try
                {
                    ct.ThrowIfCancellationRequested();


                    SendRequest(request, (responseData, error) =>
                    {
                        try
                        {
                            // TaskCancelFlag is set by the timer, so a reply arriving after the
                            // timeout is dropped. Clearing TaskTimeOutFlag keeps the timer from
                            // reporting later.
                            if (!TaskCancelFlag && Interlocked.CompareExchange(ref done, 1, 0) == 0)
                            {
                                TaskTimeOutFlag = false;
                                Dictionary<string, object> JsonValue = LHJsonParser.JsonStringToDictionary(responseData);
                                LHLog.LogUpload(String.Format("{0:yyyy/MM/dd HH:mm:ss ffff} 2 - Response Data {1}: {2} {3}", DateTime.Now, currentRequestId, request.RequestUri, responseData), "NetWorkLogList", Device.RuntimePlatform);

								string code = LHValidation.ToString(JsonValue, "code");

								// Only a code of "0" is passed through as success, together with
								// whatever error SendRequest reported.
								if (code.Equals("0"))
								{
									completionHandler(JsonValue, error);
								}
								else
								{
									// For any other code the handler gets an exception even when
									// the transport had none. The parsed reply still goes along,
									// and a reply with code "1003" arrives with Source "1003".
									Exception e = new Exception();
									if (error != null)
									{
										e = error;
									}
									if (!string.IsNullOrEmpty(code))
									{
										e.Source = code;
									}
									completionHandler(JsonValue, e);
								}
                            }
                        }
                        catch
                        {
                            // An exception while parsing the reply or inside the handler is
                            // reported as Source "100" with no data.
                            Exception e = new Exception();
                            e.Source = "100";
                            completionHandler(null, e);
                        }

                    });
                }
                catch
                {
                    // A cancelled token lands here. The timer has already claimed done by then, so
                    // this returns without a second report.
                    if (Interlocked.CompareExchange(ref done, 1, 0) != 0) return;
                    Exception e = new Exception();
                    e.Source = "100";
                    completionHandler(null, e);
                }

            };

            try
            {
                Task task = new Task(task_Action);
                // The timer fires once after TimeOutMS / 1000 = 50 seconds. It reports only if no
                // reply has cleared TaskTimeOutFlag and done is still unclaimed.
                LHSystemTimer.StartTimerWithOutRepeat(TimeOutMS / 1000, () =>
                {
                    try
                    {
                        if (TaskTimeOutFlag && Interlocked.CompareExchange(ref done, 1, 0) == 0)
                        {
                            //timeout 之后，停止所有task   
                            TaskCancelFlag = true;
                            cts.Cancel();
                            // Nulling the captured task turns the later task?.Start() into a no-op
                            // when the body write finishes after the timeout.
                            task = null;
                            //timeout 之后，needs to call the completion handler with TimeOut
                            Exception agrs = new Exception("本地请求（非云端返回） TimeOut requestId:" + currentRequestId);
                            agrs.Source = "001";
                            completionHandler(null, agrs);
                        }
                    }
                    catch (Exception)
                    {

                    }


                });
                // This is the async version of the GetRequestStream method. This method does not actually return a stream.
                request.BeginGetRequestStream((ar) =>
                {
                    try
                    {
                        // The body is written once the stream is available, and the reply task
                        // starts only after the write, so the response is not requested before the
                        // body is sent.
                        using (var writeStream = request.EndGetRequestStream(ar))
                        {
                            if (writeStream.CanTimeout) writeStream.ReadTimeout = TimeOutMS;
                            writeStream.Write(requestData, 0, requestData.Length);
                        }
                        LHLog.LogUpload(String.Format("{0:yyyy/MM/dd HH:mm:ss ffff} 1 - Send Request {1}: {2}", DateTime.Now, currentRequestId, request.RequestUri), "NetWorkLogList", Device.RuntimePlatform);
                        task?.Start();

                    }
                    catch (Exception)
                    {
                        // A failed write clears TaskTimeOutFlag so the timer stays quiet. It then
                        // reports Source "100" unless another path has already claimed done.
                        TaskTimeOutFlag = false;
                        if (Interlocked.CompareExchange(ref done, 1, 0) != 0) return;
                        Exception e = new Exception();
                        e.Source = "100";
                        completionHandler(null, e);
                    }
                }, request);


            }
            catch (Exception)
            {
                // This covers synchronous throws from creating the task, starting the timer or
                // calling BeginGetRequestStream, and reports them the same way.
                TaskTimeOutFlag = false;
                if (Interlocked.CompareExchange(ref done, 1, 0) != 0) return;
                Exception e = new Exception();
                e.Source = "100";
                completionHandler(null, e);
            }
		}

		/// <summary>
		/// Sends without a body, timer or code check. The handler gets the parsed reply and
		/// SendRequest's error unchanged.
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

        /// <summary>
        /// Failures while reading the body after a successful response are passed to the
        /// handler.
        /// </summary>
        private static void SendRequest(HttpWebRequest request, Action<string, Exception> completionHandler)
        {

            try
            {
                request.BeginGetResponse(delegate (IAsyncResult token)
                {
                    try
                    {
                        using (WebResponse webres = request.EndGetResponse(token))
                        {
                            string body = null;
                            try
                            {
                                using (var responseStream = webres.GetResponseStream())
                                {
                                    if (responseStream.CanTimeout) responseStream.ReadTimeout = TimeOutMS;
                                    StreamReader sr = new StreamReader(responseStream);
                                    body = sr.ReadToEnd();
                                    // The handler runs inside the using block, so it runs while
                                    // the stream is open. If the handler throws, body is already
                                    // set and the catch below does not report again.
                                    completionHandler(body, null);
                                }
                            }
                            catch (Exception readErr)
                            {
                                if (body == null) completionHandler(null, readErr);

                            }

                        }
                    }
                    catch (Exception causeedErr)
                    {
                        // Failures of EndGetResponse reach the handler with null data, including
                        // the WebException that HTTP error statuses raise.
                        completionHandler(null, causeedErr);
                    }


                }, request);
            }
            catch (Exception err)
            {
                // Synchronous throws from BeginGetResponse are reported the same way.
                completionHandler(null, err);
            }
        }
    }
}
