/*
 * Backs a sensor device page with two independent jobs. UpdateUnit finds the device's sensor
 * services, first from the position's cached services and otherwise from the network. It then asks
 * the server for the first service's value unit and passes it to the page. FetchCtrlLnStatus reads
 * the device's power_off_memory value and shows it on the page's switch. It wires the switch once,
 * so that a tap sends the opposite value and keeps it only when the device accepts.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json;

namespace CynoRen
{
    public class LHSensorDeviceViewModel : LHViewModelBase
    {
        LHDeviceBase currentDevice;
        LHSensorDevicePage sensorDevicePage;
        /// <summary>
        /// Last value of power_off_memory known to be on the device. 1 shows the switch on, and
        /// taps toggle away from this value.
        /// </summary>
        int power_off_memory = 0;
        bool switchHandlerAdded = false;

        public List<LHBaseService> currentServices;

        private static string fetchBlocksLevelAPI = "/service/block/query/multi";

        public LHSensorDeviceViewModel(LHSensorDevicePage page, LHDeviceBase device) : base(page)
        {
            sensorDevicePage = page;
            // The model string picks the cast. A model match on a device of another type throws
            // InvalidCastException, while every other model is stored as it is.
            if (device.model.Contains(LHDeviceModelInfo.LHSingleWithNeutrlModel))
            {
                currentDevice = (LHDeviceCtrlLn1)device;
            }
            else if (device.model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel))
            {
                currentDevice = (LHDeviceCtrlLn2)device;
            }
            else
            {
                currentDevice = device;
            }
        }

        public void UpdateUnit()
        {
            // The cache path is tried first. FetchServicesDataAsync is used only when no position,
            // no cached list or no matching sensor service is found.
            if (GetCacheData())
            {
                FetchUnitStatus();
            }
            else
            {
                FetchServicesDataAsync();
            }
        }

        bool GetCacheData()
        {
            LHPosition currentPosition = LHPositionCache.GetPrimaryPostion();
            if (currentPosition == null)
            {
                return false;
            }
            List<LHBaseService> serList = LHServiceCache.FetchServicesCache(currentPosition.PositionId);
            if (serList == null)
            {
                return false;
            }
            // Keeps the cached services whose AppId is this device's did and whose type is one of
            // five sensor kinds. This is a wider set than the two kinds the network path keeps.
            var list = serList.FindAll((obj) => { return obj.AppId == currentDevice.did; });
            currentServices = new List<LHBaseService>();
            foreach (var temp in list)
            {
                if (temp.ServiceType.type == LHServiceType.SType.S_SENSOR_HT
                   || temp.ServiceType.type == LHServiceType.SType.S_SENSOR_HTP
                   || temp.ServiceType.type == LHServiceType.SType.SAirQuality
                    || temp.ServiceType.type == LHServiceType.SType.S_SENSOR_MOTION
                    || temp.ServiceType.type == LHServiceType.SType.S_SENSOR_OCCUPANCY)
                {
                    currentServices.Add(temp);
                }
            }
            if (currentServices == null || currentServices.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void FetchUnitStatus()
        {
            // Nothing is requested until a service is known, and only the first one is queried.
            if (currentServices == null || currentServices.Count <= 0)
                return;
            List<string> sids = new List<string> { currentServices[0].ServiceId };
            // blockIds goes into the body as a string holding a JSON array with the one service
            // id.
            Dictionary<string, object> body = new Dictionary<string, object>
                    {
                        { "userId",LHUser.instance.UserId },
                        { "blockIds",JsonConvert.SerializeObject(sids) },
                    };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(fetchBlocksLevelAPI, body), (result, err) =>
            {
                if (err == null)
                {
                    List<Dictionary<string, object>> services = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(result["result"]);
                    foreach (var temp in services)
                    {
                        // Only the reply entry whose sid matches the queried service updates the
                        // page's unit.
                        if (LHValidation.ToString(temp, "sid") == currentServices[0].ServiceId)
                        {
                            string unit = LHValidation.ToString(temp, "valueUnit");
                            sensorDevicePage.UpdateHTUnit(unit);
                        }
                    }
                }
            });
        }

        async void FetchServicesDataAsync()
        {
            LHServiceRequestManager.FetchServicesByPositionUI(async (services, error) =>
                {
                    if (error != null)
                    {
                        await LHTips.instance.ShowFailed(error.Message);
                        // On error the page is popped, and FetchUnitStatus below still runs; it
                        // returns at once if no service is held.
                        await page.Navigation.PopAsync();
                    }
                    else
                    {
                        currentServices = new List<LHBaseService>();
                        foreach (var temp in services)
                        {
                            if (temp.ServiceType.type == LHServiceType.SType.S_SENSOR_HT
                               || temp.ServiceType.type == LHServiceType.SType.S_SENSOR_HTP)
                            {
                                currentServices.Add(temp);
                            }
                        }
                    }
                    FetchUnitStatus();
                }, null, null, new List<string> { currentDevice.did });
        }

        public void FetchCtrlLnStatus()
        {
            currentDevice.FetchStatus(new List<string> { "power_off_memory" }, (arg1, arg2) =>
            {
                if (arg2 == null)
                {
                    if (arg1.ContainsKey("power_off_memory"))
                    {
                        // The entry is cast straight to a dictionary, so a value of any other
                        // shape throws. A missing key or a failed fetch keeps the old value.
                        Dictionary<string, object> power_offDict = (Dictionary<string, object>)arg1["power_off_memory"];
                        power_off_memory = LHValidation.ToInt(power_offDict, "value");
                    }
                }

                // The page is redrawn even when the fetch failed, using the last known value.
                UpdataUI();
            });
        }

        void UpdataUI()
        {
            sensorDevicePage.powerOffMemorySwitchCell.SwitchOn = power_off_memory == 1;
            // The handler is added only once, so repeated refreshes do not make one tap send
            // several commands.
            if (!switchHandlerAdded)
            {
            switchHandlerAdded = true;
            sensorDevicePage.powerOffMemorySwitchCell.Switched += (object sender, SelectedItemChangedEventArgs e) =>
            {
                // The command comes from the stored value, not the switch. With power_off_memory 1
                // a tap sends 0, and with any other value it sends 1.
                int value = power_off_memory == 0 ? 1 : 0;
                SendCommand(value);
            };
            }
            // ReloadTable may be unset, in which case nothing is redrawn.
            sensorDevicePage.ContentTable.ReloadTable?.Invoke();
        }

        async void SendCommand(int cmdValue)
        {
            await LHTips.instance.ShowLoading();
            currentDevice.SendCommand("power_off_memory", cmdValue, async (arg1, arg2) =>
            {
                await LHTips.instance.OnClose();
                //执行失败后恢复原值
                if (arg2 != null)
                {
                    // The switch is put back to the stored value, which changes only on success.
                    // For example, a failed send of 0 leaves 1 and turns the switch back on.
                    sensorDevicePage.powerOffMemorySwitchCell.SwitchOn = power_off_memory == 1;
                }
                else
                {
                    power_off_memory = cmdValue;
                }

            });
        }
    }
}
