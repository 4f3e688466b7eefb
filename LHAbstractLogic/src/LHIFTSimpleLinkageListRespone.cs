/*
 * Turns the linkage group list reply into LHIFTSimpleLinkageGroup objects.
 * SimpleLinkageListResponse converts the "result" entry into a list of dictionaries and hands each
 * one to the group constructor. That constructor reads every field through LHValidation, and the
 * server's order is kept. IconName then picks an icon from the option tag.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTSimpleLinkageGroup: LHBaseData
	{
		/// <summary>
		/// 联动id
		/// </summary>
		/// <value>The linkage group identifier.</value>
		public string linkageGroupId {get;set;}

		/// <summary>
		/// 联动的名称
		/// </summary>
		public string name{ get; set;}

		/// <summary>
		/// 联动来源 CHANNEL
		/// </summary>
		public LHIFTLinkageChannelType channel { get; set;}

		/// <summary>
		/// 联动标签VIP DELAY ALARM
		/// </summary>
		public string option { get; set; }

		/// <summary>
		/// 是否启用此组联动
		/// </summary>
		public int enable { get; set;}

		/// <summary>
		/// 是否需要推送
		/// </summary>
		public int notify {get;set;}

		/// <summary>
		/// 推送方式
		/// </summary>
		public string notifyMethod {get;set;}

		/// <summary>
		/// 是否推送到本地
		/// </summary>
		public int isPush2Local {get;set;}

		/// <summary>
		/// 创建联动的日期
		/// </summary>
		public string createDate{ get; set; }

		/// <summary>
		/// 创建联动的时间
		/// </summary>
		public string createTime{ get; set; }

		/// <summary>
		/// Only the exact, case-sensitive option "alarm" selects the alert icon; any other value,
		/// including null, gets the default linkage icon.
		/// </summary>
		public string IconName
		{
			get
			{
				if (option == "alarm") {
					return "ctrl_alert_default";
				}

				return "ctrl_ifttt_default";
			}
		}

		public LHIFTSimpleLinkageGroup (Dictionary<string,object> rawData)
		{
			linkageGroupId = LHValidation.ToString (rawData, "linkageGroupId");
			name = LHValidation.ToString (rawData, "name");
			// enable and notify stay integers as sent by the server rather than being turned into
			// booleans.
			enable = LHValidation.ToInt (rawData, "enable");
			option = LHValidation.ToString (rawData, "option");
			// The integer is cast straight to LHIFTLinkageChannelType, so a number with no member
			// is kept as that raw value.
			channel = (LHIFTLinkageChannelType)LHValidation.ToInt (rawData, "channel");
			notify = LHValidation.ToInt (rawData, "notify");
			createDate = LHValidation.ToString (rawData, "createDate");
			createTime = LHValidation.ToString (rawData, "createTime");
			notifyMethod = LHValidation.ToString (rawData, "notifyMethod");
			isPush2Local = LHValidation.ToInt (rawData, "isPush2Local");
		}
	}

    /// <summary>
    /// 联动领域－RESPONSE
    /// </summary>
    public class LHIFTSimpleLinkageListRespone:LHBasePostResponse
	{
		public LHIFTSimpleLinkageListRespone ()
		{

		}


		public static List<LHIFTSimpleLinkageGroup> SimpleLinkageListResponse(Dictionary<string,object> resultObj)
		{
			List<LHIFTSimpleLinkageGroup> groups = new List<LHIFTSimpleLinkageGroup> ();
			// Reading resultObj["result"] with the dictionary indexer throws KeyNotFoundException
			// when the reply has no "result" key.
			List<Dictionary<string,object>> groupsRaw = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>> (resultObj ["result"]);

			foreach (Dictionary<string,object> grouprawData in groupsRaw) {
				LHIFTSimpleLinkageGroup group = new LHIFTSimpleLinkageGroup (grouprawData);
				groups.Add (group);
			}
            return groups;
		}
	}
}
