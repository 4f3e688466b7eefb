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
                if (alarmInfo == null)
                    alarmInfo = new LHLockAlarmInfo { Content = LHDeviceResources.Lock_Stress_Description, NotifyMethod = "t" };
                curPage.UpdateUI();
            }, curDevice.did);
        }
    }
}
