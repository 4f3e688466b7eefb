/*
 * Builds the linkage-group list query. One constructor filters by app ids and channels. The other
 * adds optional home, room, category, option and paging filters over the fixed channels 0 and 101.
 */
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


			Parmas.Add("userId", LHUser.instance.UserId);

			// A null or empty channel list falls back to channels 0 and 101.
			if (channels != null && channels.Count > 0)
			{
				Parmas.Add("channel", channels);
			}
			else
			{
				Parmas.Add("channel", new List<int> { 0, 101 });

			}
			if (appIds != null && appIds.Count > 0)
			{
				Parmas.Add("appId", appIds);
			}


			this.BuildBaseRequest();
		}

		/// <summary>
		/// Each filter is sent only when it is non-null and non-empty, so passing nulls gives a
		/// query with only userId and channel.
		/// </summary>
		public LHIFTLinkageListRequest(string homeId, List<LHPositionItem> rooms, List<string> categorys, List<string> appIds, string option, int startCount, int endCount)
		{
			Api = queryListLinkageAPI;
			Parmas = new Dictionary<string, Object>();


			Parmas.Add("userId", LHUser.instance.UserId);
			Parmas.Add("channel", new List<int> { 0, 101 });
			if (!String.IsNullOrEmpty(option))
			{
				Parmas.Add("option", option);

			}
			if (!String.IsNullOrEmpty(homeId))
			{
				Parmas.Add("homeId", homeId);

			}
			if (rooms != null && rooms.Count > 0)
			{
				Parmas.Add("position", rooms);

			}
			if (categorys != null && categorys.Count > 0)
			{
				Parmas.Add("category", categorys);

			}
			if (appIds != null && appIds.Count > 0)
			{
				Parmas.Add("appId", appIds);

			}
			// Paging is sent only when start is below end. For example, 0 and 20 sends both
			// values, while 20 and 20 sends neither.
			if (startCount < endCount)
			{
				Parmas.Add("startCount", startCount);
				Parmas.Add("endCount", endCount);

			}

			this.BuildBaseRequest();
		}
	}
}
