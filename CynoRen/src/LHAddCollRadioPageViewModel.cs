/*
 * Builds the list of radio stations the user can add to favourites. GetRadioCollData shows a
 * loading tip and asks LHTellavioFmLibManager for the stations of a request type and code. Its
 * callback stores them in RadioItemDatas and calls UpdateCollData. UpdateCollData maps each
 * station to a display row, marks the station matching fmStatus as playing or paused, and marks
 * those found in LHBaseFmPage.CollRadioDatas as collected. It then swaps the whole of DataSource
 * in one ReplaceRange.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using MvvmHelpers;
using System.Collections.Generic;
using LHAbstractLogic;
using System.Linq;

namespace CynoRen
{
    class LHAddCollRadioPageViewModel : LHViewModelBase
    {
        LHDeviceBase gwDevice;
        LHFmStaus fmStatus;
        public ObservableRangeCollection<LHRadioCollectionData> DataSource { get; set; }
        public List<LHFmRadioItemData> RadioItemDatas { get; set; }

        public LHAddCollRadioPageViewModel(Page page, LHDeviceBase device,LHFmStaus status) : base(page)
        {
            fmStatus = status;
            gwDevice = device;
            DataSource = new ObservableRangeCollection<LHRadioCollectionData>();
        }


        public void UpdateCollData()
        {
            var collData = new ObservableRangeCollection<LHRadioCollectionData>();
            // With no stations fetched it returns before touching DataSource, so the rows already
            // shown stay on screen.
            if (RadioItemDatas == null)
                return;
            foreach (var item in RadioItemDatas)
            {
                var singleS = new LHRadioCollectionData
                {
                    RadioIcon = item.ImgUrlLarge,
                    Title = item.RadioName,
                    RadioRate64Url = item.Rate64Url,
                    RadioRate24Url=item.Rate24Url,
                    RadioId = item.RadioId.ToString(),
                    CollectIcon = "fm_collect1.png"
                };
                // PlayState is 1 for the current station while it plays and 2 while it does not;
                // every other row keeps the default.
                if (item.RadioId.ToString() == fmStatus.FmId)
                    singleS.PlayState = fmStatus.IsPlaying ? 1 : 2;
                // A null shared favourites list leaves every row uncollected with the
                // "fm_collect1.png" icon.
                var isCollected = LHBaseFmPage.CollRadioDatas?.FirstOrDefault(o => o.RadioId==item.RadioId);
                if (isCollected != null)
                {
                    singleS.IsCollect = true;
                    singleS.CollectIcon = "fm_collect2.png";
                }
                collData.Add(singleS);
            }
            DataSource.ReplaceRange(collData);
        }

        public async void GetRadioCollData(TellavioFmReqType type,long code)
        {
            await LHTips.instance.ShowLoading("",true);
            LHTellavioFmLibManager.Instance.GetRadioDatas(type, code, async (items) =>
            {
                await LHTips.instance.OnClose();
                RadioItemDatas = items;
                UpdateCollData();
            }, 1);
        }

    }
}
