/*
 * Holds the dongle page's device alongside the base view model; no other behaviour is defined
 * here.
 */
using LHAbstractLogic;
using BelroTor;

namespace CynoRen
{
    public class LHDongleViewModel:BelroTor.LHViewModelBase
    {
        private LHDeviceBase currentDevice;

        public LHDongleViewModel(LHDonglePage page, LHDeviceBase device):base(page)
        {
            currentDevice = device;
        }
    }
}
