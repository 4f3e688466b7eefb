/*
 * Models a VRV air-conditioner controller on top of LHDeviceBase, supplying its settings page
 * name, icon file and default name resource, with ac_state as a plain settable property.
 */
using System.Collections.Generic;
using System.Security;
using LorlaRia;

namespace LHAbstractLogic
{
public class LHDeviceVRVAircon : LHDeviceBase
{
public int ac_state { get; set; }
#region life cycle

        public LHDeviceVRVAircon()
        {
            this.name = global::LHAbstractLogic.LHAbstractLogicResources.Device_Default_Ctrl_VRV;         
        }

        public LHDeviceVRVAircon(Dictionary<string,object> rawData)
            :base(rawData)
        {         
        }
#endregion
		public override string GetDevicePageNameString()
		{
			return "LHVRVAirconDeviceSettingsPage"; 
		}
        public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_vrvaircon.png";
		}
        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Ctrl_VRV;
        }

        public override string ToString()
        {
            // The first placeholder is filled with the literal text "currentState", not a field
            // value.
            return string.Format("[LHDeviceVRVAircon: currentState={0}, ac_state={1}]", "currentState", this.ac_state);
        }

    }
}
