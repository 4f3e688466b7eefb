/*
 * Builds a POST request for recommended scenes, sending the current user's id and the app name
 * from LHSystemInfo before BuildBaseRequest runs.
 */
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


			Parmas.Add("userId", LHUser.instance.UserId);
			Parmas.Add("appName", LHSystemInfo.AppName());

			this.BuildBaseRequest();
		}
	}
}
