/*
 * Lets the user pick the temperature unit for a set of services. dicUnitDatas maps the unit codes
 * "0" and "1" to display names, and buildData turns them into checkable rows. ConfirmUnit marks
 * the new choice at once, then sends one update request per service and counts the replies in the
 * callbacks. When the last reply arrives, it closes the loading tip and either leaves the page or,
 * if any request failed, shows a failure tip.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;

using LHAbstractLogic;
using System.Linq;

namespace CynoRen
{
    public class LHTemptureUnitPageViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHVirtualDeviceChecked> UnitList { get; set; }
        List<LHVirtualDeviceChecked> tempList;
        List<LHBaseService> currentServices;
        LHTemptureUnitPage currPage;
        string currUnit;
        string updateServiceUnitApi = "/service/block/update";
        Dictionary<string, string> dicUnitDatas = new Dictionary<string, string> { { "0", LHDeviceResources.Degrees_Celsius }, { "1", LHDeviceResources.Degrees_Fahrenheit } };
        public LHTemptureUnitPageViewModel(LHTemptureUnitPage page,List<LHBaseService> services, string unit) : base(page)
        {
            currentServices = services;
            currPage = page;
            currUnit = unit;
            UnitList = new ObservableRangeCollection<LHVirtualDeviceChecked>();
            this.buildData();
        }

        void buildData()
        {
            tempList = new List<LHVirtualDeviceChecked>();
            foreach (var d in dicUnitDatas)
            {
                LHVirtualDeviceChecked obj = new LHVirtualDeviceChecked();
                obj.Title = d.Value;
                obj.Identify = d.Key;
                obj.Checked = currUnit == d.Key;
                tempList.Add(obj);
            }

            // With no current unit, the first row (code "0") is checked by default.
            if (string.IsNullOrEmpty(currUnit))
                tempList[0].Checked = true;
            this.SetCellRankByBaseDataList(tempList);
            this.UnitList.AddRange(tempList);
        }

        void rebuildData()
        {
            foreach (var s in tempList)
            {
                // Matching uses Contains rather than equality, so a unit string containing a code
                // checks that row; e.g. "01" would check both rows.
                if (currUnit != null && currUnit.Contains(s.Identify))
                    s.Checked = true;
                else
                    s.Checked = false;
            }
            this.SetCellRankByBaseDataList(tempList);
            this.UnitList.ReplaceRange(tempList);

        }

        public async void ConfirmUnit(string unit)
        {
            // Choosing the unit already in effect does nothing and sends no request.
            if (currUnit == unit)
                return;
            else
                currUnit = unit;
            this.rebuildData();
            await LHTips.instance.ShowLoading("",true);
            // index and failed are shared by every request callback, so the page is closed or the
            // failure shown once, when index reaches the number of services.
            var index = 0;
            var failed = false;
            foreach (var u in currentServices)
            {
                // Each request body names the user, one service id and the new unit code.
                Dictionary<string, object> dict1 = new Dictionary<string, object>
                {
                    { "userId", LHUser.instance.UserId },
                    { "sid", u.ServiceId },
                    { "valueUnit", unit }
                };
                LHNetworkManager.SendRequestUI(new LHCommonRequest(updateServiceUnitApi, dict1), async (result, err) =>
                 {
                index++;
                if (err != null)
                    failed = true;
                if (index == currentServices.Count)
                {
                        await LHTips.instance.OnClose();
                        if (!failed)
                            await currPage.Navigation.PopAsync();
                        else
                            await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);
                }
            });
            }
        }
    }
}
