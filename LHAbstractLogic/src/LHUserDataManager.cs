/*
 * Wraps the user-data get and set requests, sending each through LHNetworkManager.SendRequestUI
 * and handing parsed results to the caller's callback.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHUserDataManager
	{
		public LHUserDataManager ()
		{
		}

		public static void FetchUserDataList(string key, Action<string, List<object>, Exception> completionHandler)
		{
			var request = new LHUserDataRequest (key);
			LHNetworkManager.SendRequestUI (request, (result, error) => {
				// A null result with no error also takes the failure branch, so the callback gets
				// an empty key, a null list and a null error.
				if (error == null && result != null)
				{						
					var list = LHUserDataResponse.UserDataResponse(result);
					// The key is read by parsing the "result" value again as a JSON string.
					var resultStr = result["result"].ToString ();
					var resultDict = LorlaRia.LHJsonParser.JsonStringToDictionary (resultStr);
					var keyStr = resultDict ["key"].ToString ();
					completionHandler.Invoke(keyStr, list, null);
				}
				else
				{
					completionHandler.Invoke("",null, error);
				}
			});
		}

		public static void SetUserDataList(string key, List<object> paras, Action<object, Exception> completionHandler)
		{
			var request = new LHUserDataSet (key, paras);
			LHNetworkManager.SendRequestUI (request, (result, error) => {
				if (error == null) {
					var errorMsg = LHUserDataSetResponse.UserDataSetResponse (result);
					completionHandler.Invoke (errorMsg, null);
				} else {
					completionHandler.Invoke(null, error);
				}
			});
		}
	}
}
