/*
 * Edits a scene's name, icon and ordered action list, and lets the user save, try or delete it.
 * The constructor starts from an empty scene, from a scene fetched by id, or from a given scene
 * object, and each path ends in BuildSubView. BuildSubView parses the scene, creates the view
 * model and builds a single table section whose first cell adds actions. Each change to
 * currentScene.ActionList shown here is followed by ReBuildDataSection, which regenerates every
 * cell. Recommended scenes count as new, get no settings gear, and turn cells for devices the user
 * lacks into links to the add-device page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace LHIFTCOM
{
	// 场景编辑界面
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHIFTSceneEditPage : LHBaseRootPage
	{
		LHIFTSceneEditViewModel viewModel;

		// 存放当前场景的对象缓存
		public LHIFTScene currentScene = null;

		// 删除回调
		public Action DeleteSuccessCallBack = null;

		// 位置列表cell
		TableSection dataSection = null;

		// 更多设置按钮
		LHBaseRootToolBarItem addNewItem = null;

		// 是否是新添加的场景
		bool isNewAdd = false;
		/// <summary>
		/// True when the page is opened from the recommended list; it forces isNewAdd to true and
		/// enables per-action device checks.
		/// </summary>
		bool isRecomScene = false;

		// 添加的主体cell
		LHIFTLinkageThenSectionCell titleCell = null;

		// 设备不可用添加时候后刷新显示的Count
		int count = 0;

		// 构造方法
		// sc 为空 sceneId不为空 则新建scenefetch
		// sc不为空 则直接缓存显示
		public LHIFTSceneEditPage(LHIFTScene scene = null, string sceneId = "", bool isRecomScene = false)
		{
			InitializeComponent();
			this.isRecomScene = isRecomScene;
			InitView(scene, sceneId);

			// The handler writes the new icon id straight onto currentScene.
			MessagingCenter.Subscribe<object, string>(this, LHSystemMessageManager.SceneChangeIconSuccess, (sender, iconId) =>
			{
				currentScene.IconId = iconId;
			});
		}

		void InitView(LHIFTScene sc, string sceneId)
		{
			// && binds tighter than ||, so the scene is new when there is neither an object nor an
			// id, or whenever it is recommended, whatever the other arguments are.
			if (sc == null && string.IsNullOrEmpty(sceneId) || isRecomScene)
			{
				// 新添加的场景
				isNewAdd = true;
			}

			Title = LHIFTResources.Scene_EditScene;

			if (sc == null)
			{
				// 打开的是空页面
				if (string.IsNullOrWhiteSpace(sceneId))
				{
					currentScene = new LHIFTScene();
					BuildSubView();
				}
				else
				{
					// 加载页面
					BuildNewItem();
					// The gear is added before the fetch, but the table and name field are built
					// only when the callback delivers the scene.
					LHSceneEditManager.FetchScene(sceneId, obj =>
					{
						currentScene = obj;
						BuildSubView();
					});
				}
			}
			// 直接有缓存
			else
			{
				currentScene = sc;
				// 添加recomscene添加时候不添加设置小齿轮
				if (!isRecomScene)
				{
					BuildNewItem();
				}

				BuildSubView();
			}
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
			if (Device.RuntimePlatform == Device.Android)
				SceneActionsTableView?.ReloadTable();
		}

		void BuildSubView()
		{
			// The parsed result replaces currentScene before the view model and table are created,
			// so both see the parsed scene.
			currentScene = LHSceneEditManager.ParseScene(currentScene, isRecomScene);
			BindingContext = viewModel = new LHIFTSceneEditViewModel(this);
			BuildTableView(currentScene);
			UserNameEntry.Text = currentScene.Name;
			UserNameEntry.WidthRequest = BelroTorConstants.ScreenWidth - 120;
			currentScene.RefreshSceneIconPath();
			IconImage.Source = LHHomeManager.GetHomeIconImageSource(currentScene.IconIconPath);
		}

		/// <summary>
		/// 创建自定义小齿轮
		/// </summary>
		void BuildNewItem()
		{
			addNewItem = new LHBaseRootToolBarItem();
			addNewItem.IconName = "nav_4.png";
			addNewItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
			addNewItem.ClickAction = OnSettingBtnClicked;
			BarItems.Add(addNewItem);
		}

		// 构建tableview
		void BuildTableView(LHIFTScene scene)
		{
			dataSection = new TableSection();
			SceneActionsTableView.Root.Add(dataSection);
			titleCell = new LHIFTLinkageThenSectionCell(50);
			titleCell.Title = LHIFTResources.Scene_Add_Actions;
			titleCell.Tapped += async (sender, e) =>
			{
				await PushActionSelectPage();
			};
			dataSection.Add(titleCell);
			ReBuildDataSection(scene.ActionList);
		}

		// 构建行
		public void ReBuildDataSection(List<LHIFTAction> actions)
		{
			// Clearing also removes the title cell, so it is re-added first to keep it at the top;
			// the remaining cells follow ActionList order.
			dataSection.Clear();
			dataSection.Add(titleCell);

			foreach (var action in actions)
			{
				if (LHDelayTimer.APPTYPE == action.appType)
				{
					// 添加延时cell
					AddDelayTimeCell(action);
				}
				else
				{
					bool selectAble = action.isNotExist == 0;
					AddSceneActionCell(action, selectAble);
				}
			}
		}

		/// <summary>
		/// 添加延时cell
		/// </summary>
		/// <param name="act">Act.</param>
		void AddDelayTimeCell(LHIFTAction act)
		{
			LHDelayTimeCell delayTimeCell = new LHDelayTimeCell(act.name, LHDelayTimer.DelayTimerImage, 70);
			delayTimeCell.Tapped += (sender, e) =>
			{
				// 打开延时选择界面
				viewModel.PushDelayPage(act);
			};
			delayTimeCell.MoreBtnClicked = () =>
			{
				ShowDeletePopMenu(act);
			};

			dataSection.Add(delayTimeCell);
		}

		/// <summary>
		/// 添加设备的cell
		/// </summary>
		/// <param name="act">Act.</param>
		void AddSceneActionCell(LHIFTAction act, bool selectAble)
		{
			// 根据modelid 获得设备名字
			object device = Activator.CreateInstance(LHAbstractLogic.LHDeviceBase.GetSpecificDeviceByModel(act.appType));
			string iconName = "";
			// These two app types use fixed icons; any other type takes its icon from a device
			// instance created for that app type.
			if (act.appType == "app.ifttt.v1")
			{
				iconName = "ctrl_ifttt_default";
			}
			else if (act.appType == "app.alert.v1")
			{
				iconName = "ctrl_alert_default";
			}
			else
			{
				iconName = (device as LHDeviceBase).GetDeviceIconFileName(0);
			}

			// 判定是否具有设备
			bool hasDevice = true;
			// Outside recommended mode every action counts as having its device; in recommended
			// mode a false check makes both tap and the more button open the add-device page.
			if (isRecomScene)
			{
				hasDevice = LHSceneEditManager.CheckSceneDeviceExist(act.appType);
			}

			var title = LHIFTCellViewManager.GetTitleFromAction(act);
			var subtitle = LHIFTCellViewManager.GetSubTitleFromAction(act, "");
			var textColor = LHIFTCellViewManager.GetTextColorFromAction(act);
			var sceneActionCell = new LHSceneActionCell(act.appType, title, subtitle, iconName, hasDevice, textColor);
			sceneActionCell.Tapped += (sender, e) =>
			{
				// 实体设备操作
				if (hasDevice)
				{
					if (string.IsNullOrWhiteSpace(act?.appId))
						return;
					// 直接推出ifttt的界面
					if (act.appType == "app.ifttt.v1" || act.appType == "app.alert.v1")
					{
						viewModel.PushActionPage(act, null, false);
						return;
					}
					var hasRecomDevice = isRecomScene ? LHSceneEditManager.CheckSceneDeviceExist(act.appType) : false;
					viewModel.PushDeviceAction(act, hasRecomDevice);
				}
				else
				{
					PushAddDevicePage();
				}
			};
			sceneActionCell.MoreBtnClicked = () =>
			{
				if (hasDevice)
				{
					ShowDeletePopMenu(act);
				}
				else
				{
					PushAddDevicePage();
				}
			};
			dataSection.Add(sceneActionCell);
		}

		private async void PushAddDevicePage()
		{
			// The add-device page is looked up at runtime by module and page name.
			var addPage = LorlaRia.LorlaRia.GetInstance("LHFastLink", "LHAddDevicePage");
			await Navigation.PushAsync(addPage as Page);
		}

		public void ShowColorAndBrightMenuPopup(LHIFTAction act, LHDeviceBase device)
		{
			// Only the action's first parameter is used: its description titles the popup, and the
			// chosen color is stored as its value.
			LHLinkageColorAndBrightMenuPopup popup = new LHLinkageColorAndBrightMenuPopup(act.Params[0].paramDesc, null, act.Params[0], device);
			popup.CloseAnimation = false;
			var manager = new LHColorLightPopupManager(popup, device);
			manager.afterChosedCallBack = (color, brightNess) =>
			{
				act.Params[0].value = color.ToString();
				// The action is found by serialNum; if no entry matches (index -1), the list and
				// cells stay unchanged.
				var index = currentScene.ActionList.FindIndex(obj =>
				{
					return obj.serialNum == act.serialNum;
				});

				if (index != -1)
				{
					currentScene.ActionList[index] = act;
					ReBuildDataSection(currentScene.ActionList);
				}

			};
			manager.Show();
		}

		// 页面跳转
		async System.Threading.Tasks.Task PushActionSelectPage()
		{
			LHIFTSceneActionListPage page = new LHIFTSceneActionListPage(count);

			page.LHIFTActionCallBack = (act) =>
			{
				// serialNum is the count before adding, so an action appended to a list of three
				// gets serialNum 3.
				act.serialNum = this.currentScene.ActionList.Count;
				this.currentScene.ActionList.Add(act);
				ReBuildDataSection(this.currentScene.ActionList);
			};
			page.RefreshedAction = () =>
			{
				count++;
			};
			await Navigation.PushAsync(page);
		}

		// 小齿轮点击
		async void OnSettingBtnClicked()
		{
			if (currentScene == null || viewModel == null)
				return;
			LHSceneSettingPage page = new LHSceneSettingPage(currentScene, viewModel.DeleteScene);
			await Navigation.PushAsync(page);
		}

		// 保存点击
		async void Save_Clicked(object sender, EventArgs e)
		{
			// On success the main page is told to refresh and the scene is cached under the
			// primary position. New scenes are registered with the scene adapter and the stack
			// pops to root on the UI thread, while edited scenes go back one page.
			await viewModel.SaveScene(currentScene.Name, editScene =>
			{
				MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
				// 保存到本地
				// 缓存当前的场景
				LHIFTSceneCache.AddPositionSceneListCache(LHPositionCache.GetPrimaryPostionId(), editScene);

				if (isNewAdd)
				{
					// sceneAdapter 修改
					LHSceneAdapter.addNewSceneBySceneId(editScene.SceneId);

					LHThread2UIHandler.HandleAction(() =>
					{
						Navigation.PopToRootAsync();
					});
				}
				else
				{
					OnBack();
				}
			});
		}

		// 删除当前场景Button
		async void Delete_Clicked(object sender, EventArgs e)
		{
			// viewModel.DeleteScene runs only from the confirm button of a two-button tip; the
			// settings page receives the same method.
			await LHTipsWithAction.instance.ShowTipsWithTwoButton(BelroTorLangCode.Instance.delete_confirm, viewModel.DeleteScene, null, null, null);
		}

		// 测试
		void Try_Clicked(object sender, EventArgs e)
		{
			LHSceneEditManager.TryScene(currentScene.Clone());
		}

		// 设置名称改变
		void Name_TextChanged(object sender, EventArgs e)
		{
			var entry = sender as LHEntry;
			currentScene.Name = entry.Text;
		}

		// 显示删除的菜单
		void ShowDeletePopMenu(LHIFTAction action)
		{
			// A generic label is used when the action has no app name, and the deletion itself is
			// left to the view model.
			var name = string.IsNullOrWhiteSpace(action.appName) ? BelroTorLangCode.Instance.more : action.appName;
			LHLinkageEditViewManager.ShowDeleteBottomPopMenu(name, () => { viewModel.DeleteAction(action); }, null);
		}
	}
}
