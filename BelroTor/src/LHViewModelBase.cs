/*
 * Base view model that keeps the page it serves and sends usage-tracking events for logged-in
 * users. The three Send methods differ only in the endpoint path and in one parameter name. Each
 * one sends its request without awaiting it, logs any error and ignores the response.
 * SetCellRankByBaseDataList gives each item of a list a code for its position: first, middle, last
 * or only.
 */
using Xamarin.Forms;
using MvvmHelpers;
using LorlaRia;
using LHAbstractLogic;
using System.Collections.Generic;

namespace BelroTor
{
	public class LHViewModelBase : BaseViewModel
	{
		/// <summary>
		/// Held for derived view models; nothing in this class reads it.
		/// </summary>
		protected Page page;

		public LHViewModelBase(Page page)
		{
			this.page = page;
		}

		/// <summary>
		/// Returns silently when no user is logged in, so nothing is sent for anonymous sessions.
		/// </summary>
		public void SendPageData(string pageName, string action, string time)
		{
			if (!LHUser.instance.IsLogin)
			{
				return;
			}

			var path = "/additional/app/page/track";
			Dictionary<string, object> param = new Dictionary<string, object>();
			param.Add("userId", LHUser.instance.UserId);
			param.Add("clientId", LHPushInfo.Instance.ClientId);
			param.Add("page", pageName);
			param.Add("action", action);
			param.Add("time", time);
			LHNetworkEngine.SendRequest(new LHCommonRequest(path, param), (response, err) =>
			{
				if (err != null)
				{
					LHLog.Log(LHLog.Error, err.Message);
				}
			});
		}

		/// <summary>
		/// Same body as SendPageData apart from the path and the button key used in place of
		/// action.
		/// </summary>
		public void SendActionData(string pageName, string buttonName, string time)
		{
			if (!LHUser.instance.IsLogin)
			{
				return;
			}

			var path = "/additional/app/button/track";
			Dictionary<string, object> param = new Dictionary<string, object>();
			param.Add("userId", LHUser.instance.UserId);
			param.Add("clientId", LHPushInfo.Instance.ClientId);
			param.Add("page", pageName);
			param.Add("button", buttonName);
			param.Add("time", time);
			LHNetworkEngine.SendRequest(new LHCommonRequest(path, param), (response, err) =>
			{
				if (err != null)
				{
					LHLog.Log(LHLog.Error, err.Message);
				}
			});
		}

		/// <summary>
		/// Identical in shape to SendPageData, posting to the life-tracking path instead.
		/// </summary>
		public void SendAppActionData(string pageName, string action, string time)
		{
			if (!LHUser.instance.IsLogin)
			{
				return;
			}

			var path = "/additional/app/life/track";
			Dictionary<string, object> param = new Dictionary<string, object>();
			param.Add("userId", LHUser.instance.UserId);
			param.Add("clientId", LHPushInfo.Instance.ClientId);
			param.Add("page", pageName);
			param.Add("action", action);
			param.Add("time", time);
			LHNetworkEngine.SendRequest(new LHCommonRequest(path, param), (response, err) =>
			{
				if (err != null)
				{
					LHLog.Log(LHLog.Error, err.Message);
				}
			});
		}

		/// <summary>
		/// obj must enumerate LHBaseData: any other type fails the cast, and null fails at the
		/// loop. The codes are 1 for the first item, 2 for middle items, 3 for the last and 13 for
		/// a single item. Four items get 1, 2, 2, 3, two items get 1 and 3, and an empty list is
		/// left untouched.
		/// </summary>
		public void SetCellRankByBaseDataList(object obj)
		{
			IEnumerable<LHBaseData> baseDatas = (IEnumerable<LHBaseData>)obj;

			List<LHBaseData> baseDataList = new List<LHBaseData>();
			foreach (var baseData in baseDatas)
			{
				baseDataList.Add(baseData);
			}


			if (baseDataList != null && baseDataList.Count > 0)
			{
				for (int i = 0; i < baseDataList.Count; i++)
				{
					var data = baseDataList[i];
					// Checked inside the loop, so a one-item list gets 13 and the method returns
					// at once.
					if (baseDataList.Count == 1)
					{
						data.CellRank = "13";
						return;
					}

					if (i == 0)
					{
						data.CellRank = "1";
					}
					else if (i == baseDataList.Count - 1)
					{
						data.CellRank = "3";
					}
					else
					{
						data.CellRank = "2";
					}
				}
			}
		}
	}
}
