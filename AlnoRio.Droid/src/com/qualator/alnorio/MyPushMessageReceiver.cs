/*
 * Receives push SDK broadcasts and branches on the integer "action" extra. For payload data, it
 * decodes the bytes to text, logs the text and forwards it raw to LHPush_Android. It then parses
 * the text into a dictionary and picks an id from its "result" object based on keywords in the
 * text. The id and dictionary go into LHAppConstants statics and to App.ProcessPushInfo. For a
 * client id, it saves the id in preferences and dispatches a small get_client_id JSON message. Any
 * exception is logged by its message and swallowed.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.Valbedor.Sdk;

namespace com.qualator.alnorio {
    [BroadcastReceiver(Label = "MyPushMessageReceiver", Name = "com.qualator.dalvorix.MyPushMessageReceiver", Exported = false, Enabled = true)]
    [IntentFilter(new[] {"com.valbedor.sdk.action.YOUR_GETUI_APP_ID"})]
    [IntentFilter(new[] {"Android.Content.Intent.ActionBootCompleted"})]
    public class MyPushMessageReceiver : BroadcastReceiver {
        // 收到个推消息， 个推Android SDK 2.4.0.0 及其以后版本收到消息会通过此方法回调返回数据
        public override void OnReceive(Context context, Intent intent) {
            try {
                var bundle = intent.Extras;
                // A missing "action" extra reads as 0, and Extras being null throws into the catch
                // below.
                var bundleAction = bundle.GetInt("action");

                switch (bundleAction) {
                    // 获取透传数据
                    // bundle中的payload是服务端推送消息体中透传消息内容对应的字节数组
                    case PushConsts.GetMsgData:
                        var payloadData = bundle.GetByteArray("payload");

                        if (payloadData != null) {
                            // Decodes the bytes with the platform's default encoding before
                            // anything else sees the text.
                            var dataString = System.Text.Encoding.Default.GetString(payloadData);
                            LorlaRia.LHLog.Log("MSG===" + dataString);

                            AlnoRio.Droid.LHPush_Android.DispatchRemoteGTMessage(dataString);

                            var messageDictionary = LorlaRia.LHJsonParser.JsonStringToDictionary(dataString);
                            var receiverInfo = string.Empty;

                            // The keywords are matched against the whole JSON text, not a parsed
                            // field, and the first match wins. For example,
                            // {"type":"trigger_report","result":{"linkageId":"L1"}} gives "L1". If
                            // no keyword matches, receiverInfo stays empty.
                            if (dataString.Contains("alarming")) {
                                receiverInfo = LorlaRia.LHValidation.ToString(LorlaRia.LHValidation.toDic(messageDictionary, "result"), "did");
                            }
                            else if (dataString.Contains("trigger_report")) {
                                receiverInfo = LorlaRia.LHValidation.ToString(LorlaRia.LHValidation.toDic(messageDictionary, "result"), "linkageId");
                            }
                            else if (dataString.Contains("doorlock_unlock_request")) {
                                receiverInfo = LorlaRia.LHValidation.ToString(LorlaRia.LHValidation.toDic(messageDictionary, "result"), "did");
                            }

                            // Keeps the latest payload's flag, id and dictionary in statics next
                            // to the ProcessPushInfo call, which gets false as its last argument.
                            AlnoRio.LHAppConstants.AndroidFlag = 1;
                            AlnoRio.LHAppConstants.AndroidReceiverInfo = receiverInfo;
                            AlnoRio.LHAppConstants.AndroidReceiverJson = messageDictionary;
                            AlnoRio.App.ProcessPushInfo(receiverInfo, messageDictionary, false);
                        }

                        break;

                    case PushConsts.GetClientid:

                        // 在此方法中，第三方应用可以获取到 CID 信息，便于调试 SDK 及获取推送通道状态
                        var clientId = bundle.GetString("clientid");

                        // The id is saved before the null check, so a null client id is saved as
                        // well.
                        LorlaRia.LHPreferencesHelper.SetStringValue("ClientId", clientId);

                        // Only a non-null id is dispatched, in the form
                        // {"type":"get_client_id","code":0,"result":{"clientId":id}}.
                        if (clientId != null) {
                            var dictionary =
                                new System.Collections.Generic.Dictionary<string, object>();
                            var subDictionary =
                                new System.Collections.Generic.Dictionary<string, object>();

                            subDictionary.Add("clientId", clientId);

                            dictionary.Add("type", "get_client_id");
                            dictionary.Add("code", 0);
                            dictionary.Add("result", subDictionary);

                            AlnoRio.Droid.LHPush_Android.DispatchGTMessage(LorlaRia.LHJsonParser.DictionayToJsonString(dictionary));
                        }

                        break;


                    case 10006:

                        // 此方法是sdk服务状态发生变化后的回调，返回当前sdk服务是否在线
                        break;


                    default:
                        break;
                }
            }
            catch (Exception e) {
                // Only the message is logged, and OnReceive returns normally, so a malformed
                // broadcast does not escape the receiver.
                LorlaRia.LHLog.Log(e.Message);
            }
        }
    }
}
