/*
 * Holds one 32-bit packed VRV air-conditioner state and reads or writes it through an
 * LHDeviceBase. Getters mask fields out of the state (power in the top four bits, mode in bits
 * 24-27, wind speed in bits 20-23, temperature in bits 8-15), with uint.MaxValue meaning nothing
 * has been fetched yet. Each Change method clears one field of the current state, or of ALL_RESET
 * when nothing is known, ORs in the new value and sends it to AIRCON_ALL when IsVRVCenter is set
 * or to CurrentIdentify otherwise. On success it moves the old state to PreState and stores the
 * sent one; FetchState picks its path the same way, so IsVRVCenter and CurrentIdentify must be set
 * first.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Linq;
using LorlaRia;
using Xamarin.Forms;
using Newtonsoft.Json;
using LHAbstractLogic;

namespace LHAbstractLogic
{
	public class LHVRVAirconStatus
	{
		#region Constans
        /// <summary>
        /// Reply keys: AIRCON_ALL carries the packed state for the whole center, TOTAL_CHANNEL_NUM
        /// the channel count read by FetchAllAirconStates.
        /// </summary>
        public static readonly string AIRCON_ALL = "ac_state_all";
		public static readonly string TOTAL_CHANNEL_NUM = "total_channel_num";
		public static readonly int MAX_SUB_AIRCON_CHANNEL = 64; 
		/// <summary>
		/// Temperature bounds in degrees, applied both when decoding a state and when building a
		/// ChangeTemp command.
		/// </summary>
		public static readonly int MIX_TEMP = 12;
		public static readonly int MAX_TEMP = 32;
		public static readonly uint ALL_RESET = 18881104;
		#endregion

		#region Mode

		/// <summary>
		/// MODE_RESET is 0xF0FFFFFF: ANDing with it clears the mode bits 24-27 and keeps every
		/// other field. The mode values below already sit in those bits: cool is 0x01000000, dry
		/// 0x03000000, wind 0x04000000, heat 0.
		/// </summary>
		private readonly uint MODE_RESET = 4043309055;
		public static readonly uint MODE_HEAT = 0;
		public static readonly uint MODE_COOL = 16777216;
		public static readonly uint MODE_DRY = 50331648;
		public static readonly uint MODE_WIND = 67108864;
		/// <summary>
		/// Order matters: NextMode cycles through this list, and its indexes select entries in
		/// MODE_ICON_LIST and MODE_NAME_LIST.
		/// </summary>
		public static readonly List<uint> MODE_LIST = new List<uint>(){ MODE_HEAT, MODE_COOL, MODE_DRY, MODE_WIND };
		#endregion

		#region Wind
		/// <summary>
		/// SPEED_RESET is 0xFF0FFFFF, clearing bits 20-23; the speeds below are stored in place
		/// there, from low 0 up to auto 0x00300000.
		/// </summary>
		private readonly uint SPEED_RESET = 4279238655;
		public static readonly uint SPEED_LOW = 0;
		public static readonly uint SPEED_MIDDLE = 1048576;
		public static readonly uint SPEED_HIGH = 2097152;
		public static readonly uint SPEED_AUTO = 3145728;
		/// <summary>
		/// Index-aligned with SPEED_ICON_LIST and SPEED_NAME_LIST; NextWindSpeed walks it in this
		/// order.
		/// </summary>
		public static readonly List<uint> SPEED_LIST = new List<uint>(){ SPEED_LOW, SPEED_MIDDLE, SPEED_HIGH, SPEED_AUTO };
		#endregion
		#region Icon
		private readonly List<string> MODE_ICON_LIST = new List<string>(){ "air_mode_warm", "air_mode_cold", "air_mode_dehumi", "air_mode_win" };
		private readonly List<string> SPEED_ICON_LIST = new List<string>(){ "air_speed_1", "air_speed_2", "air_speed_3", "air_speed_aut" };
		#endregion
		#region Name
		private readonly List<string> MODE_NAME_LIST = new List<string>(){ LHAbstractLogicResources.ACPartner_ModeHeat, LHAbstractLogicResources.ACPartner_ModeCool, LHAbstractLogicResources.ACPartner_ModeDry, LHAbstractLogicResources.ACPartner_ModeBlower };
		private readonly List<string> SPEED_NAME_LIST = new List<string>(){ LHAbstractLogicResources.ACPartner_WindSpeedLow, LHAbstractLogicResources.ACPartner_WindSpeedMid, LHAbstractLogicResources.ACPartner_WindSpeedHigh, LHAbstractLogicResources.ACPartner_WindSpeedAuto };
		#endregion
		/// <summary>
		/// TEMP_RESET is 0xFFFF00FF, clearing bits 8-15, where the temperature is stored after
		/// shifting it left by TEMP_OFFSET.
		/// </summary>
		private readonly uint TEMP_RESET = 4294902015;
		public static readonly int TEMP_OFFSET = 8;
		/// <summary>
		/// uint.MaxValue means no state is known yet: the getters then return fallback values and
		/// CommandBaseState substitutes ALL_RESET.
		/// </summary>
		public uint _currentUint32State = uint.MaxValue;

		#region Property
		private LHDeviceBase _device = null;

		public LHDeviceBase Device
		{
			get
			{
				return this._device;
			}
			set
			{
				this._device = value;
			}
		}
		private int _totalChannelCount = 0;

		public 	bool IsVRVCenter { get; set; }

		public uint CurrentState
		{
			get
			{
				return _currentUint32State;
			}
			set
			{
				this._currentUint32State = value;
			}
		}

		/// <summary>
		/// Set to the previous CurrentState only when a Change method succeeds; fetches and
		/// ResetAllStatus leave it alone.
		/// </summary>
		public uint PreState { get; set; }


		/// <summary>
		/// Only FetchAllAirconStates sets the channel count; it stays 0 for sub-units.
		/// </summary>
		public int ChannelCount{
			get{
				return this._totalChannelCount;
			}
			private set{
				this._totalChannelCount = value;
			}
		}

		/// <summary>
		/// Returns exactly one key, chosen by IsVRVCenter in the same way as the fetch and command
		/// methods.
		/// </summary>
		public List<string> GetSubscribeProperty()
		{
			List<string> queryString = new List<string>();
			if (IsVRVCenter) {
				queryString.Add(AIRCON_ALL);
			} else {
				queryString.Add(CurrentIdentify);
			}
			return queryString;
		}

		public string CurrentIdentify
		{ get; set; }
		#endregion

		#region LifeCycle
		/// <summary>
		/// allStates is fixed for center fetches, while tempStates is refilled with CurrentIdentify
		/// on each sub-unit fetch.
		/// </summary>
		public LHVRVAirconStatus(LHDeviceBase device)
		{
			allStates = new List<string>(){ AIRCON_ALL, TOTAL_CHANNEL_NUM };
			tempStates = new List<string>();
			_device = device;
		}

		#endregion

		#region Bussiness method
		private List<string> allStates = null;
		private List<string> tempStates = null;

		/// <summary>
		/// Center units fetch the shared AIRCON_ALL and channel keys; sub-units fetch only their
		/// own CurrentIdentify key.
		/// </summary>
		public void FetchState(Action<LHVRVAirconStatus, Exception> completion = null)
		{
			if (this.IsVRVCenter) {
				LHLog.Log("BIU BIU ---FetchAllAirconStates- ->>");
				FetchAllAirconStates(completion);
			} else {
				LHLog.Log("BIU BIU ---FetchSubAirconStates- ->>");
				FetchSubAirconStates(completion);
			}
		}
		public void FetchAllAirconStates(Action<LHVRVAirconStatus, Exception> completionHandler){			
			_device.FetchStatus(allStates, (Dictionary<string, object> rtl, Exception err) =>
				{
					if (err == null) {
						// The channel count is read whenever present, even when the packed state
						// key below is missing.
						if (rtl.TryGetValue(TOTAL_CHANNEL_NUM, out object channelDic)) {
							var countValue = LHValidation.ToObject((Dictionary<string, object>)channelDic, "value");

							_totalChannelCount = Convert.ToInt16(countValue);
						}

						if (rtl.TryGetValue(AIRCON_ALL, out object acDic)) {
							var d = LHValidation.ToObject((Dictionary<string, object>)acDic, "value");

							LHLog.Log("BIU BIU -----fetch status -->" + d);
							this.CurrentState = Convert.ToUInt32(d);
							completionHandler?.Invoke(this, null);
						} else {
							// When the reply has no packed state, the device is first written with
							// ALL_RESET and, if that succeeds, the same value becomes
							// CurrentState, so the caller receives a usable state; a failed reset
							// passes the error on with a null status.
							ResetAllStatus(ALL_RESET, (LHVRVAirconStatus s, Exception e) => {
								if (e == null) {
									this.CurrentState = ALL_RESET;
									completionHandler?.Invoke(this, null);
								} else {
									completionHandler?.Invoke(null, e);
								}
							});
						}
					} else {
						completionHandler?.Invoke(null, err);
					}
				});
		}

		public void FetchSubAirconStates(Action<LHVRVAirconStatus, Exception> completionHandler)
		{
			this.tempStates.Clear();
			this.tempStates.Add(this.CurrentIdentify);
			_device.FetchStatus(tempStates, (Dictionary<string, object> rtl, Exception err) => {
				if (err == null) {
					// A missing key leaves CurrentState unchanged, yet the handler still reports
					// success with this instance.
					if (rtl.TryGetValue(CurrentIdentify, out object acDic)) {
						var d = LHValidation.ToObject((Dictionary<string, object>)acDic, "value");
						LHLog.Log("BIU BIU -----fetch status -->" + d);
						this.CurrentState = Convert.ToUInt32(d);
					}

					completionHandler?.Invoke(this, null);
				}
				else {
					completionHandler?.Invoke(null, err);
				}
			});
		}

		public bool IsPowerOn()
		{
			return IsPowerOnFromUInt(_currentUint32State);
		}

		public bool IsPowerOnFromUInt(uint state)
		{
			var isPowerOn = false;
			if (state == uint.MaxValue)
			{
				return isPowerOn;
			}

			// Any non-zero top nibble means on; for example 0x11001A00 gives 1 and is on, while
			// 0x01001A00 gives 0 and is off.
			isPowerOn = (Convert.ToInt32((state & 4026531840) >> 28) == 0 ? false : true);

			return isPowerOn;
		}

		#region 模式
		public uint GetAirconMode()
		{
			return GetAirconModeFromUInt(_currentUint32State);
		}

		public uint GetAirconModeFromUInt(uint state)
		{
			// 15 is the fallback for an unknown state; it matches no MODE_LIST entry, so the icon
			// and name lookups return an empty string.
			uint mode = 15;
			if (state == uint.MaxValue)
			{
				return mode;
			}

			// The mode is not shifted down, so it compares directly with the MODE_ constants;
			// 0x13001A00 gives 0x03000000, which is dry.
			mode = state & 251658240;

			return mode;
		}


		public string GetAirconModeIconNameFromUInt(uint status)
		{
			var mode = GetAirconModeFromUInt(status);

			var index = MODE_LIST.IndexOf(mode);
			if (index < 0)
			{
				return "";
			}
			return MODE_ICON_LIST[index];
		}


		public string GetModeNameFromUInt(uint state)
		{
			var mode = GetAirconModeFromUInt(state);

			var index = MODE_LIST.IndexOf(mode);
			if (index < 0)
			{
				return "";
			}
			return MODE_NAME_LIST[index];
		}
		#endregion
		#region 风速
		public UInt32 GetWindSpeed()
		{
			return GetWindSpeedFromUInt(_currentUint32State);
		}

		public uint GetWindSpeedFromUInt(uint state)
		{
			uint windSpeed = 15;
			if (state == uint.MaxValue) {
				return windSpeed;
			}

			// Masks bits 20-23 in place; 0x11201A00 gives 0x00200000, SPEED_HIGH. As with mode,
			// the fallback 15 matches no SPEED_LIST entry.
			windSpeed = state & 15728640;

			return windSpeed;
		}
		public string GetWindSpeedIconFromUInt(uint state)
		{
			var windSpeed = GetWindSpeedFromUInt(state);

			var index = SPEED_LIST.IndexOf(windSpeed);
			if (index < 0)
			{
				return "";
			}
			return SPEED_ICON_LIST[index];
		}

		public string GetWindSpeedNameFromUInt(uint state)
		{
			var windSpeed = GetWindSpeedFromUInt(state);

			var index = SPEED_LIST.IndexOf(windSpeed);
			if (index < 0)
			{
				return "";
			}
			return SPEED_NAME_LIST[index];
		}
		#endregion
		#region 温度
		public int GetTemp()
		{
			return GetTempFromUInt(_currentUint32State);
		}
		public int GetTempFromUInt(uint state)
		{
			// The fallback 15 lies inside the 12-32 range, so an unknown state displays as 15
			// degrees and TempUp from it asks for 16.
			int temp = 15;

			if (state == uint.MaxValue)
			{
				return temp;
			}

			// Takes bits 8-15 and clamps them: 0x1A00 gives 26, a raw 5 becomes 12 and a raw 40
			// becomes 32.
			temp = (Convert.ToInt32((state & 65280) >> TEMP_OFFSET));
			if (temp < MIX_TEMP)
			{
				temp = MIX_TEMP;
			}
			else if (temp > MAX_TEMP)
			{
				temp = MAX_TEMP;
			}
			return temp;
		}
		#endregion


		/// <summary>
		/// Passes an arbitrary key list straight to the device and returns the raw reply without
		/// touching the cached state.
		/// </summary>
		public void FetchStates(List<string> stateProperty, Action<Dictionary<string, object>, Exception> completionHandler)
		{
            _device.FetchStatus(stateProperty, completionHandler);
		}


		#region 电源
		/// <summary>
		/// Every command starts from this base, so unchanged fields are sent as they are; with no
		/// known state the fields come from ALL_RESET.
		/// </summary>
		private uint CommandBaseState()
		{
			return _currentUint32State == uint.MaxValue ? ALL_RESET : _currentUint32State;
		}

		public void ChangePowerStatus(bool isOpen, Action<LHVRVAirconStatus,Exception> handler = null)
		{
			uint temp = CommandBaseState();

			if (isOpen)
			{
				// Clears the top nibble then sets 0x10000000, while off only clears it; for
				// example 0x01001A00 becomes 0x11001A00 when turned on.
				temp = (temp & 268435455) | 268435456;
			}
			else
			{
				temp = (temp & 268435455);
			}

			string apiStr = AIRCON_ALL;

			if (this.IsVRVCenter) {
				apiStr = LHVRVAirconStatus.AIRCON_ALL;
			} else {
				apiStr = this.CurrentIdentify;
			}

			// On success the state is stored and the handler called only if the reply contains the
			// key that was written; otherwise no callback happens.
			_device.SendCommand(apiStr, temp, (Dictionary<string, object> result, Exception e) => {
				if (e == null)
				{
					if (result.TryGetValue(apiStr, out object r))
					{
						PreState = this.CurrentState;
						this.CurrentState = temp;
						handler?.Invoke(this, null);
					}	
				}
				else
				{
					// On error, a "result" entry in the reply replaces the exception with one
					// carrying its text.
					if (result.TryGetValue("result", out object theResult))
					{
						e = new Exception(theResult.ToString());
					}	
					handler?.Invoke(null, e);
				}
			});
		}
		#endregion
		#region 模式
		public void ChangeMode(uint mode, Action<LHVRVAirconStatus, Exception> handler = null){
			// Example: state 0x11201A00 with MODE_DRY becomes 0x10201A00 after the mask and
			// 0x13201A00 after the OR.
			var tempAttr = (CommandBaseState() & MODE_RESET) | mode;
            var apiString = this.IsVRVCenter ? AIRCON_ALL : CurrentIdentify;

            _device.SendCommand(apiString, tempAttr, (Dictionary<string, object> result, Exception e) => {
				// Unlike ChangePowerStatus, success does not look at the reply contents before
				// storing the new state.
				if (e == null){
                    LHLog.Log($"BIU BIU result for change mode ---->>{result}");
						PreState = this.CurrentState;
						this.CurrentState = tempAttr;
						handler?.Invoke(this, null);
				}
                else
                {
                    if (result != null && result.TryGetValue("result", out object theResult))
                    {
                        e = new Exception(theResult.ToString());
                        LHLog.Log($"BIU BIU ---Show change Mode-->>{theResult}:{e.Message}:{e.ToString()}");
                    }
					handler?.Invoke(null, e);
				}
			});
		}


		public void NextMode(Action<LHVRVAirconStatus, Exception> handler = null)
		{
			var mode = GetAirconModeFromUInt(_currentUint32State);

			// An unknown mode gives index -1, so adding 1 starts at heat; wind, the last entry,
			// wraps back to heat, and cool moves on to dry.
			int index = MODE_LIST.IndexOf(mode);
			index = index + 1;
			if (index < 0) {
				index = 0;
			} else if (index >= MODE_LIST.Count()) {
				index = index % MODE_LIST.Count();
			}
			var nextModeUint = MODE_LIST[index];

			ChangeMode(nextModeUint, handler);
		}
		#endregion
		#region 风速
		public void ChangeWindSpeed(uint speedInt, Action<LHVRVAirconStatus, Exception> handler = null)
		{
			var tempAttr = (CommandBaseState() & SPEED_RESET) | speedInt;
            string apiString = this.IsVRVCenter ? AIRCON_ALL : CurrentIdentify;

            _device.SendCommand(apiString, tempAttr, (Dictionary<string, object> result, Exception e) => {
				if (e == null)
				{
						PreState = this.CurrentState;
						this.CurrentState = tempAttr;
						handler?.Invoke(this, null);
				}
				else
				{
					if (result.TryGetValue("result", out object theResult))
					{
						e = new Exception(theResult.ToString());
					}	
					handler?.Invoke(null, e);
				}
			});
		}


		public void NextWindSpeed(Action<LHVRVAirconStatus, Exception> handler = null)
		{
			var speed = GetWindSpeedFromUInt(_currentUint32State);

			// Same stepping as NextMode: unknown starts at low, auto wraps to low, and low moves
			// to middle.
			int index = SPEED_LIST.IndexOf(speed);
			index = index + 1;
			if (index < 0)
			{
				index = 0;
			}
			else if (index >= SPEED_LIST.Count())
			{
				index = index % SPEED_LIST.Count();
			}
			var nextSpeedUint = SPEED_LIST[index];

			ChangeWindSpeed(nextSpeedUint, handler);
		}
		#endregion
		#region 温度
		public void ChangeTemp(uint temp, Action<LHVRVAirconStatus, Exception> handler = null)
		{
			// Clamped here as well, so a request of 40 sends 32; the parameter is unsigned, so
			// anything below 12 becomes 12.
			if (temp < MIX_TEMP)
			{
				temp = Convert.ToUInt32(MIX_TEMP);
			}
			else if (temp > MAX_TEMP)
			{
				temp = Convert.ToUInt32(MAX_TEMP);
			}

			// Example: 26 shifted by 8 gives 0x1A00, ORed into the cleared temperature byte of the
			// base state.
			var tempAttr = (CommandBaseState() & TEMP_RESET) | (temp << TEMP_OFFSET);
            string apiString = this.IsVRVCenter ? AIRCON_ALL : CurrentIdentify;

			_device.SendCommand(apiString, tempAttr, (Dictionary<string, object> result, Exception e) => {
				if (e == null)
				{
						PreState = this.CurrentState;
						this.CurrentState = tempAttr;
					    handler?.Invoke(this, null);
				}
				else
				{
					if (result.TryGetValue("result", out object theResult))
					{
						e = new Exception(theResult.ToString());
					}
					handler?.Invoke(null, e);
				}
			});
		}

		public void TempUp(Action<LHVRVAirconStatus, Exception> handler = null)
		{
			// GetTemp is already clamped, so at 32 TempUp asks for 33, which ChangeTemp clamps
			// back to 32 and still sends; TempDown at 12 behaves the same way.
			var temp = GetTemp();
			var nTemp = temp + 1;
			ChangeTemp(Convert.ToUInt32(nTemp), handler);
		}
		public void TempDown(Action<LHVRVAirconStatus, Exception> handler = null)
		{
			
			var temp = GetTemp();
			var nTemp = temp - 1;
			ChangeTemp(Convert.ToUInt32(nTemp), handler);
		}
		#endregion
		#region 重置，相关信息置空,涉及到重置就胡乱传一个值。。
		/// <summary>
		/// Sends the given raw value unchanged and does not update CurrentState or PreState;
		/// FetchAllAirconStates stores the value itself after success.
		/// </summary>
		public void ResetAllStatus(uint resetStatus, Action<LHVRVAirconStatus, Exception> handler = null)
		{
			string apiString = this.IsVRVCenter ? AIRCON_ALL : this.CurrentIdentify;

            _device.SendCommand(apiString, resetStatus, (Dictionary<string, object> result, Exception e) => {
				if (e != null)
				{
					if (result.TryGetValue("result", out object theResult))
					{
						e = new Exception(theResult.ToString());
					}	
					handler?.Invoke(null, e);
				}
				else
				{
					handler?.Invoke(this, null);
				}
			});
		}
		#endregion
		#endregion


	}


}
