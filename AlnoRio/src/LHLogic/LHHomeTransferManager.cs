/*
 * Wraps the server calls and push subscriptions for handing a home over to another account. Each
 * of the four request methods builds a parameter dictionary headed by the current
 * LHUser.instance.UserId and sends it to one fixed API path through
 * LHNetworkManager.SendRequestUI. The callback then passes either the error or the result parsed
 * by LHCommonResponse.CommonResponse to the caller's handler. The push methods subscribe with
 * LHPushManager for a single home id and turn one field of each push into an int. The class keeps
 * no state of its own.
 */
namespace AlnoRio.LHLogic
{
    using System;
    using System.Collections.Generic;
    using Plugin.Settings;
    using Plugin.Settings.Abstractions;
    using Xamarin.Forms;
    using LorlaRia;
    using LHAbstractLogic;

    public class LHHomeTransferManager
    {
        #region 接口
        /// <summary>
        /// Paths are relative and go into LHCommonRequest together with the parameter dictionary.
        /// </summary>
        public static string TransferPositionNotifyApi = "/user/permission/transfer/position/notify";
        public static string TransferPositionConfirmApi = "/user/permission/transfer/position/confirm";
        public static string TransferPositionRejectApi = "/user/permission/transfer/position/reject";
        public static string TransferPositionListApi = "/user/permission/transfer/query/list";

        #endregion

        #region 系统码
        /// <summary>
        /// Server status codes for transfer failures, for callers to compare with the code carried
        /// in a response.
        /// </summary>
        public static int ERROR_USER_NO_REG = 401;
        public static int ERROR_PERMISSION_TRANSFER_NOT_SATISFY = 414;
        public static int ERROR_PERMISSION_TRANSFER_NOT_SUCCESS = 415;
        public static int ERROR_PERMISSION_TRANSFER_TCODE_WRONG = 418;
        public static int ERROR_PERMISSION_TRANSFER_TCODE_EXPIRED = 419;
        #endregion


        #region 转让接口
        /// <summary>
        /// The type defaults to "home" and accountType to "phoneNum", so phone is sent as a phone
        /// number unless the caller names another account type.
        /// </summary>
        public static void TransferPositionNotify(string id, string phone, Action<Dictionary<string, object>, Exception> completionHandler, string type ="home", string accountType = "phoneNum" )
        {
            var mDic = new Dictionary<string, object>
            {
                { "userId", LHUser.instance.UserId },
                { "positionType", type },
                { "positionId", id },
                { "targetAccountType", accountType },
                { "targetAccount", phone } //手机号 / 邮箱 / 微信 / 微博 / 微信公众号
            };
            // The callback gets either a transport error or a raw response, which is parsed only
            // when no error came back.
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LHHomeTransferManager.TransferPositionNotifyApi, mDic), (response, err) => 
            {
                if (err != null)
                {
                    // On error the handler receives a null result and the response is never
                    // parsed; the null-conditional call lets callers pass no handler.
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var mResponse = LHCommonResponse.CommonResponse(response);
                completionHandler?.Invoke(mResponse, null);
            });

        }


        // 确认转让
        public static void TransferPositionConfirm(string positionId, string code, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The transfer code goes out under the key "tcode" next to the position it applies to.
            var mDic = new Dictionary<string, object>
            {
                { "userId", LHUser.instance.UserId },
                { "positionId", positionId },
                { "tcode", code }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LHHomeTransferManager.TransferPositionConfirmApi, mDic), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var mResponse = LHCommonResponse.CommonResponse(response);
                completionHandler?.Invoke(mResponse, null);
            });
        }
        // 拒绝转让
        public static void TransferPositionReject(string positionId, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var mDic = new Dictionary<string, object>
            {
                { "userId", LHUser.instance.UserId },
                { "positionId", positionId }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LHHomeTransferManager.TransferPositionRejectApi, mDic), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var mResponse = LHCommonResponse.CommonResponse(response);
                completionHandler?.Invoke(mResponse, null);
            });

        }

        /// <summary>
        /// The startCount and endCount window is sent exactly as given, with no check that start is
        /// below end.
        /// </summary>
        public static void TransferPositionList(int startCnt, int endCnt, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var mDic = new Dictionary<string, object>
            {
                { "userId", LHUser.instance.UserId },
                { "startCount", startCnt },
                { "endCount", endCnt }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(LHHomeTransferManager.TransferPositionListApi, mDic), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                var mResponse = LHCommonResponse.CommonResponse(response);
                completionHandler?.Invoke(mResponse, null);
            });
        }


        #endregion


        #region 转让推送
        /// <summary>
        /// Each TransferResult push for this home has its "transferResult" field turned into an int
        /// by LHValidation.ToInt and passed on to rstAction.
        /// </summary>
        public static void SubscribeTransferResult(Action<int> rstAction, string homeId)
        {
            var mType = LHPushManager.SegmentType.TransferResult;
            var mHomeIds = new List<string>()
            {
                homeId
            };
            LHPushManager.SubscribeAttr(mType, mHomeIds, (callback) =>
            {
                var mRst = LHValidation.ToInt(callback, "transferResult");
                rstAction?.Invoke(mRst);
            });
        }
        /// <summary>
        /// Same pattern as the result subscription, but reads the "progress" field of
        /// TransferProgress pushes.
        /// </summary>
        public static void SubscribeTransferProgress(Action<int> rstAction, string homeId)
        {
            var mType = LHPushManager.SegmentType.TransferProgress;
            var mHomeIds = new List<string>()
            {
                homeId
            };
            LHPushManager.SubscribeAttr(mType, mHomeIds, (callback) =>
            {
                var mRst = LHValidation.ToInt(callback, "progress");
                rstAction?.Invoke(mRst);
            });

        }
        // 取消订阅
        public static void UnSubscribeTransferResult(string homeId)
        {
            // Cancels the TransferResult subscription for the home, then the TransferProgress one,
            // building a new list for each call.
            var mType = LHPushManager.SegmentType.TransferResult;
            var mHomeIds = new List<string>()
            {
                homeId
            };
            LHPushManager.UnSubscribeAttr(mType, mHomeIds);

            var mType1 = LHPushManager.SegmentType.TransferProgress;
            var mHomeIds1 = new List<string>()
            {
                homeId
            };
            LHPushManager.UnSubscribeAttr(mType1, mHomeIds1);
        }



        #endregion
    }
}
