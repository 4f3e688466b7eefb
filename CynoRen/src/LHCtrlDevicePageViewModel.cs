/*
 * Holds and toggles a device's "power_off_memory" setting for its control page. FetchCtrlLnStatus
 * reads the attribute's "value" field into PowerOffMemory. ChangePowerOffMemoryState sends the
 * opposite value behind a loading tip. Both always call the page's updateUI when the device
 * replies, so on failure the page redraws with the previous value.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace CynoRen
{
    public class LHCtrlDevicePageViewModel : LHViewModelBase
    {
        private LHDeviceBase currentDevice;
        private LHCtrlDevicePage currentpage;
		private int _PowerOffMemory;
        public int PowerOffMemory
        {
            set
            {
                _PowerOffMemory = value;
            }
            get
            {
                return _PowerOffMemory;
            }
        }
        public LHCtrlDevicePageViewModel(LHCtrlDevicePage page, LHDeviceBase device) : base(page)
        {
            currentDevice = device;
            currentpage = page;
        }

        public void FetchCtrlLnStatus() 
        {
            // When the fetch returns an error or lacks the key, PowerOffMemory keeps its old
            // value, but the page is still refreshed.
            currentDevice.FetchStatus(new List<string>() { "power_off_memory" }, (result, e) => 
            {
                if (null == e)
                {
                    if (result.ContainsKey("power_off_memory"))
                    {
                        // The attribute entry is itself a dictionary whose "value" field holds the
                        // setting.
                        var resultTemp = (Dictionary<string, object>)result["power_off_memory"];
                        PowerOffMemory = LHValidation.ToInt(resultTemp, "value");
                    }
                }

                currentpage.updateUI();
            });
        }

        private void UpdataUI()
        { 
        }

        public async void ChangePowerOffMemoryState() 
        {
            int cmdValue;
            // Any nonzero stored value counts as on and is switched to 0; 0 is switched to 1.
            if (0 != PowerOffMemory)
            {
                cmdValue = 0;
            }
            else
            {
                cmdValue = 1;
            }

            await LHTips.instance.ShowLoading(null);
            currentDevice.SendCommand("power_off_memory", cmdValue, async (result, e) =>
                {
                    // The loading tip is closed before anything else, whether or not the command
                    // failed.
                    await LHTips.instance.OnClose();

                    if (null == e) {
                        // Stored only on success, so the updateUI below shows the confirmed state.
                        PowerOffMemory = cmdValue;
                    }

                    currentpage.updateUI();
                });
        }
    }
}
