/*
 * Edits an ordered list of service chart entries, and passes every data change to a view model
 * that is built with this page. The constructor sets the list view to drag-reorder and delete-only
 * editing. It also adds a save toolbar item that creates a new chart or saves the existing one,
 * depending on isAdd. On Android the layout is rebuilt around a drag view whose callbacks push
 * reordered or deleted items back into ServiceList. Both back paths go to the view model's check
 * rather than leaving the page directly.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHChartEditPage : LHBaseRootPage
    {
        LHChartEditViewModel viewModel;
        public System.Action SaveAction;

        public LHChartEditPage(LHServicesChart service, bool isAdd = false)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHChartEditViewModel(this, service, isAdd);
            EditBtn.Text = BelroTorLangCode.Instance.add;
            PreviewBtn.Text = PrisalinResources.More_Chart_Preview;
            // Each button gets half of the screen width left after subtracting 45, e.g. a 375-wide
            // screen gives (375 - 45) / 2 = 165.
            EditBtn.WidthRequest = PreviewBtn.WidthRequest = (LHAppConstants.ScreenWidth - 45) / 2;
            ChartListView.IsDragEditMode = true;
            ChartListView.IsOnlyDelete = true;
            ChartListView.isOpenEditMode = true;
            ChartListView.deleteTitle = BelroTorLangCode.Instance.delete;
            // Only the row index reaches the view model, and the section is ignored.
            ChartListView.callBackToDelete = (section, row) =>
            {
                viewModel.DeleteService(row);
            };
            LHBaseToolBarItem item = new LHBaseToolBarItem()
            {
                Title = BelroTorLangCode.Instance.save,
                ClickAction = () =>
                {

                    // isAdd is captured from the constructor, so the save mode stays fixed for
                    // this page.
                    if (isAdd)
                    {
                        viewModel.CreateServiceChart();
                       
                    }
                    else
                    {
                        viewModel.SaveChart();
                    }
                    
                }
            };
            this.BarItems.Add(item);
            if (Device.RuntimePlatform == "Android")
            {
                AddDragView();
            }
            if (Device.RuntimePlatform == "iOS")
            {
                this.EditBtn.HeightRequest = 50;
                this.PreviewBtn.HeightRequest = 50;
            }

        }

        public void AddDragView()
        {
            // Clearing also removes EditLayout, which is added back last so the buttons sit below
            // the drag view.
            MainLayout.Children.Clear();

            List<object> list = new List<object>();
            foreach (LHServicesChart service in viewModel.ServiceList)
            {
                list.Add(service);
            }
            LHDragView view = new LHDragView(list) { WidthRequest = BelroTorConstants.ScreenWidth, HeightRequest = 0.77 * BelroTorConstants.ScreenHeight };
            MainLayout.Children.Add(view);
            // Each item is cast to LHServicesChart in the loop, and the rebuilt list replaces all
            // of ServiceList's contents at once.
            view.UpdateDatasAction = (datas) =>
            {
                List<LHServicesChart> list1 = new List<LHServicesChart>();
                foreach(LHServicesChart serv in datas)
                {
                    list1.Add(serv);
                }
                viewModel.ServiceList.ReplaceRange(list1);
            };
            view.DeleteDataAction = (obj) =>
               {
                   viewModel.DeleteService(obj);
               };
            MainLayout.Children.Add(EditLayout);

        }

        private async void EditBtn_Clicked(object sender, EventArgs e)
        {
            LHAddServicesToChartPage page = new LHAddServicesToChartPage(viewModel.GetCurrentBlocks(), viewModel.curServiceList);
            // Wiring UpdateChart here lets choices made on the pushed page flow back into this
            // view model.
            page.UpdateChartAction = viewModel.UpdateChart;
           
            await Navigation.PushAsync(page);
        }

        private async void PreviewBtn_Clicked(object sender, EventArgs e)
        {
            viewModel.TappedPreviewAsync();
        }


        public override void OnBack()
        {
            viewModel.CheckIsWantBack();
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true suppresses the default back navigation, so leaving depends on
            // CheckIsWantBack.
            return true;
        }


        void DeleteRow(int section, int row)
        {
            viewModel.DeleteService(row);
        }
    }
}
