using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Plug
    */
	public class LHDevicePlug : LHDeviceBase
    {
        public LHDevicePlug()
        {
            this.name = LHAbstractLogicResources.Device_Default_Plug;
        }

        public LHDevicePlug(Dictionary<string, object> rawData)
            : base(rawData)
        { }

		/// <summary>
		/// 是否打开
		/// </summary>
		/// <value><c>true</c> if is opened; otherwise, <c>false</c>.</value>
        public bool isOpened { get; set; }

        /// <summary>
        /// Plain fields, not properties, so anything that only fills properties skips them.
        /// </summary>
        public int voltage;

        public int power;

        public float energy;

		/// <summary>
		/// 获取设备页面名字信息
		/// </summary>
		/// <returns>The device page name string.</returns>
        public override string GetDevicePageNameString()
        {
            return "LHPlugSettingPage";
        }

		/// <summary>
		/// 获取设备图标文件名
		/// </summary>
		/// <returns>The device icon file name.</returns>
		/// <param name="onoff">Onoff.</param>
        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_plug.png";
        }

		/// <summary>
		/// 获取默认设备名字
		/// </summary>
		/// <returns>The default device name.</returns>
        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Plug;
        }

		/// <summary>
		/// 控制通道开关
		/// </summary>
		/// <param name="chnl">控制通道</param>
		/// <param name="cmdValue">传入值</param>
		/// <param name="completionHandler">回调</param>
        public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // chnl is ignored; the plug has one outlet.
            this.SendCommand("isOpened", cmdValue, completionHandler);
        }

		#region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="completionHandler"></param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Each key matches a member name of this class.
            var list = new List<string>(new string[] {
                "isOpened",
                "voltage",
                "power",
                "energy",
            });

            // The result goes to the caller without local parsing.
            base.FetchStatus(list, completionHandler);
        }
		#endregion
	}
} 
