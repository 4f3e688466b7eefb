/*
 * Static firmware calls against three OTA endpoints. Each call builds a common request, sends it
 * with SendRequestUI, and handles the reply in a lambda that either parses the result or maps the
 * error through LHSysErrorManager. QueryAllFirmware only records on the current user whether any
 * firmware came back. QueryFirmware passes the parsed result dictionary to its caller.
 * UpgradeFirmware passes back the response's code, or -1 together with the mapped error.
 */
using System;
using LorlaRia;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHFirmwareUpgradeManager
    {
		private static readonly string QueryAllFirmwareApi = "/ota/query/firmware";
		private static readonly string QueryFirmwareApi = "/ota/query/firmware/selected";
		private static readonly string UpgradeFirmwareApi = "/ota/upgrade/firmware/selected";

        public LHFirmwareUpgradeManager()
        {
        }


		public static void QueryAllFirmware()
		{
			
			var request = new LHCommonRequest(LHFirmwareUpgradeManager.QueryAllFirmwareApi, null);
            Action<Dictionary<string, object>, Exception> response = ((resultObj, error) =>
            {
                if (error == null)
                {
                    var firmwares = LHJsonParser.JsonObjectToObject<System.Collections.Generic.List<Dictionary<string, object>>>(resultObj["result"]);

                    // The comparison is lifted, so a null list gives false and clears the flag. A
                    // list with two entries sets it to true.
                    LHUser.instance.IsFirmwareUpdate = (firmwares?.Count > 0);

                }
				else
				{
					error = LHSysErrorManager.FetchErrorInfo(error.Source);
				}
            });

			LHNetworkEngine.SendRequestUI(new LHCommonRequest(LHFirmwareUpgradeManager.QueryAllFirmwareApi, null), response);

		}


        public static void QueryFirmware(string deviceId, Action<Dictionary<string, object>, Exception> completionHandler)
        {
			// Both queries that target one device send the current user's id along with the device
			// id.
			Dictionary<string, object> parames = new Dictionary<string, object>
			{
				{"userId", LHUser.instance.UserId},
				{"did", deviceId},
			};

			var request = new LHCommonRequest(LHFirmwareUpgradeManager.QueryFirmwareApi, parames);
			Action<Dictionary<string, object>, Exception> response = ((resultObj, error) =>
			{
				
				if (error == null)
				{
					var firmwareInfo = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(resultObj["result"]);
                    // A null handler is allowed, and the reply is then dropped.
                    if (completionHandler != null) completionHandler(firmwareInfo, null);
				}
				else
				{
					error = LHSysErrorManager.FetchErrorInfo(error.Source);
                    if (completionHandler != null) completionHandler(null, error);
				}
			});

			LHNetworkEngine.SendRequestUI(request, response);
        }



		public static void UpgradeFirmware(string deviceId, Action<int,Exception> completionHandler=null)
		{
			Dictionary<string, object> parames = new Dictionary<string, object>
			{
				{"userId", LHUser.instance.UserId},
				{"did", deviceId},
			};

			var request = new LHCommonRequest(LHFirmwareUpgradeManager.UpgradeFirmwareApi, parames);
			Action<Dictionary<string, object>, Exception> response = ((resultObj, error) =>
			{

				if (error == null)
				{
					// The code is read from the top level of the response, not from its result
					// entry.
					var code = LHValidation.ToInt(resultObj, "code");
                    if (completionHandler != null) completionHandler(code,null);
				}
				else
				{
					error = LHSysErrorManager.FetchErrorInfo(error.Source);
                    // -1 stands for failure in the int channel, and the mapped error travels
                    // alongside it.
                    if(completionHandler!=null) completionHandler(-1,error);
				}
			});

            LHNetworkEngine.SendRequestUI(request, response);
		}


    }
}
