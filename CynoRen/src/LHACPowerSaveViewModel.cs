/*
 * Backs the AC power-save page by reading three device properties (relay state, auto-off switch,
 * auto-off time), keeping them in its own properties, pushing them to the page, and writing each
 * change back with one SendCommand. FetchStatus loads all three and calls UpdateUI. Each toggle or
 * time change sends a single property, and its callback calls the matching Update method, so the
 * page shows the new value on success or the stored old value on failure. TimeList is built once
 * in the constructor for the hour/minute picker, and ChangeDefaultTime moves its selected indexes.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace CynoRen
{
	public class LHACPowerSaveViewModel : LHViewModelBase
	{
		/// <summary>
		/// Property keys shared by the status fetch and the commands; the two switches are read and
		/// written as "1" or "0".
		/// </summary>
		public static readonly string EN_RELAY_AUTO_OFF = "en_relay_auto_off";
		public static readonly string RELAY_STATUS = "relay_status";
		public static readonly string RELAY_OFF_TIME = "relay_off_time";

		private LHDeviceBase device;
		private LHACPowerSavePage powerSavePage;

		public bool IsRelayOpen { get; set; }
		public string AutoRelayTime { get; set; }
		public bool IsAutoRelayOpen { get; set; }

		/// <summary>
		/// Picker columns: TimeList[0] holds one hours source (0h to 23h) and TimeList[1] one
		/// minutes source (0m to 59m), both starting at index 0.
		/// </summary>
		public List<List<LHTimePicker.LHTimeSourceData>> TimeList { get; set; }

		/// <summary>
		/// Filled lazily by GetStatusPropList, so later calls return the same list instead of
		/// adding the keys again.
		/// </summary>
		private List<string> statusList = new List<string>();
		public LHACPowerSaveViewModel(LHACPowerSavePage page, LHDeviceBase device) : base(page)
		{
			this.device = device;
			this.powerSavePage = page;
			InitDataTime();
		}

		private void InitDataTime()
		{
			TimeList = new List<List<LHTimePicker.LHTimeSourceData>>();
			List<string> minutes = new List<string>() { };
			List<string> hours = new List<string>() { };
			for (int i = 0; i <= 59; i++)
			{
				minutes.Add(string.Format("{0}m", i));
			}
			for (int i = 0; i <= 23; i++)
			{
				hours.Add(string.Format("{0}h", i));
			}
			List<LHTimePicker.LHTimeSourceData> firstData = new List<LHTimePicker.LHTimeSourceData> { };
			List<LHTimePicker.LHTimeSourceData> secondData = new List<LHTimePicker.LHTimeSourceData> { };


			firstData.Add(new LHTimePicker.LHTimeSourceData(hours, 0, "hours"));
			secondData.Add(new LHTimePicker.LHTimeSourceData(minutes, 0, "minutes"));
			TimeList.Add(firstData);
			TimeList.Add(secondData);
		}

		protected List<string> GetStatusPropList()
		{
			if (statusList.Count == 0)
			{
				statusList.Add(EN_RELAY_AUTO_OFF);
				statusList.Add(RELAY_STATUS);
				statusList.Add(RELAY_OFF_TIME);
			}
			return statusList;
		}

		/// <summary>
		/// Splits a total-minutes string into picker indexes, so "90" gives hour index 1 and minute
		/// index 30. Null or non-numeric input leaves TryParse's 0, selecting 0h 0m.
		/// </summary>
		public void ChangeDefaultTime(string sTime = null)
		{
			int minuter = 0;
			int.TryParse(sTime, out minuter);
			if (TimeList != null)
			{
				TimeList[0][0].DefalultIndex = minuter / 60;
				TimeList[1][0].DefalultIndex = minuter % 60;
			}
		}

		public void FetchStatus()
		{
			LHTips.instance.ShowLoading(null, true);
			device.FetchStatus(GetStatusPropList(), (Dictionary<string, object> result, Exception e) =>
			{
				if (e == null)
				{
					LHTips.instance.OnClose();
					object propInfo;
					// Each property arrives as a dictionary whose "value" entry is read; a key
					// missing from the result leaves its property as it was before the fetch.
					if (result.TryGetValue(RELAY_STATUS, out propInfo))
					{
						string value = LHValidation.ToString((Dictionary<string, object>)propInfo, "value");
						IsRelayOpen =("1".Equals(value));
					}

                    if (result.TryGetValue(EN_RELAY_AUTO_OFF, out propInfo))
					{
						string value = LHValidation.ToString((Dictionary<string, object>)propInfo, "value");
                        IsAutoRelayOpen = ("1".Equals(value));
					}

					if (result.TryGetValue(RELAY_OFF_TIME, out propInfo))
					{
						string value = LHValidation.ToString((Dictionary<string, object>)propInfo, "value");
						AutoRelayTime = value;
					}

					// Pushes all three stored values to the page, including any that this result
					// did not refresh.
					UpdateUI();

					return;
				}
				LHTips.instance.ShowFailed("loading failed", 2, true);
			});
		}

		/// <summary>
		/// Called from the command callbacks; it only records the value and updates the page,
		/// sending nothing to the device.
		/// </summary>
		public void UpdateIsRelayOpen(bool isOpen)
		{
			IsRelayOpen = isOpen;
			if (this.page is LHACPowerSavePage)
			{
				((this.page as LHACPowerSavePage)).ChangePowerState(isOpen);
			}
		}

		public void UpdateIsAutoRelayOpen(bool isOpen)
		{
			IsAutoRelayOpen = isOpen;
			if (this.page is LHACPowerSavePage)
			{
				(this.page as LHACPowerSavePage).ChangePowerSaveModeState(isOpen);
			}
		}

		public void UpdateRelayTime(string time)
        {
			AutoRelayTime = time;

			if (this.page is LHACPowerSavePage)
			{
				(this.page as LHACPowerSavePage).ChangePowerSaveModeTime(time);
			}	
		}

		public void UpdateUI()
		{
			if (this.page is LHACPowerSavePage)
			{
				LHACPowerSavePage page = this.page as LHACPowerSavePage;

				page.ChangePowerState(IsRelayOpen);

				page.ChangePowerSaveModeState(IsAutoRelayOpen);

				page.ChangePowerSaveModeTime(AutoRelayTime);
			}
		}

		public void TogglePowerStates()
		{
			LHTips.instance.ShowLoading(null, true);
			// The new state is derived from the stored value, not from the switch, and is stored
			// only after the device confirms it.
			bool tempState = !IsRelayOpen;
			string value = tempState ? "1" : "0";
			device.SendCommand(RELAY_STATUS, value, (result, e) =>
			{
				if (e == null)
				{
					this.IsRelayOpen = tempState;
					this.UpdateIsRelayOpen(tempState);
					LHTips.instance.OnClose();
					return;
				}
				// On failure the unchanged stored state is pushed back to the page, so the switch
				// again shows the last confirmed state.
				this.UpdateIsRelayOpen(IsRelayOpen);
				LHTips.instance.OnClose();
				LHTips.instance.ShowFailed(e.Message, 2, true);
			}, null);
		}

		public void TogglePowerSaveMode()
		{
			LHTips.instance.ShowLoading(null, true);
			bool tempState = !IsAutoRelayOpen;
			string value = tempState ? "1" : "0";
			device.SendCommand(EN_RELAY_AUTO_OFF, value, (result, e) =>
			{
				if (e == null)
				{
					this.IsAutoRelayOpen = tempState;
					this.UpdateIsAutoRelayOpen(tempState);
					LHTips.instance.OnClose();
					return;
				}
				// Same revert as for the relay: the page gets the unchanged auto-off state back.
				this.UpdateIsAutoRelayOpen(IsAutoRelayOpen);
				LHTips.instance.OnClose();
				LHTips.instance.ShowFailed(e.Message, 1, true);
			}, null);
		}

		/// <summary>
		/// Sends the time string unchanged; on success the page shows it with a success tip, on
		/// failure the previously stored AutoRelayTime is pushed back.
		/// </summary>
		public void ChangePowerSaveModeTime(string time)
		{
			LHTips.instance.ShowLoading(null, true);
			device.SendCommand(RELAY_OFF_TIME, time, (result, e) =>
			{
				if (e == null)
				{
					LHTips.instance.OnClose();
					this.UpdateRelayTime(time);
					LHTips.instance.ShowSuccessed(BelroTorLangCode.Instance.modify_successed, 1, true);
					return;
				}
				this.UpdateRelayTime(this.AutoRelayTime);
				LHTips.instance.ShowFailed("failed", 1, true);
			}, null);
			// Runs right after the command is sent, before its callback.
			LHLog.Log("BIU biu biu --->> toggle ChangePowerSaveModeTime");
		}

	}
}
