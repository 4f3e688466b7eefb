/*
 * Shows a service's warning rules in a list that only allows deleting, and passes loading,
 * selection and deletion to a view model built with this page. Each time the page appears, the
 * list's refresh indicator is switched on and the view model reloads its data; the public
 * StopRefresh switches the indicator off. On Android, a long press opens a bottom menu whose
 * delete entry runs the same callback as the list's own delete action.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;

using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;

namespace WelveTro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHWarningSettingPage : LHBaseRootPage
    {
        private LHWarningSettingViewModel viewModel;
        private LHBaseService curService;
        private LHBottomPopMenu popMenu;

        public LHWarningSettingPage(LHBaseService service)
        {
            InitializeComponent();

            curService = service;

            // Stored in a field so the handlers below can reach it.
            BindingContext = viewModel = new LHWarningSettingViewModel(this,curService);

            Title = curService.ServiceType.Name + LHServiceResources.Service_Color_Title;

            WarningListView.IsOnlyDelete = true;
            WarningListView.isOpenEditMode = true;
            WarningListView.IsAllSection = true;
            WarningListView.deleteTitle = BelroTorLangCode.Instance.delete;
            // The section argument is dropped, so only the index is passed to DeleteRule.
            WarningListView.callBackToDelete += (section,index) =>
            {
                viewModel.DeleteRule(index);
            };
            if(Device.RuntimePlatform.Equals("Android"))
            {
                WarningListView.LongClickAction = ShowDeleteMenu;
            }
        }



        protected override void OnAppearing()
        {
            // The indicator is switched on before the reload starts.
            WarningListView.IsRefreshing = true;
            //重置数据
            viewModel.UpdateData();
            base.OnAppearing();
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var rule = (LHServiceRuleDesc)e.SelectedItem;

            viewModel.SelectRule(rule);
        }

		public void StopRefresh()
		{
            WarningListView.IsRefreshing = false;
		}


        public void ShowDeleteMenu(int arg1, int arg2)
        {
            List<LHBottomPopDataSource> datas = new List<LHBottomPopDataSource>();
            LHBottomPopDataSource item = new LHBottomPopDataSource();
            item.Title = BelroTorLangCode.Instance.delete;
            item.IconName = "peizhi_del.png";
            item.ClickAction = async () =>
            {
                // The popMenu field is read when the entry is clicked, so this closes the menu
                // that is showing then, before the delete runs.
                await popMenu.Close();
                WarningListView.callBackToDelete?.Invoke(arg1, arg2);
            };
            datas.Add(item);

            popMenu = new LHBottomPopMenu(BelroTorLangCode.Instance.more, datas);
            popMenu.Show();
        }
        async void OnAddNewRule(object sender, EventArgs e)
        {
            // The new page gets null as its rule, along with the view model's doorDatas.
            await Navigation.PushAsync(new LHWarningColorSettingPage(curService,null,viewModel.doorDatas));
        }
    }

}
