/*
 * Tracks a roller curtain's level for its control page. The constructor fetches the current
 * status, SubscribeAttr keeps levelProgress current from pushed updates, and the control calls
 * change the device. levelProgress is the one shared value, and it is read back whenever the page
 * must be redrawn.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;
using LHAbstractLogic;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace CynoRen
{
    public class LHRollCurtainControlViewModel:LHViewModelBase
    {
        private LHDeviceCtrlCurtain curtainDevice;
        private LHRollCurtainControlPage curtainPage;
        public int levelProgress;
        public LHRollCurtainControlViewModel(LHRollCurtainControlPage page,LHAbstractLogic.LHDeviceCtrlCurtain device):base(page)
        {
            curtainDevice = device;
            curtainPage = page;
            // If the status has no level entry, the page is still updated with whatever
            // levelProgress already holds, which is 0 on a new instance.
            curtainDevice?.FetchStatus((arg1, arg2) => {
                if (arg1.ContainsKey("level"))
                {
                    var level = (Dictionary<string, object>)arg1["level"];
                    levelProgress = LHValidation.ToInt(level, "value");
                }
                curtainPage.UpdateLevelAndProgress(levelProgress);
            });
        }

        public void SubscribeAttr(LHCurtainControlPage page = null)
        {
            LHDeviceCtrlCurtain tmpDevice = this.curtainDevice;
            if (tmpDevice == null)
            {
                return;
            }

            // Subscribes to level and status, but only level pushes change the stored value and
            // the page. UnSubscribeAttr drops the same two keys.
            tmpDevice.SubscribeAttrV2(new List<string> { "level", "status" }, pair =>
            {
                try
                {
                    var key = LHValidation.ToString(pair, "key");
                    if (key == "level")
                    {
                        var level = LHValidation.ToInt(pair, "value");
                        levelProgress = level;
                        curtainPage?.UpdateLevelAndProgress(level);
                    }
                }
                catch (Exception e)
                {

                }
            });
        }

        public void UnSubscribeAttr()
		{
            LHDeviceCtrlCurtain tmpDevice = this.curtainDevice;
            if (tmpDevice == null)
            {
                return;
            }
            tmpDevice.UnsubscribeAttr(new List<string>{"level","status"});
        }

        public void controlCurtain(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Always targets channel 0 with the given command value.
            this.curtainDevice.ControlChnlState(0, cmdValue, completionHandler);
        }

        /// <summary>
        /// On success the requested level becomes the stored value. On failure the page is redrawn
        /// with the last known level, so the control returns to it.
        /// </summary>
        public void controlCutainLevel(int cmdValue)
        {
            curtainDevice.ControlCurtainLevel(cmdValue, (arg1, arg2) => {
                if (arg2 == null)
                {
                    levelProgress = cmdValue;
                }
                else
                {
                    curtainPage.UpdateLevelAndProgress(levelProgress);
                }
            });
        }
    }
}
