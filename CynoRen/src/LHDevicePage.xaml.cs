/*
 * Shows a device's settings page as a table of cells. The table holds one to three name cells
 * chosen by model, a type cell, optional on/off switch cells for the device's services, and
 * optional service-setting, linkage and log entries. When the view model reports a switch button
 * for the model, the constructor first fetches the device's services and their statuses, then
 * builds the table and calls FetchStatus; otherwise it builds at once. nameCellList,
 * switchServices and ctrlCellList are matched by list position when switches are labelled,
 * refreshed and when names are rebuilt. Per-channel names are joined with '&' into one device name
 * and split back when shown.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;
using System.Threading.Tasks;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHDevicePage : LHBaseRootPage
    {
        protected LHDeviceBase CurrentDevice;
        LHBottomPopMenu popMenu;

        LHDeviceViewModel viewModel;

        public RelativeLayout layout;
        public LHBaseRootToolBarItem addNewItem;
        public LHBaseTableView ContentTable;
        public TableSection ContentSection;

        LHTextCell idCell;
        public LHTextCell nameCell;
        protected LHTextCell typeCell;
        /// <summary>
        /// Position in nameCellList of the name cell last tapped; ShowRenameDialog replaces the
        /// name part at this position and keeps the others.
        /// </summary>
        int changeNameIndex;
        /// <summary>
        /// One cell per '&amp;'-separated part of the device name, in the same order as the parts.
        /// </summary>
        public List<LHTextCell> nameCellList;

        /// <summary>
        /// Controllable services sorted by ascending iid, filled by FetchServicesDataAsync;
        /// ctrlCellList holds their switch cells in the same order.
        /// </summary>
        public List<LHBaseService> switchServices;
        public LHTextCell linkCell;
        public LHTextCell serviceCell;
        public LHTextCell logCell;

        protected LHHome curPosi;
        /// <summary>
        /// Switch cells in switchServices order, so UpdateCtrlServices can update cell i from
        /// service i.
        /// </summary>
        List<LHSwitchCell> ctrlCellList;
        public LHDevicePage(LHDeviceBase device,LHHome posi = null)
        {
            // The lists are created before anything else because GetNameCell clears nameCellList
            // and BuildSwitchCell reads switchServices during the build.
            ContentTable = new LHBaseTableView();
            ContentSection = new TableSection();
            nameCellList = new List<LHTextCell>();
            switchServices = new List<LHBaseService>();

            InitializeComponent();
            curPosi = posi;
            ContentTable.ShowTopMargin = true;
            ContentTable.SectionHeaderHeight = BelroTorConstants.HeaderWithoutTextHeight;
            layout = new RelativeLayout();
            // The RelativeLayout becomes the page content, and the table is added to it in
            // buildSubView.
            Content = layout;
            BindingContext = viewModel = new LHDeviceViewModel(this, device);
            CurrentDevice = device;

            TitleItem = new LHBaseRootToolBarItem();
            TitleItem.Title = Title;
            addNewItem = new LHBaseRootToolBarItem
            {
                IconName = "nav_4.png",
                ItemColor = BelroTorConstants.BackgroundBlueColor,
                ClickAction = unbindPop
            };
            BarItems.Add(addNewItem);
            // On the switch path the table is built only inside the fetch callback. That callback
            // runs even when the services come back null or the status fetch fails, so the page is
            // still built, just without switch cells.
            if (viewModel.HasSwitchButton(device.model))
            {
                FetchServicesDataAsync(device.did, () =>
                {
                    buildSubView();
                    FetchStatus();
                });
            }
            else
            {
                buildSubView();
            }
            // TitleForAndroid is set from the current Title here, and OnAppearing later resets it
            // from the device name through UpdateNameAndTitle.
            TitleForAndroid = Title;
        }

        /// <summary>
        /// Hook for subclasses that runs as the last step of buildSubView, after the table has been
        /// added to the layout.
        /// </summary>
        protected virtual void AddSubView()
        {     
        }

        /// <summary>
        /// Hook for subclasses that runs right after buildSubView, but only on the path where
        /// services were fetched for switch buttons.
        /// </summary>
        protected virtual void FetchStatus()
        {
        }
        private void buildSubView()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                ContentSection.Title = " ";
            }
            
            // GetNameCell clears the list and returns a new one, so this assignment replaces the
            // field. The name cells are always the first rows of the section.
            nameCellList = GetNameCell();
            ContentSection.Add(nameCellList);

            typeCell = new LHTextCell
            {
                Height = 60,
                Detail = LHDeviceModelInfo.GetTypeNameByModel(CurrentDevice.model),
                Title = LHDeviceResources.Device_Type,
                Indicator = false
            };
            ContentSection.Add(typeCell);
            // Switch cells go after the type cell and before the optional service, linkage and log
            // cells; nothing is added when no services were fetched.
            BuildSwitchCell();
            // Service settings and log cells appear only when the WelveTro assembly is
            // present. Linkage appears only when LHIFTCOM is present.
            if (LorlaRia.LorlaRia.HasAssembly("WelveTro"))
            {
                serviceCell = new LHTextCell
                {
                    Height = 60,
                    Title = LHDeviceResources.Service_Setting,
                    Indicator = true
                };

                serviceCell.Tapped += Service_Tapped;
                ContentSection.Add(serviceCell);
            }

            if (LorlaRia.LorlaRia.HasAssembly("LHIFTCOM"))
            {
                linkCell = new LHTextCell
                {
                    Height = 60,
                    Title = LHDeviceResources.Linkage,
                    Indicator = true
                };

                linkCell.Tapped += Linkage_Tapped;
                ContentSection.Add(linkCell);
            }
            if (LorlaRia.LorlaRia.HasAssembly("WelveTro"))
            {
                logCell = new LHTextCell
                {
                    Height = 60,
                    Title = BelroTorLangCode.Instance.Log,
                    Indicator = true
                };
                logCell.Tapped += Log_Tapped;
                ContentSection.Add(logCell);
            }
            
            SettingCellRankByTableSection(ContentSection);
            ContentTable.CellHeight = "60";
            ContentTable.Root.Add(ContentSection);
            // An offline device still gets the full page; the offline popup is shown once, while
            // the page is being built.
            if (!CurrentDevice.IsOnline)
            {
                new LHOfflinePopup(null).Show();
            }
            // The table fills the parent's width from the top-left corner. On iOS its height
            // ignores the parent and is the screen height minus 64, for example 812 - 64 = 748.
            layout.Children.Add(ContentTable, Constraint.RelativeToParent(parent => { return 0; }),
                                                   Constraint.RelativeToParent(parent => { return 0; }), Constraint.RelativeToParent(parent => { return parent.Width; }),
                                                            Constraint.RelativeToParent(parent =>
                                                            {
                                                                double heightvar = parent.Height;
                                                                if (Device.RuntimePlatform == Device.iOS)
                                                                {
                                                                    heightvar = BelroTorConstants.ScreenHeight - 64;
                                                                }
                                                                return heightvar;
                                                            }));
            AddSubView();
        }

        protected virtual void BuildSwitchCell()
        {
            // If switchServices were null, the lifted comparison null <= 0 would be false, so
            // there would be no early return; the loop condition would also be false, leaving
            // ctrlCellList created but empty.
            if (switchServices?.Count <= 0) return;
            ctrlCellList = new List<LHSwitchCell>();
            for (var index = 0; index < switchServices?.Count; index++)
            {
                var service = switchServices[index];
                var status = viewModel.GetServiceStatus(service);
                var title = service.Name;
                // A service name is cut at its first '(' so that, for example, "Light(left)"
                // becomes "Light".
                if (title.Contains("("))
                {
                    var firstIndex = title.IndexOf('(');
                    title = title.Substring(0, firstIndex);
                }

                // With one service the label is a fixed open/close text. With several services and
                // more than one name cell, service i takes the Title of name cell i (its channel
                // hint, not the user's name) plus that text. Otherwise the trimmed service name is
                // used.
                if (switchServices.Count == 1)
                {
                    title = LHDeviceResources.ACPartner_Open_Close;
                }
                else if (nameCellList.Count > 1 && index < nameCellList.Count)
                {
                    title = string.Format("{0}{1}", nameCellList[index].Title, LHDeviceResources.ACPartner_Open_Close);
                }
                var cell = new LHSwitchCell
                {
                    Height = 65,
                    SwitchOn = status,
                    Title = title,
                    Indicator = false
                };
                ctrlCellList.Add(cell);
                // SwitchOn already holds the new requested state when Switched fires. Success
                // leaves it as it is. On failure the cell flips back after the failure tip and a
                // 100 ms delay, and the table reloads so the old state is drawn again.
                cell.Switched += async (send, e) =>
                {
                    bool oriSwitch = cell.SwitchOn;
                    await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.loading, true);
                    viewModel.ControlServiceStatus(service, oriSwitch, async (bool rst)=> {
                        await LHTips.instance.OnClose();
                        if (!rst)//fail
                        {
                            await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.excute_failed, 2, true);
                            await Task.Delay(100);
                            cell.SwitchOn = !oriSwitch;
                            ContentTable.ReloadTable?.Invoke(); 
                        }
                    });
                };
                ContentSection.Add(cell);
            }
        }

        /// <summary>
        /// Requests only this device's services by putting its did in the id list. The callback
        /// always ends by invoking action, which builds the page.
        /// </summary>
        private async void FetchServicesDataAsync(string did, Action action)
        {
            await LHTips.instance.ShowLoading("", true);
            LHServiceRequestManager.FetchServicesByPositionUI(async (List<LHBaseService> originServices, Exception error) =>
                {
                    if (originServices == null)
                    {
                        await LHTips.instance.OnClose();
                        action?.Invoke();//not support ctrl button
                        return;
                    }

                    // Services whose type access is "r" are dropped before statuses are fetched.
                    // The loop below applies the same check again and also skips services with no
                    // ServiceType.
                    originServices?.RemoveAll(obj => obj?.ServiceType?.Access == "r");
                    LHBaseService.BatchServicesFetchStatus(originServices, async (List<LHBaseService> services, Exception err) =>
                    {
                        await LHTips.instance.OnClose();
                        if (err == null && services != null)
                        {
                            // Ascending iid order fixes the index of each service, and both the
                            // switch labels and UpdateCtrlServices depend on that index.
                            services.Sort((x, y) => { return x.iid < y.iid ? -1 : 1; });
                            foreach (var service in services)
                            {
                                if (service.ServiceType != null && service.ServiceType.Access != "r")
                                {
                                    switchServices?.Add(service);
                                }
                            }
                        }
                        // Runs whether or not the status fetch succeeded; after an error
                        // switchServices stays empty and the page is built without switches.
                        action?.Invoke();
                    });
                },
            null, null, new List<string> { did }, null, 0, false);
        }

        /// <summary>
        /// Picks name cells by substring matches on the model. Dual-channel models get left and
        /// right cells, dimmers get three channel cells, and every other model gets a single cell
        /// holding the full name.
        /// </summary>
        protected List<LHTextCell> GetNameCell()
        {
            nameCellList.Clear();
            var model = CurrentDevice.model;
            if (model.Contains(LHDeviceModelInfo.LHCtrlDualChn)
                || model.Contains(LHDeviceModelInfo.LHDuraNeutralModel)
                || model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel)
                || model.Contains(LHDeviceModelInfo.LHDuraSwtichModel))
            {
                // For example, "Hall&Bed" gives left "Hall" and right "Bed". "Hall" has no '&', so
                // both cells show "Hall". "a&b&c" gives two cells, "a" and "b", because
                // BuildMulitNameCell stops at the two hint titles.
                string[] names = CurrentDevice.name.Split('&');
                if (names == null || names.Length < 2)
                {
                    names = new string[] { CurrentDevice.name.Replace("&", ""), CurrentDevice.name.Replace("&", "") };
                }
                var hintTitle = new string[] { LHDeviceResources.Device_Name_Left_Title, LHDeviceResources.Device_Name_Right_Title };
                return BuildMulitNameCell(names, hintTitle);
            }
            else if (model.Contains(LHDeviceModelInfo.LHCtrlDimmerModel))
            {
                string[] names = CurrentDevice.name.Split('&');
                // The dimmer expects three parts. The fallback supplies three names, so
                // BuildMulitNameCell then produces three cells.
                if (names == null || names.Length < 3)
                {
                    names = new string[] { CurrentDevice.name.Replace("&", ""), CurrentDevice.name.Replace("&", ""), CurrentDevice.name.Replace("&", "") };
                }
                var hintTitle = new string[] {
                    LHDeviceResources.Device_ChangeName_FirstChannel_Title, LHDeviceResources.Device_ChangeName_SecondChannel_Title,
                    LHDeviceResources.Device_ChangeName_ThirdChannel_Title
                };
                return BuildMulitNameCell(names, hintTitle);
            }

            // Any '&' in the name is kept here because the name is not split.
            return BuildMulitNameCell(new string[] { CurrentDevice.name }, new string[] { LHDeviceResources.Device_Name });
        }

        protected List<LHTextCell> BuildMulitNameCell(string[] names, string[] hintTitle)
        {
            List<LHTextCell> cells = new List<LHTextCell>();
            // The shorter array sets the cell count, so extra names or extra hint titles are
            // ignored. Every cell opens the rename dialog through Name_Tapped.
            for (int i = 0; i < names.Length && i < hintTitle.Length; i++)
            {
                LHTextCell cell = new LHTextCell { Height = 60, Detail = names[i], Title = hintTitle[i], Indicator = true };
                cell.Tapped += Name_Tapped;
                cells.Add(cell);
            }
            return cells;
        }

        /// <summary>
        /// Re-fetches the statuses of switchServices and applies result i to switch cell i. Extra
        /// results are ignored, and nothing changes on error. If the first fetch has not finished
        /// when the page appears, the list is still empty and nothing is updated.
        /// </summary>
        void UpdateCtrlServices()
        {
            if (switchServices == null)
            {
                return;
            }
            LHBaseService.BatchServicesFetchStatus(switchServices, (List<LHBaseService> services, Exception err) =>
            {
                if (err == null)
                {
                    for (int i = 0; i < (services.Count); i++)
                    {
                        bool status = viewModel.GetServiceStatus(services[i]);
                        if (ctrlCellList != null && i < ctrlCellList.Count)
                        {
                            ctrlCellList[i].SwitchOn = status;
                        }
                    }
                    ContentTable.ReloadTable?.Invoke();
                }
            });
        }

        protected override void OnAppearing()
        {
            // The title and name cells are refreshed from the current device name before the base
            // call, and the switch states are refreshed after it.
            UpdateNameAndTitle(CurrentDevice.name);
            base.OnAppearing();
            UpdateCtrlServices();
        }

        public void ReloadData()
        {
            // nameCell is assigned only when a name cell is tapped, so this copies the page title
            // into the last tapped name cell.
            nameCell.Detail = Title;
        }

        private void Name_Tapped(object sender, EventArgs e)
        {
            // Records which cell was tapped so the rename dialog can prefill that cell's text and
            // replace the matching part of the name.
            if (nameCellList.Count > 0 && sender is LHTextCell)
            {
                var cell = sender as LHTextCell;
                nameCell = cell;
                changeNameIndex = nameCellList.IndexOf(nameCell);
            }
            ShowRenameDialog();
        }
        private void Linkage_Tapped(object sender, EventArgs e)
        {
            // The linkage list page is created by name from the LHIFTCOM assembly, with the device
            // as its argument; if no instance comes back, the tap does nothing.
            var linkPosi = LorlaRia.LorlaRia.GetInstance("LHIFTCOM", "LHLinkageListPage", new object[] { CurrentDevice });
            if (linkPosi != null)
            {
                Navigation.PushAsync((Page)linkPosi);
            }
        }

        private void Service_Tapped(object sender, EventArgs e)
        {
            // The page does not navigate here; it publishes the device under the
            // ShowMainPageSetting message.
            MessagingCenter.Send<object, LHDeviceBase>(this, LorlaRia.LHSystemMessageManager.ShowMainPageSetting, CurrentDevice);
        }

        private void Log_Tapped(object sender, EventArgs e)
        {
            // As with the service cell, the device is published under the ShowDeviceLog message
            // instead of navigating.
            MessagingCenter.Send<object, LHDeviceBase>(this, LorlaRia.LHSystemMessageManager.ShowDeviceLog, CurrentDevice);
        }
        /// <summary>
        /// Builds the bottom menu with assign, replace and delete entries and shows it. popMenu is
        /// assigned before Show, so every entry's action can close the menu before doing its work.
        /// </summary>
        void unbindPop()
        {
            var actionSource = new List<LHBottomPopDataSource>();

            LHBottomPopDataSource assignAction = new LHBottomPopDataSource();
            assignAction.Title = LHDeviceResources.Home_Assign_Device;
            assignAction.IconName = "peizhi_fp.png";
            assignAction.ClickAction = async () =>
            {
                await popMenu.Close();
                await this.Navigation.PushAsync(new LHDeviceAssignPlacePage(CurrentDevice, false, curPosi));
            };
            actionSource.Add(assignAction);

            LHBottomPopDataSource replaceAction = new LHBottomPopDataSource();
            replaceAction.Title = LHDeviceResources.Home_Replace_Device;
            replaceAction.IconName = "peizhi_tihuan.png";
            replaceAction.ClickAction = async () =>
            {
                await popMenu.Close();
                // The replace page reports the new id, and the id is written into CurrentDevice in
                // place, so this page keeps working with the replaced device.
                await this.Navigation.PushAsync(new LHReplaceDevicePage(CurrentDevice, (string newId) =>
                {
                    CurrentDevice.did = newId;
                }));
            };
            actionSource.Add(replaceAction);

            LHBottomPopDataSource deleteAction = new LHBottomPopDataSource();
            deleteAction.Title = BelroTorLangCode.Instance.delete;
            deleteAction.IconName = "peizhi_del.png";
            deleteAction.ClickAction = async () =>
            {
                await popMenu.Close();//close popover
                List<LHIFTLinkageGroup> linkages = new List<LHIFTLinkageGroup>();
                List<LHIFTScene> scenes = new List<LHIFTScene>();
                await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.loading, true);

                // Deletion first fetches the linkages and then the scenes. If either result is
                // null, the loading tip is closed and a failure tip is shown on the main thread.
                // Otherwise the main thread shows a confirmation: a plain one when both counts are
                // zero, or one with a second button that opens the description page.
                viewModel.FetchLinkageListBackground((List<LHIFTLinkageGroup> linkagesResult, Exception err) =>
                {
                    if (linkagesResult != null)
                    {
                        linkages = linkagesResult;
                        viewModel.FetchSceneList((List<LHIFTScene> positionSceneResult, Exception ex) =>
                        {
                            if (positionSceneResult != null)
                            {
                                scenes = positionSceneResult;

                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await LHTips.instance.OnClose();
                                    if (linkages.Count == 0 && scenes.Count == 0)
                                    {
                                        await LHTipsWithAction.instance.ShowTipsWithTwoButton(BelroTorLangCode.Instance.delete_confirm, async () => await unbind(), null, null, null);
                                    }
                                    else
                                    {
                                        // The counts are joined into the message, so 2 linkages
                                        // and 1 scene give text such as "…2…Linkage…1…Scene…"
                                        // between the resource strings.
                                        var alertContent = LHDeviceResources.Device_DeteleTips_Delete +
                                                            CurrentDevice.name +
                                                            LHDeviceResources.Device_DeteleTips_WillBe + linkages.Count +
                                                            LHDeviceResources.Device_DeteleTips_One +
                                                            LHDeviceResources.Linkage +
                                                            LHDeviceResources.Device_DeteleTips_And + scenes.Count +
                                                            LHDeviceResources.Device_DeteleTips_One +
                                                            LHDeviceResources.Scene +
                                                            LHDeviceResources.Device_DeteleTips_Effect +
                                                            LHDeviceResources.Device_DeteleTips_Whether_Delete;

                                        await LHTipsWithAction.instance.ShowTipsWithTwoButton(alertContent, async () => await unbind(), LHDeviceResources.Device_DeteleTips_Delete_Confirm, async () =>
                                        {
                                            //show list
                                            await TurnDescPage(CurrentDevice, linkages, scenes);
                                        }, LHDeviceResources.Device_DeteleTips_To_See);
                                    }
                                });
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await LHTips.instance.OnClose();
                                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.excute_failed, 2, true);
                                });
                            }
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await LHTips.instance.OnClose();
                            await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.excute_failed, 2, true);
                        });
                    }
                });

            };
            actionSource.Add(deleteAction);
            popMenu = new LHBottomPopMenu(BelroTorLangCode.Instance.more, actionSource);
            popMenu.CloseAnimation = false;
            popMenu.Show();
        }

        private async Task TurnDescPage(LHDeviceBase currentDevice, List<LHIFTLinkageGroup> linkages, List<LHIFTScene> senes)
        {
            await Navigation.PushAsync(new LHDeviceDeleteDescPage(currentDevice, linkages, senes));
        }

        /// <summary>
        /// Shows a loading tip, then asks the device to unbind. Success goes on to
        /// deleteDeviceCallBack, an error shows the error message, and the loading tip is closed
        /// after either branch.
        /// </summary>
        async Task unbind()
        {
            await LHTips.instance.ShowLoading(null, true);
            CurrentDevice.UnbindDevice(async (Dictionary<string, object> result, Exception err) =>
            {
                if (err == null)
                {
                    await deleteDeviceCallBack();
                }
                else
                {
                    await LHTips.instance.ShowFailed(err.Message, 2, true);
                }
                await LHTips.instance.OnClose();
            });
        }

        public async Task deleteDeviceCallBack()
        {
            // Waits 2000 ms before leaving the page, then broadcasts MainPageRefresh so listeners
            // reload after the unbind.
            await Task.Delay(2000);
            OnBack();
            MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
        }

        /// <summary>
        /// Toggles a cell that shows the device id and model: the first call adds it and the next
        /// call removes it.
        /// </summary>
        private void addIdentifyCell(object o, EventArgs e)
        {
            if (idCell != null)
            {
                ContentSection.Remove(idCell);
                idCell = null;
                return;
            }
            idCell = new LHTextCell()
            {
                Height = 60,
                Title = CurrentDevice.did,
                SubTitle = CurrentDevice.model
            };
            ContentSection.Add(idCell);
        }

        public async void ShowRenameDialog()
        {
            // The input is prefilled with nameCell.Detail, so nameCell must already be set, which
            // Name_Tapped does before calling this method.
            await LHTipsWithAction.instance.ShowTipsWithInput(BelroTorLangCode.Instance.rename, LHDeviceResources.Device_Name_PlaceHold,
               (string newName) =>
               {
                   // The entered name is adjusted first, and an empty result is rejected with a
                   // format error without any update.
                   string adjustStr = LorlaRia.CommonUtils.AdjustToRightName(newName);
                   if (adjustStr.Length == 0)
                   {
                       LHTips.instance.ShowFailed(BelroTorLangCode.Instance.Rename_Format_Error, 2, true);
                       return;
                   }
                   string curStr = "";
                   // Rebuilds the full name by joining every part with '&' and swapping only the
                   // edited one. For example, with parts "Hall" and "Bed", index 1 and input
                   // "Study", the result is "Hall&Study"; with a single cell it is just the new
                   // name.
                   for (int i = 0; i < nameCellList.Count; i++)
                   {
                       if (i != 0)
                       {
                           curStr += "&";
                       }
                       if (changeNameIndex == i)
                       {
                           curStr += adjustStr;
                       }
                       else
                       {
                           curStr += nameCellList[i].Detail;
                       }
                   }
                   viewModel.UpdateDeviceName(curStr);
               }, BelroTorLangCode.Instance.Confirm, () =>
               {
                   LHTipsWithAction.instance.OnClose(true);
               }, BelroTorLangCode.Instance.Cancel, nameCell.Detail, true, 0);
        }

        /// <summary>
        /// Uses the whole joined name, '&amp;' included, for the page and toolbar titles, then
        /// splits it to fill the name cells. Extra parts are ignored, and cells beyond the last
        /// part keep their old text.
        /// </summary>
        public void UpdateNameAndTitle(string name)
        {
            Title = name;
            TitleForAndroid = Title;
            TitleItem.Title = Title;
            ReloadTitleItem?.Invoke(TitleItem);
            // With no name cells built yet, only the titles are updated.
            if (nameCellList.Count == 0)
            {
                return;
            }
            Title = name;
            var names = Title.Split('&');
            for (var i = 0; i < names.Length; i++)
            {
                if (i >= nameCellList.Count)
                {
                    break;
                }
                nameCellList[i].Detail = names[i];
            }
            ContentTable?.ReloadTable?.Invoke();
        }
    }
}
