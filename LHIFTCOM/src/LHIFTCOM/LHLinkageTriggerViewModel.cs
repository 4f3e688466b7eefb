/*
 * Turns an application's trigger templates into grouped, selectable conditions and marks the one
 * that matches the condition being edited. Assigning Application drives the whole process: the
 * templates are converted, grouped by showGroup and appended to ConditionList.
 */
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;

namespace LHIFTCOM
{
	public class LHLinkageTriggerViewModel:LHViewModelBase
	{
		private LHIFTCondition currentCondition;
		private LHLinkageTriggerPage currentPage;
		private LHIFTApplication application;

		public ObservableRangeCollection <LHVirtualConditionList> ConditionList { get; set; }

		public LHLinkageTriggerViewModel (LHLinkageTriggerPage page, LHIFTCondition condition) : base(page)
		{
			this.currentCondition = condition;
			this.currentPage = page;
 			this.ConditionList = new ObservableRangeCollection <LHVirtualConditionList>();
		}

		/// <summary>
		/// Each assignment appends new groups without clearing ConditionList. The field is set
		/// first because TriggerTemplatesToConditions reads the AppId, AppType and Name back
		/// through the getter.
		/// </summary>
		public LHIFTApplication Application {
			set {
				this.application = value;

				//完成分组
				var conditionGroups = (TriggerTemplatesToConditions(this.application.Triggers)).GroupBy(a=>(a.showGroup));

				foreach (var group in conditionGroups) {
					var conditionList = new LHVirtualConditionList(group.Key);
					foreach (var obj in group) {
						// When a current condition exists and both ids are null, they count as
						// equal, so the entry is marked selected.
						var istSelect = this.currentCondition != null && obj?.triggerDefinitionId == this.currentCondition.triggerDefinitionId;
						// The edited condition object itself is listed, renamed to the template's
						// name, so its configured values stay; other entries take its appName.
						if (istSelect) {
							this.currentCondition.name = obj.name;
							conditionList.Add(new LHVirtualCondition(currentCondition, istSelect));
						}
						else
						{
							if (this.currentCondition != null && this.currentCondition.appName != null) {
								obj.appName = this.currentCondition.appName;
							}
							conditionList.Add (new LHVirtualCondition (obj, istSelect));
						}
					}
					base.SetCellRankByBaseDataList (conditionList);
					this.ConditionList.Add(conditionList);
				}

			}
			get {return this.application;}
		}

		//数据转换为conditions
		List<LHIFTCondition> TriggerTemplatesToConditions(List<LHIFTTempTriggerDefinition> triggerTemplates)
		{
			var conditions = new List<LHIFTCondition> ();
			foreach (var triggerTemplate in triggerTemplates) {
				if (triggerTemplate.isOpen == 0)
				{
					continue;	
				}
				triggerTemplate.AppId = this.Application.AppId;
				triggerTemplate.AppType = this.Application.AppType;
				triggerTemplate.AppName = this.Application.Name;
				conditions.Add(LHIFTCondition.GetConditionFromTriggerTemplate(triggerTemplate));
			}
			return conditions;
		}
	}
}
