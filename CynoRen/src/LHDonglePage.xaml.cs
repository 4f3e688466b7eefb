/*
 * Extends the base device page for a dongle with one firmware row, placed in its own section with
 * a blank title, below the table the base page builds. Each time the page appears it queries the
 * firmware upgrade manager by device id, shows the returned version in that row and keeps the full
 * result. A tap on the row hands that result to the firmware page, so a tap before any successful
 * query passes a null result.
 */
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Extensions;
using LorlaRia;
using Newtonsoft.Json.Linq;
using LHAbstractLogic;

namespace CynoRen
{
    public partial class LHDonglePage : LHDevicePage
    {
        LHDongleViewModel viewModel;
        private LHTextCell firmwareCell;
        private LHDeviceDongle dongle;
        private Dictionary<string, object> updateInfoDic;

        public LHDonglePage(LHDeviceDongle dongle, LHHome home)
            : base(dongle, home)
        {
            InitializeComponent();
            this.dongle = dongle;
            BindingContext = viewModel = new LHDongleViewModel(this, dongle);

            var firmwareSection = new TableSection();
            firmwareSection.Title = " ";
            firmwareCell = new LHTextCell
            {
                Height = 60,
                Title = LHDeviceResources.Device_Firmware_CheckUpdate,
                Indicator = true,
            };

            firmwareCell.Tapped += delegate
            {

                var page = new LHDeviceFirmwarePage(dongle, this.updateInfoDic);
                this.Navigation.PushAsync(page);
            };

            firmwareSection.Add(firmwareCell);
            this.ContentTable.Root.Add(firmwareSection);

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            LHFirmwareUpgradeManager.QueryFirmware(this.dongle.did, (dicResult, err) =>
            {
                if (err == null && dicResult.ContainsKey("firmwareVersion"))
                {
                    var val = dicResult["firmwareVersion"]?.ToString();
                    firmwareCell.Detail = val;
                    this.ContentTable.ReloadTable?.Invoke();
                    // Stored only on a result without error that has a firmwareVersion key, so a
                    // failed query keeps the earlier info.
                    this.updateInfoDic = dicResult;
                }
            });
        }
    }
}
