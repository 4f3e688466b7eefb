/*
 * Backs two warning-rule screens for a service: a list of existing rules and an editor for one
 * rule. LHWarningSettingViewModel fetches rules through LHServiceWarningManager, turns each into
 * an LHServiceRuleDesc with an icon picked by ShowLevel and readable text, and opens the editor
 * page with the chosen rule and the door-lock user list. LHWarningColorSettingViewModel builds a
 * default rule when none is given, edits triggers through a three-column LHTimePicker (attribute,
 * operator, value), renders trigger text, and saves by add or update depending on the page's isAdd
 * flag. Door-lock services take a separate branch in almost every method, handing text work to
 * LHServiceDoorManage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;

namespace WelveTro
{
	public class LHWarningColorSettingViewModel:LHViewModelBase
	{
		private LHBaseService service;

		public LHServiceRuleInfo ruleInfo;

		private LHWarningColorSettingPage currPage;

		/// <summary>
		/// Source of TriggerId for non-door-lock default triggers; post-increment gives "0", "1",
		/// "2"… in creation order for this view model.
		/// </summary>
		private int defTriggerId = 0;

		/// <summary>
		/// Lock users handed in by the list screen; read by door-lock trigger creation, the door
		/// picker and door text lookups.
		/// </summary>
		public List<LHServiceDoorData> doorDatas;
		/// <summary>
		/// For door locks, doorDatas must be assigned before the default trigger is built, because
		/// CreateDoorlockTrigger reads it to pick the first user. Other services get one trigger
		/// per attribute via CreateDefaultRule. A rule passed in is kept as is.
		/// </summary>
		public LHWarningColorSettingViewModel(LHWarningColorSettingPage page, LHBaseService service, LHServiceRuleInfo info,List<LHServiceDoorData> datas=null) : base(page)
		{
			this.service = service;
			this.ruleInfo = info;

			this.currPage = page;

			if (service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				this.doorDatas = datas;
				if (this.ruleInfo == null)
				{
					this.ruleInfo = new LHServiceRuleInfo();
					this.ruleInfo.TriggerRelation = 0;
					this.ruleInfo.ShowLevel = 1;

					LHServiceTriggerInfo triggerInfo = CreateDefaultTrigger();

					List<LHServiceTriggerInfo> triggers = new List<LHServiceTriggerInfo>();
					triggers.Add(triggerInfo);

					ruleInfo.Triggers = triggers;
				}
			}
			else
			{
				if (this.ruleInfo == null)
				{
					CreateDefaultRule();
				}
			}

		}

		/// <summary>
		/// Equal trigger on the attribute name at index 50, targeting the first lock user's UserId;
		/// with no users TargetValue is left as constructed. No TriggerId is assigned here.
		/// </summary>
		public LHServiceTriggerInfo CreateDoorlockTrigger()
		{
			LHServiceTriggerInfo triggerInfo = new LHServiceTriggerInfo();

			triggerInfo.Operator = LHServiceRuleOperator.Operator_Equal;
			triggerInfo.Attr = LHAttributeType.AttributeName[50];
			if (this.doorDatas?.Count > 0)
			{
				triggerInfo.TargetValue = this.doorDatas[0].UserId;
			}
			return triggerInfo;
		}


		/// <summary>
		/// With no attr given, the service's first attribute is used. Enumerated attributes
		/// (non-empty valueList) default to Equal on the first key enumerated; ranged attributes
		/// default to Above with the raw minValue string as target.
		/// </summary>
		public LHServiceTriggerInfo CreateDefaultTrigger(LHAttributeType attr = null)
		{
			if (service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				return CreateDoorlockTrigger();
			}

			List<LHAttributeType> attrs = service?.ServiceType.Attrs;
			if (attr == null && attrs.Count > 0)
				attr = attrs[0];

			LHServiceTriggerInfo triggerInfo = new LHServiceTriggerInfo();

			if (attr == null)
				return triggerInfo;

			// Copies scale and display unit from the matching AttritypeUnits entry; without one,
			// MultiValue and Unit stay as constructed.
			var unit = LHServiceWarningManager.AttritypeUnits.Find(obj => obj.Attr.Equals(attr.Attr));
			if (unit != null)
			{
				triggerInfo.MultiValue = unit.MultiValue;
				triggerInfo.Unit = unit.ShowUnit;
			}

			triggerInfo.Attr = attr.Attr;
			triggerInfo.TriggerId = (this.defTriggerId++).ToString();
			if (attr.valueList != null && attr.valueList.Count > 0)
			{
				triggerInfo.Operator = LHServiceRuleOperator.Operator_Equal;
				var obj = attr.valueList.FirstOrDefault();
				triggerInfo.TargetValue = obj.Key.ToString();
			}
			else
			{
				triggerInfo.Operator = LHServiceRuleOperator.Operator_Above;
				triggerInfo.TargetValue = attr.minValue;
			}
			return triggerInfo;
		}

		/// <summary>
		/// Replaces ruleInfo with relation 0 and show level 1, holding one default trigger per
		/// service attribute except the two density attributes.
		/// </summary>
		public void CreateDefaultRule()
		{
			ruleInfo = new LHServiceRuleInfo();
			ruleInfo.TriggerRelation = 0;
			ruleInfo.ShowLevel = 1;

			List<LHServiceTriggerInfo> triggers = new List<LHServiceTriggerInfo>();
			var serviceAttrs = service?.ServiceType?.Attrs;
			foreach(var obj in serviceAttrs)
			{
				// The same two attributes are dropped when building picker rows in
				// ShowTriggerPopup, so picker row indices line up with this filtered attribute
				// order.
				if (obj.Attr == "natgas_density" || obj.Attr == "smoke_density")
					continue;
				LHServiceTriggerInfo triggerInfo = CreateDefaultTrigger(obj);
				triggers.Add(triggerInfo);
			}
			
			ruleInfo.Triggers = triggers;
		}

		/// <summary>
		/// Refuses to save an empty trigger list, otherwise shows a loading tip and adds or updates
		/// depending on the page's isAdd. The callback pops the page only when no exception came
		/// back, but closes the tip either way. Being async void, callers cannot await completion.
		/// </summary>
		public async void OnSave()
		{
			if(ruleInfo.Triggers?.Count <= 0)
			{
				await LHTips.instance.ShowFailed(LHServiceResources.Service_Save_Fail,isModel:true);
				return;
			}

			await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.updating,true);
			
			if(this.currPage.isAdd)
			{
				LHServiceWarningManager.AddServiceRule(service.ServiceId, ruleInfo, async (s,exp)=> {
					if(exp == null)
					{
						await page.Navigation.PopAsync();
					}
                    await LHTips.instance.OnClose();
				});
			}
			else
			{				
				LHServiceWarningManager.UpdateServiceRule(service.ServiceId, ruleInfo, async (s, exp) =>
				{
					if (exp == null)
					{
						await page.Navigation.PopAsync();
					}
                    await LHTips.instance.OnClose();
				});
			}
		}

		/// <summary>
		/// Left-hand text of a trigger: attribute name followed by the operator sign. Any operator
		/// other than Equal or Above is shown as " ≤ ". If no service attribute matches, only the
		/// sign is returned.
		/// </summary>
		public string GetTriggerDesc(LHServiceTriggerInfo trigger)
		{
			if (service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				return LHServiceDoorManage.GetTriggerDesc(doorDatas, trigger, LHDoorDescType.DescContent);
			}
			string operatorStr = "";
			if (trigger.Operator == LHServiceRuleOperator.Operator_Equal)
			{
				operatorStr = " = ";
			}
			else if (trigger.Operator == LHServiceRuleOperator.Operator_Above)
			{
				operatorStr = " ≥ ";
			}
			else
			{
				operatorStr = " ≤ ";
			}

			foreach (var obj in service.ServiceType?.Attrs)
			{
				if (obj.Attr.Equals(trigger.Attr))
				{
					return string.Format("{0}{1}", obj.Name, operatorStr);
				}
			}
			return operatorStr;
		}

		/// <summary>
		/// Right-hand text of a trigger. Enumerated attributes show the display value stored under
		/// TargetValue; a missing key leaves value null, so only the unit is returned. Ranged
		/// attributes integer-divide the stored target by MultiValue, e.g. "255" with MultiValue 10
		/// gives 25, then the unit is appended.
		/// </summary>
		public string GetShowValue(LHServiceTriggerInfo trigger)
		{
			if (service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				return LHServiceDoorManage.GetTriggerDesc(doorDatas, trigger, LHDoorDescType.DescValue);
			}
			LHAttributeType attr = service.ServiceType.Attrs.Find(obj => obj.Attr.Equals(trigger.Attr));
			string retStr = "";
			if (attr != null)
			{
				object value;
				if (attr.valueList?.Count > 0)
				{
					attr.valueList.TryGetValue(trigger.TargetValue, out value);
				}
				else
				{
					if(trigger.MultiValue == 0)
					{
						value = 0;
					}
					else
					{
						// int.Parse throws if TargetValue is not an integer string.
						value = int.Parse(trigger.TargetValue)/trigger.MultiValue;
					}					
				}

				// For the attribute name at index 45 the scaled value is multiplied by 100, so a
				// value of 3 shows as "300" plus the unit.
				if (trigger.Attr == LHAttributeType.AttributeName[45])
				{
					retStr = short.Parse(value?.ToString())*100+trigger.Unit?.ToString();
				}
				else
				{
					retStr = value?.ToString()+trigger.Unit?.ToString();
				}
			}
			return retStr;
		}


		/// <summary>
		/// Door-lock editor. Column 0 picks one of two rows (unlock way, validation error), column
		/// 1 is a fixed "=", and column 2 holds one value list per row in row order: lock user
		/// descriptions first, then the three failure kinds.
		/// </summary>
		public void ShowDoorTriggerPopup(LHServiceTriggerInfo info, Action callback)
		{
			List<List<LHTimePicker.LHTimeSourceData>> tmps = new List<List<LHTimePicker.LHTimeSourceData>>();

			List<string> rows = new List<string>() { LHServiceResources.Door_Unlock_Way, LHServiceResources.Door_Validation_Error};
			List<string> operaValueList = new List<string>() {"="};

			List<string> valueList = new List<string>();

			List<LHTimePicker.LHTimeSourceData> doorLock = new List<LHTimePicker.LHTimeSourceData>();
			List<LHTimePicker.LHTimeSourceData> doorOpera = new List<LHTimePicker.LHTimeSourceData>();
			List<LHTimePicker.LHTimeSourceData> doorValue = new List<LHTimePicker.LHTimeSourceData>();

			int doorLockIndex = 0;
			int doorOperaIndex = 0;
			int doorValueIndex = 0;
			valueList.Clear();

			int count = 0;
			// Preselects the user whose UserId equals the current target; stays 0 when none
			// matches.
			foreach(var obj in doorDatas)
			{
				valueList.Add(obj.UserDesc);
				if (obj.UserId.Equals(info.TargetValue))
				{
					doorValueIndex = count;
				}
				count++;
			}

			doorValue.Add(new LHTimePicker.LHTimeSourceData(valueList, doorValueIndex));

			List<string> rangeList = new List<string>() { LHServiceResources.Door_Lock_Finger_Wrong, LHServiceResources.Door_Lock_Password_Wrong, LHServiceResources.Door_Lock_Card_Wrong};

			// Index reused for the failure-kind list, using the same mapping as the confirm
			// handler below: attribute 53 → 0, 54 → 1, 55 → 2.
			doorValueIndex = 0;
			if(!string.IsNullOrEmpty(info.TargetValue))
			{
				if(info.Attr == LHAttributeType.AttributeName[53])
				{
					doorValueIndex = 0;
					doorLockIndex = 0;
				}
				else if (info.Attr == LHAttributeType.AttributeName[54])
				{
					doorValueIndex = 1;
					doorLockIndex = 1;
				}
				else if(info.Attr == LHAttributeType.AttributeName[55])
				{
					doorValueIndex = 2;
					doorLockIndex = 1;
				}
			}
			doorValue.Add(new LHTimePicker.LHTimeSourceData(rangeList, doorValueIndex));
			doorOpera.Add(new LHTimePicker.LHTimeSourceData(operaValueList, doorOperaIndex));
			doorLock.Add(new LHTimePicker.LHTimeSourceData(rows, doorLockIndex));

			tmps.Add(doorLock);
			tmps.Add(doorOpera);
			tmps.Add(doorValue);

			LHTimePicker _lhTimePicker = new LHTimePicker(tmps, "", null);
			// Writes the selection back into info before invoking the callback, so the caller can
			// redraw from the updated trigger. Row 0 stores attribute 50 with Equal and the chosen
			// user's id. Row 1 stores the attribute for the chosen failure kind with Above and
			// target "1".
			_lhTimePicker.ConfirmAction = () =>
			{
				var indx1 = _lhTimePicker.GetSelectIndex(0);
				var indx3 = _lhTimePicker.GetSelectIndex(2);

				if (indx1 == 0)
				{
					info.Attr = LHAttributeType.AttributeName[50];
					info.Operator = LHServiceRuleOperator.Operator_Equal;
					// If doorDatas is null the comparison with null is false, so the previous
					// target is kept.
					if (indx3 < doorDatas?.Count)
					{
						info.TargetValue = doorDatas?[indx3].UserId;
					}					
				}
				else if(indx1 == 1)
				{
					if(indx3 == 0)
					{
						info.Attr = LHAttributeType.AttributeName[53];
					}
					else if(indx3 == 1)
					{
						info.Attr = LHAttributeType.AttributeName[54];
					}
					else if (indx3 == 2)
					{
						info.Attr = LHAttributeType.AttributeName[55];
					}
					info.TargetValue = "1";
					info.Operator = LHServiceRuleOperator.Operator_Above;
				}				
				callback?.Invoke();
			};
			_lhTimePicker.Show();
		}

		/// <summary>
		/// Builds one picker row per non-excluded attribute and, for every row, exactly one
		/// operator source and one value source, so the indices of columns 1 and 2 match the row
		/// index. Initial selections come from info: its attribute row, its operator's integer
		/// value, and the value whose scaled form equals TargetValue.
		/// </summary>
		public void ShowTriggerPopup(LHServiceTriggerInfo info, Action callback)
		{
			if(service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				ShowDoorTriggerPopup(info, callback);
				return;
			}
			Dictionary<int, int> valueTypeDic = new Dictionary<int, int>();

			List<List<LHTimePicker.LHTimeSourceData>> tmps = new List<List<LHTimePicker.LHTimeSourceData>>();

			List<string> rows = new List<string>();

			Dictionary<string, object> orinoRangeValueDic = null;
			List<string> noRangeValueList = new List<string>();
			List<List<int>> oriValueList = new List<List<int>>();
			List<List<LHServiceRuleOperator>> operaValueList = new List<List<LHServiceRuleOperator>>();

			List<LHTimePicker.LHTimeSourceData> data1 = new List<LHTimePicker.LHTimeSourceData>();
			List<LHTimePicker.LHTimeSourceData> opera = new List<LHTimePicker.LHTimeSourceData>();
			List<LHTimePicker.LHTimeSourceData> piker3 = new List<LHTimePicker.LHTimeSourceData>();

			int indx1 = 0;
			int index2 = 0;
			int index3 = 0;

			// The enum's integer value is used directly as the starting index in the "≥ = ≤" list.
			index2 = (int)info.Operator;
			foreach (var attr in service.ServiceType.Attrs)
			{
                if (attr.Attr == "natgas_density" || attr.Attr == "smoke_density")
                    continue;
				if (attr.Attr.Equals(info.Attr))
				{
					indx1 = rows.Count;
				}
				rows.Add(attr.Name);
				// A non-empty minValue marks a ranged attribute; unparsable bounds fall back to 0
				// through TryParse.
				if (!string.IsNullOrEmpty(attr.minValue))
				{
					int minValue = 0, maxValue = 0;
					int.TryParse(attr.minValue, out minValue);
					int.TryParse(attr.maxValue, out maxValue);

					var unit = LHServiceWarningManager.AttritypeUnits.Find(obj => obj.Attr.Equals(attr.Attr));
					List<string> valueList = new List<string>();
					List<int> value = new List<int>();

					// Steps in display units: minValue "0", maxValue "1000", MultiValue 10 gives i
					// = 0..100 (101 entries), and a target of "250" preselects i = 25, index 25.
					for (int i = minValue/unit.MultiValue; i <= maxValue/ unit.MultiValue; i++)
					{
						if((i*unit.MultiValue).ToString() == info.TargetValue)
						{
							index3 = i - minValue / unit.MultiValue;
						}
						value.Add(i);
						if (attr.Attr == LHAttributeType.AttributeName[45])
						{
							valueList.Add(string.Format("{0}{1}", i * 100, unit.ShowUnit));
						}
						else
						{
							valueList.Add(string.Format("{0}{1}", i, unit.ShowUnit));
						}
					}
					oriValueList.Add(value);

					List<string> operaStrValueList = new List<string>() { "≥", "=", "≤"};

					List<LHServiceRuleOperator> operaValue = new List<LHServiceRuleOperator>() { LHServiceRuleOperator.Operator_Above, LHServiceRuleOperator.Operator_Equal, LHServiceRuleOperator.Operator_Below };
					operaValueList.Add(operaValue);
					opera.Add(new LHTimePicker.LHTimeSourceData(operaStrValueList, index2));
					piker3.Add(new LHTimePicker.LHTimeSourceData(valueList, index3));

					// Key is the row index, because piker3 gains exactly one entry per row; 0
					// marks ranged and 1 marks enumerated.
					valueTypeDic[piker3.Count - 1] = 0;
				}
				else
				{
					// Enumerated attributes list their display values, offer only "=", and
					// preselect the entry whose key equals TargetValue.
					noRangeValueList = new List<string>();
					int count = 0;
					foreach (var obj in attr.valueList)
					{
						noRangeValueList.Add(obj.Value.ToString());
						if (obj.Key.Equals(info.TargetValue))
						{
							index3 = count;
						}
						count++;
					}
					orinoRangeValueDic = attr.valueList;
					oriValueList.Add(new List<int>());

					List<string> operaStrList = new List<string>() { "=" };
					piker3.Add(new LHTimePicker.LHTimeSourceData(noRangeValueList, index3));

					valueTypeDic[piker3.Count - 1] = 1;

					List<LHServiceRuleOperator> operaValue = new List<LHServiceRuleOperator> { LHServiceRuleOperator.Operator_Equal};
					operaValueList.Add(operaValue);
					opera.Add(new LHTimePicker.LHTimeSourceData(operaStrList, 0));
				}
			}
			data1.Add(new LHTimePicker.LHTimeSourceData(rows, indx1));
			tmps.Add(data1);
			tmps.Add(opera);
			tmps.Add(piker3);

			LHTimePicker _lhTimePicker = new LHTimePicker(tmps, "", null);
			_lhTimePicker.ConfirmAction = () =>
			{
				// Rebuilds the filtered attribute list with the same exclusions as the rows, so
				// the selected row index maps back to its attribute.
				List<LHAttributeType> attrs = service.ServiceType.Attrs?.Where(a => a.Attr != "natgas_density" && a.Attr != "smoke_density").ToList();
				var attrIndx = _lhTimePicker.GetSelectIndex(0);
				var indx2 = _lhTimePicker.GetSelectIndex(1);

				info.Attr = attrs?[attrIndx].Attr;
				info.Operator = operaValueList[attrIndx][indx2];

				// Reverse lookup from the selected display text to its key; if several keys share
				// that text, the last one enumerated wins.
				if (valueTypeDic[_lhTimePicker.GetSelectIndex(0)] == 1)
				{
					orinoRangeValueDic = attrs?[attrIndx].valueList;
					noRangeValueList = orinoRangeValueDic?.Values.Select(v => v.ToString()).ToList();
					if(orinoRangeValueDic != null)
					{
						foreach (var obj in orinoRangeValueDic)
						{
							if (obj.Value.Equals(noRangeValueList?[_lhTimePicker.GetSelectIndex(2)]))
							{
								info.TargetValue = obj.Key;
							}
						}
					}					 
				}
				else
				{
					var newUnit = LHServiceWarningManager.AttritypeUnits.Find(obj => obj.Attr.Equals(info?.Attr));
					info.TargetValue = (oriValueList?[_lhTimePicker.GetSelectIndex(0)][_lhTimePicker.GetSelectIndex(2)]*(newUnit?.MultiValue ?? info.MultiValue)).ToString();
				}

				// Unit and MultiValue are refreshed for the newly chosen attribute.
				var unit = LHServiceWarningManager.AttritypeUnits.Find(obj => obj.Attr.Equals(info?.Attr));
				// Without a unit entry the unit text is cleared but MultiValue keeps its earlier
				// value.
				if (unit != null)
				{
					info.MultiValue = unit.MultiValue;
					info.Unit = unit.ShowUnit;
				}
				else
				{
					info.Unit = "";
				}

				callback?.Invoke();
			};

			_lhTimePicker.Show();
		}
	}

	/// <summary>
	/// Rule list screen for one service: loads rules, shows them as icon-plus-text rows, deletes by
	/// position and opens the editor for a chosen rule.
	/// </summary>
	public class LHWarningSettingViewModel:LHViewModelBase
	{

		/// <summary>
		/// Rebuilt from Rules on every fetch in the same order, so a position in RuleList is also a
		/// position in Rules, which DeleteRule relies on.
		/// </summary>
		public ObservableRangeCollection<LHServiceRuleDesc> RuleList { get; set; }

		public List<LHServiceRuleInfo> Rules { get; set; }

		/// <summary>
		/// Operator words used in list text; an operator missing here leaves an empty part in the
		/// description.
		/// </summary>
		public static Dictionary<LHServiceRuleOperator,string> OperatorDic = new Dictionary<LHServiceRuleOperator, string>() {
			{LHServiceRuleOperator.Operator_Above,LHServiceResources.Service_Operator_Above },
			{LHServiceRuleOperator.Operator_Equal,LHServiceResources.Service_Operator_Equal },
			{LHServiceRuleOperator.Operator_Below,LHServiceResources.Service_Operator_Below },
		};

		private LHBaseService service;

		private LHWarningSettingPage curPage;

		public List<LHServiceDoorData> doorDatas;

		/// <summary>
		/// For door-lock services the lock users are fetched first and UpdateData runs only in that
		/// callback, so rule text can name users. Other services get no fetch from this
		/// constructor.
		/// </summary>
		public LHWarningSettingViewModel(LHWarningSettingPage page,LHBaseService service) : base(page)
		{
			this.service = service;
			this.curPage = page;

			this.RuleList = new ObservableRangeCollection<LHServiceRuleDesc>();

			if(service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				LHServiceDoorManage.GetAllLockUsers((datas)=> {
					doorDatas = datas;
					UpdateData();
				},service.AppId);
			}
		}
		/// <summary>
		/// Looks the rule up by position in Rules, then closes the loading tip and refetches
		/// whether or not the delete succeeded.
		/// </summary>
		public async void DeleteRule(int index)
		{
            await LHTips.instance.ShowLoading(isModel:true);
            LHServiceWarningManager.DeleteServiceRule(service.ServiceId, Rules?[index].RuleId,async (s, exp) =>
            {
                await LHTips.instance.OnClose();
				UpdateData();
			});
		}

		/// <summary>
		/// Matches by RuleId against the row's Identify; the editor receives null when no rule
		/// matches.
		/// </summary>
		public async void SelectRule(LHServiceRuleDesc ruleDesc)
		{
			var rule = Rules.Find(obj => obj.RuleId.Equals(ruleDesc.Identify));
			await this.curPage.Navigation.PushAsync(new LHWarningColorSettingPage(this.service, rule,doorDatas));
		}

		/// <summary>
		/// On success the new rows are built in a separate collection and swapped in with one
		/// ReplaceRange. StopRefresh runs on both success and failure so the page's refresh
		/// indicator ends.
		/// </summary>
		public async void UpdateData()
		{
			LHServiceWarningManager.GetServiceRule(service.ServiceId, (s,exp) => {
				if(exp == null)
				{
					var newCollectin = new ObservableRangeCollection<LHServiceRuleDesc>();
					Rules = s;
					foreach (var rule in Rules)
					{
						LHServiceRuleDesc ruleDesc = new LHServiceRuleDesc();
						var iconName = "";
						// ShowLevel 1 picks the "_b" icon, 2 the "_o" icon, and any other value
						// the "_r" icon.
						if (rule.ShowLevel == 1)
						{
							iconName = "custom_c_list_b.png";
						}
						else if (rule.ShowLevel == 2)
						{
							iconName = "custom_c_list_o.png";
						}
						else
						{
							iconName = "custom_c_list_r.png";
						}
						ruleDesc.IconName = iconName;
						ruleDesc.Identify = rule.RuleId;
						ruleDesc.Desc = CreateRuleDesc(rule);

						newCollectin.Add(ruleDesc);
					}
					this.RuleList.ReplaceRange(newCollectin);
				}
				curPage.StopRefresh();
			});
		}

		/// <summary>
		/// Returns "" for a null or empty trigger list and otherwise describes only the first
		/// trigger.
		/// </summary>
		private string CreateDoorRuleDesc(LHServiceRuleInfo info)
		{
			if(info.Triggers == null)
			{
				return "";
			}
			foreach (var trigger in info.Triggers)
			{
				return LHServiceDoorManage.GetTriggerDesc(doorDatas, trigger, LHDoorDescType.DescAll);
			}
			return "";
		}

		/// <summary>
		/// Concatenates "Name, operator word, value, unit" for each trigger, joined by the relation
		/// word: TriggerRelation 0 gives Or, any other value gives And. Each trigger uses the first
		/// service attribute with the same name.
		/// </summary>
		private string CreateRuleDesc(LHServiceRuleInfo info)
		{
			if (service.ServiceType.type == LHServiceType.SType.S_DOOR_LOCK)
			{
				return CreateDoorRuleDesc(info);
			}
			List<LHAttributeType> attrs = service.ServiceType.Attrs;
			string ruleDesc = "";
			string relationStr = info.TriggerRelation == 0 ? LHServiceResources.Service_Relation_Or : LHServiceResources.Service_Relation_And;
			for (int i = 0;i < info.Triggers.Count;i++)
			{
				LHServiceTriggerInfo trigger = info.Triggers[i];
				foreach(var attr in attrs)
				{
					if(trigger.Attr.Equals(attr.Attr))
					{
						var operatorStr = "";
						OperatorDic.TryGetValue(trigger.Operator, out operatorStr);

						object value = null;
						if(attr.valueList?.Count > 0)
						{
							attr.valueList.TryGetValue(trigger.TargetValue, out value);
						}
						else
						{
							if(trigger.MultiValue == 0)
							{
								value = 0;
							}
							else
							{
								value = int.Parse(trigger.TargetValue) / trigger.MultiValue;
							}
						}

						if(!string.IsNullOrEmpty(attr.Attr))
						{
							if (attr.Attr == LHAttributeType.AttributeName[45])
							{
								// A zero value is printed unscaled; any other value for this
								// attribute is shown times 100, e.g. 3 becomes 300.
								if(short.Parse(value?.ToString()) != 0)
								{
									ruleDesc += string.Format("{0}{1}{2}{3}", attr.Name, operatorStr, short.Parse(value?.ToString())*100, trigger.Unit);
								}
								else
								{
									ruleDesc += string.Format("{0}{1}{2}{3}", attr.Name, operatorStr, value?.ToString(), trigger.Unit);
								}
							}
							else
							{
								ruleDesc += string.Format("{0}{1}{2}{3}", attr.Name, operatorStr, value?.ToString(), trigger.Unit);
							}
							// The separator is added only when another trigger follows, so two
							// triggers give "A {relation} B".
							if (i + 1 < info.Triggers.Count)
							{
								ruleDesc += string.Format(" {0} ", relationStr);
							}
							break;
						}
					}
				}
			}
			return ruleDesc;
		}
	}
}
