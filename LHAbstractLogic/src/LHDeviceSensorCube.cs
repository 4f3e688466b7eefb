/*
 * Models a motion cube with a status string and a rotate value exposed through read-only
 * properties. It registers Status as its only trigger. GetAttrDesc maps known gesture values to
 * localized labels and sends anything else to the base. FetchStatus requests status and rotate
 * through the base fetch. The page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Cube
    */
	public class LHDeviceSensorCube : LHDeviceBase
    {
        public LHDeviceSensorCube()
        {
            this.name = LHAbstractLogicResources.Device_Default_Cube;
		}

        public LHDeviceSensorCube(Dictionary<string, object> rawData)
            : base(rawData)
        { }

        /// <summary>
        /// The public field can be written directly; Status only reads it. Rotate follows the same
        /// pattern.
        /// </summary>
        public string status;
        public string Status
        {
            get
            {
                return this.status;
            }
        }

        public int rotate;
        public int Rotate
        {
            get
            {
                return this.rotate;
            }
        }




        #region 触发条件

        /// <summary>
        /// This skips base.InitAttr and adds only Status to the trigger list.
        /// </summary>
        public override void InitAttr()
        {
            this.TriggerAttr.Add(LHPointDeviceBase.Status);
        }

        public override string GetAttrDesc(string attr, string value)
        {
            string returnValue = "";
            // The switch is on value, not attr. So "flip90" gets the flip90 label under any
            // attribute name, and a null value goes to default.
            switch (value)
            {
                case "flip90": returnValue = LHAbstractLogicResources.Attribute_cube_status_flip90; break;
                case "flip180": returnValue = LHAbstractLogicResources.Attribute_cube_status_flip180; break;
                case "move": returnValue = LHAbstractLogicResources.Attribute_cube_status_move; break;
                case "tap_twice": returnValue = LHAbstractLogicResources.Attribute_cube_status_tap_twice; break;
                case "shake_air": returnValue = LHAbstractLogicResources.Attribute_cube_status_shake_air; break;
                case "swing": returnValue = LHAbstractLogicResources.Attribute_cube_status_swing; break;
                case "rotate": returnValue = LHAbstractLogicResources.Attribute_cube_status_rotate; break;
                case "alert": returnValue = LHAbstractLogicResources.Attribute_cube_status_alert; break;
                default: break;
            }
            // An unlisted value leaves returnValue empty, so the base gives the description. A
            // whitespace-only resource would also fall through to the base.
            if (!string.IsNullOrWhiteSpace(returnValue)) { return returnValue; }
            return base.GetAttrDesc(attr, value);
        }
        #endregion

        public override string GetDevicePageNameString()
        {
            return "LHSensorDevicePage";
		}

        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_cube.png";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Cube;
		}

		#region refresh
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="completionHandler"></param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The handler receives the base fetch result directly.
            var list = new List<string>(new string[] {
                "status",
                "rotate",
            });

            base.FetchStatus(list, completionHandler);
        }
		#endregion
	}
} 
