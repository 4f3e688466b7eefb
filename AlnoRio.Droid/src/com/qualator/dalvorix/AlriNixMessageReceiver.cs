/*
 * Handles messages from the AlriNix push SDK. Pass-through messages and clicked notifications both
 * go through handleMessage, which logs and dispatches the raw content, parses it as JSON, picks an
 * id from its result object by message kind and stores these in LHAppConstants. A click also
 * queues App.ProcessPushInfo on the main thread and starts MainActivity as a new task, or
 * SplashActivity if queuing that call throws. Registration results become a client id prefixed
 * with "MI". The id is saved under "ClientId" and dispatched as a get_client_id message. Arrived
 * notifications are ignored.
 */
using Android.App;
using Android.Content;
using Com.Bratelix.Alrinix.Sdk;
using System.Collections.Generic;
using AlnoRio.Droid;
using LorlaRia;
using AlnoRio;
using System;
using AlnoRio.Droid.WebViewPlugin;
using Xamarin.Forms;

namespace com.qualator.dalvorix
{

    [BroadcastReceiver(Label = "AlriNixMessageReceiver", Exported = true, Enabled = true, Name = "com.qualator.dalvorix.AlriNixMessageReceiver")]
    [IntentFilter(new string[] { "com.bratelix.alrinix.RECEIVE_MESSAGE" })]
    [IntentFilter(new string[] { "com.bratelix.alrinix.MESSAGE_ARRIVED" })]
    [IntentFilter(new string[] { "com.bratelix.alrinix.ERROR" })]
    public class AlriNixMessageReceiver : PushMessageReceiver
    {
        // Static so the id survives across receiver instances; results that are not a successful
        // register leave the last value in place.
        private static string mRegId;
        private string mReason;
        private string mCommand;
        private string mMessage;
        private string mTopic;
        private string mAlias;
        private string mUserAccount;
        private string mStartTime;
        private string mEndTime;
        private long mResultCode = -1;

        //透传
        public override void OnReceivePassThroughMessage(global::Android.Content.Context context, AlriNixMessage message)
        {
            handleMessage(context, message, false);
        }


        void handleMessage(Android.Content.Context context, AlriNixMessage message, bool isClick)
        {
            string content = message.Content;
            // Only the first non-empty of Topic, Alias and UserAccount is recorded, in that
            // priority order.
            if (!string.IsNullOrEmpty(message.Topic))
            {
                mTopic = message.Topic;
            }
            else if (!string.IsNullOrEmpty(message.Alias))
            {
                mAlias = message.Alias;

            }
            else if (!string.IsNullOrEmpty(message.UserAccount))
            {
                mUserAccount = message.UserAccount;
            }

            // Null content does nothing, so even a click then launches no activity.
            if (content != null)
            {
                LorlaRia.LHLog.Log("AlriNix MSG===" + content);
                LHPush_Android.DispatchRemoteGTMessage(content);
                Dictionary<string, object> dict = LHJsonParser.JsonStringToDictionary(content);
                string deviceId = string.Empty;
                // Message kinds are found by substring search on the raw JSON text, first match
                // wins; content containing both "alarming" and "trigger_report" takes "did". Other
                // messages leave deviceId empty.
                if (content.Contains("alarming"))
                {
                    Dictionary<string, object> resultDict = LHValidation.toDic(dict, "result");
                    deviceId = LHValidation.ToString(resultDict, "did");
                }
                else if (content.Contains("trigger_report"))
                {
                    Dictionary<string, object> resultDict = LHValidation.toDic(dict, "result");
                    deviceId = LHValidation.ToString(resultDict, "linkageId");
                }
                else if (content.Contains("doorlock_unlock_request"))
                {
                    Dictionary<string, object> resultDict = LHValidation.toDic(dict, "result");
                    deviceId = LHValidation.ToString(resultDict, "did");
                }

                // Set for every message, clicked or not, so later code can read the latest push.
                LHAppConstants.AndroidFlag = 1;
                LHAppConstants.AndroidReceiverInfo = deviceId;
                LHAppConstants.AndroidReceiverJson = dict;

                Type type = typeof(MainActivity);
                try
                {
                    // The try covers only queuing the call; exceptions thrown inside
                    // ProcessPushInfo occur later on the main thread, outside this block.
                    if (isClick)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            App.ProcessPushInfo(deviceId, dict);
                        });
                    }
                }
                catch (Exception ex)
                {
                    type = typeof(SplashActivity);
                }
                finally
                {
                    //处理通知栏事件
                    if (isClick)
                    {
                        App.isActivePage = true;


                        // Uses SplashActivity when the catch ran. NewTask is needed because a
                        // receiver's context is not an Activity.
                        Intent launch = new Intent(context, type);
                        launch.AddFlags(ActivityFlags.NewTask);
                        context.StartActivity(launch);

                    }
                }
            }
        }
        //通知被点击
        public override void OnNotificationMessageClicked(Context context, AlriNixMessage message)
        {
            handleMessage(context, message, true);
        }
        //通知下来
        public override void OnNotificationMessageArrived(Context context, AlriNixMessage message)
        {
        }

        //注册
        public override void OnReceiveRegisterResult(Context context, AlriNixCommandMessage message)
        {
            string command = message.Command;
            IList<string> arguments = message.CommandArguments;
            // First command argument, or null when there are none.
            string cmdArg1 = ((arguments != null) && (arguments.Count > 0)) ? arguments[0] : null;
            if ("register".Equals(command))
            {
                if (message.ResultCode == 0L)
                {
                    // A cmdArg1 of "abc" gives "MIabc".
                    mRegId = "MI" + cmdArg1;
                }
            }
            // Written on every result, so it stores null if no registration has succeeded in this
            // process.
            LHPreferencesHelper.SetStringValue("ClientId", mRegId);
            if (null != mRegId)
            {
                Dictionary<string, object> data = new Dictionary<string, object>();
                Dictionary<string, object> result = new Dictionary<string, object>();
                result.Add("clientId", mRegId);
                data.Add("type", "get_client_id");
                data.Add("code", 0);
                data.Add("result", result);
                // Sends a JSON object with type "get_client_id", code 0 and result.clientId
                // holding the id.
                LHPush_Android.DispatchGTMessage(LHJsonParser.DictionayToJsonString(data));
            }

        }

    }
}
