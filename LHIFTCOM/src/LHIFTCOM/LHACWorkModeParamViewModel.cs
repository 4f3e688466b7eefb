/*
 * Edits an air-conditioner work mode (temperature, mode, fan speed, swing) for a linkage parameter
 * and packs it into a numeric command string. The constructor decodes the parameter's value into
 * currentState. Each Get*Data method fills the shared DataSource list for one setting and records
 * that setting in currentChoice. changeCurrentState writes the picked label back into currentState
 * and the page, and getACParam encodes currentState into ACParam.value.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using LHAbstractLogic;

namespace LHIFTCOM
{
	/// <summary>
	/// 空调带伴的空调模式界面
	/// </summary>
	public class LHACWorkModeParamViewModel : LHViewModelBase
	{
		public string temperature { get; set; }

		/// <summary>
		/// A label's position in SpeedType or ModeType is the numeric code stored in WindSpeed or
		/// Mode.
		/// </summary>
		private List<string> SpeedType = new List<string>() { LHIFTResources.ACPartner_WindSpeedLow, LHIFTResources.ACPartner_WindSpeedMid, LHIFTResources.ACPartner_WindSpeedHigh, LHIFTResources.ACPartner_WindSpeedAuto };
		private List<string> ModeType = new List<string>() { LHIFTResources.ACPartner_ModeHeat, LHIFTResources.ACPartner_ModeCool, LHIFTResources.ACPartner_ModeAuto, LHIFTResources.ACPartner_ModeDry, LHIFTResources.ACPartner_ModeBlower };
		private readonly int MAX_TEMP = 31;
		private readonly int MIN_TEMP = 17;
		/// <summary>
		/// Left at its default of 0, so temperature is the active choice until a Get*Data call
		/// changes it.
		/// </summary>
		private readonly int TEMP_CHOICE;
		private readonly int MODE_CHOICE = 1;
		private readonly int SPEED_CHOICE = 2;

		public string mode { get; set; }
		public string windSpeed { get; set; }
		public LHACState currentState;
		public string CheckedIcon { get; set; }
		public int currentChoice;
		public int SelectIndex;

		LHACWorkModeParamPage currentPage;

		public ObservableCollection<SourceItem> DataSource;

		public LHIFTParams ACParam;

		public LHACWorkModeParamViewModel(LHACWorkModeParamPage page, LHIFTParams param, string did = "") : base(page)
		{
			Title = LHIFTResources.ACPartner_WorkMode;
			currentPage = page;
			if (String.IsNullOrEmpty(param.value))
			{
				currentState = new LHACState(did, "prisalin.acpartner");
			}
			else
			{
				currentState = getACStateFromShortCmd(Convert.ToUInt32(param.value));
			}
			// ACParam must be assigned before ctrlHavcUI, which reads its businessType.
			ACParam = param;
			ctrlHavcUI();
			temperature = currentState.Temp.ToString();
			// The modulo keeps the index inside a shorter list: HVAC offers two modes, so a stored
			// mode of 3 shows ModeType[1].
			mode = ModeType[currentState.Mode % ModeType.Count];
			windSpeed = SpeedType[currentState.WindSpeed % SpeedType.Count];
			if (currentState.Sweep == LHACState.AC_SWEEP_SWING)
			{
				CheckedIcon = "bz_5.png";
			}
			else
			{
				CheckedIcon = "bz_4.png";
			}
			DataSource = new ObservableCollection<SourceItem>();
		}

		private void ctrlHavcUI()
		{
			if (LHIFTParams.BusinessType.BUSINESS_TYPE_HVAC.Equals(ACParam.businessType))
			{
				SpeedType = new List<string>() { LHIFTResources.ACPartner_WindSpeedLow, LHIFTResources.ACPartner_WindSpeedMid, LHIFTResources.ACPartner_WindSpeedHigh, LHIFTResources.ACPartner_WindSpeedAuto };
				ModeType = new List<string>() { LHIFTResources.ACPartner_ModeHeat, LHIFTResources.ACPartner_ModeCool };
			}
		}

		public void getACParam()
		{
			string str = getShortCmdForACCommon(currentState, true);
			ACParam.value = str;
		}

		public LHACState getACStateFromShortCmd(uint cmdValue)
		{
			LHACState state = new LHACState("", "prisalin.acpartner");
			// Eight lowercase hex digits: digit 0 is skipped, digits 1–3 are mode, speed and
			// sweep, digits 4–5 are the temperature in hex, and digits 6–7 are not read. For
			// example, 287316497 gives "11201a11", which is mode 1, speed 2, sweep 0 and temp 0x1a
			// = 26.
			var strCmd = cmdValue.ToString("x8");
			if (strCmd == null || strCmd.Length < 8)
			{
				return state;
			}
			// A decoded state is always powered on.
			state.Power = 1;
			state.Mode = Convert.ToInt32(strCmd.Substring(1, 1));
			state.WindSpeed = Convert.ToInt32(strCmd.Substring(2, 1));
			state.Sweep = Convert.ToInt32(strCmd.Substring(3, 1));
			state.Temp = Convert.ToInt32(strCmd.Substring(4, 2), 16);
			return state;
		}

		public string getShortCmdForACCommon(LHACState state, bool isPowerCmd = false)
		{
			// Builds the hex digits "1", mode, speed, sweep, temperature in hex, the power flag
			// and a trailing "1", then returns that number as a decimal string. The state in the
			// example above gives "11201a11". The layout holds only while Temp has two hex digits
			// (16–255), which the 17–30 picker range keeps.
			string cmd = "";
			cmd += 1;
			cmd += state.Mode;
			cmd += state.WindSpeed;
			cmd += state.Sweep;
			cmd += Convert.ToString(state.Temp, 16);
			if (!isPowerCmd)
			{
				cmd += 0;
			}
			else
			{
				cmd += 1;
			}
			cmd += 1;
			return Convert.ToUInt32(cmd, 16).ToString();
		}

		/// <summary>
		/// 改变空调工作状态信息
		/// </summary>
		/// <param name="value">Value.</param>
		public void changeCurrentState(string value)
		{
			// currentChoice comes from the last GetTempData, GetModeData or GetSpeedData call, so
			// one of them must run first.
			if (currentChoice == TEMP_CHOICE)
			{
				temperature = value;
				currentState.Temp = Convert.ToInt32(value);
				OnPropertyChanged("temperature");
				var label = currentPage.FindByName<LHTextCell>("tempSection");
				label.Detail = temperature;
			}
			else if (currentChoice == MODE_CHOICE)
			{
				// The code is the position of the first label ending with value; a value matching
				// no label yields -1.
				int index = ModeType.FindIndex(delegate (String mode) { return mode.EndsWith(value); });
				mode = value;
				currentState.Mode = index;
				OnPropertyChanged("mode");
				var label = currentPage.FindByName<LHTextCell>("modeSection");
				label.Detail = mode;
			}
			else if (currentChoice == SPEED_CHOICE)
			{
				int index = SpeedType.FindIndex(delegate (String speed) { return speed.EndsWith(value); });
				windSpeed = value;
				currentState.WindSpeed = index;
				OnPropertyChanged("windSpeed");
				var label = currentPage.FindByName<LHTextCell>("windSection");
				label.Detail = windSpeed;
			}
		}

		public void GetTempData()
		{
			currentChoice = TEMP_CHOICE;
			DataSource.Clear();
			// Offers 17 through 30, because MAX_TEMP is excluded. A temperature of 26 sets
			// SelectIndex to 9, and an out-of-range temperature leaves SelectIndex unchanged.
			for (int i = MIN_TEMP; i < MAX_TEMP; i++)
			{
				SourceItem si = new SourceItem();
				si.Title = Convert.ToString(i);
				if (currentState.Temp == i)
				{
					SelectIndex = (i - MIN_TEMP);
					si.CheckedIcon = "ld_0.png";
				}
				else
				{
					si.CheckedIcon = "";
				}
				DataSource.Add(si);
			}
		}

		public void GetModeData()
		{
			currentChoice = MODE_CHOICE;
			DataSource.Clear();
			for (int i = 0; i < ModeType.Count; i++)
			{
				SourceItem si = new SourceItem();
				si.Title = ModeType[i];
				if (currentState.Mode == i)
				{
					SelectIndex = i;
					si.CheckedIcon = "ld_0.png";
				}
				else
				{
					si.CheckedIcon = "";
				}
				DataSource.Add(si);
			}
		}

		public void GetSpeedData()
		{
			currentChoice = SPEED_CHOICE;
			DataSource.Clear();
			for (int i = 0; i < SpeedType.Count; i++)
			{
				SourceItem si = new LHACWorkModeParamViewModel.SourceItem();
				si.Title = SpeedType[i];
				if (currentState.WindSpeed == i)
				{
					SelectIndex = i;
					si.CheckedIcon = "ld_0.png";
				}
				else
				{
					si.CheckedIcon = "";
				}
				DataSource.Add(si);
			}
		}

		/// <summary>
		/// Any sweep value other than swing becomes swing; CheckedIcon is not refreshed here.
		/// </summary>
		public void ChageWindSweep()
		{
			if (currentState.Sweep == LHACState.AC_SWEEP_SWING)
			{
				currentState.Sweep = LHACState.AC_SWEEP_FIX;
			}
			else
			{
				currentState.Sweep = LHACState.AC_SWEEP_SWING;
			}
		}

		/// <summary>
		/// One DataSource row: its display text and a check-mark image, which is empty when the row
		/// is not selected.
		/// </summary>
		public class SourceItem
		{
			public string Title { get; set; }
			public string CheckedIcon { get; set; }
		}
	}
}
