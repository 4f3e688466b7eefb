/*
 * View model behind the linkage-editing page: it keeps one working linkage (conditions, an action
 * list and the matching action scenes) and opens sub-pages for triggers, actions, time periods,
 * messages and delays. Each sub-page's callback merges its result back into that working linkage,
 * and the page is then asked to rebuild its IF or THEN section. SaveLinkageData checks the working
 * linkage, stores it as the group's single linkage, creates or updates the group, and then fires
 * the page's success callbacks and a main-page refresh message. The constructor must run first,
 * because it loads the device list and builds the application entries. The option field it copies
 * tracks alarm mode, and ResetNotifyMethod keeps that mode in step with the page's group.
 */
using MR.Gestures;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

using BelroTor;
using LorlaRia;

using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using Newtonsoft.Json;

namespace LHIFTCOM
{
	public partial class LHLinkageViewModel: LHViewModelBase
	{
        /// <summary>
        /// Page whose CurrentLinkageGroup is read and written by almost every method here; it is
        /// held as its concrete type, alongside the base class's page.
        /// </summary>
        private LHLinkagePage currentPage;
        private string applicationType;
        /// <summary>
        /// Devices of the primary position, loaded in the constructor; each one with a known
        /// template becomes an entry in applications.
        /// </summary>
        private readonly List<LHDeviceBase> deviceList = new List<LHDeviceBase>();
        /// <summary>
        /// Starts with entries built from devices and is replaced as a whole by
        /// RefreshApplications; SaveLinkageData searches it for the message application.
        /// </summary>
        private List<LHIFTApplication> applications = new List<LHIFTApplication>();
        /// <summary>
        /// Copy of the group, taken only when a named group is opened for editing; it is passed to
        /// LinkageSaveFailedCallBack when a save fails, and it stays null for unnamed groups.
        /// </summary>
        private LHIFTLinkageGroup oldCurrentLinkageGroup;
        /// <summary>
        /// Holds "alarm" once a message notify method is chosen and "" after it is cleared;
        /// SaveLinkageData lets "alarm" stand in for a missing action.
        /// </summary>
        private string option;
        /// <summary>
        /// Running count passed to each new adapter page; it grows by one each time an adapter page
        /// raises RefrshedAction.
        /// </summary>
        private int count;

        /// <summary>
        /// Working linkage that all the callbacks edit; actionList and actionScenes are kept in
        /// parallel, and each scene is built from an action and its serialNum.
        /// </summary>
        public LHIFTLinkage currentLinkage = new LHIFTLinkage();

        public LHLinkageViewModel(LHLinkagePage page, string appType, LHIFTLinkageGroup linkage) : base(page)
        {
            currentPage = page;
            applicationType = appType;
            option = linkage.option;
            // init current LHIFTLinkage for Edit gorup
            if (!string.IsNullOrWhiteSpace(linkage.name))
            {
                // A named group is being edited, so its first linkage is cloned and edits stay off
                // the group until save; a group with no linkages starts from an empty linkage.
                currentLinkage = currentPage.CurrentLinkageGroup.linkages.Count == 0 ? new LHIFTLinkage() : currentPage.CurrentLinkageGroup.linkages?[0].Clone();
                
                // The pre-edit copy comes from the constructor argument, while the linkage above
                // comes from the page's current group.
                oldCurrentLinkageGroup = linkage.Clone();
            }

            //Device action or trigger
            LHPosition primaryPostion = LHPositionCache.GetPrimaryPostion();
            // Replaces the empty list set at declaration with the cached devices of the primary
            // position.
            deviceList = LHDeviceCache.FetchDeviceListCache(primaryPostion);

            // process applications
            ProcessApplicationsTemplate();


        }

        /// <summary>
        /// 点击消息-normal Push Message 单条消息无添加
        /// </summary>
        public void PushNormalMessagePage(string notifyMethod)
        {
            LHPushMessageSelectPage selectPushMessagePage = new LHPushMessageSelectPage(notifyMethod);
            page.Navigation.PushAsync(selectPushMessagePage);
        }

        /// <summary>
        /// 点击消息-alarm 多条消息可添加
        /// </summary>
       public void PushAlarmMessagePage()
        {
            LHPushMessageSelectPage selectPushMessagePage = new LHPushMessageSelectPage(currentPage.CurrentLinkageGroup.notifyMethod);
            // The chosen message type goes to AddAlarmMessage, which either appends a message
            // action or switches the group to alarm mode.
            selectPushMessagePage.SelectedMessageTypeCallback = (obj) =>
               {
                   AddAlarmMessage(obj);
               };
            page.Navigation.PushAsync(selectPushMessagePage);
        }

        /// <summary>
        /// 点击了添加声音Push动作
        /// </summary>
        /// <param name="notifyMethod"></param>
        private void AddAlarmMessage(string notifyMethod)
        {
            // A blank value or "n" means a plain push message: one message action is appended and
            // alarm mode is cleared. Any other value turns on alarm mode with that method and
            // appends no action.
            if (string.IsNullOrWhiteSpace(notifyMethod) || notifyMethod == "n")
            {
                // The message application template is fetched by its app type, and its first
                // action template becomes the new action.
                LHIFTApplication aciton = LHIFTApplicationCache.FetchApplicationTemplateCache(LHAppMessage.APPTYPE);
                LHIFTAction action = LHIFTAction.GetActionFromActionTemplate(aciton.Actions[0]);
                action.appType = aciton.AppType;
                // serialNum is taken before the add, so the action and its scene share the old
                // count; with 2 scenes present, both get 2. Lookups by serial number later depend
                // on this pairing.
                action.serialNum = currentLinkage.actionScenes.Count;
                var actionScene = new LHIFTActionScene(action, currentLinkage.actionScenes.Count);

                currentLinkage.actionList.Add(action);
                currentLinkage.actionScenes.Add(actionScene);

                ResetNotifyMethod();

            }
            else
            {
                ResetNotifyMethod(notifyMethod);
            }

            // The THEN section is rebuilt in both branches, so it shows either the new scene or
            // the changed notify state.
            currentPage.RebuildThenSection(currentLinkage.actionScenes);
        }

        /// <summary>
        /// Keeps four values in step: the group's notifyMethod and option, the local option and the
        /// page's isAlarm. A null or blank argument clears them to "" and false; any other value
        /// stores the method and marks them "alarm".
        /// </summary>
        private void ResetNotifyMethod( string notifyMethod=null)
        {
            if (string.IsNullOrWhiteSpace(notifyMethod))
            {
                currentPage.CurrentLinkageGroup.notifyMethod = "";
                currentPage.CurrentLinkageGroup.option = "";
                option = "";
                currentPage.isAlarm = false;
            }
            else
            {
                currentPage.CurrentLinkageGroup.notifyMethod = notifyMethod;
                currentPage.CurrentLinkageGroup.option = "alarm";
                option = "alarm";
                currentPage.isAlarm = true;
            }
        }

        /// <summary>
        /// 当用户点设备进行编辑时 LHIFT 说明
        /// </summary>
        public async void OnTriggerAndActionClicked(LHIFTApplication.AppDetailType detailType, LHDeviceBase device = null)
		{
            // The adapter page gets the working linkage, the current notify method and the running
            // count, and it hands back a whole replacement linkage.
            LHLinkageAdapterApplicationPage linkageAdapterApplicationPage = new LHLinkageAdapterApplicationPage(detailType, device, currentLinkage, currentPage.CurrentLinkageGroup.notifyMethod, count);
            linkageAdapterApplicationPage.LinkageAdapterCallBack = (LHIFTLinkage link) =>
                {
                    // The working linkage is swapped by reference, and only the section matching
                    // detailType is rebuilt; other detail types rebuild nothing.
                    currentLinkage = link;
                    if (detailType == LHIFTApplication.AppDetailType.AppDetailAction)
                    {
                        currentPage.RebuildThenSection(currentLinkage.actionScenes);
                    }
                    else if (detailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
                    {
                        currentPage.RebuildIFSection(currentLinkage.conditionList);
                    }
                };
            linkageAdapterApplicationPage.SelectedMessageTypeCallback = (messageType) =>
                {
                    // A message type picked inside the adapter page goes through the same
                    // alarm-mode reset as the message pages.
                    ResetNotifyMethod(messageType);
                    currentPage.RebuildThenSection(currentLinkage.actionScenes);
                };
            linkageAdapterApplicationPage.RefrshedAction = () => 
                {
                    count++;
                };
			await page.Navigation.PushAsync (linkageAdapterApplicationPage);
		}


		/// <summary>
		/// LHIFT
		/// </summary>
		public async Task ClickSettingBtn(){
			// The settings page edits the page's group directly; its open/close refresh uses the
			// page's save-success callback.
			LHLinkageSettingsPage settingVC = new LHLinkageSettingsPage(currentPage.CurrentLinkageGroup);
			settingVC.OpenOrCloseLinkageRefreshCallback = currentPage.LinkageSaveSuccessCallBack;
			settingVC.DeleteLinkageCallback = (obj) => {
				// Only a successful delete refreshes the main page, fires the save-success
				// callback and pops this page without animation.
				if(obj){
					MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
					currentPage.LinkageSaveSuccessCallBack?.Invoke();
					currentPage.Navigation.PopAsync(false);
				}
			};
			await currentPage.Navigation.PushAsync (settingVC);
		}

        /// <summary>
        /// 保存联动数据-创建或更新
        /// </summary>
        public async Task SaveLinkageData()
        {
            // Checks run in a fixed order: group present, name set, at least one condition, not
            // only a delay, an action or alarm mode, no two adjacent delays, no trailing delay.
            // Each failure returns before anything is sent.
            if (currentPage.CurrentLinkageGroup ==null)
            {
                return;
            }
            if (string.IsNullOrEmpty(currentPage.CurrentLinkageGroup?.name))
            {
                await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.Create_Name_None, 2);
                return;
            }
            if (currentLinkage?.conditionList == null || currentLinkage?.conditionList?.Count == 0) //  规则触发 - 对象数组
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Linkage_NoCondition, 2.0);

                return;
            }
            // A single action that is a delay counts as having no action at all.
            if (currentLinkage.actionList?.Count == 1 && LHDelayTimer.APPTYPE.Equals(currentLinkage.actionList?[0]?.appType))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Linkage_NoAction, 2);
                return;
            }

            if (currentLinkage.actionList == null || currentLinkage.actionList?.Count == 0 || currentLinkage.actionScenes == null || currentLinkage.actionScenes?.Count == 0)
            {
                // In alarm mode an empty action list is filled with one message action from the
                // message template, and its serial number is the current scene count. If that
                // template has no actions, the save stops without a tip.
                if (option != null && "alarm".Equals(option)) // 选择了联动消息就算Action
                {
                    LHIFTApplication application2 = applications?.Find(obj => LHAppMessage.APPTYPE == obj.AppType);
                    if (application2.Actions?.Count > 0)
                    {
                        LHIFTAction action = LHIFTAction.GetActionFromActionTemplate(application2?.Actions[0]);
                        action.appType = application2.AppType;
                        action.serialNum = currentLinkage.actionScenes.Count;
                        currentLinkage.actionList.Add(action);
                        LHIFTActionScene actionScene = new LHIFTActionScene(action, currentLinkage.actionScenes.Count);
                        currentLinkage.actionScenes.Add(actionScene);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    await LHTips.instance.ShowFailed(LHIFTResources.Linkage_NoAction, 2.0);
                    return;
                }
            }

            // 本地规则 "delay" 和 "delay" 不能相连
            if (currentLinkage.actionScenes.Count >= 2)
            {
                // Checks each adjacent pair: [delay, light, delay] passes, while [light, delay,
                // delay] fails at i = 1.
                for (int i = 0; i < currentLinkage.actionScenes.Count - 1; i++)
                {
                    var curaction = currentLinkage.actionScenes[i]?.RealData as LHIFTAction;
                    var nextaction = currentLinkage.actionScenes[i + 1]?.RealData as LHIFTAction;
                    if (curaction?.appType == LHDelayTimer.APPTYPE && nextaction?.appType == LHDelayTimer.APPTYPE)
                    {
                        await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Multiple_Delay, 2.0);
                        return;
                    }
                }
            }

            // 本地规则 "delay" 不能为最后一个
            if (currentLinkage.actionScenes[currentLinkage.actionScenes.Count - 1]?.RealData is LHIFTAction last
                && LHDelayTimer.APPTYPE.Equals(last.appType))
            {
                // Reached only when the last scene's real data is an action whose app type is
                // delay.
                await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Last_Delay, 2.0);
                return;
            }

            // The processed linkage becomes the group's only linkage and replaces any earlier
            // list.
            LHIFTLinkage link = LHLinkageEditManager.ProcessLinkageData(currentLinkage);
            currentPage.CurrentLinkageGroup.linkages = new List<LHIFTLinkage>() {  link };
            bool isNewAdd = false;
            // An empty group id marks a new group, and new groups are saved enabled.
            if (string.IsNullOrWhiteSpace(currentPage.CurrentLinkageGroup.linkageGroupId))
            {
                isNewAdd = true;
                currentPage.CurrentLinkageGroup.enable = 1;
            }

            // The channel is set to APPS on every save, whether the group is new or existing.
            currentPage.CurrentLinkageGroup.channel = LHIFTLinkageChannelType.APPS;
            await LHTips.instance.ShowLoading(LHIFTResources.Linkage_Save);
            // A non-blank group id in the callback means success; a blank one means the save
            // failed.
            currentPage.CurrentLinkageGroup.CreateAndUpdateLinkage(async (groupId,warningTips) =>
            {
                if (!string.IsNullOrWhiteSpace(groupId))
                {
                    // The cache is updated only for existing groups, before the id is assigned.
                    if (!isNewAdd)
                    {
                        LHIFTCache.UpdateLinakge(currentPage.CurrentLinkageGroup);
                    }
                    currentPage.CurrentLinkageGroup.linkageGroupId = groupId;

                    // Waits two seconds on a worker task before the loading tip closes and the
                    // callbacks run.
                    await Task.Run(async () => {
                        await Task.Delay(2000);
                    });
                    await LHTips.instance.OnClose();
                    // The id is read after assignment, so SaveSuccessCallBack receives the
                    // returned id, including the new one for a new group.
                    var id = currentPage.CurrentLinkageGroup.linkageGroupId;
                    var name = currentPage.CurrentLinkageGroup.name;
                    currentPage.LinkageSaveSuccessCallBack?.Invoke();
                    currentPage.SaveSuccessCallBack?.Invoke(id, name);
					MessagingCenter.Send<object>(currentPage, LHSystemMessageManager.MainPageRefresh);

                    currentPage.OnBack();
                }
                else
                {
                    // On failure the page gets the pre-edit copy, which is null when the group had
                    // no name at construction.
                    currentPage.LinkageSaveFailedCallBack?.Invoke(oldCurrentLinkageGroup);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.adding_failed, 2, true);
                }
            });
        }

        public void RefreshApplications(Action<List<LHIFTApplication>> completion)
		{
            // applications is replaced, and completion invoked, only when the fetch returns a list
            // and the cache's linkage action filter yields a non-empty list. Otherwise completion
            // never runs, and applications may already hold the raw fetched copy.
            LHIFTApplication.FetchTemplatesForUI((apps, error) =>
            {
                if (apps != null)
                {
                    applications = new List<LHIFTApplication>(apps);
                    List<LHIFTApplication> apps2 = LHIFTApplicationCache.FetchLinkageActionTemplate(applications);
                    if (apps2 != null && apps2.Count > 0)
                    {
                        applications = apps2;
                        completion?.Invoke(applications);
                    }
                }
            });
		}

        public void DeleteLinakge(Action<bool> completion)
        {
            // The completion always receives the flag; refresh, cache removal and the success
            // callback happen only when the flag is true.
            currentPage.CurrentLinkageGroup.DeleteLinkage((flag) => {
				if (flag)
				{
					MessagingCenter.Send<object>(currentPage, LHSystemMessageManager.MainPageRefresh);
					LHIFTCache.DeleteLinakge(currentPage.CurrentLinkageGroup.linkageGroupId);
					currentPage.LinkageSaveSuccessCallBack?.Invoke();
				}
				completion?.Invoke(flag);
            });
        }

        /// <summary>
        /// 去条件设置页面
        /// </summary>
        /// <param name="condition">Condition.</param>
        public void PushConditionPage(LHIFTCondition condition)
	    {
            // The trigger template is matched by the condition's app type; with no match, no page
            // opens.
            var application = LHIFTApplicationCache.FetchLinkageTriggerTemplate().Find(obj => condition.appType == obj.AppType);
            if (application == null)
            {
                return;
            }
            application.AppId = condition.appId;
            LHDeviceBase device = null;
            // For lock-model app types, a door device is built from the app id; every other type
            // passes a null device.
            if (application.AppType.Contains(LHDeviceModelInfo.LHDalvorixLockModel))
            {
                device = new LHDeviceDoor() { did = application.AppId };
            }
            var conditionTrigger = new LHLinkageTriggerPage(condition,device);
            conditionTrigger.Application = application;
			conditionTrigger.OnSelected = (callbackCondition) =>
			{
                // The condition is found by conditionId if it has one; otherwise by appId plus
                // triggerDefinitionId, or by triggerDefinitionId alone when appId is empty.
                int index = -1;
				if(string.IsNullOrEmpty(condition.conditionId))
				{
					if (string.IsNullOrEmpty(condition.appId))
					{
                        index = currentLinkage.conditionList.FindIndex(obj => obj.triggerDefinitionId == condition.triggerDefinitionId);
					}
					else
					{
                        index = currentLinkage.conditionList.FindIndex(obj => obj.appId == condition.appId && obj.triggerDefinitionId == condition.triggerDefinitionId);
					}
				}
				else
				{
					index = currentLinkage.conditionList.FindIndex(obj => obj.conditionId == condition.conditionId);
				}
                // 实际操作第一个，不用自己new
                if (index != -1)
                {
                    // The result is replaced in place so the condition order is kept; with no
                    // match nothing changes, but the section is still rebuilt and the page popped.
                    currentLinkage.conditionList.RemoveAt(index);
                    currentLinkage.conditionList.Insert(index, callbackCondition);
                }
                currentPage.RebuildIFSection(currentLinkage.conditionList);
				page.Navigation.PopAsync();
			};
			page.Navigation.PushAsync(conditionTrigger);
		}

        /// <summary>
        /// 去到动作详情页面
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="device">Device.</param>
        public void PushActionPage(LHIFTAction action, int actSceneIndex, LHDeviceBase device)
        {
            // The action template is matched by app type; a null action or no match opens nothing.
            var application = LHIFTApplicationCache.FetchSceneApplicationTemplate().Find(obj => action?.appType == obj.AppType);
            if (application == null)
            {
                return;
            }

            application.AppId = action.appId;
            application.Name = action.appName;
            var actionPage = new LHLinkageActionPage(action, false, device);
            actionPage.Application = application;
            actionPage.OnSelected = (callbackAction) =>
            {
                int index = -1;
                // The returned action keeps the original appName and serialNum, so its new scene
                // pairs with the same serial number.
                callbackAction.appName = action.appName;
                if (string.IsNullOrEmpty(action.actionId))
                {
                    if (string.IsNullOrEmpty(action.appId))
                    {
                        index = currentLinkage.actionList.FindIndex(act => act.actionDefinitionId.Equals(action.actionDefinitionId));
                    }
                    else
                    {
                        index = currentLinkage.actionList.FindIndex(act => act.appId.Equals(action.appId) && act.actionDefinitionId.Equals(action.actionDefinitionId));
                    }
                }
                else
                {
                    if (currentLinkage.actionList != null)
                    {
                        // When matching by actionId, entries whose actionId is null are skipped.
                        index = currentLinkage.actionList.FindIndex(act => act.actionId != null && act.actionId.Equals(action.actionId));
                    }
                }
                callbackAction.serialNum = action.serialNum;
                // 实际操作第一个，不用自己new
                if (index != -1)
                {
                    currentLinkage.actionList.RemoveAt(index);
                    currentLinkage.actionList.Insert(index, callbackAction);

                    var actionScene = new LHIFTActionScene(callbackAction, callbackAction.serialNum);
                    // The scene is replaced at the caller's actSceneIndex, while the action is
                    // replaced at the index found above; the two indices are independent.
                    currentLinkage.actionScenes.RemoveAt(actSceneIndex);
                    currentLinkage.actionScenes.Insert(actSceneIndex, actionScene);
                }

                currentPage.RebuildThenSection(currentLinkage.actionScenes);
                page.Navigation.PopAsync();
            };
			page.Navigation.PushAsync(actionPage);
        }

        /// <summary>
        /// 去到设置条件时段页面
        /// </summary>
        /// <param name="condition">Condition.</param>
        public void PushCndPerioPage(LHIFTCondition condition)
        {
            // Saved begin and end crontabs prefill the timer page; with no begin time the page
            // opens with a null timer.
            LHDataTimer dataTimer = null;
            if (!string.IsNullOrEmpty(condition.beginTimeBand))
            {
                dataTimer = new LHDataTimer();
                dataTimer.BeginCrontab = condition.beginTimeBand;
                dataTimer.EndCrontab = condition.endTimeBand;
            }
            // The index is found by serialNum before the page opens, and the callback reuses it.
            var index = currentLinkage.conditionList.FindIndex(cnd => cnd.serialNum == condition.serialNum);
            var timerDetailPage = new LHTimerDetailPage(true, false, false, false, dataTimer);
            timerDetailPage.TimerSelectd = (LHDataTimer result) =>
            {
                if (condition != null)
                {
                    // The result writes the period into the condition object itself, which is then
                    // put back at its original index.
                    result.modifyPeriod(condition);
                    if (index >= 0)
                    {
                        currentLinkage.conditionList.RemoveAt(index);
                        currentLinkage.conditionList.Insert(index, condition);
                    }
                    currentPage.RebuildIFSection(currentLinkage.conditionList);
                    page.Navigation.PopAsync();
                }
            };
			page.Navigation.PushAsync(timerDetailPage);
        }

        /// <summary>
        /// 去到设置动作时段页面
        /// </summary>
        /// <param name="actionScene">Action scene.</param>
        public void PushActionScenePerioPage(LHIFTActionScene actionScene)
        {
            if (actionScene == null)
            {
                return;
            }

            LHDataTimer dataTimer = null;
            if (!string.IsNullOrEmpty(actionScene.beginTimeBand))
            {
                dataTimer = new LHDataTimer();
                dataTimer.BeginCrontab = actionScene.beginTimeBand;
                dataTimer.EndCrontab = actionScene.endTimeBand;
            }
            // The scene is matched by SerialNum before the timer page opens.
            var index = currentLinkage.actionScenes.FindIndex(asc => asc.SerialNum == actionScene.SerialNum);
            var timerDetailPage = new LHTimerDetailPage(true, false, false, false, dataTimer);
            timerDetailPage.TimerSelectd = (LHDataTimer result) =>
            {
                result.ModifyActionScenePeriod(actionScene);

                if (index >= 0)
                {
                    // The count is checked before RemoveAt, so an index at the end of the list
                    // turns into a plain insert at that position.
                    if (index < currentLinkage.actionScenes.Count)
                    {
                        currentLinkage.actionScenes.RemoveAt(index);
                    }
                    currentLinkage.actionScenes.Insert(index, actionScene);

                    // A scene wrapping an action also updates the action with the same serial
                    // number, so both lists carry the new period.
                    if (actionScene.RealData is LHIFTAction)
                    {
                        if (currentLinkage.actionList?.Count > 0)
                        {
                            var action = currentLinkage.actionList?.Find(obj => (obj != null && actionScene.SerialNum.Equals(obj.serialNum)));
                            var index1 = currentLinkage.actionList.FindIndex(obj => (obj != null && actionScene.SerialNum.Equals(obj.serialNum)));
                            if (action != null && index1 >= 0)
                            {
                                result.ModifyActionPeriod(action);
                                if (index1 < currentLinkage.actionList.Count)
                                {
                                    currentLinkage.actionList.RemoveAt(index1);
                                }
                                currentLinkage.actionList.Insert(index1, action);
                            }
                        }
                    }

                }

                currentPage.RebuildThenSection(currentLinkage.actionScenes);
                page.Navigation.PopAsync();
            };
			page.Navigation.PushAsync(timerDetailPage);
        }

        /// <summary>
        /// 跳时间选择器
        /// </summary>
        public void ChangeConditionTimer(LHIFTCondition selectCondition, Action<LHDataTimer> DataTimerAction)
        {
            // Only the first param's value is used as the begin crontab; a condition without
            // params opens no page.
            LHDataTimer dataTimer = new LHDataTimer();
            if (selectCondition.Params.Count > 0)
            {
                dataTimer.BeginCrontab = selectCondition.Params[0].value;
                LHTimerDetailPage timer = new LHTimerDetailPage(true, false, true, false, dataTimer);
				timer.TimerSelectd = async (LHDataTimer result) =>
                {
                    // The chosen timer goes to the caller first, then the timer page is popped.
                    DataTimerAction?.Invoke(result);
                    await currentPage.Navigation.PopAsync();
                };
				page.Navigation.PushAsync(timer);
            }
        }


        /// <summary>
        /// 去Delay时间选择器
        /// </summary>
        public void PushDelayTimerPage(LHIFTActionScene selectScene, int actSceneIndex)
        {
            // The delay page starts from the scene's delay time; its result writes into the scene,
            // which is then replaced at actSceneIndex and the section rebuilt.
            var delayTimerPage = new LHDelayTimePage(new LHDelayTimer(selectScene.delayTime));
            delayTimerPage.TimerSelectd = (LHDelayTimer result) =>
            {
                if (selectScene != null)
                {
                    result.modifyAction(selectScene);
                    currentLinkage.actionScenes.RemoveAt(actSceneIndex);
                    currentLinkage.actionScenes.Insert(actSceneIndex, selectScene);
                    currentPage.RebuildThenSection(currentLinkage.actionScenes);
                }
            };
        }

        /// <summary>
        /// 点击delay cell
        /// </summary>
        /// <param name="CompleteHandler">Complete handler.</param>
        public void TapDelayTimerCell(LHIFTActionScene actionScene, Action<LHDelayTimer> CompleteHandler)
        {
            // The delay page starts from the scene's delay time, and its selection is forwarded
            // unchanged to CompleteHandler.
            var delayTimerPage = new LHDelayTimePage(new LHDelayTimer(actionScene.delayTime));
            delayTimerPage.TimerSelectd = (LHDelayTimer result) =>
            {
                CompleteHandler?.Invoke(result);
            };
        }


        /// <summary>
        /// Each device with a cached template for its model adds that template, with AppId and Name
        /// taken from the device; devices without a template are skipped.
        /// </summary>
        private void ProcessApplicationsTemplate()
        {
            if (deviceList != null && deviceList != null)
            {
                foreach (LHDeviceBase device in deviceList)
                {
                    LHIFTApplication application = LHIFTApplicationCache.FetchApplicationTemplateCache(device.model);
                    if (application != null)
                    {
                        application.AppId = device.did;
                        application.Name = device.name;
                        applications.Add(application);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 关于 - 颜色和亮度
    /// </summary>
    public partial class LHLinkageViewModel
    {
        /// <summary>
        /// The popup edits one action's first param; the manager wraps the menu with the device it
        /// controls.
        /// </summary>
        public void ShowColorAndBrightMenuPopup(string title, LHIFTParams para, LHDeviceBase device, LHIFTAction actionCellRealAction)
        {
            LHLinkageColorAndBrightMenuPopup linkageAct = new LHLinkageColorAndBrightMenuPopup(title, null, para, device);
            linkageAct.CloseAnimation = false;
            LHColorLightPopupManager popup = new LHColorLightPopupManager(linkageAct, device);

            popup.afterChosedCallBack = (arg1, arg2) =>
            {
                // The chosen value is stored as text in the action's first param.
                actionCellRealAction.Params[0].value = arg1.ToString();
                // The action is matched by appId and actionDefinitionId, and the found index is
                // used to replace entries in both the action list and the scene list.
                int index1 = currentLinkage.actionList.FindIndex(obj => obj.appId.Equals(actionCellRealAction.appId) && obj.actionDefinitionId.Equals(actionCellRealAction.actionDefinitionId));
                if (index1 != -1)
                {
                    currentLinkage.actionList.RemoveAt(index1);
                    currentLinkage.actionList.Insert(index1, actionCellRealAction);
                    var actionScene = new LHIFTActionScene(actionCellRealAction, actionCellRealAction.serialNum);
                    currentLinkage.actionScenes.RemoveAt(index1);
                    currentLinkage.actionScenes.Insert(index1, actionScene);
                }

                currentPage.RebuildThenSection(currentLinkage.actionScenes);
            };
            popup.Show();
        }
    }
}
