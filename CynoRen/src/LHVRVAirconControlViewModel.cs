/*
 * Holds the display state for the aircon control page: the background, temperature text, mode and
 * speed icons, and visibility flags, all recomputed from one unsigned state word taken from
 * LHVRVAirconStatus. That word arrives three ways: the first FetchState, attribute pushes received
 * while subscribed, and the callbacks of the power, mode, wind-speed and temperature commands.
 * Each path decodes power, wind speed, mode and temperature through the status helpers and raises
 * change notifications by property name. Most commands open a loading tip first and close it in
 * their callback; on failure they show the exception message instead of updating.
 */
using LorlaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using Newtonsoft.Json;

namespace CynoRen
{
    public class LHVRVAirconControlViewModel : LHViewModelBase
    {
        private LHBaseRootPage _page;
        private LHVRVAirconStatus _status;

        readonly List<string> MODE_ICON_LIST = new List<string>{
            "air_mode_cold", "air_mode_dehumi", "air_mode_win", "air_mode_warm"
        };

        readonly List<string> SPEED_ICON_LIST = new List<string> {
            "air_speed_aut", "air_speed_1", "air_speed_2", "air_speed_3"
        };

        /// <summary>
        /// InitData runs here so the bound properties already have values before the first fetch or
        /// push arrives.
        /// </summary>
        public LHVRVAirconControlViewModel(LHBaseRootPage page, LHVRVAirconStatus status) : base(page)
        {
            _page = page;
            _status = status;
            this.InitData();
        }

        /// <summary>
        /// These setters are private and raise nothing. Each Update method calls OnPropertyChanged
        /// with the literal name, which must match the binding paths the page sets up.
        /// </summary>
        public string PowerBackGround{ get; private set; }

        public string Temp { get; private set; }

        public string ModeImage { get; private set; }

        public string SpeedImage { get; private set; }

        public string PowerBtnImage { get; private set; }

        public bool IsPowerAreaIconVisible { get; private set; }

        public bool PickerVisible { get; private set; }

        public void InitData()
        {
            this.PowerBackGround = LHImage.FetchImageNameFromFile("air_off_bg");

            // Shown until UpdateTemp replaces it with the decoded temperature.
            this.Temp = "16";
        }

        public void SubscribeAttr()
        {
            // With no device the push path stays off, and only the fetch and command callbacks
            // update the view.
            if (_status.Device == null)
            {
                return;
            }

              _status.Device.SubscribeAttrV2( _status.GetSubscribeProperty(), (pair) => {
                  LHTips.instance.OnClose();
                  // The push carries the state word under "value". Convert.ToUInt32 throws on a
                  // negative or non-numeric value, and a null value skips the update.
                  var val = LHValidation.ToObject(pair, "value");
                  if (val != null)
                  {
                      var tempInt = Convert.ToUInt32(val);
                      this.UpdateUI(tempInt);
                      return;
                  }
                  ShowInfo("WTF--------ERROR");
              });

        }

        public void UnSubscribeAttr()
        {
            if (_status.Device == null)
            {
                return;
            }
            _status.Device.UnsubscribeAttr(_status.GetSubscribeProperty());
        }

        /// <summary>
        /// Decodes power, wind speed, mode and temperature in that order, then stores newState in
        /// _status.CurrentState.
        /// </summary>
        public void UpdateUI(uint newState)
        {
            ShowInfo("hhhhhhhhhhhh---UPDATE UI");
            var isPowerOn = _status.IsPowerOnFromUInt(newState);
            UpdatePower(newState);

            this.IsPowerAreaIconVisible = isPowerOn;

            UpdateWindSpeed(newState);
            UpdateAirconMode(newState);
            UpdateTemp(newState);
            _status.CurrentState = newState;
        }

        public void UpdateTemp(uint states)
        {
            // Besides the text, this builds the picker on first use and moves it to the decoded
            // temperature, but only when the owning page is the control page.
            int temp = _status.GetTempFromUInt(states);
            this.Temp = Convert.ToString(temp);

            if (_page is LHVRVAirconControlPage)
            {
                (_page as LHVRVAirconControlPage).InitPicker();
                (_page as LHVRVAirconControlPage).SetPickerIndex(temp);
            }

            OnPropertyChanged("Temp");
        }

        public void UpdatePower(uint states)
        {
            // Power drives three bound values: the on or off background, the power-area icon and
            // the picker's visibility.
            var isPowerOn = _status.IsPowerOnFromUInt(states);

            this.PowerBackGround = isPowerOn ? LHImage.FetchImageNameFromFile("air_on_bg") : LHImage.FetchImageNameFromFile("air_off_bg");
            this.IsPowerAreaIconVisible = isPowerOn;

            this.PickerVisible = isPowerOn;

            OnPropertyChanged("PowerBackGround");
            OnPropertyChanged("IsPowerAreaIconVisible");
            OnPropertyChanged("PickerVisible");
        }

        public void UpdateAirconMode(uint states)
        {
            string iconName = _status.GetAirconModeIconNameFromUInt(states);
            this.ModeImage = LHImage.FetchImageNameFromFile(iconName);

            OnPropertyChanged("ModeImage");
        }

        public void UpdateWindSpeed(uint states)
        {
            string iconName = _status.GetWindSpeedIconFromUInt(states);
            SpeedImage = LHImage.FetchImageNameFromFile(iconName);

            OnPropertyChanged("SpeedImage");
        }

        public void FetchAirconStatus()
        {
            // On success this decodes status.CurrentState with the four Update methods but, unlike
            // UpdateUI, does not write CurrentState back. On error it closes any tip and shows the
            // message.
            _status.FetchState((LHVRVAirconStatus status, Exception e) => {
                                   if (e == null)
                    {
                        this.UpdatePower(status.CurrentState);
                        this.UpdateAirconMode(status.CurrentState);
                        this.UpdateWindSpeed(status.CurrentState);
                        this.UpdateTemp(status.CurrentState);
                        return;
                    }

                    LHTips.instance.OnClose();
                    LHTips.instance.ShowFailed(e.Message, 1, true);
            });
        }

        public void TogglePower()
        {
            LHTips.instance.ShowLoading("", 5);
            // Requests the opposite of the current power state; the view is redrawn from
            // status.CurrentState only when e is null.
            _status.ChangePowerStatus(!_status.IsPowerOn(), async (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        public void ChangeMode()
        {
			LHTips.instance.ShowLoading("", 5);
            // The status chooses the next mode, and the callback redraws the view from the state
            // it returns.
            _status.NextMode(async (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }
 
        public void ChangeWindSpeed()
        {
			LHTips.instance.ShowLoading("",5);
            var next = 0u;
			if ( this._status.GetWindSpeed() < LHVRVAirconStatus.SPEED_LIST.Count)
            {
                 next = this._status.GetWindSpeed();
            }
            ShowInfo("" + this._status.GetWindSpeed() + ": <<< current wind");
            var nc = Convert.ToInt32(next);
            // The status chooses the next speed, and the callback refreshes the view from the
            // state it returns.
            _status.NextWindSpeed(async (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        public void TempUp()
        {
            // Stepping and the upper limit are left to the status's TempUp.
            _status.TempUp( async (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        public void TempDown()
        {
            // Lowers the temperature by one with a floor at MIX_TEMP, so at the minimum the same
            // temperature is sent again.
            _status.ChangeTemp(Convert.ToUInt32(Math.Max(_status.GetTemp() - 1, LHVRVAirconStatus.MIX_TEMP)), async (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        /// <summary>
        /// The inputs 243 and 244 become the current temperature plus one or minus one. A negative
        /// value is then made positive, and the result is clamped to [MIX_TEMP, MAX_TEMP]. With a
        /// 16 to 30 range, 243 at 30 gives 31, clamped to 30, and -20 becomes 20.
        /// </summary>
        public void ChangeTemp(int temp)
        {
			LHTips.instance.ShowLoading("", 5);

            if (temp == 243)
            {
                temp = _status.GetTemp() + 1;
            }
            else if (temp == 244)
            {
                temp = _status.GetTemp() - 1;
            }

            temp = temp < 0 ? - temp : temp;
            if (temp < LHVRVAirconStatus.MIX_TEMP)
            {
                temp = LHVRVAirconStatus.MIX_TEMP;
            }
            else if (temp > LHVRVAirconStatus.MAX_TEMP)
            {
                temp = LHVRVAirconStatus.MAX_TEMP;
            }

            _status.ChangeTemp(Convert.ToUInt32(temp), async  (LHVRVAirconStatus status, Exception e) => {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1, true);
                    return;
                }

                this.UpdateUI(status.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        public void ShowInfo(object info)
        {
        }

        /// <summary>
        /// Handles errors only: it closes the tip and shows the message, and does nothing on
        /// success.
        /// </summary>
        System.Action<LHVRVAirconStatus, Exception> changeStateAction =  async (LHVRVAirconStatus s, Exception e) => {
            if (e != null)
            {
                await LHTips.instance.OnClose();
                await LHTips.instance.ShowFailed(e.Message, 1, true);
            }
        };

        /// <summary>
        /// Lets the page check power before sending a picked temperature.
        /// </summary>
        public bool IsPowerOn()
        {
            return this._status.IsPowerOn();
        }

    }
}
