/*
 * Drives the editing screen for a recommended scene by showing the view model's action list as
 * table rows and sending every tap, menu choice and button to that view model. The view model
 * holds the working scene; after each change it calls reBuildDataSection, which clears the table
 * section and rebuilds every row from ActionList. The constructor must build the table before it
 * creates the view model, because reBuildRecomScene calls straight back into reBuildDataSection,
 * which needs dataSection and titleCell. The popMenu field is shared: each show method replaces
 * it, and the menu's click handlers read it when clicked to close the menu.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;

namespace LHIFTCOM
{
    public partial class LHIFTRecomSceneEditPage : LHBaseRootPage
    {
        /// <summary>
        /// Row height for every action and delay row created in reBuildDataSection.
        /// </summary>
        static double cellHeight = 65.0f;
        //联动业务逻辑
        LHIFTRecomSceneEditViewModel viewModel;
        //数据源section
        TableSection dataSection;
        //title cell
        LHIFTLinkageThenSectionCell titleCell;
        //底部弹出菜单
        LHBottomPopMenu popMenu;

        public LHIFTRecomSceneEditPage(LHIFTRecomScene scene)
        {

            InitializeComponent();
            // Must run before the view model is created, so that dataSection and titleCell exist
            // when reBuildRecomScene rebuilds the rows.
            buildTableView(scene);
            BindingContext = viewModel = new LHIFTRecomSceneEditViewModel(this, scene);
            UserNameEntry.Text = scene.Name;
            UserNameEntry.WidthRequest = BelroTorConstants.ScreenWidth - 120;
            UserNameEntry.Text_Color = Color.Gray;
            // Expands the template actions into per-device actions and renders them, so the first
            // rows shown are already expanded.
            viewModel.reBuildRecomScene();
        }


        void Save_Clicked(object sender, EventArgs e)
        {
            // The callback runs only when the view model's Save succeeds; it tells the main page
            // to refresh and then returns to the root page.
            viewModel.Save(() =>
            {
                MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
                Navigation.PopToRootAsync();
            });

        }

        void Try_Clicked(object sender, EventArgs e)
        {
            viewModel.TryScene();
        }

        void Name_TextChanged(object sender, EventArgs e)
        {
            Entry entry = sender as LHEntry;
            string newName = entry.Text;
            // Keeps the working copy's name in step with each keystroke, because Save builds the
            // scene from currentRecomScene.
            viewModel.currentRecomScene.Name = newName;
            viewModel.EntryNewName(newName);
        }

        /// <summary>
        /// Creates the only section of the table and its header cell; tapping the header opens the
        /// action list page for adding actions.
        /// </summary>
        void buildTableView(LHIFTRecomScene scene)
        {
            dataSection = new TableSection();
            SceneActionsTableView.Section = dataSection;

            titleCell = new LHIFTLinkageThenSectionCell(50);
            titleCell.Title = LHIFTResources.Scene_Add_Actions;
            titleCell.Tapped += (sender, e) =>
            {
                this.openActionSelected();
            };
            dataSection.Add(titleCell);
            dataSection.Add(titleCell);
        }

        /// <summary>
        /// Rebuilds all rows from scratch. Timer-type actions get a single delay row. Other actions
        /// get an action row, and an added action with a nonzero delayTime gets a delay row placed
        /// before it. For example, [A with appId and delay 5, timer T, B without appId] gives
        /// header, delay row, A, T, B.
        /// </summary>
        public void reBuildDataSection(List<LHIFTAction> actions)
        {
            dataSection.Clear();
            dataSection.Add(titleCell);
            for (int i = 0; i < actions.Count; i++)
            {
                // Declared inside the loop so that each row's handlers capture their own action
                // rather than the last one.
                LHIFTAction act = actions[i];
                if (LHDelayTimer.APPTYPE == act.appType)
                {
                    LHDelayTimeCell timeCell = new LHDelayTimeCell(act.name, LHDelayTimer.DelayTimerImage, 65);
                    timeCell.Height = LHIFTRecomSceneEditPage.cellHeight;
                    timeCell.Tapped += (sender, e) =>
                    {
                        viewModel.ActionDelayTimer(act);
                    };
                    timeCell.MoreBtnClicked = () =>
                    {
                        this.showDelayPopMenu(act);
                    };
                    dataSection.Add(timeCell);
                }
                else
                {
                    // An action counts as added once it has an appId, which reBuildRecomScene sets
                    // for each matching device; rows without one lead to the add-device page.
                    bool isAdded = !string.IsNullOrEmpty(act.appId);

                    bool isExist = act.isNotExist == 0;

                    LHIFTRecomSceneActionCell cell = new LHIFTRecomSceneActionCell(act, isAdded, 65, isExist);
                    cell.Height = LHIFTRecomSceneEditPage.cellHeight;
                    if (isAdded)
                    {
                        if (act.delayTime != 0)
                        {
                            // The timer object here is used only to format the delay text for the
                            // row.
                            LHDelayTimer timeCell = new LHDelayTimer(act.delayTime, 1, 1);
                            LHDelayTimeCell disDelayCell = new LHDelayTimeCell(timeCell.getDelayTimeDis(), LHDelayTimer.DelayTimerImage, 65);
                            disDelayCell.Tapped += (sender, e) =>
                                {
                                    viewModel.ActionDelayTimer(act);
                                };
                            disDelayCell.MoreBtnClicked = () =>
                                {
                                    this.showDelayPopMenu(act);
                                };
                            dataSection.Add(disDelayCell);
						}
						cell.Tapped += (sender, e) =>
						{
							if (string.IsNullOrWhiteSpace(act?.appId)) return;

							// These two app types open the action page with no device lookup and
							// pass a null device.
							if (act.appType == "app.ifttt.v1" || act.appType == "app.alert.v1")
							{
								viewModel.pushActionPage(act, null);
								return;
							}
							// Looks up the device by id; when err is not null nothing further
							// happens on this tap.
							LHDevicesListManager.FetchDeviceByDid(act.appId, (device, err) => {
								if (err == null)
								{
									// An action whose only parameter is a colour (RGB or ARGB)
									// opens the colour and brightness popup instead of the action
									// page.
									if (act.Params.Count == 1)
									{
										if (act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ARGB || act.Params[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_RGB)
										{
											//颜色亮度选择器
											LHLinkageColorAndBrightMenuPopup popPage = new LHLinkageColorAndBrightMenuPopup(act.Params[0].paramDesc, null, act.Params[0], device);
											popPage.CloseAnimation = false;
											new LHColorLightPopupManager(popPage, device)
											{
												afterChosedCallBack = (value, bright) =>
												{
													// Stores the chosen colour in the parameter, puts
													// the action back at its place in ActionList
													// (matched by appId and actionDefinitionId, the same
													// key AddAction uses) and redraws the rows.
													act.Params[0].value = value.ToString();
													int index = viewModel.currentRecomScene.ActionList.FindIndex((LHIFTAction obj) => { return object.Equals(obj.appId, act.appId) && object.Equals(obj.actionDefinitionId, act.actionDefinitionId); });
													if (index != -1)
													{
														viewModel.currentRecomScene.ActionList.RemoveAt(index);
														viewModel.currentRecomScene.ActionList.Insert(index, act);

														LHIFTAction newAction = act.Clone();
														viewModel.currentRecomScene.ActionList.RemoveAt(index);
														viewModel.currentRecomScene.ActionList.Insert(index, newAction);
													}
													// Runs even when no matching entry was found, so the
													// rows always reflect the changed parameter.
													reBuildDataSection(viewModel.currentRecomScene.ActionList);
												}
											}.Show();
											return;
										}
									}
									// Used for non-colour actions and for colour parameters that
									// are not the only parameter.
									viewModel.pushActionPage(act, device);
								}
							});
						};
						cell.MoreBtnClicked = () =>
                        {
                            this.showPopMenu(act);
                        };
                    }
                    else
                    {
                        // Actions without a device send the user to the add-device page, which
                        // LorlaRia returns by name.
                        cell.Tapped += async (sender, e) =>
                        {
                            var rPage = LorlaRia.LorlaRia.GetInstance("LHFastLink", "LHAddDevicePage") as Page;
                            await Navigation.PushAsync(rPage);
                        };
                    }
                    dataSection.Add(cell);
                }
            }
        }

        async void buyDevice()
        {
            string buyUrl = LHIFTResources.Scene_Recom_NoneAction_Buy;
            // Opens the shopping web view at the URL held in the resources.
            LHBaseWebViewPage buyWebView = new LHBaseWebViewPage(buyUrl, LHBaseAIOTURL.AIOT_URLType.Shopping, false, false);
            buyWebView.ReloadURL("");
            await Navigation.PushAsync(buyWebView);
        }

        /// <summary>
        /// Shows the menu for an added device action, with delay setup and delete. Each entry
        /// closes the menu before it calls the view model, which then redraws the rows.
        /// </summary>
        void showPopMenu(LHIFTAction act)
        {
            List<LHBottomPopDataSource> sources = new List<LHBottomPopDataSource>();
            LHBottomPopDataSource dataSec = new LHBottomPopDataSource();
            dataSec.Title = BelroTorLangCode.Instance.Linkage_Edit_Delay;
            dataSec.IconName = "peizhi_delayed.png";
            dataSec.ClickAction = async () =>
            {
                await popMenu.Close();
                viewModel.ConfigDelayTimer(act);
            };
            sources.Add(dataSec);

            LHBottomPopDataSource dataSec1 = new LHBottomPopDataSource();
            dataSec1.Title = BelroTorLangCode.Instance.delete;
            dataSec1.IconName = "peizhi_del.png";
            dataSec1.ClickAction = async () =>
            {
                await popMenu.Close();
                viewModel.DeleteAction(act);
            };
            sources.Add(dataSec1);
            // Stored in the field before Show, because the click handlers close whatever popMenu
            // holds at click time.
            popMenu = new LHBottomPopMenu(act.appName, sources);
            popMenu.Show();
        }

        /// <summary>
        /// Menu for a delay row, with delete only. A timer-type action is removed from the list.
        /// For a delay shown above a device action, only that action's delayTime is cleared and the
        /// action stays.
        /// </summary>
        void showDelayPopMenu(LHIFTAction action)
        {
            List<LHBottomPopDataSource> sources = new List<LHBottomPopDataSource>();

            LHBottomPopDataSource dataSec1 = new LHBottomPopDataSource();
            dataSec1.Title = BelroTorLangCode.Instance.delete;
            dataSec1.IconName = "peizhi_del.png";
            dataSec1.ClickAction = async () =>
            {
                if (LHDelayTimer.APPTYPE.Equals(action.appType))
                {
                    viewModel.DeleteAction(action);
                }
                else
                {
                    viewModel.RemoveDelayTime(action);
                }
                await popMenu.Close();
            };
            sources.Add(dataSec1);

            string moreMenuName = BelroTorLangCode.Instance.more;
            moreMenuName = new LHDelayTimer(action.delayTime, 1, 1).getDelayTimeDis();
            // The menu title is the formatted delay of the action.
            popMenu = new LHBottomPopMenu(moreMenuName, sources);
            popMenu.Show();
        }

        /// <summary>
        /// Passes the current scene object to the action list page; its callback replaces the
        /// working scene and redraws the rows from the returned scene's actions.
        /// </summary>
        async void openActionSelected()
        {
            LHIFTSceneActionListPage page = new LHIFTSceneActionListPage();
            page.viewModel.currentRecomScene = viewModel.currentRecomScene;
            page.LHIFTRecomSceneCallBack = (LHIFTRecomScene scence) =>
                {
                    this.viewModel.currentRecomScene = scence;
                    this.reBuildDataSection(this.viewModel.currentRecomScene.ActionList);
                };
            await Navigation.PushAsync(page);
        }
    }
}
