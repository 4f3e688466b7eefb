/*
 * Builds a home-query request that always sends homeId, even when it is null or empty.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 查询房间列表请求
	/// </summary>
	public class LHRoomListRequest : LHBasePostRequest
	{

		public LHRoomListRequest(string homeId)
		{
			Api = "/position/query/home";
			Parmas = new Dictionary<string, Object>();
			Parmas.Add("userId", LHUser.instance.UserId);
			Parmas.Add("homeId", homeId);
            this.BuildBaseRequest();
		}
	}
}
