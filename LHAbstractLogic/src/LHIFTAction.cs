/*
 * Models one action of an automation rule or scene. It holds the app or device the action targets,
 * an optional delay and time band, its serial position and a list of parameters. It is built
 * either from a server dictionary or from an action template, and jsonObjectForUpload turns it
 * back into an upload dictionary, calling buildParams to serialize each parameter. Equals and
 * GetHashCode compare actions field by field, and Clone deep-copies the parameter list.
 * GetDescActionName and paramDescript render a readable summary whose wording depends on each
 * parameter's business type.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHIFTAction : LHBaseData
	{
		public string actionId { get; set; }
		public string actionDefinitionId { get; set; }
		public string name { get; set; }
		public string showGroup { get; set; }
		public string appType { get; set; }
		public string appId { get; set; }
		public string appName { get; set; }
		public int delayType { get; set; }
		public int delayTimeUnit { get; set; }
		public int delayTime { get; set; }
		public int serialNum { get; set; }
		public string beginTimeBand { get; set; }
		public string endTimeBand { get; set; }
		public int isNotExist { get; set; }
		public int isRemoved { get; set; }
		public List<LHIFTParams> Params { get; set; }
		public LHIFTAction()
		{
			this.Params = new List<LHIFTParams>();
		}
		/// <summary>
		/// Reads each field from a server dictionary through LHValidation. Unlike the parameterless
		/// constructor, it does not create an empty Params list, so Params stays null when the
		/// "params" key is absent.
		/// </summary>
		public LHIFTAction(Dictionary<string, object> rawData)
		{
			this.actionId = LHValidation.ToString(rawData, "actionId");
			this.actionDefinitionId = LHValidation.ToString(rawData, "actionDefinitionId");
			this.name = LHValidation.ToString(rawData, "name");
			this.appId = LHValidation.ToString(rawData, "appId");
			this.appName = LHValidation.ToString(rawData, "appName");
			this.appType = LHValidation.ToString(rawData, "appType");
			this.delayType = LHValidation.ToInt(rawData, "delayType");
			this.delayTimeUnit = LHValidation.ToInt(rawData, "delayTimeUnit");
			this.delayTime = LHValidation.ToInt(rawData, "delayTime");
			this.beginTimeBand = LHValidation.ToString(rawData, "beginTimeBand");
			this.endTimeBand = LHValidation.ToString(rawData, "endTimeBand");
			this.serialNum = LHValidation.ToInt(rawData, "serialNum");
			this.isNotExist = LHValidation.ToInt(rawData, "isNotExist");
			this.isRemoved = LHValidation.ToInt(rawData, "isRemoved");
			if (rawData.ContainsKey("params"))
			{
				// The raw "params" value is converted by LHJsonParser into typed LHIFTParams
				// objects.
				this.Params = LHJsonParser.JsonObjectToObject<List<LHIFTParams>>(rawData["params"]);
			}
		}
		/// <summary>
		/// Two actions are equal when their ids, app, delayTime, serialNum, time bands and
		/// definition id match and their parameters are equal pairwise. The fields name, appType,
		/// showGroup, delayType, delayTimeUnit, isNotExist and isRemoved are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is LHIFTAction)
			{
				LHIFTAction lHIFTAction = (LHIFTAction)obj;
				if (this.actionId == lHIFTAction.actionId && this.appName == lHIFTAction.appName && this.appId == lHIFTAction.appId && this.delayTime == lHIFTAction.delayTime && this.serialNum == lHIFTAction.serialNum && this.beginTimeBand == lHIFTAction.beginTimeBand && this.endTimeBand == lHIFTAction.endTimeBand && this.actionDefinitionId == lHIFTAction.actionDefinitionId)
				{
					// Both without Params are equal; one without them is not.
					if (this.Params == null && lHIFTAction.Params == null) { }
					else if(this.Params != null && lHIFTAction.Params!=null && this.Params?.Count == lHIFTAction.Params?.Count){
						// Parameters are compared position by position, so the same parameters in
						// a different order make the actions unequal.
						for (int i = 0; i < this.Params.Count; i++){
							if (!this.Params[i].Equals(lHIFTAction.Params[i])){
								return false;
							}
						}}
							else{
							return false;
						}

					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// Returns a copy whose Params list holds a clone of each parameter, so editing the copy's
		/// parameters leaves this action untouched; all other fields are copied memberwise.
		/// </summary>
		public LHIFTAction Clone()
		{
			LHIFTAction lHIFTAction = new LHIFTAction();
			lHIFTAction = (LHIFTAction)base.MemberwiseClone();
			if(this.Params!= null ){
				List<LHIFTParams> list = new List<LHIFTParams>();
				foreach (LHIFTParams current in this.Params)
				{
					list.Add(current.Clone());
				}
				lHIFTAction.Params = list;
			}

			return lHIFTAction;
		}
		public override string ToString()
		{
			return string.Format("[LHIFTAction: actionId={0}, actionDefinitionId={1}, name={2}, appType={3}, appId={4}, appName={5}, delayType={6}, delayTimeUnit={7}, delayTime={8},beginTimeBand={9}, endTimeBand={10},  serialNum={11}, Params Count={12}]", new object[]
				{
					this.actionId,
					this.actionDefinitionId,
					this.name,
					this.appType,
					this.appId,
					this.appName,
					this.delayType,
					this.delayTimeUnit,
					this.delayTime,
					this.beginTimeBand,
					this.endTimeBand,
					this.serialNum,
					this.Params != null ? this.Params.Count : 0
				});
		}
		public override int GetHashCode()
		{
			// Hash rests on actionId alone; a template-built action has none, so it hashes to 0 until
			// one is set.
			return this.actionId == null ? 0 : this.actionId.GetHashCode();
		}
		/// <summary>
		/// String fields are added only when not null. The three delay fields and serialNum are
		/// always sent, and "params" only when there is at least one parameter. showGroup,
		/// isNotExist and isRemoved are never sent.
		/// </summary>
		public Dictionary<string, object> jsonObjectForUpload()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (this.actionId != null)
			{
				dictionary.Add("actionId", this.actionId);
			}
			if (this.actionDefinitionId != null)
			{
				dictionary.Add("actionDefinitionId", this.actionDefinitionId);
			}
			if (this.name != null)
			{
				dictionary.Add("name", this.name);
			}
			if (this.appType != null)
			{
				dictionary.Add("appType", this.appType);
			}
			if (this.appId != null)
			{
				dictionary.Add("appId", this.appId);
			}
			if (this.appName != null)
			{
				dictionary.Add("appName", this.appName);
			}
			dictionary.Add("delayType", this.delayType);
			dictionary.Add("delayTimeUnit", this.delayTimeUnit);
			dictionary.Add("delayTime", this.delayTime);
			if(this.beginTimeBand != null)
			{
				dictionary.Add("beginTimeBand", this.beginTimeBand);
			}
			if(this.endTimeBand != null)
			{
				dictionary.Add("endTimeBand", this.endTimeBand);
			}
			dictionary.Add("serialNum", this.serialNum);
			if (this.Params != null && this.Params.Count > 0)
			{
				dictionary.Add("params", this.buildParams());
			}
			return dictionary;
		}
		/// <summary>
		/// The new action has no actionId and no delay. Its Params is the template's own list
		/// object, so adding or removing parameters here also changes the template's list.
		/// </summary>
		public static LHIFTAction GetActionFromActionTemplate(LHIFTTempActionDefinition actionDefinition)
		{
			return new LHIFTAction
			{
				actionDefinitionId = actionDefinition.ActionDefinitionId,
				name = actionDefinition.Name,
				showGroup = actionDefinition.ShowGroup,
				appType = actionDefinition.AppType,
				appId = actionDefinition.AppId,
				appName = actionDefinition.AppName,
				Params = actionDefinition.Params,
				beginTimeBand = actionDefinition.BeginTimeBand,
				endTimeBand = actionDefinition.EndTimeBand
			};
		}
		/// <summary>
		/// Returns an empty list when Params is null, so jsonObjectForUpload and other callers need
		/// not check.
		/// </summary>
		public List<Dictionary<string, object>> buildParams()
		{
			List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
			if (this.Params != null)
			{
				foreach (LHIFTParams current in this.Params)
				{
					list.Add(current.jsonObjectForUpload());
				}
			}
			return list;
		}

		/// <summary>
		/// Appends each parameter's description plus two spaces to name. For example, name "Set"
		/// with one ordinary parameter of value "25" and unit "%" gives "Set:25%  ".
		/// </summary>
		public string GetDescActionName()
		{
			string text = this.name;
			if (this.Params != null)
			{
				foreach (LHIFTParams current in this.Params)
				{
					text = text + paramDescript(current) + "  ";
				}
			}
			return text;

		}

        private string paramDescript(LHIFTParams param){
			string paramValue = "";
			// For a music list, every enum key whose value, as a string, equals param.value is
			// appended. For example, enums {"A":1,"B":2} with value "2" gives ":B". When nothing
			// matches, paramDesc is used instead.
			if(LHIFTParams.BusinessType.BUSINESS_TYPE_MUSICLIST.Equals(param.businessType))//转换音乐播放列表名称
			{
				var value = "";
				foreach(String key in param.enums.Keys){
					object avalue;
					param.enums.TryGetValue(key, out avalue);
					if(param.value.Equals(Convert.ToString(avalue))){
						value += key;
					}
				}
				if(value.Equals("")){
					value = param.paramDesc;
				}
				paramValue = ":" + value;
			}
			else if(LHIFTParams.BusinessType.BUSINESS_TYPE_VOLUME.Equals(param.businessType)){
				paramValue = LHAbstractLogicResources.volume + ":" + param.value;
			}
			else if(LHIFTParams.BusinessType.BUSINESS_TYPE_ACPARTNER.Equals(param.businessType) ||
					LHIFTParams.BusinessType.BUSINESS_TYPE_HVAC.Equals(param.businessType)){
				// For air-conditioner and HVAC types, the value is parsed as an unsigned short
				// command, decoded into an LHACState and described by LHACState.getStateDes. A
				// non-numeric value throws from Convert.ToUInt32.
				LHACState acState = new LHACState("","prisalin.acpartner");
				acState.getACStateFromShortCmd(Convert.ToUInt32(param.value));
                paramValue = ":" + LHACState.getStateDes(acState, false);
				LHLog.Log(paramValue);
			}
			else{
				paramValue = ":" + param.value + param.paramUnit;
			}
			return paramValue;
		}

		/// <summary>
		/// Formats the begin and end times as HH:mm-HH:mm with two-digit fields; for example, 7:05
		/// to 22:00 gives "07:05-22:00". Returns an empty string when neither crontab yields a
		/// date.
		/// </summary>
		private string FetchTimerDescript()
		{
			LHDataTimer lHDataTimer = new LHDataTimer();
			lHDataTimer.BeginCrontab = beginTimeBand;
			lHDataTimer.EndCrontab = endTimeBand;
			if (!lHDataTimer.hasBeginDate && !lHDataTimer.hasEndDate)
			{
				return "";
			}
			return string.Format("{0:D2}:{1:D2}-{2:D2}:{3:D2}", new object[]
				{
					lHDataTimer.BeginHour,
					lHDataTimer.BeginMinute,
					lHDataTimer.EndHour,
					lHDataTimer.EndMinute
				});
		}
	}
}
