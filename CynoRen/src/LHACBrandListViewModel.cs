/*
 * Loads the air-conditioner brand list for a gateway, shows it in two groups (recommended and
 * all), and lets the user pick, search and start an automatic remote-code match. FetchBrandList
 * requests the list from the IR endpoint, decompresses and parses it, hands it to the caller and
 * saves it to LHACPartnerBrandCache. FetchCacheBrandList reads that cache back, and
 * integrationDataSource builds the groups and checks the device's current brand. DataSource is
 * what the page shows; curDataSource keeps the full, unfiltered groups so SearchBrands can filter
 * from them and restore them. startAutoMatch needs currentBrand, which integrationDataSource or
 * SelectedItem sets first.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace CynoRen
{
    public class LHACBrandListViewModel : LHViewModelBase
    {

        /// <summary>
        /// Brand whose remoteNumber startAutoMatch sends; it stays null until integrationDataSource
        /// finds the device's brand or SelectedItem runs, and startAutoMatch would throw a
        /// NullReferenceException before that.
        /// </summary>
        public LHACBrandItem currentBrand;
        private LHACBrandListPage currentPage;
        private LHDeviceACGateway ac;
        public ObservableRangeCollection<LHACBrandItemHolder> DataSource { get; set; }
        /// <summary>
        /// Full two-group list published by integrationDataSource on the main thread; SearchBrands
        /// treats index 0 as the recommended group and index 1 as the all group, and does nothing
        /// while this is null.
        /// </summary>
        private ObservableRangeCollection<LHACBrandItemHolder> curDataSource { get; set; }
        Command getDevicesCommand;
        /// <summary>
        /// Appended to the brand-list URL path, so the request goes to ".../api/v1/ir/aclist/5".
        /// </summary>
        private readonly int DeviceType = 5;

        public LHACBrandListViewModel(LHACBrandListPage page,LHDeviceACGateway acparter) : base(page)
        {
            DataSource = new ObservableRangeCollection<LHACBrandItemHolder>();
            this.ac = acparter;
            this.currentPage = page;
        }

        /// <summary>
        /// Every item in every group has HasChecked recomputed, so only items whose brandID equals
        /// the chosen one stay checked, including a brand listed in both groups. The same group
        /// objects are then pushed back through ReplaceRange on the main thread so the list view
        /// rebinds them.
        /// </summary>
        public void SelectedItem(LHACBrandItem selectedItem)
        {
            this.currentBrand = selectedItem;
            var newhdList = new List<LHACBrandItemHolder>();
            foreach (var hd in DataSource)
            {
                foreach (var item in hd)
                {
                    item.HasChecked = item.brandID == selectedItem.brandID ? true : false;
                }
                newhdList.Add(hd);
            }
            // Looks up a page element named "ConfirmBtn" and highlights it on the calling thread,
            // while the list refresh below is posted to the main thread.
            currentPage.FindByName<LHButton>("ConfirmBtn").BackgroundColor = BelroTorConstants.BackgroundBlueColor;
            Device.BeginInvokeOnMainThread(() => {
                DataSource.ReplaceRange(newhdList);
            });
        }

        
        /// <summary>
        /// The handler is called at most once. handlerCalled is set before each invoke, so an
        /// exception thrown afterwards, for example while caching or inside the handler itself, is
        /// only logged. An exception thrown before any invoke, such as a parse failure, is passed
        /// to the handler. A response without a "result" key is reported as an Exception with
        /// message "NetworkFailed".
        /// </summary>
        public void FetchBrandList(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            LHNetworkManager.SendPlainRequestUI
                    (LHAIOTEnvironment.IRURL_Header + "/api/v1/ir/aclist/"
                        + DeviceType.ToString(), new Dictionary<string, object>(), "GET",
                        delegate (Dictionary<string, object> responseData, Exception error)
                        {
                            bool handlerCalled = false;
                            try
                            {
                                if (error == null)
                                {
                                    //result
                                    if (responseData.TryGetValue("result", out var result))
                                    {
                                        // "result" holds a gzip-compressed JSON string; the parsed
                                        // dictionary is what gets cached and later read by
                                        // integrationDataSource through its "recommend" and "all"
                                        // keys.
                                        var dic=LHJsonParser.JsonStringToDictionary(LHGzipParser.DeCompressString((string)result));
                                        handlerCalled = true;
                                        completionHandler?.Invoke(dic, error);
                                        // Runs after the handler has returned, so the cache holds
                                        // this response only from that point on.
                                        LHACPartnerBrandCache.saveBrandList(dic);
                                    }
                                    else
                                    {
                                        handlerCalled = true;
                                        completionHandler?.Invoke(null, new Exception("NetworkFailed"));
                                    }
                                }
                                else
                                {
                                    handlerCalled = true;
                                    completionHandler?.Invoke(null, error);
                                }
                            }
                            catch (Exception e)
                            {
                                LHLog.Log(LHLog.Error, string.Format("LHACBrandListViewModel FetchBrandList:{0}", e.Message));
                                if (!handlerCalled)
                                {
                                    completionHandler?.Invoke(null, e);
                                }
                            }
                        });
        }

      

        public Command GetDevicesCommand
        {
            get
            {
                // Created once on first access; CanExecute is !IsBusy, so bound controls are
                // disabled while a fetch is running.
                return getDevicesCommand ?? (getDevicesCommand = new Command(ExecuteGetDevicesCommand, () => { return !IsBusy; }));
            }
        }

        /// <summary>
        /// The IsBusy check also stops direct calls made while a fetch is running. ChangeCanExecute
        /// after each IsBusy change makes bound controls re-query CanExecute. The callback only
        /// clears the busy state and does not touch DataSource.
        /// </summary>
        void ExecuteGetDevicesCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            GetDevicesCommand.ChangeCanExecute();

            this.FetchBrandList((deviceList, error) =>
            {
                IsBusy = false;

                GetDevicesCommand.ChangeCanExecute();

            });
        }

        /// <summary>
        /// Builds the groups from the cached dictionary only, without any network request.
        /// </summary>
        public void FetchCacheBrandList()
        {
            Dictionary<string, object> lists=LHACPartnerBrandCache.fetchBrandList();
            integrationDataSource(lists);
        }



        /// <summary>
        /// Items from "recommend" and "all" are wrapped as LHACBrandItem. Matches in either group
        /// are checked, and the last match becomes currentBrand. If either key is missing, the
        /// dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public void integrationDataSource(Dictionary<string,object> brands)
        {
            List<Dictionary<string, object>> recommends=LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(brands["recommend"]);
            List<Dictionary<string, object>> alls=LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(brands["all"]);
            var hoslist = new LHACBrandItemHolder(LHDeviceResources.ACPartner_Brand_Recommand);
            var customlist = new LHACBrandItemHolder(LHDeviceResources.ACPartner_Brand_All);
            // The stored brand_id is written as hexadecimal digits and reparsed as decimal, e.g.
            // 0x23 (35) gives "23" and then 23, which is compared with each brandID. A value whose
            // hex form contains a letter, such as 42 giving "2a", makes int.Parse throw.
            int currentDevBrand = int.Parse(Convert.ToString(currentPage.currentDevice.currentState.brand_id,16));
            bool isCheckOne=false;
            foreach(var obj in recommends){
                var item = new LHACBrandItem(obj);
                if (item.brandID == currentDevBrand)
                {
                    currentBrand = item;
                    item.HasChecked = true;
                    isCheckOne = true;
                }
                hoslist.Add(item);
            }
            foreach(var obj in alls){
                var item = new LHACBrandItem(obj);
                if (item.brandID == currentDevBrand)
                {
                    currentBrand = item;
                    item.HasChecked = true;
                    isCheckOne = true;
                }
                customlist.Add(item);
            }
            // SetCellRankByBaseDataList runs on both groups before they are published.
            // DataSource.ReplaceRange copies the holders into DataSource, so curDataSource is a
            // separate collection that shares the same holder objects.
            var tempSource = new ObservableRangeCollection<LHACBrandItemHolder>();
            SetCellRankByBaseDataList(hoslist);
            SetCellRankByBaseDataList(customlist);
            tempSource.Add(hoslist);
            tempSource.Add(customlist);
            Device.BeginInvokeOnMainThread(() =>
            {
                DataSource.ReplaceRange(tempSource);
                curDataSource = tempSource;
                // Highlights the confirm button only when the device's current brand was found;
                // otherwise SelectedItem highlights it later.
                if (isCheckOne)
                {
                    currentPage.FindByName<LHButton>("ConfirmBtn").BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                }
            });
        }

        /// <summary>
        /// Sends the brand's remoteNumber and, if that succeeds, starts scanning with
        /// SendAcScanState(1). Completion is reached from a failed send or from each non-null
        /// scan-state push: "0" gives null, any other value gives a "NetworkFailed" Exception with
        /// Source "000". The subscription is registered at once without waiting for the sends, and
        /// it lasts until UnsubscribeScanState, so completion can be called more than once.
        /// </summary>
        public void startAutoMatch(Action<Exception>completion)
        {
            ac.SendAcScanNumber(currentBrand.remoteNumber, (rsp, numberError) =>
            {
                if (numberError == null)
                {
                    // A successful scan-state send calls nothing; the result arrives through the
                    // subscription below.
                    ac.SendAcScanState(1,(arg2, scanError) => {
                        if(scanError!=null){
                            completion(scanError);
                        }
                    });
                }
                else
                {
                    completion(numberError);
                }
            });
            List<string> paramts = new List<string>();
            paramts.Add(LHDeviceACGateway.Method_Scan_State);
            ac.SubscribeAttrV2(paramts, (obj) =>
            {
                if (obj != null)
                {
                    var state = LHValidation.ToString(obj, "value");
                    if (state.Equals("0"))
                    {
                        completion(null);
                    }
                    else
                    {
                        var error = new Exception("NetworkFailed");
                        error.Source = "000";
                        completion(error);
                    }
                }
            });
        }

        public void completeAutoMatch()
        {
            // The returned navigation task is not awaited.
            currentPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Removes the scan-state subscription that startAutoMatch adds; nothing else in this class
        /// removes it.
        /// </summary>
        public void UnsubscribeScanState()
        {
            List<string> paramts = new List<string>();
            paramts.Add(LHDeviceACGateway.Method_Scan_State);
            ac.UnsubscribeAttr(paramts);
        }


        /// <summary>
        /// Matching is case-sensitive substring search (string.Contains) on name or engName, and it
        /// keeps the original order, e.g. "Gr" matches "Gree" but "gr" does not. Blank or
        /// whitespace-only text restores the full groups instead.
        /// </summary>
        public void SearchBrands(string str)
        {
            if (curDataSource == null)
                return;
            if(string.IsNullOrWhiteSpace(str)){
                // The full groups are processed again because the filtered groups share item
                // objects with them. Anything SetCellRankByBaseDataList set on those items during
                // the last search is recomputed for the complete groups.
                SetCellRankByBaseDataList(curDataSource[0]);
                SetCellRankByBaseDataList(curDataSource[1]);
                Device.BeginInvokeOnMainThread(() =>
                {
                    DataSource?.ReplaceRange(curDataSource);
                });
                return;
            }
            var tempDataSource = new ObservableRangeCollection<LHACBrandItemHolder>();
            var hoslist = new LHACBrandItemHolder(LHDeviceResources.ACPartner_Brand_Recommand);
            var customlist = new LHACBrandItemHolder(LHDeviceResources.ACPartner_Brand_All);

            if (curDataSource[0] != null)
            {
                foreach (var devholder in curDataSource[0])
                {
                    if (devholder.name.Contains(str) || devholder.engName.Contains(str))
                        hoslist.Add(devholder);
                }
                SetCellRankByBaseDataList(hoslist); 
            }

            if (curDataSource[1] != null)
            {
                foreach (var custom in curDataSource[1])
                {
                    if (custom.name.Contains(str) || custom.engName.Contains(str))
                        customlist.Add(custom);
                }
                SetCellRankByBaseDataList(customlist);
            }

                // Both groups are added even when no item matched, so the list always keeps two
                // sections.
                tempDataSource?.Add(hoslist);
                tempDataSource?.Add(customlist);
                Device.BeginInvokeOnMainThread(() =>
                {
                    DataSource?.ReplaceRange(tempDataSource);
                });
           
        }

    }

    }
