/*
 * Builds the settings page for a gateway on top of the base device page. AddSubView fills a volume
 * section, with an FM row first except on hub and dongle models, then adds a firmware section
 * whose version is queried at once and again on each later appearance. The base page's type cell
 * doubles as a hidden switch: a run of quick taps on it adds a LAN protocol row to the volume
 * section once. A volume value chosen in the popup is sent as the System_volume property, and a
 * successful send is followed by a Music_Index command.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Extensions;
using BelroTor;
using LorlaRia;
using System.Collections.Generic;
using LHAbstractLogic;

namespace CynoRen
{
    public partial class LHGatewayPage : LHDevicePage
    {
        protected LHGatewayViewModel viewModel;
        private readonly string SYSTEM_VOLUME = "System_volume";
        private LHTextCell firmwareCell;
        /// <summary>
        /// Kept as a field so the hidden LAN protocol row can be added to this same section after
        /// the page is built.
        /// </summary>
        protected TableSection volumSection;
        protected LHDeviceGateway currentDevice;
        private Dictionary<string, object> updateInfoDic;

        public LHGatewayPage(LHDeviceGateway gateway, LHHome home = null)
            : base(gateway, home)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHGatewayViewModel(this, gateway);
            this.currentDevice = gateway;
        }

        protected override void AddSubView()
        {
            ConfigureControlItem(currentDevice);
        }

        protected virtual void ConfigureControlItem(LHDeviceGateway gateway)
        {
            volumSection = new TableSection();
            volumSection.Title = "   ";

            if (!currentDevice.model.Contains(LHDeviceModelInfo.LHHubModel) && !currentDevice.model.Contains(LHDeviceModelInfo.LHDongleModel))
            {
                AddFMControlItem(volumSection);
            }
            AddVolumeControlItem(volumSection);
            SettingCellRankByTableSection(volumSection);
            this.ContentTable.Root.Add(volumSection);
            AddOtherUIItem();
            AddFirwareItemInNewGroup();
        }

        protected void AddOtherUIItem()
        {

            // typeCell comes from the base page; every tap feeds the tap counter in SecretViewTab.
            typeCell.Tapped += delegate
            {
                SecretViewTab();
            };
        }

        /// <summary>
        /// Time of the previous type-cell tap in milliseconds; starting at zero makes the first tap
        /// count as a slow one.
        /// </summary>
        private long preClickTime = 0;
        /// <summary>
        /// Countdown of quick taps still needed; -1 marks the LAN row as already added.
        /// </summary>
        private int hitTimes = 10;


        protected void SecretViewTab()
        {
            LHLog.Log("BIU BIU --->>" + this.hitTimes);
            long curTime = LHTimeUtils.CurrentTimeMills();
            long duringTime = curTime - preClickTime;
            preClickTime = curTime;

            // Example: the first tap is slow and sets the count to 10; each next tap within 1000
            // ms lowers it, so the tenth quick tap in a row reaches 0, adds the row and sets -1,
            // which no later tap can change.
            if (duringTime < 1000)
            {
                this.hitTimes = this.hitTimes < 0 ? this.hitTimes : --this.hitTimes;
                if (this.hitTimes == 0)
                {
                    AddLanProtocolItem(this.volumSection);
                    this.hitTimes = -1;
                }
            }
            else
            {
                // A pause of a second or more restarts the countdown at 10, unless the row was
                // already added.
                this.hitTimes = this.hitTimes > 0 ? 10 : this.hitTimes;
            }
        }

        protected void AddLanProtocolItem(TableSection tableSection)
        {
            var cell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Lan_Protocol, "", "");
            cell.CellRank = "3";
            cell.Tapped += delegate
            {
                // The position id falls back to the primary cached position when no current
                // position is set.
                var page = new LHLanProtocolSettingPage(this.CurrentDevice, this.curPosi == null ? LHPositionCache.GetPrimaryPostionId() : this.curPosi.PositionId);
                this.Navigation.PushAsync(page);
            };
            tableSection?.Add(cell);
            // The rank is set before the section is re-ranked, and the table is reloaded so the
            // new row shows without leaving the page.
            SettingCellRankByTableSection(tableSection);
            this.ContentTable.ReloadTable?.Invoke();
        }

        protected void AddFirwareItemInNewGroup()
        {
            var firmwareSection = new TableSection();
            firmwareSection.Title = " ";
            AddFirwareItem(firmwareSection);
            SettingCellRankByTableSection(firmwareSection);
            this.ContentTable.Root.Add(firmwareSection);

            this.QueryFilewareVersion();
        }

        protected void AddFirwareItem(TableSection firmwareSection)
        {
            firmwareCell = LHCellUtils.GetCommonTextCell(

                LHDeviceResources.Device_Firmware_CheckUpdate,
                "",
                ""
            );

            firmwareCell.Tapped += delegate
            {

                var page = new LHDeviceFirmwarePage(currentDevice, this.updateInfoDic);
                this.Navigation.PushAsync(page);
            };
            firmwareCell.Indicator = true;
            firmwareSection.Add(firmwareCell);
        }

        protected void AddVolumeControlItem(TableSection volumSection)
        {
            var cell = LHCellUtils.GetCommonTextCell(
                LHDeviceResources.Device_gatewaysetting_ChangeVolume,
                "",
                "");
            volumSection.Add(cell);
            cell.Tapped += delegate
            {
                // The popup is given the System_volume key, and the value it returns is passed to
                // sendCommand.
                LHGatewayPageVolumSettingPopup changVolum = new LHGatewayPageVolumSettingPopup("",currentDevice, null, this.SYSTEM_VOLUME);
                changVolum.callBackAction += (obj) =>
                {
                    this.sendCommand(obj);
                };
                changVolum.Show();
            };
        }

        protected void AddFMControlItem(TableSection volumSection)
        {
            var cell = LHCellUtils.GetCommonTextCell(
                LHDeviceResources.FM_Control,
                "",
                "");
            volumSection.Add(cell);
            cell.Tapped += delegate
            {
                LHFmStaus staus = new LHFmStaus();
                LHTips.instance.ShowLoading("",true);

                // A loading indicator stays up until the FM status fetch calls back; the channel
                // page then opens with that status object whether or not err is set.
                staus.FetchStatus(this.CurrentDevice,(err)=>{
                    LHTips.instance.OnClose();
                    LHFmChannelPage page = new LHFmChannelPage(this.currentDevice, staus);
                    this.Navigation.PushAsync(page);
                });
            };
        }

        protected void AddElectricItem(LHDeviceGateway gateway)
        {
            var cell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Statistics_Electric, "", "");
            cell.Tapped += delegate
            {
                var w = new LHBaseWebViewPage(gateway.name + "-" + LHDeviceResources.Device_Statistics_Electric, LHBaseAIOTURL.AIOT_URLType.Device_Wat);
                // Query string passed to the web view: user id, token, device id, current culture
                // name such as en-US, and fullscreen=1.
                var param = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + gateway.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name + "&fullscreen=1";
                w.ReloadURL(param);
                this.Navigation.PushAsync(w);
            };
            ContentSection.Add(cell);
        }

        private void sendCommand(int cmdValue)
        {
            var paramDict = new Dictionary<string, object>();
            var keyList = new List<string>(){ SYSTEM_VOLUME };
            // BuildCommandPayload's return replaces the empty dictionary, and the key list names
            // the one property being sent.
            paramDict = currentDevice.BuildCommandPayload(SYSTEM_VOLUME, cmdValue, paramDict);
            currentDevice.SendCommand(keyList, paramDict, (dict, err) =>
            {
                if (err == null)
                {
                    var keyList1 = new List<string>()
                    {
                        "Music_Index"
                    };

                    // Sent only after the volume command succeeds, with no callback, so its own
                    // result is not checked.
                    var paramDict1 = currentDevice.BuildCommandPayload("Music_Index", 10);
                    currentDevice.SendCommand(keyList1, paramDict1);
                }
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Skips the query while the firmware row has not been built, since the callback writes
            // to firmwareCell.
            if (firmwareCell != null)
            {
                this.QueryFilewareVersion();
            }
        }

        public void QueryFilewareVersion()
        {
            LHFirmwareUpgradeManager.QueryFirmware(currentDevice.did, (dicResult, err) =>
            {
                if (err == null && dicResult.ContainsKey("firmwareVersion"))
                {
                    var val = dicResult["firmwareVersion"]?.ToString();
                    firmwareCell.Detail = val;
                    this.ContentTable.ReloadTable?.Invoke();
                    this.updateInfoDic = dicResult;
                }
            });
        }
    }
}
