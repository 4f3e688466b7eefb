using MvvmHelpers;
using Xamarin.Forms;

using LHAbstractLogic;
using BelroTor;

namespace LHFastLink
{
	public class LHAndroidWifiListViewModel : LHViewModelBase
	{
        public ObservableRangeCollection<LHWifiSimpleInfo> wifiSimpleInfoList { get; set; }

		public LHAndroidWifiListViewModel (LHAndroidWifiListPage page) : base(page)
		{
			Title = LHWifiSimpleInfo.Wifi_List;
		    wifiSimpleInfoList = new ObservableRangeCollection<LHWifiSimpleInfo>();

            DependencyService.Get<ILHWifiMgr>().GetWifiSimpleInfoList((results) =>
		    {
		        // An empty list counts as location access being off, so a tip is shown and the
		        // list stays empty. A null result is treated the same way.
		        if (results == null || results.Count == 0)
		        {
		            LHTips.instance.ShowFailed("请先开启定位功能",  2, true);
                    return;
		        }

		        // Cell ranks are set before the items are shown, so each row is styled from the
		        // start.
		        SetCellRankByBaseDataList(results);
		        wifiSimpleInfoList.ReplaceRange(results);
		    });

        } 
	}
}
