/*
 * Lets the user pick a replacement icon for a service from a grid and save it. The constructor
 * creates the view model, which loads icons on a background task and later calls RefreshGridView
 * on the UI thread. The constructor also adds a save toolbar button. Tapping a tile hides the
 * check image on the previously checked grid child and shows it on the tapped one. The checked
 * tile is tracked by checkedIndex, which the view model first sets to the position of the
 * service's current icon.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using System;
using LorlaRia;
using LHAbstractLogic;
namespace WelveTro
{
    //[XamlFilePath("Views/LHServiceSettingPage.xaml")] (XamlG writes this attribute from the .xaml)
    public partial class LHServiceSettingPage : LHBaseRootPage
    {
        private LHServiceSettingViewModel viewModel;
        /// <summary>
        /// The view model invokes this only after a successful save, passing the service with its
        /// updated IconId.
        /// </summary>
        public Action<LHBaseService> ServiceCallBack;
        /// <summary>
        /// This is used as an index into both the grid's children and ServiceIconList, so both must
        /// list the tiles in the same order.
        /// </summary>
        public int checkedIndex;
        public LHServiceSettingPage(LHBaseService service)
        {
            InitializeComponent();
            // Icon loading starts inside this constructor on another thread, so ServiceIconList
            // may still be empty when the binding is set.
            BindingContext = viewModel = new LHServiceSettingViewModel(this, service);
            LHBaseRootToolBarItem item = new LHBaseRootToolBarItem();
            item.Title = BelroTorLangCode.Instance.save;
            item.ItemColor = BelroTorConstants.BackgroundBlueColor;
            item.ClickAction = Save;
            BarItems.Add(item);
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        /// <param name="animate"></param>
        public void RefreshGridView(bool animate)
        {
            GridView?.RefreshItems(animate);
            // Closes the loading tip that the view model shows before building the icon list.
            LHTips.instance.OnClose();
        }

        /// <summary>
        /// gridview点击事件回掉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddIcon_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            LHServiceIcon item = (LHServiceIcon)e.Item;
            LHGridCollectionView view = (LHGridCollectionView)sender;
            // Resets a stale index when the grid has fewer children than expected. For example, an
            // index of 5 with 3 children becomes 0 before any child is read.
            if (view?.Children != null && view.Children.Count <= checkedIndex)
            {
                checkedIndex = 0;
            }

            if (view?.Children?.Count > 0)
            {
                // Each grid child is expected to be a RelativeLayout whose second child (index 1)
                // is the check-mark Image.
                RelativeLayout layout = (RelativeLayout)view.Children[checkedIndex];

                //取消之前的选择状态
                if (layout != null && layout.Children != null && layout.Children.Count >= 2)
                {
                    ((Image)layout.Children[1]).IsVisible = false;
                }
                viewModel.SelectIcon = item.Identify;
                // The item's position in the data list is then used as its position in the grid.
                checkedIndex = viewModel.ServiceIconList.IndexOf(item);
                //设置当前项的选择状态
                if (view.Children.Count > checkedIndex)
                {
                    RelativeLayout checkedLayout = (RelativeLayout)view.Children[checkedIndex];
                    if (checkedLayout != null && checkedLayout.Children != null && checkedLayout.Children.Count >= 2)
                    {
                        ((Image)checkedLayout.Children[1]).IsVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // SaveServiceIconAsync is async void, so this returns at once and the save result
            // arrives through its callback.
            viewModel?.SaveServiceIconAsync();
        }
    }
}
