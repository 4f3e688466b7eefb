/*
 * Shows a device's power-on switch, power-save mode switch and power-save time as rows of one
 * table section, and sends each user action to an LHACPowerSaveViewModel that is given this page
 * when it is built. The public Change* methods set the state of the cells and reload the table, so
 * the cells must already exist before any of them is called. The time row is built up front but
 * stays out of the section until ChangePowerSaveModeState turns the mode on. The time picker reads
 * the last time passed to ChangePowerSaveModeTime and sends the chosen total in minutes back to
 * the model.
 */
using System;
using Xamarin.Forms;
using LHAbstractLogic;
using System.Collections.Generic;
using CynoRen;
using LorlaRia;
using BelroTor;

namespace CynoRen
{
	public partial class LHACPowerSavePage : LHCustomNaviBarPage
	{
		/// <summary>
		/// Built once by GetTogglePowerItem during InitUI; ChangePowerState writes to it without a
		/// null check.
		/// </summary>
		private LHSwitchCell powerStatesSwitch;

		private LHSwitchCell powerSaveModeSwitch;

		/// <summary>
		/// Built by GetTimePickerItem but only added to sectionLayout while the power-save mode is
		/// on.
		/// </summary>
		private LHTextCell powerSaveModeTimerPicker;

		private LHBaseTableView contentTable = new LHBaseTableView();

		private TableSection sectionLayout = new TableSection();

		private LHACPowerSaveViewModel model;
		/// <summary>
		/// Raw time string from the last ChangePowerSaveModeTime call, stays null until then;
		/// ShowTimePickerDialog hands it to the model so the picker opens at that value.
		/// </summary>
		private string curTime;
		public LHACPowerSavePage(LHDeviceBase device)
		{
			InitializeComponent();
			// The model must exist before InitData calls FetchStatus, and it becomes the binding
			// context before the cells are built.
			InitModel(device);
			InitUI();
			InitData();
		}

		private void InitData()
		{
			model.FetchStatus();
		}

		private void InitModel(LHDeviceBase device)
		{
			model = new LHACPowerSaveViewModel(this, device);
			BindingContext = model;
		}



		private void InitUI()
		{
			InitTitle();
			AddControlItems();
			AddControlContainer2Layout();
		}

		private void InitTitle()
		{
			Title = LHDeviceResources.ACPartner_PowerSave_Time;
			TitleForAndroid = Title;
		}

		public override void OnResume()
		{
			base.OnResume();
			if (Device.RuntimePlatform == Device.iOS)
			{
				var naviPages = Navigation.NavigationStack;
				// Re-fetches only when this page is the top of the stack, so a resume while
				// another page covers it fetches nothing.
				if (naviPages.Count > 0 && naviPages[naviPages.Count - 1] is LHACPowerSavePage)
				{
					if(model != null)
					model.FetchStatus();
				}
			}

		}

		private void AddControlItems()
		{

			// 通电状态
			sectionLayout.Add(GetTogglePowerItem());
			// 停电回响模式
			sectionLayout.Add(GetTogglePowerSaveModeItem());
			// 停电回响模式-时间设置
			GetTimePickerItem();
		}

		private void AddControlContainer2Layout()
		{
			var stackLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};

			if (Device.iOS == Device.RuntimePlatform)
				stackLayout.Padding = new Thickness(0, 20, 0, 0);

			contentTable.VerticalOptions = LayoutOptions.FillAndExpand;
			contentTable.HorizontalOptions = LayoutOptions.FillAndExpand;
			contentTable.SectionHeaderHeight = BelroTorConstants.HeaderHeight;
			contentTable.HasUnevenRows = true;

			if (Device.Android == Device.RuntimePlatform)
				sectionLayout.Title = " ";

			contentTable.Root.Add(sectionLayout);

			stackLayout.Children.Add(contentTable);
			this.Content = stackLayout;
		}


		// 设置 停电回响 模式
		private LHSwitchCell GetTogglePowerSaveModeItem()
		{
			if (powerSaveModeSwitch != null)
				return powerSaveModeSwitch;

			powerSaveModeSwitch = LHCellUtils.GetCommonSwitchCell(LHDeviceResources.ACPartner_Relay_EchoMode, LHDeviceResources.ACPartner_Relay_EchoModeDetail, 60, true);

			powerSaveModeSwitch.Switched += (sender, e) =>
			{
				model.TogglePowerSaveMode();
			};

			// Rank "3" while the time row is hidden; ChangePowerSaveModeState sets it to "2" when
			// the time row is added after it.
			powerSaveModeSwitch.CellRank = "3";
			return powerSaveModeSwitch;
		}

		// 设置 通电状态
		private LHSwitchCell GetTogglePowerItem()
		{
			if (powerStatesSwitch != null)
				return powerStatesSwitch;

			powerStatesSwitch = LHCellUtils.GetCommonSwitchCell(LHDeviceResources.ACPartner_Relay_PowerOn, LHDeviceResources.ACPartner_Relay_PowerOnDetail, 60, true);

			powerStatesSwitch.Switched += (sender, e) =>
			{
				model.TogglePowerStates();
			};
			powerStatesSwitch.CellRank = "1";
			return powerStatesSwitch;
		}
		// 设置 停电时间
		private LHTextCell GetTimePickerItem()
		{
			if (powerSaveModeTimerPicker != null)
				return powerSaveModeTimerPicker;

			powerSaveModeTimerPicker = LHCellUtils.GetCommonTextCell(LHDeviceResources.ACPartner_Relay_OutageTime, "", LHDeviceResources.ACPartner_Relay_OutageTimeDetail, 100, true);
			powerSaveModeTimerPicker.isSubTitleSingleLine = false;


			powerSaveModeTimerPicker.Tapped += (sender, e) =>
			{
				ShowTimePickerDialog();
			};
			return powerSaveModeTimerPicker;
		}

		private void ShowTimePickerDialog()
		{
			if (model == null || model.TimeList == null)
				return;
			if(this.curTime != null){
				model.ChangeDefaultTime(this.curTime);
			}
			LHTimePicker lhTp = new LHTimePicker(model.TimeList, LHDeviceResources.ACPartner_Relay_TimeChoose,hasMainValue:true);

			// A selection below 30 is rejected through ValueTooSmallAction instead of
			// ConfirmAction.
			lhTp.minValue = 30;
			lhTp.ValueTooSmallAction = () =>
			{
				LHTips.instance.ShowFailed(LHDeviceResources.Device_Page_ACPowerSave_ValueTooSmallAction, 2, true);
			};

			lhTp.ConfirmAction = () =>
			{
				// The first column's index counts as hours and the second as minutes, so indices 1
				// and 30 send "90".
				int minute = lhTp.GetSelectIndex(0) * 60 + lhTp.GetSelectIndex(1);
				model.ChangePowerSaveModeTime(minute.ToString());
			};

			lhTp.Show();


		}

		public void UpdateUI()
		{
			contentTable?.ReloadTable?.Invoke();
		}


		public void ChangePowerState(bool isOn)
		{
			powerStatesSwitch.SwitchOn = isOn;
			contentTable?.ReloadTable?.Invoke();
		}

		public void ChangePowerSaveModeState(bool isOn)
		{
			powerSaveModeSwitch.SwitchOn = isOn;

			// IndexOf gives -1 when the time row is absent, so repeated calls with the same state
			// never remove a missing row or add a duplicate.
			var index = sectionLayout.IndexOf(powerSaveModeTimerPicker);

			if (!isOn)
			{
				if (index >= 0)
				{
					sectionLayout.Remove(powerSaveModeTimerPicker);
					powerSaveModeSwitch.CellRank = "3";
				}
			}else{
				if(index < 0){
					powerSaveModeSwitch.CellRank = "2";
					powerSaveModeTimerPicker.CellRank = "3";
					sectionLayout.Add(powerSaveModeTimerPicker);
				}
			}


			contentTable?.ReloadTable?.Invoke();
		}

		public void ChangePowerSaveModeTime(string time)
		{
			this.curTime = time;
			// Detail shows the formatted text, while curTime keeps the raw string for the picker.
			powerSaveModeTimerPicker.Detail = BelroTor.CommonUtils.FormatTime(time);
			contentTable?.ReloadTable?.Invoke();
		}

	}
}
