/*
 * Models a curtain motor. Opening level and status are written as single points, and a packed
 * 14-character cfg_param string carries the private settings. ControlCurtainPrivateProperty builds
 * that string for one setting at a time. FetchStatus reads status, level and cfg_param, then
 * initPrivateProperty splits cfg_param into two-character fields: a four-character write mask,
 * then position limit, polarity, motor status, manual enable and a hex total time. The parsed
 * fields persist between calls, so a short or unparsable value leaves earlier results in place.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Curtain
    */
    public class LHDeviceCtrlCurtain : LHDeviceBase
    {
		/* 
		* level  	开合度
		* status  	窗帘状态
		* cfg_param  参数
		*/

		/** level */
		public int level { get; set; }

		/** status */
		public int status { get; set; }

		/// <summary>
		/// Holds the first four characters of the last parsed cfg_param.
		/// </summary>
		public string writeMask;

		public int motorStatus;

		/// <summary>
		/// This has the same layout initPrivateProperty parses: "0000" mask, then pairs "01", "01",
		/// "00", "01", "07". The last pair parses as hex to 7, which matches totalTime below.
		/// </summary>
		public string cfg_param = "00000101000107";

		public bool posLimitState = true;

		public bool polarity = true;

		public bool manualEnabled = true;

		public int totalTime = 7;

		/// <summary>
		/// 私有属性枚举
		/// </summary>
		public enum Curtain_Property
		{
			PosLimitState,
			Polarity,
			ManualEnabled,
		}

        public LHDeviceCtrlCurtain()
		{
			this.name = LHAbstractLogicResources.Device_Default_Curtain;
        }

        public LHDeviceCtrlCurtain(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}
		
		public override string GetDevicePageNameString()
		{
			return "LHCurtainSettingPage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			// Any model string containing the roll-curtain model id gets the roll icon. A null
			// model falls through to the plain curtain icon.
			if ((this.model != null) && this.model.Contains(LHDeviceModelInfo.LHRollCurtainModel))
			{
				// 卷帘
				return "device_roll_curtain.png";
			}
			return "device_curtain.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Curtain;
		}

		/// <summary>
		/// Channel control writes the status point. Opening degree goes through ControlCurtainLevel
		/// instead.
		/// </summary>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			this.SendCommand("status", cmdValue, completionHandler);
		}

		/// <summary>
		/// 控制窗帘开合度
		/// </summary>
		/// <param name="cmdValue">Cmd value.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public void ControlCurtainLevel(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// 发送 level
			this.SendCommand("level", cmdValue, completionHandler);
		}


		public void ControlCurtainPrivateProperty(Curtain_Property type, string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// This default is used only for enum values outside the three handled below, in which
			// case the current cfg_param is sent unchanged.
			string setString = this.cfg_param;

			if (type == Curtain_Property.Polarity) {
				// With a one-character cmdValue each branch yields 14 characters. For example,
				// Polarity with "1" gives "0002000" + "1" + "000107" = "00020001000107", so the
				// mask is "0002" and the polarity pair is "01". PosLimitState puts the value in
				// the second pair under mask "0001", and ManualEnabled puts it in the fifth pair
				// under mask "0008".
				setString = "0002000" + cmdValue + "000107";
			} else if (type == Curtain_Property.PosLimitState) {
				setString = "00010" + cmdValue + "01000107";
			} else if (type == Curtain_Property.ManualEnabled) {
				setString = "00080100000" + cmdValue + "07";
			}

			// The value is sent as a JSON-style array string holding the single setting, e.g.
			// ["00020001000107"].
			this.SendCommand("cfg_param", "[\"" + setString + "\"]", completionHandler);
		}

		#region refresh

		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			List<string> list = new List<string>(new string[] {
				"status",
				"level",
				"cfg_param",
			});

			base.FetchStatus(list, (arg1, arg2) =>
			{
				// 窗帘的私有属性，处理返回的字典
				if (arg1.ContainsKey("cfg_param"))
				{
					// The reply nests cfg_param as a dictionary, and its "value" entry holds the
					// packed string.
					var cfgDict = (Dictionary<string, object>)arg1["cfg_param"];
					this.cfg_param = LHValidation.ToString(cfgDict, "value");
				}
				// This runs whether or not cfg_param came back, so a missing entry re-parses the
				// string already held.
				this.initPrivateProperty();

				completionHandler.Invoke(arg1, arg2);
			});

		}

		private void initPrivateProperty()
		{
			// Strings shorter than 14 characters leave every parsed field as it was.
			if (cfg_param.Length < 14)
			{
				return;
			}
			writeMask = cfg_param.Substring(0, 4);
			// For both flags, any pair other than "00" counts as true.
			posLimitState = cfg_param.Substring(4, 2) == "00" ? false : true;
			polarity = cfg_param.Substring(6, 2) == "00" ? false : true;

			try
			{
				// A non-numeric pair leaves motorStatus at its previous value.
				motorStatus = int.Parse(cfg_param.Substring(8, 2));
			}
			catch
			{

			}
			// The sense is inverted here: "00" means enabled, and any other pair means disabled.
			manualEnabled = cfg_param.Substring(10, 2) == "00" ? true : false;
			try
			{
				// The pair is parsed as hex: "07" gives 7 and "1E" gives 30. A bad pair keeps the
				// previous totalTime.
				totalTime = Convert.ToInt32(cfg_param.Substring(12, 2), 16);
			}
			catch
			{

			}
		}

		/// <summary>
		/// cmdValue is sent verbatim as cfg_param, without the string building and array wrapping
		/// that ControlCurtainPrivateProperty does.
		/// </summary>
		public void setPrivateProperty(Curtain_Property type, string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			this.SendCommand("cfg_param", cmdValue, completionHandler);
		}
		#endregion
	}
} 
