/*
 * Models a single-channel wall switch with on/off state, a default state, load voltage and power,
 * accumulated energy and power-off memory. Channel control writes the openState point. FetchStatus
 * hands a fixed key list to the base fetch and passes the completion handler straight through,
 * doing no parsing here. The page, icon and default name are constants, and the parameterless
 * constructor uses the same name resource that GetDefaultDeviceName returns.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using Plugin.Geolocator.Abstractions;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Ln1
    */
	public class LHDeviceCtrlLn1 : LHDeviceBase
    {
		/** 设备 开关状态 */
		public int openState { get; set; }

		/** 设备开关状态 */
		public int openState_default { get; set; }

		/** 负载电压 */
		public int load_voltage { get; set; }

		/** 负载功率 */
		public int load_power { get; set; }

		/** 累计耗电量 */
		public int cost_energy { get; set; }

		/// <summary>
		/// FetchStatus requests this value, but ToString leaves it out.
		/// </summary>
		public bool power_off_memory { get; set; }

        public LHDeviceCtrlLn1()
		{
			this.name = LHAbstractLogicResources.Device_Default_Ctrl_Ln1;
        }

        public LHDeviceCtrlLn1(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}

		/// <summary>
		/// 控制通道开关
		/// </summary>
		/// <param name="chnl">Chnl.</param>
		/// <param name="cmdValue">Cmd value.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// The channel argument does not pick a point here; every call writes openState with
			// cmdValue.
			this.SendCommand("openState", cmdValue, completionHandler);
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_wallsw_s.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Ctrl_Ln1;
		}

		public override string GetDevicePageNameString()
		{
			return "LHCtrlDevicePage";
		}

		public override string ToString()
		{
			// power_off_memory does not appear in this text.
			return string.Format("[LHDeviceCtrlLn1: openState={0}, openState_default={1}, load_voltage={2}, load_power={3}, cost_energy={4}]", this.openState, this.openState_default, this.load_voltage, this.load_power, this.cost_energy);
		}


        #region refresh
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // These four names go to the base fetch as given. The default state and cost_energy
            // are not requested.
            var list = new List<string>(new string[] {
                "openState",
                "voltage",
                "power",
                "power_off_memory",
            });

            base.FetchStatus(list, completionHandler);
            
        }
        #endregion
    }
} 
