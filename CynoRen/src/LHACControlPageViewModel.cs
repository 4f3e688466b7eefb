/*
 * Drives the AC control page. It keeps a working copy of the device's LHACState, sends mode,
 * wind-speed and custom IR commands through it, and refreshes the page from command results or
 * from "ac_state" pushes. Before each command it clones the state, so resetFailedCmd can roll back
 * on failure and updateUI can compare old and new. It also loads the function grid, deletes IR
 * codes and queries energy statistics. UnSubscribeAttr writes the current state to LHACStateCache
 * before dropping the subscription.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace CynoRen
{
    public class LHACControlPageViewModel : LHViewModelBase
    {
        /// <summary>
        /// Grid entries: the built-in functions first, then the server IR codes, then the "添加" add
        /// entry. With isTempAC the last built-in entry is dropped and no server codes or add entry
        /// are loaded.
        /// </summary>
        public ObservableRangeCollection<LHACControlMode> ModeList { get; set; }

        private LHACControlPage currentPage;
        public LHDeviceBase acDevice;
        public LHACState currentState;

        /// <summary>
        /// Each entry pairs a label with an action that sends its own command. getCheckPos passes
        /// the raw Mode or WindSpeed value to the popup as the checked position, so that value is
        /// read against the order of these lists.
        /// </summary>
        public List<LHBottomACDataSource> modeTypeList;
        public List<LHBottomACDataSource> windSpeedList;

        /// <summary>
        /// Popup most recently built by showACBottomPop; SendCommond closes it after a successful
        /// command.
        /// </summary>
        LHBottomPopACCtrlMenu popMenu;

        /// <summary>
        /// isTempControl limits the mode list to heat and cool. The live state is fetched only when
        /// both remote_id and brand_id are non-zero. The fetch callback replaces currentState with
        /// the fetched object.
        /// </summary>
        public LHACControlPageViewModel(LHACControlPage page,LHDeviceBase ac,LHAbstractLogic.LHACState acState,bool isTempControl=false) : base(page)
        {
            modeTypeList = new List<LHBottomACDataSource>();
            modeTypeList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_ModeHeat, GetModeAction(LHACState.AC_MODE_HEAT)));
            modeTypeList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_ModeCool, GetModeAction(LHACState.AC_MODE_COOL)));
            if (!isTempControl)
            {
                modeTypeList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_ModeAuto, GetModeAction(LHACState.AC_MODE_AUTO)));
                modeTypeList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_ModeDry, GetModeAction(LHACState.AC_MODE_DRY)));
                modeTypeList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_ModeBlower, GetModeAction(LHACState.AC_MODE_FAN)));
            }

            windSpeedList = new List<LHBottomACDataSource>();
            windSpeedList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_WindSpeedLow, GetWindSpeedAction(LHACState.AC_SPEED_LOW)));
            windSpeedList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_WindSpeedMid, GetWindSpeedAction(LHACState.AC_SPEED_MEDIUM)));
            windSpeedList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_WindSpeedHigh, GetWindSpeedAction(LHACState.AC_SPEED_HIGH)));
            windSpeedList.Add(new LHBottomACDataSource(LHDeviceResources.ACPartner_WindSpeedAuto, GetWindSpeedAction(LHACState.AC_SPEED_AUTO)));

            this.currentPage = page;
            this.acDevice = ac;
            this.currentState = acState.Clone();
            ModeList = new ObservableRangeCollection<LHACControlMode>();


            if (acState.remote_id != 0 && acState.brand_id != 0)
            {
                // The snapshot is taken before the fetch so updateUI can compare against it; the
                // third argument forces UpdateUI even when the power state did not change.
                LHACState oldState = currentState.Clone();
                currentState.FetchState(acDevice, (rlt, err) =>
                {
                    currentState = rlt;
                    updateUI(oldState, currentState, true);
                });
            }
        }

        private Action GetModeAction(int acParams)
        {
            // acParams is captured in the closure, so each menu entry sends its own value, e.g.
            // the heat entry sends MODE_TYPE with AC_MODE_HEAT.
            return new Action(() => {
                this.SendCommond(LHACState.ACState_CMDType.MODE_TYPE, acParams);
            });
        }

        private Action GetWindSpeedAction(int acParams)
        {
            return new Action(() => {
                this.SendCommond(LHACState.ACState_CMDType.WIND_SPEED, acParams);
            });
        }

        /// <summary>
        /// Does nothing while the AC is off. A type other than MODE_TYPE or WIND_SPEED builds no
        /// popup and shows the previous popMenu again, if there is one.
        /// </summary>
        public void showACBottomPop(LHACState.ACState_CMDType type)
        {
            if (currentState.isPowerOn())
            {
                if (type == LHACState.ACState_CMDType.MODE_TYPE)
                {
                    popMenu = new LHBottomPopACCtrlMenu(LHDeviceResources.ACPartner_Mode, modeTypeList, getCheckPos(LHACState.ACState_CMDType.MODE_TYPE));
                }
                else if (type == LHACState.ACState_CMDType.WIND_SPEED)
                {
                    popMenu = new LHBottomPopACCtrlMenu(LHDeviceResources.ACPartner_WindSpeed, windSpeedList, getCheckPos(LHACState.ACState_CMDType.WIND_SPEED));
                }
                popMenu?.Show();
            }
        }

        /// <summary>
        /// Does nothing without a page or a new state, and refreshes both value and layout when
        /// there is no old state. Otherwise UpdateValue runs when the sum Temp+Mode+Sweep+WindSpeed
        /// differs, e.g. Temp going from 25 to 26 with the rest unchanged raises the sum by one.
        /// UpdateUI runs when the power state changes or froceUpdate is true.
        /// </summary>
        private void updateUI(LHACState oldState, LHACState newState , bool froceUpdate=false)
        {
            if(this.currentPage==null)
                return;
            if(newState==null)
                return;
            if (oldState == null)
            {
                this.currentPage.UpdateValue(newState);
                this.currentPage.UpdateUI(newState);
                return;
            }

            bool oldOn = oldState.isPowerOn();
            int oldParamType = oldState.Temp + oldState.Mode + oldState.Sweep + oldState.WindSpeed;

            bool newOn = newState.isPowerOn();
            int newParamType = newState.Temp + newState.Mode + newState.Sweep + newState.WindSpeed;

            if (oldParamType != newParamType)
            {
                this.currentPage.UpdateValue(newState);
            }
            if (oldOn != newOn || froceUpdate)
            {
                this.currentPage.UpdateUI(newState);
            }
        }

        public void SubscribeAttr()
        {
            if (acDevice == null)
                return;
            // Each push carries a packed number under "value", which getACStateFromShortCmd
            // decodes into currentState in place after a clone snapshot is taken for updateUI. The
            // value must convert to UInt32, and any exception while decoding or refreshing is
            // discarded.
            this.acDevice.SubscribeAttrV2(new List<string>() { "ac_state" }, (pair) =>
            {
                try
                {
                    var obj = LHValidation.ToObject(pair, "value");
                    if (obj != null)
                    {
                        LHACState oldState = this.currentState?.Clone();
                        this.currentState?.getACStateFromShortCmd(Convert.ToUInt32(obj));
                        updateUI(oldState, this.currentState);
                    }
                }
                catch (Exception) { }

            });
        }

        public void UnSubscribeAttr()
        {
            if (acDevice == null)
                return;
            // Stores the latest state under the device's did before unsubscribing, pairing with
            // SubscribeAttr.
            LHACStateCache.SetACStateCache(this.currentState,acDevice.did);
            acDevice.UnsubscribeAttr(new List<string>() { "ac_state" });
        }

        /// <summary>
        /// async void, so callers cannot await it. On success the page is compared against the
        /// snapshot, and the loading tip and the popup are closed. On failure resetFailedCmd
        /// receives the snapshot and a failure tip shows for 2.0 seconds.
        /// </summary>
        public async void SendCommond(LHACState.ACState_CMDType commondType, int param = -1)
        {
            await LHTips.instance.ShowLoading("",true);
            LHACState oldState = this.currentState.Clone();
            this.currentState.SendCmd(acDevice, commondType, param, async (err) =>
            {
                if (err == null)
                {
                    updateUI(oldState, this.currentState);
                    await LHTips.instance.OnClose();//hide
                    popMenu?.Close();
                }
                else
                {
                    this.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);//message
                }
            });
        }

        /// <summary>
        /// Same flow as SendCommond for a stored IR code identified by irid, except that the popup
        /// is left open.
        /// </summary>
        public async void SendCustomCommond(string irid,int param = -1)
        {
            await LHTips.instance.ShowLoading("", true);
            LHACState oldState = this.currentState.Clone();
            this.currentState.SendCustomCmd(acDevice, irid, param, async (err) =>
            {
                if (err == null)
                {
                    updateUI(oldState, this.currentState);
                    await LHTips.instance.OnClose();//hide
                }
                else
                {
                    this.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);//message
                }
            });
        }

        /// <summary>
        /// completionHandler is called only on error. On success the grid goes straight into
        /// ModeList and the page. Even after an error the grid is rebuilt from the built-in entries
        /// and the add entry. With isTempAC no request is sent and did is not used.
        /// </summary>
        public void GetIrcodeList(string did,bool isTempAC, Action<ObservableRangeCollection<LHACControlMode>,Exception> completionHandler)
        {
            var url = "/dev/ircode/query/list";
            var parameters = new Dictionary<string, object>
            {
                { "did", did },
            };

            if(isTempAC)
            {
                var funcs = BuildLocalFuncList();
                // BuildLocalFuncList always returns four entries in a fixed order, so this drops
                // the last one, the wind-sweep function.
                funcs.RemoveAt(funcs.Count - 1);
                this.ModeList.ReplaceRange(funcs);
                this.currentPage.ReloadUI(this.ModeList, true);
                return;
            }

            LHNetworkManager.SendRequestUI(new LHCommonRequest(url, parameters),
                           (response, err) =>
                           {
                               var functionList = BuildLocalFuncList();
                               ModeList.Clear();
                               if (err != null)
                               {
                                   completionHandler?.Invoke(null, err);
                               }
                               else
                               {
                                   // "result" is a JSON array string; each element is turned back
                                   // into text with ToString and parsed again into a dictionary
                                   // for LHACControlMode.
                                   var items = LHJsonParser.JsonStringToList(LHValidation.ToString(response, "result"));
                                   foreach (var item in items)
                                   {
                                       var mode = new LHACControlMode(LHJsonParser.JsonStringToDictionary(item.ToString()));
                                       functionList.Add(mode);
                                   }
                               }
                               var dic = new Dictionary<string, object>();
                               // Marking the add entry local means setEdited never puts it into
                               // edit state.
                               dic.Add("islocal", true);
                               dic.Add("name", "添加");
                               dic.Add("image", "ac_add");
                               var addMod = new LHACControlMode(dic);
                               functionList.Add(addMod);
                               this.ModeList.ReplaceRange(functionList);
                               this.currentPage.ReloadUI(this.ModeList, true);
                           });
        }

        public void IrcodeDelete(string irid, Action<bool, Exception> completionHandler)
        {
            // The did comes from the page's device rather than a parameter. Any response without
            // an error is reported as true.
            var url = "/dev/ircode/set/delete";
            var parameters = new Dictionary<string, object>
            {
                { "did", currentPage.device.did },
                { "irid", irid }
            };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(url, parameters),
                           (response, err) =>
                           {
                               if (err != null)
                               {
                                   completionHandler?.Invoke(false,err);
                               }
                               else
                               {
                                   var data = response["result"];
                                   completionHandler?.Invoke(true, null);
                               }
                           });
        }

        /// <summary>
        /// endDate is today. startDate comes from currentMonthDate and is null for Week, Quarter
        /// and Year. The first statisticValue element's "value" is divided by 1000, e.g. 2500
        /// becomes "2.5". An error returns "0" together with the error, and a missing or empty list
        /// returns "0" with a null error.
        /// </summary>
        public void getElectricSpend(string did, AcControlElectricDateType type, Action<string, Exception> completionHandler)
        {
            var url = "/res/query/some/statistic";
            string dateRange="day";
            string endDate=DateTime.Now.ToString("yyyy-MM-dd");
            string startDate=currentMonthDate(type);
            switch(type)
            {
                case AcControlElectricDateType.Day:
                    dateRange="day";
                    break;
                case AcControlElectricDateType.Week:
                    dateRange="week";
                    break;
                case AcControlElectricDateType.Month:
                    dateRange="month";
                    break;
                case AcControlElectricDateType.Quarter:
                    dateRange="quarter";
                    break;
                case AcControlElectricDateType.Year:
                    dateRange="year";
                    break;
            }
            var parameters = new Dictionary<string, object>
            {
                { "did", did},
                {"dataCategory", "cost_energy"},
                {"dateRange", dateRange},
                {"startDate",startDate},
                 {"endDate",endDate}
            };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(url, parameters),
                           (response, err) =>
                           {
                               if (err != null)
                               {
                                   completionHandler?.Invoke("0", err);
                               }
                               else
                               {
                                   var rplt = LHJsonParser.JsonStringToDictionary(LHValidation.ToString(response, "result"));
                                   if (rplt.ContainsKey("statisticValue"))
                                   {
                                      var arrs = rplt["statisticValue"] as Newtonsoft.Json.Linq.JArray;
                                       if (arrs.Count > 0)
                                       {
                                           double electronicUsed = Convert.ToDouble((arrs[0]["value"]).ToString());
                                           electronicUsed /= 1000.0;
                                           completionHandler?.Invoke((electronicUsed).ToString(), null);
                                           return;
                                       }
                                   }  
                                   completionHandler?.Invoke("0", null);

                               }
                           });
        }

        /// <summary>
        /// Builds a new list on each call with four local entries paired by index: power, mode,
        /// wind speed and sweep, with the image names in the same order.
        /// </summary>
        private ObservableRangeCollection<LHACControlMode> BuildLocalFuncList()
        {
            var functionList = new ObservableRangeCollection<LHACControlMode>();
            var imageNames = new string[] { "air_c_onoff", "air_c_mode", "air_c_speed", "kt_do_6" };
            var funcNames = new string[] { LHDeviceResources.ACPartner_Open_Close, LHDeviceResources.ACPartner_Mode, LHDeviceResources.ACPartner_WindSpeed, LHDeviceResources.ACPartner_WindSweep };
            for (int i = 0; i < imageNames.Length; i++)
            {
                var dic = new Dictionary<string, object>();
                dic.Add("islocal", true);
                dic.Add("name", funcNames[i]);
                dic.Add("image", imageNames[i]);
                var mod = new LHACControlMode(dic);
                functionList.Add(mod);
            }
            return functionList;
        }

        /// <summary>
        /// Returns today for Day and the first of the current month for Month, both as
        /// "yyyy-MM-dd"; every other type gives null.
        /// </summary>
        private string currentMonthDate(AcControlElectricDateType type)
        {
            var now = DateTime.Now;
            switch (type)
            {
                case AcControlElectricDateType.Day:
                    return now.ToString("yyyy-MM-dd");
                case AcControlElectricDateType.Month:
                    var monthStart=new DateTime(now.Year,now.Month,1);
                    return monthStart.ToString("yyyy-MM-dd");
            }
            return null;
        }

        /// <summary>
        /// Returns -1 when there is no state or the type is neither MODE_TYPE nor WIND_SPEED.
        /// </summary>
        public int getCheckPos(LHACState.ACState_CMDType type )
        {
            if(this.currentState!=null)
            {
                if (type == LHACState.ACState_CMDType.MODE_TYPE)
                {
                    return this.currentState.Mode;
                }
                else if(type==LHACState.ACState_CMDType.WIND_SPEED)
                {
                    return this.currentState.WindSpeed;
                }
            }
            return -1;
        }
    }
}
