/*
 * Shows the scene list with pull-to-refresh and routes taps to the editor or to a service run.
 * Fetching and refreshing both run the view model's GetScenesCommand. StartRefresh and StopRefresh
 * let callers drive the refresh indicator.
 */
using System;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using LHAbstractLogic;

namespace LHIFTCOM
{
    public partial class LHSceneListView : ContentView
    {
        LHSceneListViewModel viewModel;
        public LHCommandParam CurParam;
        public Action StopFreshAction;
        public LHBaseListView sceneListView;
        public LHSceneListView()
        {
            InitializeComponent();
            // The view model is given this view as well as being its binding context.
            BindingContext = viewModel = new LHSceneListViewModel(this);

            sceneListView = SceneListView;
            SceneListView.RefreshAction = OnRefresh;
            SceneListView.CanPullToRefresh = true;
            SceneListView.SectionHeaderHeight = 1;
            SceneListView.SetGroupHeader();
        }

        /// <summary>
        /// CurParam is stored on the public field before the command runs; the command is the same
        /// one a pull-to-refresh runs.
        /// </summary>
        public void FetchSceneListWithCache(LHCommandParam param)
        {
            CurParam = param;
            viewModel.GetScenesCommand?.Execute(null);
        }

        public void OnRefresh()
        {
            viewModel.GetScenesCommand?.Execute(null);
        }

        public void StartRefresh()
        {
            SceneListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            SceneListView.StopRefresh();
            // Marks the content edge settings after every stop of the refresh indicator.
            SceneListView.isSetContentEdgesets = true;
        }

        void Handle_SceneItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clears the item's new-scene mark before editing. A successful delete on the edit
            // page reloads the list through OnRefresh.
            var item = (LHPositionScene)e.SelectedItem;
            LHSceneAdapter.removeNewSceneBySceneId(item.SceneId);
            LHIFTSceneEditPage page = new LHIFTSceneEditPage(item.Clone(), "", false);
            page.DeleteSuccessCallBack = OnRefresh;
            page.IsNaviChange = true;
            Application.Current.MainPage.Navigation.PushAsync(page);
        }
        async void Handle_BtnClicked(object sender, SelectedItemChangedEventArgs e)
        {
            await LHTips.instance.ShowLoading();
            // The selected item must be an LHSearchCell, or the cast throws after the loading tip
            // is already shown.
            LHBaseCell selectview = (LHSearchCell)e.SelectedItem;
            string identify = selectview.Identify;
            // The first callback always closes the loading tip and shows a failure only when the
            // flag is false. The second callback shows a tip only when its text is non-empty.
            viewModel?.ServiceExcute(identify, async (bool flag) =>
            {
                await LHTips.instance.OnClose();
                if(!flag)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2, true);
                }
            },async (string tips) =>{
                if(!string.IsNullOrEmpty(tips))
                {
                    await LHTipsWithAction.instance.ShowTipsWithClose(tips);
                }
            });
        }
    }
}
