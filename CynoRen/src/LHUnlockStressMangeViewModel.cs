/*
 * Manages the duress alarm setting of a door lock. FetchAlarmInfo loads the lock's alarm info and
 * records in hasInfo whether any exists. When none exists, it substitutes a default description
 * with NotifyMethod "t", then redraws the page. SaveAlarmInfo updates or adds depending on
 * hasInfo, and after success it fetches again so the page and hasInfo match the stored state.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;

namespace CynoRen
{
    public class LHUnlockStressMangeViewModel : LHViewModelBase
    {
        LHDeviceDoor curDevice;
        public LHLockAlarmInfo alarmInfo;
        LHUnlockStressMangagePage curPage;
        bool hasInfo;
		public LHUnlockStressMangeViewModel(Page page,LHDeviceDoor device) : base(page)
        {
            this.Title = LHDeviceResources.Unlock_Stress_Manage;
            curPage = (LHUnlockStressMangagePage)page;
            curDevice = device;
            FetchAlarmInfo();
        }

        public void FetchAlarmInfo()
        {
            LHDoorLockMangement.GetAlarmLockInfo((info, exp) =>
            {
                alarmInfo = info;
                // hasInfo is taken before the default is substituted, so a placeholder is never
                // mistaken for stored info.
                hasInfo = info != null;
                if (alarmInfo == null)
                    alarmInfo = new LHLockAlarmInfo { Content = LHDeviceResources.Lock_Stress_Description, NotifyMethod = "t" };
                curPage.UpdateUI();
            }, curDevice.did);
        }

        /// <summary>
        /// The duress contact from the phone page: the lock's first contact is updated, or added when it has none.
        /// </summary>
        public void SaveAlarmInfo(LHLockAlarmInfo info)
        {
            // The same callback serves both branches and runs on the main thread: an error shows
            // its message, and success re-fetches the info.
            Action<Exception> done = exp => Device.BeginInvokeOnMainThread(async () =>
            {
                if (exp != null)
                    await LHTips.instance.ShowFailed(exp.Message);
                else
                    FetchAlarmInfo();
            });
            if (hasInfo)
                LHDoorLockMangement.UpdateAlarmInfo(done, curDevice.did, info);
            else
                LHDoorLockMangement.AddAlarmInfo(done, curDevice.did, info);
        }
    }
}
