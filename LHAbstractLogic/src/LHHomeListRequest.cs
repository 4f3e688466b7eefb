/*
 * Builds the home-query POST request for the current user, optionally narrowed to one home.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 查询家庭列表请求
	/// </summary>
	public class LHHomeListRequest : LHBasePostRequest
	{

		public LHHomeListRequest(string homeId = "")
		{
			Api = "/position/query/home";
			Parmas = new Dictionary<string, Object>();
			Parmas.Add("userId", LHUser.instance.UserId);
			// A null or empty homeId is left out, so the default call sends only "userId".
			if (!String.IsNullOrEmpty(homeId))
            {
				Parmas.Add("homeId", homeId);
            }
            this.BuildBaseRequest();
		}
	}
}
