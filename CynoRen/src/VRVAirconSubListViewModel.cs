/*
 * Builds the list of sub air conditioners shown for a VRV unit from a channel count.
 */
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace CynoRen
{
    class VRVAirconSubListViewModel:LHViewModelBase
    {
        private int _channelCount;
        private VRVSubAirconListPage _page;
        public ObservableRangeCollection<SubVRVAircon> SubAircons { get; set; }
        public VRVAirconSubListViewModel(VRVSubAirconListPage page, int channelCount) : base(page)
        {
            this._channelCount = channelCount;
            _page = page;
            InitSubAircons();
        }

        private void InitSubAircons()
        {
            if (SubAircons == null)
            {
                SubAircons = new ObservableRangeCollection<SubVRVAircon>();
            }
            // The loop starts at 1, so a channelCount of 4 yields three entries with identities
            // ac_state_1 to ac_state_3, and a count of 1 or less yields none. Names use a fixed
            // prefix plus the same index.
            for (int i = 1; i < _channelCount; i++)
            {
                SubVRVAircon subAircon = new SubVRVAircon()
                {
                    Name = "子空调 " + i,
                    AirconIdentity = "ac_state_"+i
                };
                SubAircons.Add(subAircon);
            }
        }
    }
}
