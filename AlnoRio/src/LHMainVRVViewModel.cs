/*
 * Drives a view for one air-conditioning unit whose state arrives as a single uint. Status queries
 * and commands go through the LHVRVAirconStatus object. Each successful callback passes the
 * returned CurrentState to UpdateUI, which splits it into power, temperature, mode and wind speed.
 * The update methods then raise property-change notifications by name so bound views refresh.
 * Failures are shown through the shared tips overlay.
 */
using System;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using Plugin.Settings.Abstractions;
using MvvmHelpers;

namespace AlnoRio
{
    class LHMainVRVViewModel : BaseViewModel
    {
        private LHMainVRVView _currentPage;
        private LHDeviceBase _vrvDevice;
        private LHVRVAirconStatus _status;

        public LHVRVAirconStatus States
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public LHDeviceBase Device
        {
            get
            {
                return _vrvDevice;
            }
            set
            {
                _vrvDevice = value;
            }
        }

        /// <summary>
        /// These auto-properties have private setters that raise no change events themselves; the
        /// Update methods raise the events explicitly after assigning.
        /// </summary>
        public bool IsPowerAreaVisible
        {
            private set;
            get;
        }

        public bool IsVRVInfoVisible
        {
            private set;
            get;
        }

        public string Temp
        {
            private set;
            get;
        }

        public string Mode
        {
            private set;
            get;
        }

        public string WindSpeed
        {
            private set;
            get;
        }

        public LHMainVRVViewModel(
            LHMainVRVView page,
            LHDeviceBase device,
            LHVRVAirconStatus status)
        {
            _currentPage = page;
            _vrvDevice = device;
            _status = status;
        }

        public void InitStatus()
        {
            // Both areas start hidden. These assignments raise no notification, so the view sees
            // the change only once UpdatePower runs.
            IsPowerAreaVisible = false;
            IsVRVInfoVisible = false;
            _status.FetchState((st, err) =>
            {
                if (err == null)
                {
                    UpdateUI(st.CurrentState);
                }
                else
                {
                    LHTips.instance.ShowFailed(err.Message);
                }
            });
        }

        public void UpdatePower(bool isOn)
        {
            // The power area shows when the unit is off and the info area when it is on, so
            // exactly one of them is visible after each call.
            IsPowerAreaVisible = !isOn;
            IsVRVInfoVisible = isOn;
            LorlaRia.LHLog.Log("BIU BIU WTF----UPDATE POWER --->>" + isOn.ToString());
            OnPropertyChanged("IsVRVInfoVisible");
            OnPropertyChanged("IsPowerAreaVisible");
        }

        public void UpdateTemp(int temp)
        {
            Temp = temp.ToString();
            OnPropertyChanged("Temp");
        }

        public void UpdateSpeedAndModeInfo(string mode, string windSpeedStr)
        {
            Mode = mode;
            WindSpeed = windSpeedStr;
            OnPropertyChanged("Mode");
            OnPropertyChanged("WindSpeed");
        }

        public void AddTemp()
        {
            // ChangeTemp treats 243 as a request for the current temperature plus one.
            ChangeTemp(243);
        }

        public void CutDownTemp()
        {
            // ChangeTemp treats 244 as a request for the current temperature minus one.
            ChangeTemp(244);
        }

        public void ChangeTemp(int temp)
        {
            // The loading overlay is closed in both branches of the callback.
            LHTips.instance.ShowLoading("", 5d);
            if (temp == 243)
            {
                temp = _status.GetTemp() + 1;
            }
            else if (temp == 244)
            {
                temp = _status.GetTemp() - 1;
            }

            // Negative values are flipped before clamping, so -5 becomes 5 and is then raised to
            // MIX_TEMP if it is below it. Every result ends up between MIX_TEMP and MAX_TEMP.
            temp = temp < 0 ? -temp : temp;

            if (temp < LHVRVAirconStatus.MIX_TEMP)
            {
                temp = LHVRVAirconStatus.MIX_TEMP;
            }
            else if (temp > LHVRVAirconStatus.MAX_TEMP)
            {
                temp = LHVRVAirconStatus.MAX_TEMP;
            }

            _status.ChangeTemp(Convert.ToUInt32(temp), async (st, e) =>
            {
                if (e != null)
                {
                    await LHTips.instance.OnClose();
                    await LHTips.instance.ShowFailed(e.Message, 1d);
                    return;
                }
                UpdateUI(st.CurrentState);
                await LHTips.instance.OnClose();
            });
        }

        public void UpdateUI(uint state)
        {
            UpdatePower(_status.IsPowerOnFromUInt(state));
            UpdateTemp(_status.GetTempFromUInt(state));
            UpdateSpeedAndModeInfo
                (_status.GetModeNameFromUInt(state),
                 _status.GetWindSpeedNameFromUInt(state));
        }

        public void ChangePower()
        {
            // The new power value is the opposite of what _status currently reports. On failure a
            // fixed text is shown and the UI is left as it was.
            _status.ChangePowerStatus(!_status.IsPowerOn(), (st, err) =>
            {
                if (err == null)
                {
                    UpdateUI(st.CurrentState);
                }
                else
                {
                    LHTips.instance.ShowFailed("Failed");
                }
            });
        }
    }
}
