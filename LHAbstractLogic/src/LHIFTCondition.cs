/*
 * Models one trigger condition of an automation rule: the app or device it watches, its delay and
 * time band, its serial position and its parameters. It is read from a server dictionary or
 * started from a trigger template, written back by jsonObjectForUpload and buildParams, and
 * compared, hashed and cloned much like an action. Icon, hasParams, defaultValue and timeDescript
 * are computed on every read for display. GetDescActionName renders a summary and, for timer
 * conditions, derives and stores a name. Params is expected to be a list, since hasParams,
 * defaultValue, Equals, Clone, buildParams and ToString all read it directly.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LorlaRia;
using Plugin.Geolocator;
namespace LHAbstractLogic
{
	public class LHIFTCondition : LHBaseData
	{
		public string conditionId { get; set; }
		public string triggerDefinitionId { get; set; }
		public string name { get; set; }
		public string showGroup { get; set; }
		public string appType { get; set; }
		public string appId { get; set; }
		public string appName { get; set; }
		public int delayType { get; set; }
		public int delayTimeUnit { get; set; }
		public int delayTime { get; set; }
		public string beginTimeBand { get; set; }
		public string endTimeBand { get; set; }
		public int serialNum { get; set; }
		public int isNotExist { get; set; }
		public int isRemoved { get; set; }
		public List<LHIFTParams> Params { get; set; }
		/// <summary>
		/// Built on every read: a device is created from appType and its first icon file is loaded
		/// as an image.
		/// </summary>
		public FileImageSource Icon
		{
			get
			{
				LHDeviceBase lHDeviceBase = LHFactory.CreateDeviceByModel(this.appType);
				return (FileImageSource)LHFetchImageFIle.FetchImageFromFile(lHDeviceBase.GetDeviceIconFileName(0));
			}
		}
		public bool hasParams
		{
			get
			{
				return this.Params.Count > 0;
			}
		}
		/// <summary>
		/// Joins the first parameter's value and unit; for example, "30" and "min" give "30min".
		/// Empty when there are no parameters.
		/// </summary>
		public string defaultValue
		{
			get
			{
				if (this.Params.Count > 0)
				{
					return this.Params[0].value + this.Params[0].paramUnit;
				}
				return "";
			}
		}
		public string timeDescript
		{
			get
			{
				return this.FetchTimerDescript();
			}
		}

		public LHIFTCondition()
		{
			this.Params = new List<LHIFTParams>();
		}
		public LHIFTCondition(Dictionary<string, object> rawData)
		{
			this.conditionId = LHValidation.ToString(rawData, "conditionId");
			this.triggerDefinitionId = LHValidation.ToString(rawData, "triggerDefinitionId");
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
			// Unlike the other keys, "params" is read directly, so rawData must contain it or a
			// KeyNotFoundException is thrown.
			this.Params = LHJsonParser.JsonObjectToObject<List<LHIFTParams>>(rawData["params"]);//参数数组
		}
		public override string ToString()
		{
			return string.Format("[LHIFTCondition: conditionId={0}, triggerDefinitionId={1}, name={2}, appType={3}, appId={4}, appName={5}, delayType={6}, delayTimeUnit={7}, delayTime={8}, beginTimeBand={9}, endTimeBand={10}, serialNum={11}, timeDescript={12}, Params Count={13}]", new object[]
				{
					this.conditionId,
					this.triggerDefinitionId,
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
					this.timeDescript,
					this.Params.Count
				});
		}
		/// <summary>
		/// Two conditions are equal when their ids, app, delayTime, serialNum and time bands match
		/// and their parameters are equal pairwise in order. The fields name, appType, delayType
		/// and delayTimeUnit are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is LHIFTCondition)
			{
				LHIFTCondition lHIFTCondition = (LHIFTCondition)obj;
				if (this.conditionId == lHIFTCondition.conditionId && this.appId == lHIFTCondition.appId && this.appName == lHIFTCondition.appName && this.triggerDefinitionId == lHIFTCondition.triggerDefinitionId && this.delayTime == lHIFTCondition.delayTime && this.serialNum == lHIFTCondition.serialNum && this.beginTimeBand == lHIFTCondition.beginTimeBand && this.endTimeBand == lHIFTCondition.endTimeBand)
				{ 
					if(this.Params.Count == lHIFTCondition.Params.Count){
						for(int i = 0; i< this.Params.Count; i++){
							if(!this.Params[i].Equals(lHIFTCondition.Params[i])){
								return false;
							}
						}
					}else{
						return false;
					}

					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// Copies memberwise, then gives the copy a fresh list holding a clone of each parameter.
		/// </summary>
		public LHIFTCondition Clone()
		{
			LHIFTCondition lHIFTCondition = new LHIFTCondition();
			lHIFTCondition = (LHIFTCondition)base.MemberwiseClone();
			List<LHIFTParams> list = new List<LHIFTParams>();
			foreach (LHIFTParams current in this.Params)
			{
				list.Add(current.Clone());
			}
			lHIFTCondition.Params = list;
			return lHIFTCondition;
		}
		/// <summary>
		/// Hashes conditionId, which Equals compares, so equal conditions hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return this.conditionId.GetHashCode();
		}
		/// <summary>
		/// Follows the same rules as the action upload: strings only when not null, delays and
		/// serialNum always, and params only when non-empty. appName and showGroup are not sent.
		/// </summary>
		public Dictionary<string, object> jsonObjectForUpload()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (this.conditionId != null)
			{
				dictionary.Add("conditionId", this.conditionId);
			}
			if (this.triggerDefinitionId != null)
			{
				dictionary.Add("triggerDefinitionId", this.triggerDefinitionId);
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
			dictionary.Add("delayType", this.delayType);
			dictionary.Add("delayTimeUnit", this.delayTimeUnit);
			dictionary.Add("delayTime", this.delayTime);
			dictionary.Add("serialNum", this.serialNum);
			if (this.beginTimeBand != null)
			{
				dictionary.Add("beginTimeBand", this.beginTimeBand);
			}
			if (this.endTimeBand != null)
			{
				dictionary.Add("endTimeBand", this.endTimeBand);
			}
			if (this.Params != null && this.Params.Count > 0)
			{
				dictionary.Add("params", this.buildParams());
			}
			return dictionary;
		}
		/// <summary>
		/// The new condition has no conditionId, delay or time band, and it shares the template's
		/// Params list object.
		/// </summary>
		public static LHIFTCondition GetConditionFromTriggerTemplate(LHIFTTempTriggerDefinition triggerDefinition)
		{
			return new LHIFTCondition
			{
				triggerDefinitionId = triggerDefinition.TriggerDefinitionId,
				name = triggerDefinition.Name,
				showGroup = triggerDefinition.ShowGroup,
				appType = triggerDefinition.AppType,
				appId = triggerDefinition.AppId,
				appName = triggerDefinition.AppName,
				Params = triggerDefinition.Params
			};
		}
		public List<Dictionary<string, object>> buildParams()
		{
			List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
			foreach (LHIFTParams current in this.Params)
			{
				list.Add(current.jsonObjectForUpload());
			}
			return list;
		}
		/// <summary>
		/// Uses the same formatting as the action's time band text; it is exposed through
		/// timeDescript and shown in ToString.
		/// </summary>
		private string FetchTimerDescript()
		{
			LHDataTimer lHDataTimer = new LHDataTimer();
			lHDataTimer.BeginCrontab = this.beginTimeBand;
			lHDataTimer.EndCrontab = this.endTimeBand;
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

		/// <summary>
		/// For timer conditions, the name is the whole summary. When the name is blank and a
		/// defaultValue is given, LHDataTimer.GetTimeName builds a name and stores it, so later
		/// calls return it even without defaultValue. Other types append, for each parameter, a
		/// space, its description and two spaces.
		/// </summary>
		public string GetDescActionName(string defaultValue = null)
		{
			if ("app.timer.v1".Equals(this.appType))
			{
				if (string.IsNullOrWhiteSpace(this.name) &&
					!string.IsNullOrWhiteSpace(defaultValue))
				{
					this.name = LHDataTimer.GetTimeName(defaultValue);
				}
				return this.name;
			}
			string text = this.name;
			foreach (LHIFTParams current in this.Params)
			{
				text = text + " " + paramDescript(current) + "  ";
			}
			return text;

		}

		private string paramDescript(LHIFTParams param)
		{
			string paramValue = "";
			// The value is a count of minutes split into hours and minutes; for example, "90"
			// gives "1 <hour text> 30 <minute text>". A value that does not parse leaves
			// totalMinute at 0.
			if (param.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_HOUR_MINUTE)
			{
				int totalMinute = 0;
				int.TryParse(param.value, out totalMinute);
				paramValue = string.Format("{0} {1} {2} {3}", totalMinute / 60, LHAbstractLogicResources.Timer_Hour,
										   totalMinute % 60, LHAbstractLogicResources.Timer_Minute_Tips);
			}
			else
			{
				paramValue = ":" + param.value + param.paramUnit;
			}
			return paramValue;
		}
	}
}
