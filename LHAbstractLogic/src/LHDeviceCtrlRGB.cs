/*
 * Models an RGB light controller with three status attributes: power, brightness and colour. Each
 * attribute is read through the base FetchStatus and written through SendCommand, using the
 * property's own name as the attribute key. The parameterless constructor gives a default
 * localised name, and the dictionary constructor defers to the base. A third constructor re-types
 * an existing base device by copying its identity fields. The Es and Aq subclasses add only
 * constructors.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceCtrlRGB: LHDeviceBase
    {
        /// <summary>
        /// 电源状态
        /// </summary>
        /// <value>The power status.</value>
        public int power_status { get; set; }

        /// <summary>
        /// 亮度
        /// </summary>
        /// <value>The light level.</value>
        public int light_level { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        /// <value>The light rgb.</value>
        public int light_rgb { get; set; }

        public LHDeviceCtrlRGB()
        {
            name = LHAbstractLogicResources.Device_Default_RGB;
        }

        public LHDeviceCtrlRGB(Dictionary<string, object> rawData) : base(rawData)
        {
        }

        /// <summary>
        /// Copies only name, model, online flag, did and parentId. The three status properties
        /// start at 0 until a fetch fills them.
        /// </summary>
        public LHDeviceCtrlRGB(LHDeviceBase device)
        {
            this.name = device.name;
            this.model = device.model;
            this.IsOnline = device.IsOnline;
            this.did = device.did;
            parentId = device.parentId;
        }

        /// <summary>
        /// Returns the same icon whatever onoff is.
        /// </summary>
        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_dimmers.png";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_RGB;
        }

        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Asks for all three attributes in one request, using the same names that the Control
            // methods below send.
            var fetchRequest = new List<string> { "power_status", "light_level", "light_rgb" };
            FetchStatus(fetchRequest, completionHandler);
        }

        public void ControlPowerStatus(int powerStatus, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            SendCommand("power_status", powerStatus, completionHandler);
        }

        /// <summary>
        /// The colour goes out as a single int under "light_rgb", unchanged.
        /// </summary>
        public void ControlLightRGB( int rgbValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            SendCommand("light_rgb", rgbValue, completionHandler);
        }

        public void ControlLightBright(int brightValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            SendCommand("light_level", brightValue, completionHandler);
        }


    }

    public class LHDeviceCtrlRGBEs : LHDeviceCtrlRGB
    {
        public LHDeviceCtrlRGBEs()
        {
        }
        public LHDeviceCtrlRGBEs(Dictionary<string, object> rawData) : base(rawData)
        {
        }
    }

    public class LHDeviceCtrlRGBAq: LHDeviceCtrlRGB
    {
        public LHDeviceCtrlRGBAq()
        {
        }

        public LHDeviceCtrlRGBAq(Dictionary<string, object> rawData):base(rawData)
        {
        }
    }
}
