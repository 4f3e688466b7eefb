/*
 * Builds the POST request for the linkage group list. userId and a fixed channel list are always
 * sent, and each other filter only when it carries a value. BuildBaseRequest runs last, once Api
 * and Parmas are filled.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 联动领域－request
    /// </summary>
    public class LHIFTSimpleLinkageListRequest:LHBasePostRequest
	{
		readonly string querySimpleListageAPI = "/ifttt/query/linkage/group/list";

		public LHIFTSimpleLinkageListRequest (string homeId,
		                                     List<LHPositionItem> rooms,
		                                     List<string> categorys,
		                                    List<string> appIds,
		                                    string option,
		                                    int startCount,
		                                   int endCount)
		{
			
			Api = querySimpleListageAPI;

			Parmas = new Dictionary<string, object> ();
			Parmas.Add ("userId", LHUser.instance.UserId);

			Parmas.Add ("channel", new List<int>{ 0, 101 });

			if(!string.IsNullOrEmpty(option))
			{
				Parmas.Add("option",option);
			}

			if (!String.IsNullOrEmpty (homeId)) {
				Parmas.Add ("homeId", homeId);
			}
			if (rooms != null && rooms.Count > 0) {
				Parmas.Add ("position", rooms);
			}
			if (categorys != null && categorys.Count > 0) {
				Parmas.Add ("category", categorys);
			}
			if (appIds != null && appIds.Count > 0) {
				Parmas.Add ("appId", appIds);
			}
			// The range is sent only as a pair and only when startCount is below endCount; for
			// example, 0 and 20 sends both keys, while 0 and 0 or 20 and 10 sends neither.
			if (startCount < endCount) {
				Parmas.Add ("startCount", startCount);
				Parmas.Add ("endCount", endCount);
			}

			BuildBaseRequest ();
		}
	}
}
