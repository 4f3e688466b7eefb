/*
 * Backs the gateway corridor-light control view. The constructor builds a gateway device from the
 * grid item's service id and type, fetches the light's on/off state, colour and brightness, and
 * then asks the view to refresh. While subscribed, pushed attribute changes keep isOpen in step.
 * ChangeLightState sends a command and applies the state found in the reply. The isOpen flag is
 * shared by all these paths and drives IconName, so each path that changes it also asks the view
 * to update its image.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio.LHViewModel.MainViewModel
{
    public class LHGatewayLightControlViewModel:MvvmHelpers.BaseViewModel
    {
        private LHGatewayLightControlView controlView;

        /// <summary>
        /// Picks the closed icon, or the open one when isOpen is set. On Android the name gets the
        /// Images folder prefix, so an open light gives "Images/sl_12.png" there and "sl_12.png"
        /// elsewhere.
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

        private LHDeviceGateway deviceGateWay;

        /// <summary>
        /// Light on/off state: any status string other than "0" counts as on.
        /// </summary>
        private bool isOpen;
        private LHGridItemData itemData;

        /// <summary>
        /// Set by the initial fetch only; the subscription and control paths below leave both
        /// values untouched.
        /// </summary>
        public int argbValue { get; set; }
        public int brightValue { get; set; }


        public LHGatewayLightControlViewModel(LHGatewayLightControlView view,LHGridItemData data)
        {
            controlView = view;
            itemData = data;

            deviceGateWay = new LHDeviceGateway { did = data.Service.AppId, model = data.Service.AppType };
            // Reads three nested attribute dictionaries in order. If one is missing or not a
            // dictionary, the cast throws, the fields after it keep their previous values, and the
            // view is still refreshed below.
            deviceGateWay.FetchStatus((arg1, arg2) =>
            {
                try
                {
                    var attrs = (Dictionary<string, object>)arg1["corridor_light_status"];
                    isOpen = LHValidation.ToString(attrs, "value") == "0" ? false : true;
                    attrs = (Dictionary<string, object>)arg1["corridor_light_argb"];
                    argbValue = LHValidation.ToInt(attrs, "value");
                    attrs = (Dictionary<string, object>)arg1["corridor_light_bright"];
                    brightValue = LHValidation.ToInt(attrs, "value");
                }
                catch (Exception e)
                {
                }

                // Sits outside the try block, so the view redraws from whatever values were read,
                // even after a failed read.
                controlView.updateStatus();
            });
        }

        /// <summary>
        /// Registers for pushed changes of the status and colour attributes, and does nothing if no
        /// device exists. A status push acts only when it differs from isOpen; it then mirrors the
        /// raw value into the grid item and redraws the icon.
        /// </summary>
        public void SubscribeAttr()
        {
            if(deviceGateWay==null)
            return;

            List<string> attrs = new List<string>();
            attrs.Add("corridor_light_argb");
            attrs.Add("corridor_light_status");
            deviceGateWay.SubscribeAttrV2(attrs, async pair => {
                try{
                    var key = LHValidation.ToString(pair, "key");
                    if (key == "corridor_light_status")
                    {
                        bool open = LHValidation.ToString(pair, "value") == "0" ? false : true;
                        if (isOpen != open)
                        {
                            itemData.SynchronAttrValue("corridor_light_status", LHValidation.ToString(pair, "value"));
                            isOpen = open;
                            controlView.UpdateSourceImage();
                        }
                    }
                    else if (key == "corridor_light_argb")
                    {
                        // A colour push implies the light is on, so a closed light is marked open
                        // without waiting for a status push. An already open light is left as it
                        // is.
                        if (!isOpen)
                        {
                            isOpen = true;
                            controlView.UpdateSourceImage();
                        }
                    }
                }catch(Exception e){}
            });
        }

        /// <summary>
        /// Releases the same two attribute names that SubscribeAttr registers.
        /// </summary>
        public void UnSubscribeAttr()
        {
            if (deviceGateWay == null)
                return;

            List<string> attrs = new List<string>();
            attrs.Add("corridor_light_status");
            attrs.Add("corridor_light_argb");
            deviceGateWay.UnsubscribeAttr(attrs);
        }

        /// <summary>
        /// Sends the colour and ignores the reply, so argbValue is not updated here.
        /// </summary>
        public void controlRGB(int value)
        {
            deviceGateWay.ControlLightRGB(value, async (arg1, arg2) =>
            {

            });
        }

        /// <summary>
        /// Sends the brightness and ignores the reply, so brightValue is not updated here.
        /// </summary>
        public void controlBright(int value)
        {
            deviceGateWay.ControlLightBright(value, async (arg1, arg2) =>
            {

            });
        }


        /// <summary>
        /// IsBusy blocks overlapping commands: a second call while one is pending returns at once.
        /// The flag is cleared first thing in the reply, so a failed command frees it too. The new
        /// state is taken from the reply rather than flipped locally.
        /// </summary>
        public void ChangeLightState()
        {
            if (IsBusy) return;
            IsBusy = true;
            deviceGateWay.ControlCorridor(2, async (response, err) =>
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
                        Dictionary<string, object> attrs = (Dictionary<string, object>)response["corridor_light_status"];
                        bool newOpen = LHValidation.ToString(attrs, "value") == "0" ? false : true;
                        // Only a real change redraws the icon and updates the grid item's copy of
                        // the status.
                        if (isOpen != newOpen)
                        {
                            isOpen = newOpen;
                            controlView.UpdateSourceImage();
                            itemData.SynchronAttrValue("corridor_light_status", LHValidation.ToString(attrs, "value"));
                        }

                    }
                    catch (Exception e)
                    { }
                }
            });
        }

        /// <summary>
        /// Same handling as the SubscribeAttr callback, for a single pushed key/value pair.
        /// </summary>
        private void OnAttrChanged(Dictionary<string, object> pair)
        {
            try
            {
                var key = LHValidation.ToString(pair, "key");
                if (key == "corridor_light_status")
                {
                    bool open = LHValidation.ToString(pair, "value") == "0" ? false : true;
                    if (isOpen != open)
                    {
                        itemData.SynchronAttrValue("corridor_light_status", LHValidation.ToString(pair, "value"));
                        isOpen = open;
                        controlView.UpdateSourceImage();
                    }
                }
                else if (key == "corridor_light_argb")
                {
                    if (!isOpen)
                    {
                        isOpen = true;
                        controlView.UpdateSourceImage();
                    }
                }
            }
            catch (Exception e)
            {
            }

        }


    }
}
