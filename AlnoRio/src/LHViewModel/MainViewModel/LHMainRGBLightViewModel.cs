/*
 * Backs the RGB light control view in the same way as the gateway light. The constructor builds an
 * RGB light device from the grid item's service, fetches power status, colour and level, then
 * refreshes the view. Pushed attribute changes and the reply to ChangeLightState update the shared
 * isOpen flag, which IconName reads, and mirror status changes into the grid item. A pushed
 * light_level also updates brightValue, and the power command sent is chosen from the current
 * state.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio.LHViewModel.MainViewModel
{
    public class LHMainRGBLightViewModel:MvvmHelpers.BaseViewModel
    {
        private LHMainRGBLightControlView controlView;

        /// <summary>
        /// Same naming as the gateway view model: sl_12 when on, sl_11 when off, with an Images/
        /// prefix on Android.
        /// </summary>
        public string IconName
        {
            get
            {
                var iconname = "sl_11.png";
                if (isOpen)
                {
                    iconname = "sl_12.png";
                }
                if (Device.OS == TargetPlatform.Android)
                {
                    iconname = "Images/" + iconname;
                }

                return iconname;
            }
        }

        private LHDeviceCtrlRGB rgbLightDevice;

        /// <summary>
        /// Any power_status string other than "0" is treated as on.
        /// </summary>
        private bool isOpen;
        private LHGridItemData itemData;

        /// <summary>
        /// argbValue is set only by the initial fetch; brightValue is also overwritten by pushed
        /// light_level pairs.
        /// </summary>
        public int argbValue { get; set; }
        public int brightValue { get; set; }


        public LHMainRGBLightViewModel(LHMainRGBLightControlView view, LHGridItemData data)
        {
            controlView = view;
            itemData = data;

            rgbLightDevice = new LHDeviceCtrlRGB { did = data.Service.AppId, model = data.Service.AppType };
            // Casts each attribute to a dictionary in turn. A missing key or a wrong type stops
            // the reads at that point and keeps the earlier values, and the view is still
            // refreshed afterwards.
            rgbLightDevice.FetchStatus((arg1, arg2) => {
                try
                {
                    Dictionary<string, object> attrs = (Dictionary<string, object>)arg1["power_status"];
                    isOpen = LHValidation.ToString(attrs, "value") == "0" ? false : true;
                    attrs = (Dictionary<string, object>)arg1["light_rgb"];
                    argbValue = LHValidation.ToInt(attrs, "value");
                    attrs = (Dictionary<string, object>)arg1["light_level"];
                    brightValue = LHValidation.ToInt(attrs, "value");
                }
                catch (Exception e)
                {
                }

                controlView.updateStatus();
            });
        }

        /// <summary>
        /// Registers the three listed names for pushed changes, and does nothing if no device was
        /// built. The handler dispatches on the pushed key. A power change sets isOpen, redraws,
        /// and then stores the raw value in the grid item under the pushed key.
        /// </summary>
        public void SubscribeAttr()
        {
            if (rgbLightDevice == null)
                return;

            List<string> attrs = new List<string>();
            attrs.Add("power_status");
            attrs.Add("light_rgb");
            attrs.Add("power_level");
            rgbLightDevice.SubscribeAttrV2(attrs, async pair => {
                try
                {
                    var key = LHValidation.ToString(pair, "key");
                    if (key == "power_status")
                    {
                        bool open = LHValidation.ToString(pair, "value") == "0" ? false : true;
                        if (isOpen != open)
                        {
                            isOpen = open;
                            controlView.UpdateSourceImage();
                            itemData.SynchronAttrValue(key, LHValidation.ToString(pair, "value"));
                        }
                    }
                    else if (key == "light_rgb")
                    {
                        // A colour push means the light is on, so a closed light is switched to
                        // open and redrawn.
                        if (!isOpen)
                        {
                            isOpen = true;
                            controlView.UpdateSourceImage();
                        }
                    }
                    else if (key == "light_level")
                    {
                        // Parses the pushed level as an integer into brightValue; the view is not
                        // asked to redraw.
                        brightValue = LHValidation.ToInt(pair, "value");
                    }
                }catch(Exception e){}
            });
        }

        /// <summary>
        /// Releases the same three names that SubscribeAttr registers.
        /// </summary>
        public void UnSubscribeAttr()
        {
            if (rgbLightDevice == null)
                return;

            List<string> attrs = new List<string>();
            attrs.Add("power_status");
            attrs.Add("light_rgb");
            attrs.Add("power_level");
            rgbLightDevice.UnsubscribeAttr(attrs);
        }

        /// <summary>
        /// Sends the colour and ignores the reply, so argbValue stays as fetched.
        /// </summary>
        public void controlRGB(int value)
        {
            rgbLightDevice.ControlLightRGB(value, async (arg1, arg2) =>
            {

            });
        }


        /// <summary>
        /// Sends the brightness and ignores the reply, so brightValue changes only through fetch or
        /// push.
        /// </summary>
        public void controlBright(int value)
        {
            rgbLightDevice.ControlLightBright(value, async (arg1, arg2) =>
            {

            });
        }

        /// <summary>
        /// Asks for the opposite of the current state: isOpen true sends 0 and false sends 1,
        /// matching the reading of "0" as off. IsBusy blocks a second tap until the reply arrives,
        /// and it is reset before the error check so a failure frees it too.
        /// </summary>
        public void ChangeLightState()
        {

            if (IsBusy) return;
            IsBusy = true;

            rgbLightDevice.ControlPowerStatus(isOpen?0:1, async (response, err) =>
            {
                IsBusy = false;
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.MainPage_Edit_InfoAndCtrl_Error, 2, true);
                }
                else
                {
                    try
                    {
                        Dictionary<string, object> attrs = (Dictionary<string, object>)response["power_status"];
                        bool newOpen = LHValidation.ToString(attrs, "value") == "0" ? false : true;
                        // The state shown is the one in the reply, so if the device reports no
                        // change, nothing is redrawn or synced.
                        if (isOpen != newOpen)
                        {
                            isOpen = newOpen;
                            controlView.UpdateSourceImage();
                            itemData.SynchronAttrValue("power_status", LHValidation.ToString(attrs, "value"));
                        }

                    }
                    catch (Exception e)
                    { }
                }
            });
        }

        /// <summary>
        /// Same dispatch as the SubscribeAttr handler, for one key/value pair.
        /// </summary>
        private void OnAttrChanged(Dictionary<string, object> pair)
        {
            try
            {
                var key = LHValidation.ToString(pair, "key");
                if (key == "power_status")
                {
                    bool open = LHValidation.ToString(pair, "value") == "0" ? false : true;
                    if (isOpen != open)
                    {
                        isOpen = open;
                        controlView.UpdateSourceImage();
                        itemData.SynchronAttrValue(key, LHValidation.ToString(pair, "value"));
                    }
                }
                else if (key == "light_rgb")
                {
                    if (!isOpen)
                    {
                        isOpen = true;
                        controlView.UpdateSourceImage();
                    }
                }
                else if (key == "light_level")
                {
                    brightValue = LHValidation.ToInt(pair, "value");
                }
            }catch(Exception e){}
        }
    }
}
