/*
 * Builds the settings page for a control device in two table sections: the main section with
 * optional electric-statistics and power-off memory cells, and a second section filled by
 * subclasses through GetOtherCells. AddSubView calls ConfigureControlItem, which adds both
 * sections, wires the hidden tap counter on the type cell and asks the view model for status. The
 * view model keeps PowerOffMemory, and updateUI copies it to the switch. Status is fetched again
 * on every appearance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;




namespace CynoRen
{
    public partial class LHCtrlDevicePage : LHDevicePage
    {
        /// <summary>
        /// Created in ConfigureControlItem; SecretViewTab later adds the slide-mode cell here, so
        /// it has to exist before the counting taps end.
        /// </summary>
        private TableSection SecondetableSection;

        /// <summary>
        /// Stays null on models without a neutral-wire id, which is why updateUI checks it for null
        /// first.
        /// </summary>
        private BelroTor.LHSwitchCell powerOffMemorySwitchCell;

        /// <summary>
        /// Holds PowerOffMemory and handles both the status fetch and the power-off memory toggle
        /// for this page.
        /// </summary>
        private LHCtrlDevicePageViewModel viewmodel;

        /// <summary>
        /// The click time is in milliseconds. hitTimes counts down the taps still needed to show
        /// the slide-mode cell.
        /// </summary>
        private long preClickTime = 0;
        private int hitTimes = 10;
        public LHCtrlDevicePage(LHDeviceBase device, LHHome home = null) : base(device, home)
        {
            InitializeComponent();

            this.viewmodel = new LHCtrlDevicePageViewModel(this, device);

        }

        protected override void AddSubView() {
            base.AddSubView();

            ConfigureControlItem();
        }

        /// <summary>
        /// Virtual, so subclasses can change the build. The cells are added first; the tap handler
        /// and the status fetch come last.
        /// </summary>
        public virtual void ConfigureControlItem()
        {
            AddMainSectionControlItem();

            SecondetableSection = new TableSection { Title= " " };

            AddOtherControlItem(SecondetableSection);

            base.SettingCellRankByTableSection(SecondetableSection);

            Add2ParentLayout(SecondetableSection);

            AddOtherUIItem();
            // Fetches once the cells exist; OnAppearing fetches again on each later appearance.
            viewmodel.FetchCtrlLnStatus();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewmodel.FetchCtrlLnStatus();
        }

        protected void AddMainSectionControlItem()
        {

            // Electric statistics and power-off memory apply only to models containing a
            // neutral-wire model id.
            if (CurrentDevice.model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel) || CurrentDevice.model.Contains(LHDeviceModelInfo.LHSingleWithNeutrlModel))
            {
                AddElectricControlItem(this.ContentSection);

                this.powerOffMemorySwitchCell = new BelroTor.LHSwitchCell()
                {
                    Title = LHDeviceResources.Device_plugSetting_PoweroffMemory,
                    Indicator = false,
                    Height = 60,
                    SubTitle = LHDeviceResources.Device_plugSetting_PoweroffMemoryDetail
                };
                // Every switch event goes to the view model's ChangePowerOffMemoryState; the event
                // args are not read here.
                powerOffMemorySwitchCell.Switched += delegate (object sender, SelectedItemChangedEventArgs e)
                {
                    viewmodel.ChangePowerOffMemoryState();
                };

                this.ContentSection.Add(powerOffMemorySwitchCell);
            }

            // Ranks are set after the optional cells are added, so those cells are ranked too.
            base.SettingCellRankByTableSection(ContentSection);
        }

        protected void Add2ParentLayout(TableSection tableSection)
        {
            this.ContentTable.Root.Add(tableSection);
        }

        protected void AddElectricControlItem(TableSection tableSection)
        {

            var cur_powerCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Statistics_Electric, "", "", 60,true);
            cur_powerCell.Tapped += (object sender, EventArgs e) => {
                LHBaseWebViewPage myStaticDataPage = new LHBaseWebViewPage($"{CurrentDevice.name}-{LHDeviceResources.Device_Statistics_Electric}", LHBaseAIOTURL.AIOT_URLType.Device_Wat,false,false);
                // Same query format as the power page: user id, token, device id and culture name
                // joined with '&'.
                var url = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + this.CurrentDevice.did +
                    "&language=" + CultureInfo.CurrentCulture.Name;
                myStaticDataPage.ReloadURL(url);
                this.Navigation.PushAsync(myStaticDataPage);
            };
            tableSection.Add(cur_powerCell);

        }

        protected void AddOtherControlItem(TableSection secondSection)
        {
            var cellList = GetOtherCells();
            // A null or empty list leaves the second section without extra cells.
            if (cellList!=null && cellList.Count>0)
                secondSection.Add(cellList);

        }
        protected void AddSlideModeItem(TableSection tableSection)
        {
            var slideMCell = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Page_SlideMode, "", "", 60,true);
            slideMCell.Tapped += (object sender, EventArgs e) =>
            {
                var sliderPage = new SlideModeSettingPage(CurrentDevice);
                this.Navigation.PushAsync(sliderPage);
            };
            tableSection.Add(slideMCell);
        }
        protected void AddOtherUIItem()
        {
            // typeCell comes from the base page; each tap feeds the counter in SecretViewTab.
            typeCell.Tapped += (object sender, EventArgs e) => {
                this.SecretViewTab();
            };
        }

        /// <summary>
        /// Ten taps on the type cell, each within 1000 ms of the one before, add the slide-mode
        /// cell once. hitTimes then becomes -1 so the cell is never added again. A slower tap
        /// restarts the count at 10 until the cell is shown.
        /// </summary>
        protected void SecretViewTab()
        {
            LHLog.Log($"BIU BIU --->>{this.hitTimes}");
            var tempTime = LHTimeUtils.CurrentTimeMills();
            // preClickTime starts at 0, so the first tap always gives a large distance and only
            // sets hitTimes to 10. After that, ten quick taps count it down 10, 9, …, 0.
            var distance = tempTime - preClickTime;
            preClickTime = tempTime;
            if (distance < 1000)
            {
                // Once hitTimes is -1 this guard stops further decrements, so the check below can
                // never match again.
                if (hitTimes >= 0)
                    hitTimes -= 1;
                if (this.hitTimes == 0)
                {
                    // The new cell is drawn only after the reload on the next line.
                    this.AddSlideModeItem(SecondetableSection);
                    ContentTable.ReloadTable?.Invoke();
                    this.hitTimes = -1;
                }
            }
            else
            {
                // The guard keeps -1 from going back to 10, so the count never restarts after the
                // cell is shown.
                if (hitTimes > 0)
                    this.hitTimes = 10;
            }
        }

        /// <summary>
        /// Subclasses override this to add cells to the second section; null or empty adds nothing.
        /// </summary>
        public virtual List<BelroTor.LHBaseCell> GetOtherCells() { 
            return null;
        }

        public void updateUI()
        {
            // A null device or model skips the switch update, but the table is still reloaded
            // below.
            if (CurrentDevice != null && CurrentDevice.model != null)
            {
                if (CurrentDevice.model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel) || CurrentDevice.model.Contains(LHDeviceModelInfo.LHSingleWithNeutrlModel))
                {
                    if (powerOffMemorySwitchCell != null && viewmodel != null)
                    {
                        // The switch is on only when PowerOffMemory equals 1.
                        powerOffMemorySwitchCell.SwitchOn = (viewmodel.PowerOffMemory == 1);
                    }
                }
            }
            if (ContentTable != null)
            {
                // Reloads only when the table has a reload action set.
                ContentTable.ReloadTable?.Invoke();
            }
        }
    }
}
