/*
 * Models a wall socket with on/off state, voltage, power and energy. Those readings sit in public
 * fields with read-only property views. Channel control writes the isOpened point. FetchStatus
 * asks the base fetch for the readings plus three socket settings and hands the reply to the
 * caller's handler. The page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Plug86
    */
	public class LHDevicePlug86 : LHDeviceBase
    {

        public LHDevicePlug86()
        {
            this.name = LHAbstractLogicResources.Device_Default_86plug;
        }

        public LHDevicePlug86(Dictionary<string, object> rawData)
            : base(rawData)
        { }



        public bool isOpened { get; set; }

        /// <summary>
        /// The public field can be written directly; the Voltage property only reads it. Power and
        /// Energy follow the same pattern.
        /// </summary>
        public int voltage;
        public int Voltage
        {
            get
            {
                return this.voltage;
            }
        }

        public int power;
        public int Power
        {
            get
            {
                return this.power;
            }
        }

        public float energy;
        public float Energy
        {
            get
            {
                return this.energy;
            }
        }


        public override string GetDevicePageNameString()
        {
            return "LHPlugSettingPage";
        }

        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_outlet.png";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_86plug;
        }

        /// <summary>
        /// Every channel number writes isOpened with cmdValue.
        /// </summary>
        public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            this.SendCommand("isOpened", cmdValue, completionHandler);
        }

        #region refresh

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="completionHandler"></param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
			// The last three keys are requested like the others, but this class has no members for
			// them.
			var list = new List<string>(new string[] {
				"isOpened",
				"voltage",
				"power",
				"energy",
                "power_off_memory",
                "charge_protect",
                "night_tip_light"
            });

            base.FetchStatus(list, completionHandler);
        }
        #endregion
    }
} 
