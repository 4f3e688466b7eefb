/*
 * Manages the watch card selection screen: a grid of the chosen services followed by an add tile,
 * plus a save toolbar button. Tapping a service tile drops it from the view model's working list,
 * and tapping the add tile opens LHWatchEditPage, whose save callback hands its list back through
 * reloadData. The view model calls back into refreshItems after each rebuild, so the title count
 * and the grid follow the working list. Saving enforces the maxWidgetNum cap, uploads the list
 * and, on success, asks the platform watch support to push user info before leaving the page.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers;
using Rg.Plugins.Popup.Extensions;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;

namespace AlnoRio
{
    public partial class LHWatchMainPage : LHPageBase
    {

        LHWatchMainPageViewModel viewModel;
        public Action PuchAction, PuchEditPageAction;
        public Action<List<LHAbstractLogic.LHBaseService>> reloadData;

        /// <summary>
        /// Caps how many cards can be saved and is the denominator shown in the title, for example
        /// "(5/16)".
        /// </summary>
        public int maxWidgetNum = 16;

        List<LHHome> homeList;

        public LHWatchMainPage()
        {
            // Must run before buidlSubViews and before any refreshItems callback, because both
            // write to titleLable.
            InitializeComponent();
            Title = "";
            BindingContext = viewModel = new LHWatchMainPageViewModel(this);
            homeList = LHAbstractLogic.LHPositionCache.GetHomeListCache();

            Title = PrisalinResources.Watch_Setting_WatchMainTitle;

            buidlSubViews();

            // With no argument the working list starts empty and only the add tile shows until the
            // cloud fetch returns and reloads.
            viewModel.reloadData();
            viewModel.GetUserWatchConfigDataFromCloud();
        }

        void buidlSubViews()
        {
            LHBaseToolBarItem saveItem = new LHBaseToolBarItem();
            saveItem.Title = PrisalinResources.save;
            saveItem.ClickAction = OnSave;
            BarItems.Add(saveItem);

            titleLable.Text = PrisalinResources.Watch_Setting_AddedWatchCards;
            titleLable.TextColor = LHAppConstants.LHMiddleDownBlackColor;
            titleLable.FontSize = 15;
        }

        void AddIcon_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Grid items are the LHWatchService tiles built by the view model; the add tile is
            // told apart only by its widgetType.
            LHWatchService selectedItem = (LHWatchService)e.Item;
            if (selectedItem.widgetType == LHWatchService.ADD_TYPE)
            {
                // 跳转到添加气泡Service 页面
                pushToWatchEditPage();
            }
            else
            {
                // Services are matched by ServiceId, so a tile removes the stored entry with the
                // same id, and reloadData then rebuilds the grid and the count.
                LHAbstractLogic.LHBaseService search = viewModel.temSelectedServiceList.Find(obj => obj.ServiceId == selectedItem.ServiceId);
                if (search != null)
                {
                    viewModel.temSelectedServiceList.Remove(search);
                    viewModel.reloadData(viewModel.temSelectedServiceList);
                }
            }
        }

        void pushToWatchEditPage()
        {
            // The editor receives the current working list; its save callback goes through
            // reloadData, which copies the returned list instead of keeping it.
            LHWatchEditPage page = new LHWatchEditPage(viewModel.temSelectedServiceList);
            page.SaveSelectedServiceAction = delegate (List<LHAbstractLogic.LHBaseService> obj) {
                viewModel.reloadData(obj);
            };
            Navigation.PushAsync(page);
        }

        public void refreshItems()
        {
            UpdateTitleLabelText();
            GridView?.RefreshItems();
        }

        async void OnSave()
        {
            // Only counts above the cap are refused: 17 services show the tip and keep the page
            // open, while exactly 16 may be saved.
            if (viewModel.temSelectedServiceList.Count > maxWidgetNum)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Widget_Setting_OverMaxNumTips);
                return;
            }

            // == on two List instances compares references, not contents.
            if (viewModel.temSelectedServiceList == viewModel.cloudServiceList)
            {
                await Navigation.PopAsync();
                return;
            }

            //展示一个上传中的设置
            await LHTips.instance.ShowLoading(PrisalinResources.saving);
            // The loading tip is closed before the result is handled; true means the store
            // reported no error.
            viewModel.UploadUserWatchConfigToCloud(async obj => {
                await LHTips.instance.OnClose();
                if (obj == true)
                {
                    // The watch is told to refresh only after a successful upload, then the page
                    // pops.
                    DependencyService.Get<ILHWatchSupport>().SendUserInfoToWatch();
                    await LHTips.instance.ShowSuccessed(PrisalinResources.adding_successed);
                    await Navigation.PopAsync();
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.adding_failed);
                }
            });
        }

        void UpdateTitleLabelText()
        {
            if (viewModel?.temSelectedServiceList != null)
            {
                titleLable.Text = PrisalinResources.Watch_Setting_AddedWatchCards +
                        "(" + viewModel.temSelectedServiceList.Count + "/" + maxWidgetNum + ")";
            }
        }
    }
}
