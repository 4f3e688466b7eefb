/*
 * Queries the server for app upgrade information. FetchAppUpgradeInfo puts the user id, app model
 * and app version into a parameter dictionary and wraps it in a POST request for the upgrade query
 * path. It sends the request through the UI request channel. It then passes either the parsed
 * "result" dictionary or the network error to the caller's handler.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHAppUpgradeManager
	{
		public LHAppUpgradeManager ()
		{
		}

		#region Network request

		/// <summary>
		/// appModel and appVersion are sent as given, together with the current user id.
		/// </summary>
		public static void FetchAppUpgradeInfo(string appModel, string appVersion, Action<Dictionary<string,object>,Exception> completionHandler)
		{
			// The user id is read from LHUser at call time, so the request carries the current id
			// when it is built.
			Dictionary<string, object> para = new Dictionary<string, object> {
				{"userId", LHUser.instance.UserId},
				{"appModel", appModel},
				{"appVersion", appVersion}
			};
			
			LHAppUpgrageRequest  req = new LHAppUpgrageRequest(para);
            LHNetworkManager.SendRequestUI(req,
			                               (Dictionary<string, object> result,Exception error) => {
												if (error == null) {
													// A parse failure makes this null, so the handler
													// can receive null for both the upgrade info and the
													// error.
													Dictionary<string, object> upgradeInfo = LHAppUpgradeResponse.AppUpgradeResponse(result);
													completionHandler(upgradeInfo, null);
												} else {
													completionHandler(null, error);
												}
			                               });
			
		}
		#endregion
	}
    public class LHAppUpgrageRequest : LHBasePostRequest
    {
        /// <summary>
        /// 应用升级 请求request
        /// </summary>
        public LHAppUpgrageRequest(Dictionary<string, object> para)
		{
			Api = "/ota/appstore/upgrade/query";
            Parmas = para;
			BuildBaseRequest();
		}
    }

    public class LHAppUpgradeResponse : LHBasePostResponse
    {
        /// <summary>
        /// Any parse failure, including a missing "result" key, returns null instead of throwing.
        /// </summary>
        public static Dictionary<string, object> AppUpgradeResponse(Dictionary<string, object> resultObj)
		{
            try
            {
                return LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(resultObj["result"]);
            }
            catch (Exception)
            {
                return null;
            }
		}
    }
}
