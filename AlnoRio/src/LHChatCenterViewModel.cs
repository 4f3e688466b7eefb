/*
 * Posts one chat message with the current user's id to the chat endpoint and reports the reply
 * through a callback.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using LHAbstractLogic;
using BelroTor;
using LorlaRia;

namespace AlnoRio
{
    public class LHChatCenterViewModel : LHViewModelBase
    {
        static string ChatApi = "/echo/beta/chat";
        LHChatCenter currentPage;

        public LHChatCenterViewModel(LHChatCenter page) : base(page)
        {
            currentPage = page;
        }

        public void UploadChatTip(string chatTip,Action<string> completion)
        {
            // Each path through the response handler invokes completion once. It passes the
            // result's reply field on success, or an empty string when the request fails or the
            // response has no result dictionary. The page treats an empty string as no reply.
            LHNetworkManager.SendRequestUI(new LHCommonRequest(ChatApi, new Dictionary<string, object>() { { "userId", LHUser.instance.UserId }, { "content", chatTip } }),
            (resultObj, error) =>
            {
                LHLog.Log("{0}",resultObj);

                if (error == null)
                {
                    Dictionary<string, object> result = LHValidation.toDic(resultObj, "result");
                    if (result != null)
                    {
                        string reply = LHValidation.ToString(result, "reply");
                        completion?.Invoke(reply);
                        return;
                    }
                    completion?.Invoke("");
                    return;
                }
                completion?.Invoke("");
            });
        }
    }
}
