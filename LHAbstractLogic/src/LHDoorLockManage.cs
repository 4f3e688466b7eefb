using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 门锁Pin码管理
	/// </summary>
	public class LHDoorLockManage
	{
		/// <summary>
		/// Gets or sets the user name dic. 一级key:门锁的did 二级key:门锁用户ID
		/// </summary>
		/// <value>The user name dic.</value>
		public static Dictionary<string, Dictionary<string, string>> UserNameDic = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// 更新有权限使用门锁的账户列表
		/// </summary>
		/// <param name="did">Did.</param>
		/// <param name="action">Action.</param>
		public static void UpdateDoorUserData(string did, Action<Dictionary<string, string>> action = null)
		{
			var param = new Dictionary<string, object> {
				{ "did",did}};
			// The response callback runs later; UserNameDic is only updated if the request
			// succeeds and the result parses as a list.
			var request = new LHCommonRequest("/additional/lock/user/list", param);
			LHNetworkManager.SendRequestUI(request, (rlt, err) => {
				var dic = new Dictionary<string, string>();
				if (err == null)
				{
					var userList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rlt["result"]);
					if (userList != null)
					{
						foreach (var item in userList)
						{
							string id = LHValidation.ToString(item, "lockUserId");
							string name = LHValidation.ToString(item, "lockUserName");
							// A repeated lockUserId keeps the last name seen.
							dic[id] = name;
						}
						// Replaces the whole entry for this lock, so users removed on the server
						// disappear from the cache.
						UserNameDic[did] = dic;
					}
				}
				// Always invoked, with an empty dictionary on error or unparsable result.
				action?.Invoke(dic);
			});
		}
	}
}
