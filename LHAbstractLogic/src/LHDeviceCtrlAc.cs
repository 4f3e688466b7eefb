/*
 * Models an air-conditioner controller device. It keeps an LHACState tied to the device's did,
 * adds the press state to the base trigger attributes with its own label, and maps to the sensor
 * page and thermostat icon. Each constructor creates the state directly. The getter consults
 * LHACStateCache only when the field has been set to null afterwards, and falls back to a fresh
 * state for did.
 */
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace LHAbstractLogic

{
    /**
    	The Class for Device CtrlAc
    */
    public class LHDeviceCtrlAc : LHDeviceBase
    {
		private LHACState acState;

		public LHACState currentState
		{
			get
			{
				// This branch is reached only after null has been assigned through the setter. A
				// cached state for this did is preferred over a new one.
				if (acState == null) {
					acState = LHACStateCache.FetchACStateCache(did)
						?? new LHACState(did, "prisalin.acpartner");
				}
				return acState;
			}
			set{
				acState = value;
			}
		}

		/** bind_ht_did */
		public string bind_ht_did { get; set; }

		/** ac_state */
		public int ac_state { get; set; }

		public LHDeviceCtrlAc()
        {
			this.name = LHAbstractLogicResources.Device_Default_ctrlac;
			// The base constructor has already run, so the state is keyed by whatever did value
			// exists at this point.
			this.currentState = new LHACState(this.did, "prisalin.acpartner");
        }

        public LHDeviceCtrlAc(Dictionary<string, object> rawData)
			: base(rawData)
		{
			// This runs after base(rawData), so the state uses the did the base constructor left.
			this.currentState = new LHACState(this.did, "prisalin.acpartner");
		}
		public override void InitAttr()
		{
			base.InitAttr ();
			// This adds to the entries the base just registered instead of replacing them.
			this.TriggerAttr.Add(LHPointDeviceBase.PressState);
		}

		public override string GetAttrDesc(string attr, string value)
		{

			// Press state gets one fixed label whatever its value; every other attribute goes to
			// the base.
			if (attr == LHPointDeviceBase.PressState) {
				return LHAbstractLogicResources.Attribute_Button_Press;
			}
			return base.GetAttrDesc (attr, value);
		}

		public override string GetDevicePageNameString()
		{
			return "LHSensorDevicePage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_thermostat.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_ctrlac;
		}

		public override string ToString()
		{
			return string.Format("[LHDeviceCtrlAc: currentState={0}, bind_ht_did={1}, ac_state={2}]", this.currentState, this.bind_ht_did, this.ac_state);
		}
    }
} 
