/*
 * Models a plug gateway on top of LHDeviceGateway and caches its settings in public fields.
 * FetchStatus(Action) asks the base FetchStatus for six keys and, for each key the reply contains,
 * copies its "value" entry: the four switches become bools, max_power an int and power a string.
 * Keys absent from the reply leave the field at its previous value, so MaxPower stays 2500 and
 * power stays null until a reply includes them.
 */
using System;
using System.Collections.Generic;
using System.Security;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDevicePlugGateway : LHDeviceGateway
	{
		public bool IsButtonLock = false;
		public bool IsPowOffMemory = false;
		public bool IsNightTipLight = false;
		public bool IsChargePrptect = false;
		public int MaxPower = 2500;
		public string power = null;
        public LHDevicePlugGateway():base()
		{
			this.name = global::LHAbstractLogic.LHAbstractLogicResources.Device_86plug_Gateway;
		}	
        public LHDevicePlugGateway(Dictionary<string,object> rawData):base(rawData)
        {
        }
		public override string GetDevicePageNameString()
		{
			return "LHPlugGatewayPage";
		}
		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_outlet.png";
		}
        /// <summary>
        /// An overload taking only a callback; it calls base.FetchStatus explicitly with the fixed
        /// key list.
        /// </summary>
        public void FetchStatus(Action completeAction)
		{
			List<string> args = new List<string>(){ "button_lock", "power_off_memory", "night_tip_light", "charge_protect", "max_power", "power"};
			base.FetchStatus(args, (Dictionary<string, object> arg1, Exception arg2) =>
			{
				//query
				if (arg1.ContainsKey("button_lock"))
				{
					Dictionary<string, object> queryButtonLockDic = (Dictionary<string, object>)arg1["button_lock"];
						// Any non-zero value counts as on, so 1 or 2 both give true and only 0
						// gives false.
						IsButtonLock = (LHValidation.ToInt(queryButtonLockDic, "value") == 0 ? false : true);
				}
				if (arg1.ContainsKey("power_off_memory"))
				{
					Dictionary<string, object> queryPowOffMemoryDic = (Dictionary<string, object>)arg1["power_off_memory"];
					IsPowOffMemory = (LHValidation.ToInt(queryPowOffMemoryDic, "value") == 0 ? false : true);
				}
				if (arg1.ContainsKey("night_tip_light"))
				{
					Dictionary<string, object> queryNightTipLightDic = (Dictionary<string, object>)arg1["night_tip_light"];
					IsNightTipLight = (LHValidation.ToInt(queryNightTipLightDic, "value") == 0 ? false : true);
				}
				if (arg1.ContainsKey("charge_protect"))
				{
					Dictionary<string, object> queryChargePrptectDic = (Dictionary<string, object>)arg1["charge_protect"];
					IsChargePrptect = (LHValidation.ToInt(queryChargePrptectDic, "value") == 0 ? false : true);
				}
				if (arg1.ContainsKey("max_power"))
				{
					Dictionary<string, object> queryMaxPower = (Dictionary<string, object>)arg1["max_power"];
					MaxPower = LHValidation.ToInt(queryMaxPower, "value");
				}
				if (arg1.ContainsKey("power"))
				{
					Dictionary<string, object> queryPower = (Dictionary<string, object>)arg1["power"];
					power = LHValidation.ToString(queryPower, "value");
				}
				//complete
				completeAction?.Invoke();
			});
		}
	}
}
