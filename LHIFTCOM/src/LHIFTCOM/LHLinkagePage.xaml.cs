/*
 * Provides an editor page for a linkage group made of IF conditions and THEN actions or scenes,
 * shown as two sections of one table view, each headed by a title cell. The constructor works on a
 * clone of the passed group, or a new one, and creates the view model at once. When only an id is
 * given, the group is fetched first, and the view model and sections are built in the fetch
 * callback. Each rebuild clears a section, adds its cells again and renumbers the serial numbers
 * that later taps and menus use to find items in the view model's current linkage. Menus remove
 * items and then rebuild, while taps and the save and settings buttons are handed on to the view
 * model.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;
using Rg.Plugins.Popup.Extensions;
using LorlaRia;
using Newtonsoft.Json.Linq;

namespace LHIFTCOM
{
	public partial class LHLinkagePage : LHBaseRootPage
	{
		/// <summary>
		/// IF and THEN title cells use cellHeight - 10, which is 50, while condition and action
		/// cells use a fixed height of 70.
		/// </summary>
		static double cellHeight = 60;

		public System.Action LinkageSaveSuccessCallBack;
        public System.Action<LHIFTLinkageGroup> LinkageSaveFailedCallBack;
		public System.Action<string, string> SaveSuccessCallBack;
		public System.Action<string, bool> DeleteSuccessCallBack;

		/// <summary>
		/// Working copy that the page edits: BuildSubView reads it, and the relation chooser, the
		/// name entry and the alarm menu write its relation, name, option and notify fields.
		/// </summary>
		public LHIFTLinkageGroup CurrentLinkageGroup;
		/// <summary>
		/// Stays null while a group is fetched by id, which is why nearly every use goes through a
		/// null-conditional call.
		/// </summary>
		LHLinkageViewModel viewModel;
		public LHDeviceBase currentDevice;
		LHBaseRootToolBarItem addNewItem;
		/// <summary>
		/// Set from option being exactly "alarm"; while true, each THEN rebuild puts an alarm cell
		/// right after the title cell.
		/// </summary>
		public bool isAlarm; // 报警设置
		/// <summary>
		/// Both sections are created only in BuildSubView, so RebuildIFSection and
		/// RebuildThenSection must not run before it.
		/// </summary>
		TableSection ifSection; // 判断模块
		TableSection thenSection; // 执行模块
		LHIFTLinkageThenAlarmCell alarmCell;
		LHIFTLinkageIFSectionCell ifTitleCell; // IF标题行 (判断)
		LHIFTLinkageThenSectionCell thenTitleCell; // THEN标题行 (执行)


        #region 构造函数

        /// <summary>
        /// linkage is cloned after LHLinkageEditManager.CheckLinkage, so edits don't touch the
        /// caller's object until saved; linkageId makes the page load the group itself.
        /// </summary>
        public LHLinkagePage(string appType, LHIFTLinkageGroup linkage = null, LHDeviceBase device = null,string linkageId = "", bool isRecomLinkage = false)
		{
			InitializeComponent();
			// 标题
			Title = LHIFTResources.Linkage_Edit;

			currentDevice = device;
			SceneActionsTableView.IsLayoutChange = true;

			// viewmodel
			CurrentLinkageGroup = linkage == null ? new LHIFTLinkageGroup() : LHLinkageEditManager.CheckLinkage(linkage).Clone();
			// 报警参数设置
			isAlarm = "alarm".Equals(CurrentLinkageGroup.option);
			// 非通过指针传参或者通过指针传参但是对象销毁了
			if (linkage != null || (linkage == null && string.IsNullOrWhiteSpace(linkageId)))
            {
                // Reached when a group object was passed, or when neither a group nor an id was
                // given; with only an id, for example linkage null and linkageId "42", this is
                // skipped and the view model waits for the fetch.
                ParseActionScenes();
                BindingContext = viewModel = new LHLinkageViewModel(this, appType, CurrentLinkageGroup);
            }
			// Runs in every case, and it decides whether the sections are built now or after the
			// fetch.
			InitView(linkageId, isRecomLinkage);
		}

		/// <summary>
		/// 页面出现时刷新数据
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Called on every appearance, including the return from a sub-page; nothing happens
			// while the view model is still null.
			viewModel?.RefreshApplications(null);
		}
		#endregion


		/// <summary>
		/// 解析当前场景动作
		/// </summary>
		void ParseActionScenes()
        {
            // Only the first linkage in the group is edited or shown by this page.
            if (CurrentLinkageGroup.linkages?.Count > 0)
            {
                var linkage = CurrentLinkageGroup?.linkages?[0];
                // Element 0 is replaced with the manager's parsed copy only when it has action
                // scenes.
                if (linkage?.actionScenes?.Count > 0 && linkage != null)
                    CurrentLinkageGroup.linkages[0] = LHLinkageEditManager.ParseActionScenes(linkage);
            }
        }

		/// <summary>
		/// 初始化页面视图
		/// </summary>
		void InitView(string linkageId, bool isRecomLinkage)
		{
			// Recommended linkages never get the toolbar settings item.
			if (!isRecomLinkage)
			{
				// 需要重新结果,即当前联动是通过参数传入修改的联动数据,否则使用传递的联动直接加载当前的
				if (!string.IsNullOrWhiteSpace(linkageId))
				{
					// The settings item is added before the fetch starts, and BuildSubView is then
					// called from the fetch callback.
					BuildNewItem();
					PushLinkagePageById(linkageId);
				}
				else if (!string.IsNullOrWhiteSpace(CurrentLinkageGroup.name) && string.IsNullOrWhiteSpace(CurrentLinkageGroup.recommendId))
				{
					// A group that has a name and no recommendId is treated as an existing one and
					// gets the settings item.
					BuildNewItem();
				}
			}
			SaveBtn.Text = LHIFTResources.Linkage_Edit_Save;
			// 页面加载页面元素,根据页面传参判断
			if (string.IsNullOrWhiteSpace(linkageId))
			{
				// With an id, the sections are built in PushLinkagePageById once the group
				// arrives, not here.
				BuildSubView();
			}
		}

		/// <summary>
		/// 构造页面的视图
		/// </summary>
		void BuildSubView()
		{
			// 标题
			var name = CurrentLinkageGroup.name;
            Title = LHIFTResources.Linkage_Edit;
            UserNameEntry.Text = name ?? "";
            // The entry's width is the screen width less 120.
            UserNameEntry.WidthRequest = BelroTorConstants.ScreenWidth - 120;
            // IF模块
            ifSection = new TableSection();
			// IF区域的第一行 - 判断当前IF是and还是or
			ifTitleCell = new LHIFTLinkageIFSectionCell(CurrentLinkageGroup.relation, cellHeight - 10);
			// Tapping the IF title opens the trigger chooser; its switch button opens the And/Or
			// chooser.
			ifTitleCell.Tapped += OnTriggerClick;
            ifTitleCell.SwitchBtnClicked = ShowCheckRelation;
            // IF模块加入的第一个cell
            ifSection.Add(ifTitleCell);
			// The IF section is added to the root first, so it always shows above THEN.
			SceneActionsTableView.Root.Add(ifSection);
			// THEN 模块
			thenSection = new TableSection();
			// THEN区域的第一行
			thenTitleCell = new LHIFTLinkageThenSectionCell(cellHeight - 10);
			thenTitleCell.Tapped += OnActionClick;
			// THEN模块中加入的第一个cell
			thenSection.Add(thenTitleCell);
			SceneActionsTableView.Root.Add(thenSection);
			// A group with no linkages gets a new LHIFTLinkage, so element 0 of an empty list is
			// never read.
			var linkage = (CurrentLinkageGroup.linkages.Count == 0 ? new LHIFTLinkage() : CurrentLinkageGroup.linkages[0]);
			RebuildIFSection(linkage.conditionList);
			RebuildThenSection(linkage.actionScenes);
		}

		// 判断And或者Or
		void ShowCheckRelation()
		{
			// Index 0 selects Or, and any other index selects And; for example clickIndex 1 sets
			// And. Both the group and the title cell are updated together.
			LHLinkageEditManager.ChooseIFRelation((int clickIndex) => {
				if (clickIndex == 0)
				{
					CurrentLinkageGroup.relation = LHIFTLinkage.ConditionsRelation.ConditionsRelationOr;
					ifTitleCell.SetRelationTitle(LHIFTLinkage.ConditionsRelation.ConditionsRelationOr);
				}
				else
				{
					CurrentLinkageGroup.relation = LHIFTLinkage.ConditionsRelation.ConditionsRelationAnd;
					ifTitleCell.SetRelationTitle(LHIFTLinkage.ConditionsRelation.ConditionsRelationAnd);
				}
				return;
			});
		}

		/// <summary>
		/// 构建添加联动的按钮
		/// </summary>
		void BuildNewItem()
		{
			// Tapping this toolbar item runs OnSettingBtnClicked, which does nothing until the
			// view model exists.
			addNewItem = new LHBaseRootToolBarItem
			{
				IconName = "nav_4.png",
				ItemColor = BelroTorConstants.BackgroundBlueColor,
				ClickAction = OnSettingBtnClicked
			};
			// 添加右侧的下拉框
			BarItems.Add(addNewItem);
		}

		/// <summary>
		/// 通过联动跳转
		/// </summary>
		void PushLinkagePageById(string linkageId)
		{
			// The callback replaces the working group, parses its scenes and creates the view
			// model with an empty appType. It sets that model's current linkage to element 0, or
			// to a new linkage when there are none, recomputes isAlarm and only then builds the
			// sections.
			LHLinkageEditManager.FetchCurrentLinkageById(linkageId, (LHIFTLinkageGroup group) =>
			{
				CurrentLinkageGroup = group;
                ParseActionScenes();
                viewModel = new LHLinkageViewModel(this, "", group);
				UserNameEntry.Text = group.name;
				var linkage = group.linkages.Count == 0 ? new LHIFTLinkage() : group.linkages[0];
				viewModel.currentLinkage = linkage;
				isAlarm = "alarm".Equals(CurrentLinkageGroup.option);
				BuildSubView();
			});
		}

		/// <summary>
		/// 添加报警的CEll示例
		/// </summary>
		void AddThenAlarmCell()
		{
			// Shows the group's notifyMethod. A tap opens the alarm message page, and the more
			// button offers to remove the alarm.
			alarmCell = new LHIFTLinkageThenAlarmCell(CurrentLinkageGroup.notifyMethod, 70);
			alarmCell.Tapped += (sender, e) =>
			{
				viewModel?.PushAlarmMessagePage();
			};
			alarmCell.MoreBtnClicked = () =>
			{
				ShowAlarmCellPopMenu();
			};
			thenSection.Add(alarmCell);
		}

		/// <summary>
		/// 添加If模块中的示例cell(判断区域的底部间隔cell)
		/// </summary>
		void AddIfIntervalCell()
		{
			// Spacer cell, 50 high, that always ends the IF section.
			var conditionCell = new LHIFTLinkageIntervalCell(50);
			ifSection.Add(conditionCell);
		}
        
        /// <summary>
        /// 重新Build then模块
        /// </summary>
        public void RebuildThenSection(List<LHIFTActionScene> actionScenes)
		{
			// The same title cell instance is added back after Clear, so its Tapped handler from
			// BuildSubView stays attached.
			thenSection.Clear();
			// THEN区域的第一行
			thenSection.Add(thenTitleCell);
			// 添加报警cell
			if (isAlarm)
			{
				// The alarm cell sits between the title and the first action, so action cells
				// start after it.
				AddThenAlarmCell();
			}
			// then区域部分的Cell
			for (int i = 0; i < actionScenes.Count; i++)
			{
				// SerialNum is rewritten to the list position on each rebuild. After removing the
				// item at 1 from three, the old item 2 becomes 1, so handlers that find items by
				// SerialNum stay in step.
				actionScenes[i].SerialNum = i;
				var action = actionScenes[i];
				// An action or scene counts as selectable only when isNotExist is 0.
				var selectAble = (action.isNotExist == 0);
				// Entries whose Type is neither action nor scene get a serial number but no cell.
				if (action.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action)
				{
					AddThenActionCell(action, selectAble);
				}
				else if (LHIFTActionScene.ActionSceneType.ActionSceneType_Scene == action.Type)
				{
					AddThenSceneCell(action, selectAble);
				}
			}
		}

        /// <summary>
        /// 重新绘制判断区域的视图
        /// </summary>
        public void RebuildIFSection(List<LHIFTCondition> conditionList)
        {
            ifSection.Clear();
            // The title cell is added back after Clear, so it keeps the handlers set in
            // BuildSubView.
            ifSection.Add(ifTitleCell);
            for (var i = 0; i < conditionList.Count; i++)
            {
                // serialNum is the list index after each rebuild, and ShowCndPopMenu uses it
                // directly as the RemoveAt index.
                conditionList[i].serialNum = i;
                var condition = conditionList[i];
                // Timer conditions stay selectable even when isNotExist is set.
                var selectAble = (condition.appType == LHDataTimer.TimerAppType || condition.isNotExist == 0);
                AddConditionCell(condition, selectAble);
            }
            AddIfIntervalCell();
        }
		/// <summary>
		/// 添加判断区域的cell
		/// </summary>
		void AddConditionCell(LHIFTCondition cd, bool selectAble)
		{
			var iconSource = LHIFTCellViewManager.GetIconFromCondition(cd);
			var title = LHIFTCellViewManager.GetTitleFromCondition(cd);
			var subTitle = LHIFTCellViewManager.GetSubTitleFromCondition(cd);
			// Condition text is dimmed when isNotExist or isRemoved is 1.
			var titleColor = cd.isNotExist == 1 || cd.isRemoved == 1 ? BelroTorConstants.LHLightBlackColor : BelroTorConstants.LHHardBlackColor;
			var subTitleColor = cd.isNotExist == 1 || cd.isRemoved == 1 ? BelroTorConstants.LHLightBlackColor : BelroTorConstants.LHMiddleUpBlackColor;
			var conditionCell = new LHIFTLinkageConditionCell(iconSource, title, subTitle, titleColor, subTitleColor, true, 70);
			conditionCell.Tapped += (object sender, EventArgs e) =>
			{
				TapConditionCell(cd, selectAble);
			};
			conditionCell.MoreBtnClicked = () =>
			{
				ShowCndPopMenu(cd);
			};
			ifSection.Add(conditionCell);
		}

		/// <summary>
		/// 点击条件的cell
		/// </summary>
		void TapConditionCell(LHIFTCondition cd, bool selectAble)
		{
			// Timer conditions are edited in place whatever selectAble is. The callback finds the
			// condition again by serialNum, applies the new timer to it and rebuilds the IF
			// section; if no match is found, nothing changes.
			if (cd.appType == LHDataTimer.TimerAppType)
			{
				viewModel?.ChangeConditionTimer(cd, delegate (LHDataTimer timer)
				{
                    var findIndex = viewModel.currentLinkage.conditionList.FindIndex(obj => obj.serialNum == cd.serialNum);
                    if(findIndex != -1)
                    {
                        timer.modifyCondition(viewModel?.currentLinkage.conditionList[findIndex]);
                        RebuildIFSection(viewModel?.currentLinkage.conditionList);
                    }
				});
				return;
			}
			// Other conditions open their detail page only when selectable.
			if (selectAble)
			{
				viewModel?.PushConditionPage(cd);
			}
		}

        /// <summary>
        /// 添加then区域的cell
        /// </summary>
        void AddThenActionCell(LHIFTActionScene act, bool selectAble)
        {
            // RealData may already be an LHIFTAction; when it is a JToken, it is turned into a
            // dictionary and passed to the LHIFTAction constructor.
            var realAction = act.RealData as LHIFTAction;
            if(realAction == null && (act.RealData is JToken))
            {
                var dic = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(act.RealData);
                realAction = new LHIFTAction(dic);
            }
            // Cells are chosen by appType: delay timer, then app message, then a device action
            // cell for everything else.
            if (LHDelayTimer.APPTYPE == realAction?.appType)
            {
                // After editing, the entry at the found index is replaced by a new
                // LHIFTActionScene that wraps the modified action with that index, and the THEN
                // section is rebuilt.
                AddDelayTimeCell(realAction, act, (LHDelayTimer delayTimer) => {
                    var findIndex = viewModel.currentLinkage.actionScenes.FindIndex(obj => obj.SerialNum == act.SerialNum);
                    if(findIndex != -1)
                    {
                        delayTimer.modifyAction(realAction);
                        viewModel.currentLinkage.actionScenes[findIndex] = new LHIFTActionScene(realAction, findIndex);
                        RebuildThenSection(viewModel?.currentLinkage.actionScenes);
                    }
                });
            }
            else if (LHAppMessage.APPTYPE == realAction?.appType)
            {
                AddAppMessageCell(realAction, act);
            }
            else
            {
                AddIFTLinkageActionCell(realAction, act, selectAble);
            }
        }

        /// <summary>
        /// 添加场景的cell
        /// </summary>
        void AddThenSceneCell(LHIFTActionScene act, bool selectAble)
        {
            // 场景延迟
            if (act.delayTime != 0)
            {
                // Scenes with a non-zero delayTime get a delay cell just before the scene cell,
                // with its text formatted through LHDelayTimer(delayTime, 1, 1).
                var delayTimeCell = new LHDelayTimeCell(new LHDelayTimer(act.delayTime, 1, 1).getDelayTimeDis(), LHDelayTimer.DelayTimerImage, 70);
                delayTimeCell.Tapped += (object sender, EventArgs e) =>
                {
                    viewModel?.PushDelayTimerPage(act, act.SerialNum);
                };
                delayTimeCell.MoreBtnClicked = () =>
                {
                    ShowSceneActionDelayPopMenu(act);
                };
                thenSection.Add(delayTimeCell);
            }
            // 场景cell
            var actionSceneCell = GetActionCell(act);
            actionSceneCell.MoreBtnClicked = () =>
            {
                ShowActionPopMenu(act);
            };
            thenSection.Add(actionSceneCell);
        }

        LHIFTLinkageActionCell GetActionCell(LHIFTActionScene act)
        {
            var title = LHIFTCellViewManager.GetTitleFromActionScene(act);
            var subTitle = LHIFTCellViewManager.GetSubTitleFromActionScene(act);
            Color textColor;
            // Scenes are coloured by isNotExist, and actions get their colour from
            // LHIFTCellViewManager.
            if (act.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Scene)
            {
                textColor = act.isNotExist == 0 ? BelroTorConstants.LHHardBlackColor : BelroTorConstants.LHLightBlackColor;
            }
            else
            {
                var realAction = act.RealData as LHIFTAction;
                if(realAction == null)
                {
                    // This path converts RealData straight to LHIFTAction, unlike
                    // AddThenActionCell, which goes through a dictionary.
                    realAction = LHJsonParser.JsonObjectToObject<LHIFTAction>(act?.RealData);
                }
                textColor = LHIFTCellViewManager.GetTextColorFromAction(realAction);
            } 
            var actionCell = new LHIFTLinkageActionCell(act.IconName, act.Type, title, subTitle, textColor, true, 70);
            return actionCell;
        }
        
        /// <summary>
        /// 添加延时的时间单元格
        /// </summary>
        void AddDelayTimeCell(LHIFTAction realAction, LHIFTActionScene act, Action<LHDelayTimer> CompleteHandler)
        {
            // A delay action's cell shows the action's name as its text.
            var delayTimeCell = new LHDelayTimeCell(realAction.name, LHDelayTimer.DelayTimerImage, 70);
            delayTimeCell.Tapped += (object sender, EventArgs e) =>
            {
                // CompleteHandler is the callback from AddThenActionCell, which puts the edited
                // delay back into the list.
                viewModel?.TapDelayTimerCell(act, (LHDelayTimer obj) => {
                    CompleteHandler?.Invoke(obj);
                });
            };
            delayTimeCell.MoreBtnClicked = () =>
            {
                ShowDelayActionPopMenu(act);
            };
            thenSection.Add(delayTimeCell);
        }

        /// <summary>
        /// 添加app消息推送的单元格
        /// </summary>
        void AddAppMessageCell(LHIFTAction realAction, LHIFTActionScene act)
        {
            // Tapping an app message cell opens the message page with the argument "n".
            var appPushCell = new LHAppMessageCell(realAction, LHAppMessage.PushImageResource, 70);
            appPushCell.MoreBtnClicked = () =>
            {
                ShowActionPopMenu(act);
            };
            appPushCell.Tapped += (object sender, EventArgs e) =>
            {
                viewModel?.PushNormalMessagePage("n");
            };
            thenSection.Add(appPushCell);
        }

        /// <summary>
        /// realAction is the action built when the cell was made, and actionCellRealAction is read
        /// again from act.RealData; a blank appId means the tap does nothing.
        /// </summary>
        void IFTLinkageActionCell_Tapped(LHIFTAction realAction, LHIFTActionScene act)
        {
            // 调整到对应的页面
            var actionCellRealAction = act.RealData as LHIFTAction;
            if(actionCellRealAction == null)
            {
                actionCellRealAction = LHJsonParser.JsonObjectToObject<LHIFTAction>(act?.RealData);
            }
            if (string.IsNullOrWhiteSpace(realAction.appId)) return;
            // For these two app types, the action page opens with no device, and no device lookup
            // is made.
            if (realAction.appType == "app.ifttt.v1" || realAction.appType == "app.alert.v1")
            {
                // 场景详情实体中直接包含了设备类型以及设备的数据
                viewModel?.PushActionPage(actionCellRealAction, act.SerialNum, null);
                return;
            }
            // The device is looked up by appId; if the lookup reports an error, the tap has no
            // effect.
            LHDevicesListManager.FetchDeviceByDid(realAction.appId, (LHDeviceBase device, Exception err) =>
            {
                if (err == null)
                {
                    // 如果是颜色参数
                    if (actionCellRealAction?.Params?.Count == 1)
                    {
                        // When the only parameter is an ARGB or RGB colour, a colour and
                        // brightness popup opens instead of the action page.
                        if (actionCellRealAction.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ARGB ||
                            actionCellRealAction.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_RGB)
                        {
                            // 显示独立色的PopMenu
                            viewModel?.ShowColorAndBrightMenuPopup(realAction.Params[0].paramDesc, realAction.Params[0], device, actionCellRealAction);
                            return;
                        }
                    }
                    // 跳转到设备详情页面
                    viewModel?.PushActionPage(actionCellRealAction, act.SerialNum, device);
                }
            });
        }
        
        /// <summary>
        /// 添加控制设备的单元格
        /// </summary>
        void AddIFTLinkageActionCell(LHIFTAction realAction ,LHIFTActionScene act, bool selectAble)
        {
            // The Tapped handler is attached only to selectable actions, while the more button
            // always works.
            var actionCell = GetActionCell(act);
            if(selectAble)
            {
                actionCell.Tapped += (object sender, EventArgs e) =>
                {
                    IFTLinkageActionCell_Tapped(realAction, act);
                };

            }
            actionCell.MoreBtnClicked = () =>
            {
                ShowActionPopMenu(act);
            };
            thenSection.Add(actionCell);
        }

        /// <summary>
        /// 显示action菜单
        /// </summary>
        void ShowActionPopMenu(object obj)
        {
            var actionScene = obj as LHIFTActionScene;
			// The menu title is Name, or Detail when Name is blank. Its first callback opens the
			// period page, and its second removes the entry and passes RebuildThenSection as the
			// callback.
			LHLinkageEditViewManager.ShowTimerAndDeleteBottomPopMenu(string.IsNullOrWhiteSpace(actionScene?.Name) ? actionScene?.Detail : actionScene?.Name, () => {
                viewModel?.PushActionScenePerioPage(actionScene);
            }, ()=>{
                LHLinkageEditManager.RemoveActionScene(viewModel?.currentLinkage, actionScene, RebuildThenSection);
            });
        }

		/// <summary>
		/// 展示cnd的菜单
		/// </summary>
		void ShowCndPopMenu(object obj)
		{
            var selectCondition = obj as LHIFTCondition;
			// Timer conditions get a delete-only menu; every other condition also gets the period
			// option.
			if (selectCondition?.appType == LHDataTimer.TimerAppType)
			{
				// 删除的菜单item
				LHLinkageEditViewManager.ShowDeleteBottomPopMenu(selectCondition?.appName, () => {
                    // Removal uses serialNum as the index and skips it when the index is out of
                    // range; the section is rebuilt either way.
                    if (viewModel?.currentLinkage.conditionList.Count > selectCondition.serialNum)
                    {
                        viewModel?.currentLinkage.conditionList.RemoveAt(selectCondition.serialNum);
                    }
                    RebuildIFSection(viewModel?.currentLinkage.conditionList);
				});
			}
            else
            {
                // 执行删除和周期的视图
                LHLinkageEditViewManager.ShowTimerAndDeleteBottomPopMenu(selectCondition?.appName ?? BelroTorLangCode.Instance.more, () => {
                    // Opens the period page for this condition.
                    viewModel?.PushCndPerioPage(selectCondition);
                }, () => {
                    if (viewModel?.currentLinkage.conditionList.Count > selectCondition.serialNum)
                    {
                        viewModel?.currentLinkage.conditionList.RemoveAt(selectCondition.serialNum);
                    }
                    RebuildIFSection(viewModel?.currentLinkage.conditionList);
                });
            }
		}

		/// <summary>
		/// 显示延时操作的菜单(THEN区域的延时操作菜单)
		/// </summary>
		void ShowDelayActionPopMenu(object obj)
		{
            var actionScene = obj as LHIFTActionScene;
			// Delay actions offer only deletion, with no period option.
			LHLinkageEditViewManager.ShowDeleteBottomPopMenu(string.IsNullOrWhiteSpace(actionScene?.Name) ? actionScene?.Detail : actionScene?.Name, () => {
                // 删除api
                LHLinkageEditManager.RemoveActionScene(viewModel?.currentLinkage, actionScene, RebuildThenSection);
			});
		}

		/// <summary>
		/// 展示推送方式的菜单
		/// </summary>
		void ShowAlarmCellPopMenu()
		{
			// Removing the alarm clears option and notify, turns isAlarm off and rebuilds the THEN
			// section, which drops the alarm cell.
			LHLinkageEditViewManager.ShowDeleteBottomPopMenu(null, () => {
				CurrentLinkageGroup.option = "";
				CurrentLinkageGroup.notify = 0;
				isAlarm = false;
				RebuildThenSection(viewModel?.currentLinkage.actionScenes);
			}, LHIFTResources.Push_Alarm);
		}

		/// <summary>
		/// 展示场景延时的菜单
		/// </summary>
		void ShowSceneActionDelayPopMenu(object obj)
		{
            var actionScene = obj as LHIFTActionScene;

            // The formatted delay text is passed to the delete menu as its third argument.
            var actionDelayStr = new LHDelayTimer(actionScene.delayTime, 1, 1).getDelayTimeDis();
            LHLinkageEditViewManager.ShowDeleteBottomPopMenu(string.IsNullOrWhiteSpace(actionScene?.Name) ? actionScene?.Detail : actionScene?.Name, () => {
                // 删除api
                LHLinkageEditManager.RemoveActionScene(viewModel?.currentLinkage, actionScene, RebuildThenSection);
            }, actionDelayStr);
		}

		/// <summary>
		/// 名称变化时更新联动名称
		/// </summary>
		void Name_TextChanged(object sender, EventArgs e)
		{
			// The name is written straight into the working group and is not checked here.
			var name = (sender as LHEntry).Text;
			CurrentLinkageGroup.name = name;
		}


		async void OnSettingBtnClicked()
		{
            // Does nothing while the view model is still null, for example before a fetch by id
            // finishes.
            if (viewModel != null) await viewModel.ClickSettingBtn();
		}

        async void Save_Clicked(object sender, EventArgs e)
        {
            // Saving is done entirely by the view model, and it is skipped while the view model is
            // null.
            if (viewModel != null) await viewModel.SaveLinkageData();
        }

		void OnActionClick(object sender, EventArgs e)
		{
			// The THEN title opens the action list and the IF title opens the trigger list, both
			// with the page's currentDevice.
			viewModel?.OnTriggerAndActionClicked(LHIFTApplication.AppDetailType.AppDetailAction, currentDevice);
		}

		void OnTriggerClick(object sender, EventArgs e)
		{
			viewModel?.OnTriggerAndActionClicked(LHIFTApplication.AppDetailType.AppDetailTrigger, currentDevice);
		}
	}
}
