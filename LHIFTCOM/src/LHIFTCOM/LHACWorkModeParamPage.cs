/*
 * A settings page for editing an air-conditioner action's temperature, mode, fan speed and sweep,
 * which hands the edited parameter back through SelectedValue when OK is pressed. The constructor
 * builds the view model from the passed parameter and device id, drops the sweep row for the HVAC
 * business type, and adds the OK toolbar item. Each Choose handler first has the view model fill
 * DataSource with its options, then opens a one-column picker; confirming marks the picked item
 * and updates the view model's current state by title. Tapping sweep toggles the state and
 * replaces the sweep row with a freshly built cell.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BelroTor.LHTimePicker;
using System.Linq;

namespace LHIFTCOM
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class LHACWorkModeParamPage : LHBaseRootPage
    {
        /// <summary>
        /// Values naming the three option lists; each Choose handler passes its own one to
        /// showUserChoiceList.
        /// </summary>
        private readonly int TEMP = 1;
        private readonly int MODE = 2;
        private readonly int SPEED = 3;

        /// <summary>
        /// Receives the view model's ACParam from ConfirmClicked after the page is popped; when
        /// null, nobody is notified.
        /// </summary>
        public System.Action<LHIFTParams> SelectedValue;

        private LHACWorkModeParamViewModel viewModel;

		public LHACWorkModeParamPage (LHIFTParams ACparterParam,string did="")
		{
			InitializeComponent ();

            BindingContext = viewModel = new LHACWorkModeParamViewModel (this, ACparterParam,did);

            // For the HVAC business type the sweep row is removed before ranking, so the page
            // never offers sweep for it.
            if (LHIFTParams.BusinessType.BUSINESS_TYPE_HVAC.Equals(ACparterParam.businessType)) {
                this.ContentSection.Remove(this.SweepCell);
            }
            LHBaseRootToolBarItem okBar = new LHBaseRootToolBarItem();
            okBar.Title = BelroTorLangCode.Instance.Ok;
            okBar.ClickAction = this.ConfirmClicked;
            this.BarItems.Add(okBar);
            // Runs after the toolbar item is added and the optional row removal, so ranking sees
            // the final set of rows.
            this.SettingCellRankByTableSection(ContentSection);
        }

        private void ConfirmClicked() {

            // getACParam runs before the callback so that ACParam carries the edited values when
            // SelectedValue receives it.
            viewModel.getACParam();
            Navigation.PopAsync();
            if (SelectedValue != null)
            {
                SelectedValue.Invoke(viewModel.ACParam);
            }
        }

        void ChooseTemp(object sender, EventArgs e) {
            viewModel.GetTempData();
            showUserChoiceList(TEMP);
        }

        void ChooseMode(object sender, EventArgs e)
        {
            viewModel.GetModeData();
            showUserChoiceList(MODE);
        }

        void ChooseWindSpeed(object sender, EventArgs e)
        {
            viewModel.GetSpeedData();
            showUserChoiceList(SPEED);
        }

        void ChangeWindSweep(object sender, EventArgs e)
        {
            viewModel.ChageWindSweep();

            LHTextActionCell arrowCell = new LHTextActionCell()
            {
                Title = LHIFTResources.ACPartner_WindSweep,
                Height = 60,
                HasBackground = false,
                BackColor = Color.White,
            };

            // The icon follows the state that ChageWindSweep has just toggled: one image for
            // swing, the other for every other value.
            if (viewModel.currentState.Sweep == LHACState.AC_SWEEP_SWING)
            {
                arrowCell.ActionIcon = "bz_5.png";
            }
            else {
                arrowCell.ActionIcon = "bz_4.png";
            }
            // Both Clicked and Tapped lead back to this handler, so the replacement row keeps
            // toggling on each tap.
            arrowCell.Clicked+=new EventHandler<SelectedItemChangedEventArgs>(ChangeWindSweep);
            arrowCell.Tapped+=new EventHandler(ChangeWindSweep);
            // The sweep row is taken to sit at index 3; the old cell is removed, the new one goes
            // into the same slot, and ranking is applied again.
            ContentSection.RemoveAt(3);
            ContentSection.Insert(3, arrowCell);
            SettingCellRankByTableSection(ContentSection);
        }

        void showUserChoiceList(int flag) {

            // The titles of the DataSource items make up the picker's only column, with
            // viewModel.SelectIndex preselected.
            List<string> data = viewModel.DataSource.Select((sourceItem) => {

                return sourceItem.Title;

            }).ToList();

            List<LHTimePicker.LHTimeSourceData> picker = new List<LHTimePicker.LHTimeSourceData>();
            picker.Add(new LHTimeSourceData(data, viewModel.SelectIndex, ""));
            LHTimePicker lhTp = new LHTimePicker(picker, "");
            lhTp.ConfirmAction = () =>
            {

                // GetSelectIndex(0) reads the index picked in the single column; that item gets
                // the checked icon, its title drives changeCurrentState, and the table reloads
                // only if contentTable is set.
                viewModel.DataSource.ElementAt(lhTp.GetSelectIndex(0)).CheckedIcon = "ld_0.png";
                viewModel.changeCurrentState(viewModel.DataSource.ElementAt(lhTp.GetSelectIndex(0)).Title);
                contentTable?.ReloadTable.Invoke();
            };
            lhTp.Show();
        }
	}
}
