/*
 * Device model for a controller with power, brightness and colour-temperature values. It can be
 * built from defaults, from raw data or by copying another device. It adds the press state to the
 * trigger attributes and gives that state a fixed description. Its Fetch and Control methods
 * forward plain attribute names to the base class's status and command calls, and
 * LHPointDeviceCtrlCT translates those same names into points.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceCtrlCT : LHDeviceBase
    {

        /// <summary>
        /// The default name is set after the base constructor runs, so it replaces any name the
        /// base assigned.
        /// </summary>
        public LHDeviceCtrlCT() : base()
        {
            name = LHAbstractLogicResources.Device_Default_Ctrl_CT;
        }

        public int power_status { get; set; }
        public int brightness_level { get; set; }
        public int colour_temperature { get; set; }

        /// <summary>
        /// Raw-data construction is left entirely to the base, and the default name is not applied
        /// here.
        /// </summary>
        public LHDeviceCtrlCT(Dictionary<string, object> rawData) : base(rawData) { }

        /// <summary>
        /// Copies only name, model, online flag, did and parentId. All other state keeps what the
        /// base's parameterless constructor gives it.
        /// </summary>
        public LHDeviceCtrlCT(LHDeviceBase device)
        {
            name = device.name;
            model = device.model;
            IsOnline = device.IsOnline;
            did = device.did;
            parentId = device.parentId;
        }

        public override void InitAttr()
        {
            // The base is called first so its trigger attributes are already in the list before
            // the press state is appended.
            base.InitAttr();
            TriggerAttr.Add(LHPointDeviceBase.PressState);
        }

        public override string GetAttrDesc(string attr, string value)
        {
			// The press state always gets the button-press text, whatever its value. Every other
			// attribute falls through to the base description.
			if (attr == LHPointDeviceBase.PressState)
			{
				return LHAbstractLogicResources.Attribute_Button_Press;
			}
			return base.GetAttrDesc(attr, value);
        }


        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_dimmers.png";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Ctrl_CT;
        }

        /// <summary>
        /// Asks for the three names that LHPointDeviceCtrlCT.FetchPointByAttributeName maps to
        /// points. Brightness is requested as light_level, the same name ControlLightBright sends.
        /// </summary>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			List<string> attrNames = new List<string>();
			attrNames.Add("power_status");
			attrNames.Add("light_level");
			attrNames.Add("colour_temperature");


			base.FetchStatus(attrNames, completionHandler);
		}

		/// <summary>
		/// Each Control method sends one attribute name with an int value through SendCommand, and
		/// the reply reaches the caller's callback.
		/// </summary>
		public void ControlPowerStatus(int powerStatus, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			SendCommand("power_status", powerStatus, completionHandler);
		}

		public void ControlColourTemp(int ctValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
			SendCommand("colour_temperature", ctValue, completionHandler);
		}

		public void ControlLightBright(int brightValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			SendCommand("light_level", brightValue, completionHandler);
		}


    }
}
