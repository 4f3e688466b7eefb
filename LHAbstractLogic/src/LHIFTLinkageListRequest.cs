using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTLinkageListRequest : LHBasePostRequest
	{
		readonly string queryListLinkageAPI = "/ifttt/query/linkage/group/list/all";

		public LHIFTLinkageListRequest(List<string> appIds, List<int> channels)
		{
			Api = queryListLinkageAPI;
			Parmas = new Dictionary<string, Object>();


			(Parmas as Dictionary<string, Object>).Add("userId", LHUser.instance.UserId);

			// With no channels given, the request defaults to channels 0 and 101.
			if (channels != null && channels.Count > 0)
			{
				(Parmas as Dictionary<string, Object>).Add("channel", channels);
			}
			else
			{
				(Parmas as Dictionary<string, Object>).Add("channel", new List<int> { 0, 101 });

			}
			if (appIds != null && appIds.Count > 0)
			{
				(Parmas as Dictionary<string, Object>).Add("appId", appIds);
			}


			this.BuildBaseRequest();
		}

		/// <summary>
		/// Only non-empty filters are sent, and channels are always 0 and 101.
		/// </summary>
		public LHIFTLinkageListRequest(string homeId, List<LHPositionItem> rooms, List<string> categorys, List<string> appIds, string option, int startCount, int endCount)
		{
			Api = queryListLinkageAPI;
			Parmas = new Dictionary<string, Object>();


			(Parmas as Dictionary<string, Object>).Add("userId", LHUser.instance.UserId);
			(Parmas as Dictionary<string, Object>).Add("channel", new List<int> { 0, 101 });
			if (!String.IsNullOrEmpty(option))
			{
				(Parmas as Dictionary<string, Object>).Add("option", option);

			}
			if (!String.IsNullOrEmpty(homeId))
			{
				(Parmas as Dictionary<string, Object>).Add("homeId", homeId);

			}
			if (rooms != null && rooms.Count > 0)
			{
				(Parmas as Dictionary<string, Object>).Add("position", rooms);

			}
			if (categorys != null && categorys.Count > 0)
			{
				(Parmas as Dictionary<string, Object>).Add("category", categorys);

			}
			if (appIds != null && appIds.Count > 0)
			{
				(Parmas as Dictionary<string, Object>).Add("appId", appIds);

			}
			// The paging range is sent only when startCount < endCount. Equal or reversed bounds
			// request no paging.
			if (startCount < endCount)
			{
				(Parmas as Dictionary<string, Object>).Add("startCount", startCount);
				(Parmas as Dictionary<string, Object>).Add("endCount", endCount);

			}

			this.BuildBaseRequest();
		}
	}
}
