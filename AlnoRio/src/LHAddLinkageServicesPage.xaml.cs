/*
 * Shows a list of linkage services for picking: cell button taps go to the view model, which
 * tracks the chosen ids, and the Done toolbar item hands those ids to ChoosedLinkageList and then
 * pops the page.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHAddLinkageServicesPage : LHPageBase
    {
        private LHAddLinkageServicesViewModel viewModel;

        /**
          联动选中的列表
         */
        public Action<List<string>> ChoosedLinkageList;
        public LHAddLinkageServicesPage(List<LHEditService> linkageServices)
        {
            InitializeComponent();

            BindingContext = viewModel = new LHAddLinkageServicesViewModel(this, linkageServices);

            LHBaseToolBarItem doneItem = new LHBaseToolBarItem();
            doneItem.Title = PrisalinResources.done;
            doneItem.ClickAction = onDone;
            this.BarItems.Add(doneItem);
        }




        /// <summary>
        /// Passes the view model's own SelectedIds list rather than a new list, so the receiver
        /// gets that same instance.
        /// </summary>
        void onDone()
        {
            ChoosedLinkageList?.Invoke(viewModel.SelectedIds);
            Navigation.PopAsync();
        }


        void Handle_ButtonClicked(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            var cell = (sender as LHEditServiceCell);
            // Icon type 1 deselects the cell's service and icon type 0 selects it; any other value
            // does nothing.
            if (cell.EditBtnIconType == 1)
            {
                //点击了编辑按钮
                viewModel.RemoveCellClicked(cell.Identify);
            }
            else if (cell.EditBtnIconType == 0)
            {
                viewModel.AddCellClicked(cell.Identify);

            }

        }
    }
}
