/*
 * Holds the on/off, colour temperature and brightness state of one lamp and exchanges it with the
 * device through LHDeviceCtrlCT. The constructor fetches the initial status and then asks the view
 * to redraw. SubscribeAttr applies attribute changes that the device pushes, and ChangeLightState
 * toggles power and records the device's answer. Power changes are also copied to the grid item's
 * on_off attribute so that item stays in step.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;

namespace AlnoRio
{
    public class LHMainCTControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Attribute keys used in status responses, subscriptions and push messages; each
        /// attribute's data sits under the "value" key.
        /// </summary>
        static readonly string power_status = "power_status";
        static readonly string colour_temperature = "colour_temperature";
        static readonly string light_level = "light_level";
        static readonly string val = "value";

        LHMainCTControlView controlView;
        LHDeviceCtrlCT ctrlCTDevice;

        /// <summary>
        /// Derived from isOpen: sl_12.png when on and sl_11.png when off, with an Images/ prefix on
        /// iOS.
        /// </summary>
        public string IconName
        {
            get
            {
                string iconStr = "sl_11.png";

                if (this.isOpen)
                {
                    iconStr = "sl_12.png";
                }

                if (Device.RuntimePlatform == Device.iOS)
                {
                    iconStr = "Images/" + iconStr;
                }

                return iconStr;
            }
        }

        /// <summary>
        /// Local copy of the power state, updated from the fetch, from pushes and from toggle
        /// responses; updaters compare against it before changing the icon.
        /// </summary>
        bool isOpen = false;
        /// <summary>
        /// Kept on the picker's scale, not the device's; the constructor converts the device
        /// reading.
        /// </summary>
        public int colourTempValue { get; set; }
        public int brightValue { get; set; }

        LHGridItemData itemData;
        public LHMainCTControlViewModel(LHMainCTControlView view, LHGridItemData data)
        {
            controlView = view;
            itemData = data;
            ctrlCTDevice = new LHDeviceCtrlCT() { did = data.Service.AppId, model = data.Service.AppType };
            ctrlCTDevice.FetchStatus((arg1,arg2)=> {
                try
                {
                    // A missing key or wrong type throws and is caught below. Fields parsed before
                    // the failure keep their new values, and the view is refreshed either way.
                    var pow_status = (Dictionary<string, object>)arg1[power_status];
                    isOpen = LHValidation.ToString(pow_status, val) != "0";

                    var col_temper = (Dictionary<string, object>)arg1[colour_temperature];
                    int ctVal = LHValidation.ToInt(col_temper, val);
                    // Skips a zero reading, which would divide by zero, and leaves colourTempValue
                    // unchanged. Otherwise it inverts the view's mapping with integer division: a
                    // device value of 370 gives 1000000 / 370 - 2700 = 2702 - 2700 = 2.
                    if (ctVal != 0)
                    {
                        colourTempValue = 1000000 / ctVal - 2700;
                    }

                    var val_bright = (Dictionary<string, object>)arg1[light_level];
                    brightValue = LHValidation.ToInt(val_bright, val);
                }
                catch (Exception ex)
                {
                    LHLog.Log(LHLog.Error, String.Format("LHMainCTControlViewModel FetchStatus ERROR:{0}",ex.Message));
                }
                controlView.UpdateStatus();
            });
        }

        public void SubscribeAttr()
        {
            ctrlCTDevice?.SubscribeAttrV2(new List<string>() { power_status, colour_temperature, light_level }, (pair) =>
            {
                try {
                    string key = LHValidation.ToString(pair, "key");
                    // A power push changes the icon and grid item only when it differs from the
                    // known state.
                    if (key == power_status) {
                        bool attr = (LHValidation.ToString(pair, val) != "0");
                        if (isOpen != attr)
                        {
                            this.isOpen = attr;
                            controlView.UpdateSourceImage();

                            itemData.SynchronAttrValue("on_off", LHValidation.ToString(pair, val));
                        }
                    }
                    else if(key == colour_temperature) {
                        // A colour temperature or brightness push that arrives while the lamp is
                        // marked off sends a power-on request, because isOpen is false, and marks
                        // the lamp on at once without waiting for the response. A colour
                        // temperature push stores no value here.
                        if (!isOpen)
                        {
                            ChangeLightState();
                            isOpen = true;
                            controlView.UpdateSourceImage();
                        }
                    }
                    else if (key == light_level) {
                        // Only brightValue is stored; the brightness picker is not refreshed from
                        // this path.
                        brightValue = LHValidation.ToInt(pair, val);
                        if (!isOpen)
                        {
                            ChangeLightState();
                            isOpen = true;
                            controlView.UpdateSourceImage();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LHLog.Log(LHLog.Error, String.Format("LHMainCTControlViewModel SubscribeAttr ERROR:{0}", ex.Message));
                }
            });
        }

        public void UnSubscribeAttr()
        {
            ctrlCTDevice?.UnsubscribeAttr(new List<string>() { power_status, colour_temperature, light_level });
        }

        public void ControlColourTemp(int value)
        {
            ctrlCTDevice.ControlColourTemp(value, (arg1, arg2) => {});
        }

        public void ControlBright(int value)
        {
            ctrlCTDevice.ControlLightBright(value, (arg1, arg2) => { });
        }

        public void ChangeLightState()
        {
            // IsBusy, from the MvvmHelpers base class, keeps a second toggle from being sent while
            // one is pending. It is cleared as soon as any response arrives, whether or not it
            // carries an error.
            if (IsBusy)
            {
                return;
            }

            this.IsBusy = true;

            // 执行开，关灯操作
            ctrlCTDevice.ControlPowerStatus(isOpen ? 0 : 1,async (response, err) => {
                this.IsBusy = false;

                if (err != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.send_failed);
                    return;
                }

                try {
                    // The shown state comes from the device's response rather than from the value
                    // sent, so a response reporting the old state leaves the icon as it was.
                    var pow_status = (Dictionary<string, object>)response[power_status];

                    var attr = (LHValidation.ToString(pow_status, val) != "0");
                    if (isOpen != attr)
                    {
                        this.isOpen = attr;
                        controlView.UpdateSourceImage();

                        itemData.SynchronAttrValue("on_off", LHValidation.ToString(pow_status, val));
                    }
                }
                catch(Exception ex) {
                    LHLog.Log(LHLog.Error, String.Format("LHMainCTControlViewModel ChangeLightState ERROR:{0}", ex.Message));
                }
            });
        }
    }
}
