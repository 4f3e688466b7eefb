using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTRecomSceneListRequest : LHBasePostRequest
	{
		readonly string queryAPI = "/ifttt/scene/query/recommend";

		public LHIFTRecomSceneListRequest()
		{
			Api = queryAPI;
			Parmas = new Dictionary<string, Object>();


			(Parmas as Dictionary<string, Object>).Add("userId", LHUser.instance.UserId);
			(Parmas as Dictionary<string, Object>).Add("appName", LHSystemInfo.AppName());

			this.BuildBaseRequest();
		}
	}
}
