/*
 * Device page for smoke and gas sensors that rebuilds the base page's cells into one table
 * section. It inserts two navigation cells after the first two existing ones: a
 * sensitivity-setting cell and a self-check cell. Each cell opens its own page for the current
 * device.
 */
using System;
using BelroTor;
using LHAbstractLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    public partial class LHSmokeGasPage : LHDevicePage
    {
        private TableSection currentTableSection;
        public LHSmokeGasPage(LHDeviceBase currentDevice, LHHome home = null) : base(currentDevice, home)
        {
            InitializeComponent();
        }

        protected override void AddSubView ()
        {

            currentTableSection = new TableSection ();

            // The special cells are added just before the third original cell, when the section
            // holds 2. After that the count is 4 and the check does not fire again. Cells A, B, C,
            // D become A, B, sensitivity, self-check, C, D, and with fewer than three cells
            // nothing is inserted.
            foreach (var section in ContentSection) {
                var cell = (Cell)section;
                if (currentTableSection.Count == 2) {
                    AddSpecialCell();
                }
				currentTableSection.Add (cell);
			}

			SettingCellRankByTableSection (ContentSection); // 设置Cell
			ContentTable.Root.Clear (); //移除原有Cell
			ContentTable.Root.Add (currentTableSection); //添加修改过的Cell
		}

        // 添加自检，移位
        private void AddSpecialCell()
        {
            LHTextCell sensitivityCell = new LHTextCell();
            // The title depends on whether the model contains the smoke-sensor model string, but
            // both titles open the same sensitivity page.
            sensitivityCell.Title = CurrentDevice.model.Contains(LHDeviceModelInfo.LHSmokeSensorModel) ? LHDeviceResources.Device_Installation_Place : LHDeviceResources.Device_Alarm_Time;
            sensitivityCell.Height = 60;
            sensitivityCell.Indicator = true;
            // Removing the handler before adding it keeps exactly one subscription; on a freshly
            // created cell the removal has no effect.
            sensitivityCell.Tapped -= Sensitivity_Tapped;
            sensitivityCell.Tapped += Sensitivity_Tapped;
            currentTableSection.Add(sensitivityCell);

            LHTextCell selfCheckCell = new LHTextCell();
            selfCheckCell.Title = LHDeviceResources.Device_SelfCheck;
            selfCheckCell.Height = 60;
            selfCheckCell.Indicator = true;
            selfCheckCell.Tapped -= SelfCheck_Tapped;
            selfCheckCell.Tapped += SelfCheck_Tapped;
            currentTableSection.Add(selfCheckCell);
        }

        private void Sensitivity_Tapped(object sender, EventArgs e)
        {
            // Every tap pushes a new page instance for the current device.
            LHSensitivitySettingPage sensitivityPage = new LHSensitivitySettingPage(CurrentDevice);
            this.Navigation.PushAsync(sensitivityPage);
        }

        private void SelfCheck_Tapped(object sender, EventArgs e)
        {
            LHSelfCheckPage LHSelfCheckPage = new LHSelfCheckPage(CurrentDevice);
            this.Navigation.PushAsync(LHSelfCheckPage);
        }
    }
}
