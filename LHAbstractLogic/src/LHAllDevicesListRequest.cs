/*
 * Builds the device-list query in two forms, either all devices of the current user or the devices
 * at one position. Each form sets Api and Parmas before calling BuildBaseRequest.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	class LHAllDevicesListRequest : LHBasePostRequest
	{
		static string ApiString = "/user/query/devices";
		static string PositionApiString = "/position/device/query/all";

		public LHAllDevicesListRequest ()
		{
			Api = ApiString;
			Dictionary<string,object> parmasDict = new Dictionary<string, object> ();
			parmasDict.Add ("uid", LHUser.instance.UserId);
			Parmas = parmasDict;
			BuildBaseRequest ();
		}

		public LHAllDevicesListRequest(string positionId,string positionType){
			Api = PositionApiString;
			Dictionary<string,object> parmasDict = new Dictionary<string, object> ();
			// This form sends the user id under "userId", while the parameterless form uses "uid".
			parmasDict.Add ("userId", LHUser.instance.UserId);
			parmasDict.Add ("positionId",positionId);
			parmasDict.Add ("positionType",positionType);
			Parmas = parmasDict;
			BuildBaseRequest ();
		}
	}
}
