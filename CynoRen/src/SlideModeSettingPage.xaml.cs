/*
 * Shows slide-mode settings for a one- or two-channel device, with a switch and an effective-time
 * cell per channel. The view model decides the channel count and holds one SlideModeStatus per
 * channel. The page builds one table section per channel, and the view model pushes status back
 * through UpdateUI. Switch toggles and time-picker confirmations go to the view model, which sends
 * the command and then calls UpdateUI. Each time cell is shown only while its channel is open.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using BelroTor;
using MvvmHelpers;
using LorlaRia;
using Xamarin.Forms.Internals;
using LHAbstractLogic;

namespace CynoRen
{
	public partial class SlideModeSettingPage : LHBaseRootPage
	{

		/// <summary>
		/// Compared with the view model's ViewType to pick the layout; TYPE_DUAL marks a
		/// two-channel device.
		/// </summary>
		public static int TYPE_SINGLE = 0;
		public static readonly int TYPE_DUAL = 1;

		private LHDeviceBase currrentDevice;
		private SlideModeSettingPageViewModel viewModel;

        private LHSwitchCell slideModeSwitch;
        private LHTextCell slideModeTime;
		private LHSwitchCell slideModeSwitch2;
		private LHTextCell slideModeTime2;

		private TableSection sectionLayout;
		private TableSection sectionLayout2;

		/// <summary>
		/// Copied from the view model in InitModel and read by BuildSubView.
		/// </summary>
		private int viewType;

		private LHBaseTableView contentTable = new LHBaseTableView();

		public SlideModeSettingPage(LHDeviceBase device)
		{
			this.InitializeComponent();

			currrentDevice = device;

			// InitModel must run first because BuildSubView reads viewType. InitData comes last,
			// since the fetch it starts ends in UpdateUI, which needs the cells to exist.
			InitModel();
			BuildSubView();
			InitData();

		}

		private void InitModel()
		{
			viewModel = new SlideModeSettingPageViewModel(this, currrentDevice);
			viewType = viewModel.ViewType;
		}

		/// <summary>
		/// Init our data for current page. i.e Title, etc
		/// </summary>
		private void InitData()
        {
			Title = LHDeviceResources.Device_Page_SlideMode;
			viewModel.FeatchStatus();
		}

		/// <summary>
		/// init our subview.
		/// </summary>
		protected void BuildSubView()
		{
			// Any value other than the two types builds no section, leaving an empty table.
			if (viewType == TYPE_SINGLE) {
				AddSingleBtnSlideModeControlItem();
			} else if (viewType == TYPE_DUAL) {
			    AddDulBtnSlideModeControlItem();
			}

			StackLayout contentLayout = new StackLayout()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			contentLayout.Children.Add(contentTable);
			Content = contentLayout;
		}

        /// <summary>
		/// Add slide mode switch item.
        /// </summary>
        private void AddSingleBtnSlideModeControlItem()
		{
			// The section is named after the device; the dual layout renames it afterwards.
			sectionLayout = new TableSection() { Title = currrentDevice.name };

            slideModeSwitch = LHCellUtils.GetCommonSwitchCell (LHDeviceResources.Device_Page_SlideMode, "", 60);
			slideModeSwitch.Switched += (object sender, SelectedItemChangedEventArgs e) => {
				this.viewModel.ChangeChannelSlideMode(0);
			};

            slideModeTime = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Page_EffectiveTime, "", "", 60);
			slideModeTime.Tapped += (object sender, EventArgs e) => {
				this.ShowTimePickerDialog(0);
			};

			// Only the switch is added here; UpdateTimeItem adds the time cell once the channel is
			// reported open.
			sectionLayout.Add(slideModeSwitch);
			contentTable.Root.Add(sectionLayout);
        }

		private void AddDulBtnSlideModeControlItem()
		{ 
			// The device name is split on '&', e.g. "A&B" gives "A" and "B" as section titles.
			// With fewer than two parts, both sections use the full name.
			var nameList = LorlaRia.CommonUtils.GetMultiName(currrentDevice.name,'&');
			if (nameList.Length < 2) 
			{
				nameList = new[]{currrentDevice.name,currrentDevice.name};
			}


			// Reuses the single-channel builder for channel one, then adds a second section for
			// channel two.
			AddSingleBtnSlideModeControlItem ();
			sectionLayout.Title = nameList[0];


			sectionLayout2 = new TableSection() { Title = nameList[1] };

            slideModeSwitch2 = LHCellUtils.GetCommonSwitchCell(LHDeviceResources.Device_Page_SlideMode, "", 60, true);
			slideModeSwitch2.Switched += (object sender, SelectedItemChangedEventArgs e) => {
				this.viewModel.ChangeChannelSlideMode(1);
			};

			slideModeTime2 = LHCellUtils.GetCommonTextCell(LHDeviceResources.Device_Page_EffectiveTime, "", "", 60);
			slideModeTime2.Tapped += (object sender, EventArgs e) => {
				this.ShowTimePickerDialog(1);
			};

			sectionLayout2.Add(slideModeSwitch2);
			// Unlike channel one, the time cell starts in the section; UpdateTimeItem removes it
			// if the channel is closed.
			sectionLayout2.Add(slideModeTime2);
			contentTable.Root.Add(sectionLayout2);
		}

	    public void UpdateUI(List<SlideModeStatus> status)
        {
            // Null or empty status leaves the table unchanged.
            if (null ==  status || 0 == status.Count)
                return;

            if (null != slideModeSwitch)
            {
                var o = status[0];
                slideModeSwitch.SwitchOn = o.IsOpen;
                slideModeTime.Detail = BelroTor.CommonUtils.FormatTime(o.Time);
                UpdateTimeItem(o.IsOpen, sectionLayout, slideModeTime);
            }
            // Channel two is applied only when exactly two statuses exist and the dual cells were
            // built.
            if (2 == status.Count && null != slideModeSwitch2)
            {
                var o = status[1];
                slideModeSwitch2.SwitchOn = o.IsOpen;
                slideModeTime2.Detail = BelroTor.CommonUtils.FormatTime(o.Time);
                UpdateTimeItem(o.IsOpen, sectionLayout2, slideModeTime2);
            }

			contentTable.ReloadTable?.Invoke();
        }

		private void UpdateTimeItem(bool isOpen,TableSection tabelSection,LHBaseCell cell)
		{
			// The time cell sits after the switch, so when present its index is above 0. A
			// negative index means it is absent.
			var index = tabelSection.IndexOf(cell);
			if (!isOpen)
			{
				if (index > 0)
				{
					tabelSection.Remove(cell);
				}
			}
			else if (index < 0)
			{
				tabelSection.Add(cell);
			}
		}

		private void ShowTimePickerDialog(int index)
        {
			// Presets the picker's hour and minute columns from the channel's stored minutes
			// before the picker is created.
			if (index == 0)
			{
				viewModel.ChangeDefaultTime(viewModel.statusPair[0].Time);
			}
			else
			{
				viewModel.ChangeDefaultTime(viewModel.statusPair[1].Time);
			}

			LHTimePicker lhTp = new LHTimePicker(viewModel.TimeList,LHDeviceResources.Device_Page_ChooseTime, null);

			lhTp.ConfirmAction = () =>
			{
				var m1 = lhTp.GetSelectIndex(0);
				var m2 = lhTp.GetSelectIndex(1);
				// The two selected indices are combined as hours*60 + minutes. For example, 1 and
				// 15 send "75". A zero total is routed to the on/off toggle instead of being sent
				// as a time.
				if (m1 + m2 == 0)
                {
					this.viewModel.ChangeChannelSlideMode(index);
					return;
				}

				this.viewModel.ChangeSlideModeTime(index,(m1*60 + m2).ToString());
			};

			lhTp.Show();
		}

		/// <summary>
		/// 格式化时间：xx分钟 -> x时x分
		/// </summary>
		/// <returns>The time.</returns>
		/// <param name="time">Time.</param>
		private string FormatTime(string time)
        {
            // Converts a minute count to an hours-and-minutes string. "90" gives 1, the hour text,
            // 30 and the minute text; "45" omits the hour part; a non-numeric string gives "0".
            string strTime = "";
            int iTime = 0;
            try{
                iTime = Int32.Parse(time);    
            } catch (FormatException e) {
                LorlaRia.LHLog.Log(e.Message);
                return "0";
            }
            
            var iH = iTime / 60;
            var iMin = iTime % 60;

            if (iH > 0) {
                strTime = iH + LHDeviceResources.Device_Page_Hour;
            }
            strTime = strTime + iMin + LHDeviceResources.Device_Page_Minute;
            return strTime;
        }
	}
}
