/*
 * Feeds an FM radio search page. UpdateSearchHistory turns the stored search strings from
 * LHFmRadioCache into SearchHistory items. SearchRadiosWithKey adds a new key to that history,
 * queries the FM library and, on the UI thread, stores the results and calls UpdateSearchData.
 * UpdateSearchData maps each result to a display item that carries its play state from fmStatus
 * and its collected state from LHBaseFmPage.CollRadioDatas. UpdateSearchHistory must run before
 * any search or delete, because it is what creates historySerachCache.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using Xamarin.Forms;
using System.Linq;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
	public class LHRadioSearchPageViewModel : LHViewModelBase
	{
        private LHFmStaus fmStatus;
        private LHRadioSearchPage currentPage;

        public ObservableRangeCollection<LHRadioCollectionData> SearchRadios { get; set; }
        public List<LHFmRadioItemData> CurrentRadios { get; set; }
        public ObservableRangeCollection<LHSearchHistory> SearchHistory { get; set; }

		public LHRadioSearchPageViewModel(LHRadioSearchPage page, LHDeviceBase device, LHFmStaus status) : base(page)
		{
            SearchRadios = new ObservableRangeCollection<LHRadioCollectionData>();
            SearchHistory = new ObservableRangeCollection<LHSearchHistory>();
            fmStatus = status;
            currentPage = page;
		}
        /// <summary>
        /// This stays null until UpdateSearchHistory runs and then mirrors the stored history list.
        /// </summary>
        List<string> historySerachCache;
        public void UpdateSearchHistory()
        {
            historySerachCache = LHFmRadioCache.FetchSearchHistory() ?? new List<string>();
            ObservableRangeCollection<LHSearchHistory> temp = new ObservableRangeCollection<LHSearchHistory>();
            foreach(string his in historySerachCache)
            {
                LHSearchHistory obj = new LHSearchHistory
                {
                    Icon = "fm_history.png",
                    Name = his,
                    CancelIcon = "fm_history_close.png"
                };
                temp.Add(obj);
            }
            SearchHistory.ReplaceRange(temp);
        }

        public void DeleteSearchHistory(string key)
        {
            // Removes the first matching entry, saves the list, and rebuilds the displayed history
            // from the cache.
            historySerachCache.Remove(key);
            LHFmRadioCache.SaveSearchHistorys(historySerachCache);
            this.UpdateSearchHistory();
        }

        public async void SearchRadiosWithKey(string key)
        {
            if (String.IsNullOrEmpty(key))
            {
                await LHTips.instance.ShowFailed(LHDeviceResources.FM_Search_NotEmpty, 2);
                return;
            }
            // The page's refreshing state is turned on here and turned off in the result callback.
            currentPage.Refreshing(true);
            await LHTips.instance.ShowLoading("", true);

            // A repeated key is not stored again, and new keys go to the end. The displayed
            // history is not rebuilt at this point.
            if (!historySerachCache.Contains(key))
            {
                this.historySerachCache.Add(key);
                LHFmRadioCache.SaveSearchHistorys(historySerachCache);
            }
            // The callback runs when results arrive; the list update and Refreshing(false) are
            // marshalled to the UI thread because the callback thread is not guaranteed.
            LHTellavioFmLibManager.Instance.GetSearchRadioDatas(key, async rst =>
            {
                await LHTips.instance.OnClose();
                LHThread2UIHandler.HandleAction(() =>
                {
                    CurrentRadios = rst;
                    UpdateSearchData();
                    currentPage.Refreshing(false);
                });
            }, 1);
        }

        /// <summary>
        /// Each call rebuilds every display item from CurrentRadios; a null CurrentRadios makes the
        /// foreach throw.
        /// </summary>
        public void UpdateSearchData()
        {
            ObservableRangeCollection<LHRadioCollectionData> _radios = new ObservableRangeCollection<LHRadioCollectionData>();
            foreach (LHFmRadioItemData item in CurrentRadios)
            {
                LHRadioCollectionData collectionData = new LHRadioCollectionData
                {
                    RadioIcon = item.ImgUrlLarge,
                    Title = item.RadioName,
                    RadioRate64Url = item.Rate64Url,
                    RadioRate24Url = item.Rate24Url,
                    RadioId = item.RadioId.ToString(),
                    CollectIcon = "fm_collect1.png"
                };
                // The ids are compared as strings. The radio currently tuned gets 1 when playing
                // and 2 when paused; other items keep the default.
                if (item.RadioId.ToString() == fmStatus.FmId)
                {
                    collectionData.PlayState = fmStatus.IsPlaying ? 1 : 2;
                }
                // A result counts as collected when any saved collection entry has the same
                // RadioId, and it then gets the filled icon.
                if (LHBaseFmPage.CollRadioDatas.FirstOrDefault(o => o.RadioId == item.RadioId) != null)
                {
                    collectionData.IsCollect = true;
                    collectionData.CollectIcon = "fm_collect2.png";
                }
                _radios.Add(collectionData);
            }
            SearchRadios.ReplaceRange(_radios);
        }
	}
}
