/*
 * Loads the home transfer records page by page and shows them in two groups, received and sent.
 * GetListData requests the window from startCnt to endCnt and turns each record into a row view
 * model whose text, colour and remark come from status, isReceiver and cause. It then sorts each
 * group newest first and sets its separator lines. The groups are kept in tempList and copied into
 * RecordData; recData and sendData persist across loads, so later pages add to them. ItemSelect
 * opens a page for a pending record, and a rejection there resets the window and reloads.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MvvmHelpers;
using BelroTor;
using LorlaRia;
using AlnoRio.LHLogic;
using System.Linq;

namespace AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans
{
    public class LHHomeTransferRecordViewModel:LHViewModelBase
    {
        /// <summary>
        /// The bound list of groups; its contents are replaced from tempList after each load.
        /// </summary>
        public ObservableRangeCollection<LHRecordDataList> RecordData { get; set; }

        private LHHomeTransferRecordPage currentPage;
        /// <summary>
        /// Page size: each load asks for 30 records, starting with the window 0 to 30.
        /// </summary>
        private readonly int INTERVAL_COUNT = 30;
        private int endCnt = 30;
        /// <summary>
        /// Groups in display order, received first. An empty group is taken out and put back once
        /// it has rows.
        /// </summary>
        public List<LHRecordDataList> tempList;
        private LHRecordDataList recData;
        private LHRecordDataList sendData;
        private int startCnt = 0;

        public LHHomeTransferRecordViewModel(LHHomeTransferRecordPage page):base(page)
        {
            currentPage = page;
            this.RecordData = new ObservableRangeCollection<LHRecordDataList>();
            recData = new LHRecordDataList(PrisalinResources.Home_Transfer_Into_Home);
            sendData = new LHRecordDataList(PrisalinResources.Home_Transfer_Outof_Home);
            tempList = new List<LHRecordDataList>();
            tempList.Add(recData);
            tempList.Add(sendData);
            
            // Starts the first page load as soon as the view model is built.
            GetListData();
        }

        private void UpdateData()
        {
            
        }

        /// <summary>
        /// Only pending records (status 0) open a page; a null or non-row item yields a null status
        /// and does nothing. Received records open the receive page with the record's details, and
        /// sent ones open the operation page with the receiver phone and code.
        /// </summary>
        public async void ItemSelect(object item)
        {
            var data = item as LHRecordDataViewModel;
            if (data?.Status == 0)
            {
                if (data.IsRec)
                {
                    var page = new LHReceiveTransferPage(data.PositionId,data.Owner,data.HomeName,data.DeviceCount,data.ImgUrl);//IsModel=false
                    // Rejecting reloads the list from its first page through GetListData when the
                    // receive page calls back.
                    page.RejectAction = () =>
                    {
                        // Both groups are emptied before the reload because GetListData only
                        // appends to them.
                        startCnt = 0;
                        endCnt = INTERVAL_COUNT;
                        recData.Clear();
                        sendData.Clear();
                        currentPage.CanLoadMore = true;
                        GetListData();
                    };
                    await currentPage.Navigation.PushAsync(page);
                }
                else
                {
                    var page = new LHHomeTransOperationPage(data.PositionId, data.Phone, data.Code);
                    await currentPage.Navigation.PushAsync(page);
                }
            }
        }

        /// <summary>
        /// Shows a modal loading tip and closes it when the reply arrives. On error it shows the
        /// error message. Otherwise it parses the result field as a list of dictionaries and builds
        /// one row from each.
        /// </summary>
        public async void GetListData()
        {
            await LHTips.instance.ShowLoading(isModel:true);
            LHLogic.LHHomeTransferManager.TransferPositionList(startCnt, endCnt, async (rst, err) => {
                await LHTips.instance.OnClose();
                if (err == null){
                    var list = LorlaRia.LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(LHValidation.ToObject(rst, "result"));
                    foreach (var item in list) {
                        var date = LHValidation.ToString(item, "updateDate");
                        var time = LHValidation.ToString(item, "updateTime");
                        var cause = LHValidation.ToInt(item,"cause");
                        // RecordTime is read by Convert.ToDateTime from the date and time fields
                        // joined with one space. An isReceiver of 0 marks a sent record; any other
                        // value marks a received one.
                        var viewModel = new LHRecordDataViewModel()
                        {
                            RecordTime = Convert.ToDateTime(String.Format("{0} {1}",date,time)),
                            IsRec = LHValidation.ToInt(item, "isReceiver") == 0? false: true,
                            Owner = LHValidation.ToString(item,"owner"),
                            Receiver = LHValidation.ToString(item, "receiver"),
                            Code = LHValidation.ToString(item, "tcode"),
                            PositionId = LHValidation.ToString(item, "objectId"),
                            HomeName = LHValidation.ToString(item, "objectName"),
                            Status = LHValidation.ToInt(item, "status"),
                            DeviceCount = LHValidation.ToInt(item, "deviceCount"),
                            ImgUrl = LHValidation.ToString(item, "ownerAvatarUrl"),
                            Phone = LHValidation.ToString(item, "receiverPhoneNum"),
                        };

                        // Only failed records (status -1) show a remark line.
                        viewModel.HasRemark = viewModel.Status == -1 ? true : false;

                        // Received rows read owner, notice text, then home name; sent rows read
                        // the home name followed by the code in brackets.
                        viewModel.RecordInfo = (viewModel.IsRec ? String.Format("{0}{1}{2}", viewModel.Owner, PrisalinResources.Home_Transfer_Record_Notify_Info, viewModel.HomeName) : String.Format("{0} ({1})",viewModel.HomeName, viewModel.Code)) ; 
                        // Status 0 gets the blue colour, 1 a half-transparent black, and -1 the
                        // hard red; any other value leaves RstColor unset.
                        if (viewModel.Status == 0)
                        {
                            viewModel.RstColor = LHAppConstants.BackgroundBlueColor;
                        }
                        else if (viewModel.Status == 1)
                        {
                             viewModel.RstColor = Color.FromRgba(0,0,0,0.5);
                        }
                        else if (viewModel.Status == -1)
                        {
                            viewModel.RstColor = LHAppConstants.BackgroundHardRed;
                        }
                        // The text uses the same status split, but every status other than 0 and 1
                        // falls into the failed branch. There, cause 100 picks the no-receive
                        // texts and any other cause the refusal texts, each in a received or sent
                        // wording.
                        if (viewModel.Status == 0)
                        {
                            viewModel.RecordRst = viewModel.IsRec? PrisalinResources.Home_Transfer_Waiting_Receive : PrisalinResources.Home_Transfer_Continuing;
                        }
                        else if (viewModel.Status == 1)
                        {
                            viewModel.RecordRst = viewModel.IsRec? PrisalinResources.Home_Transfer_Receive_Success : PrisalinResources.Home_Transfer_Success;
                        }
                        else
                        {
                            viewModel.RecordRst = viewModel.IsRec? PrisalinResources.Home_Transfer_Record_Recv_Fail: PrisalinResources.Home_Transfer_Failed;
                            viewModel.RecordRemark = cause == 100? viewModel.IsRec? PrisalinResources.Home_Transfer_Record_Self_NoRecv : PrisalinResources.Home_Transfer_Record_Noreceive_LongTime : viewModel.IsRec ? PrisalinResources.Home_Transfer_Record_Refuse_Recv : PrisalinResources.Home_Transfer_Record_Refuse;
                        }
                        if (viewModel.IsRec)
                        {
                            recData.Add(viewModel);
                        }
                        else
                        {
                            sendData.Add(viewModel);
                        }
                    }

                    // Sorting and separator flags are reapplied to the whole group on each load,
                    // since new rows are appended after the old ones.
                    SortList(recData);
                    SortList(sendData);

                    SetSeplineProperty(recData);
                    SetSeplineProperty(sendData);

                    // Empty groups are dropped so no empty header shows; a later load that fills one
                    // puts it back in its place.
                    if (recData.Count <= 0)
                    {
                        tempList.Remove(recData);
                    }
                    else if (!tempList.Contains(recData))
                    {
                        // Inserted at index 0 so received records stay above sent ones.
                        tempList.Insert(0, recData);
                    }

                    if (sendData.Count <= 0)
                    {
                        tempList.Remove(sendData);
                    }
                    else if (!tempList.Contains(sendData))
                    {
                        // Appended so sent records stay last.
                        tempList.Add(sendData);
                    }

                    // Reflects the groups that RecordData is given below.
                    currentPage.SetRecordListViewIsEmpty(tempList.Count == 0);

                    // Every page is shown; only a full page advances the window, a short page just
                    // disables loading more.
                    this.RecordData.ReplaceRange(tempList);
                    // With 30 or more rows, the window moves on by 30, for example from 0–30 to
                    // 30–60. Fewer rows means the last page was reached.
                    if (list?.Count >= INTERVAL_COUNT)
                    {
                        ReAssignCount();
                    }
                    else
                    {
                        currentPage.CanLoadMore = false;
                    }
                }
                else 
                {
                    await LHTips.instance.ShowFailed(err.Message, 2, true);
                } 
            });
        }

        /// <summary>
        /// Moves both bounds forward by one page. The check keeps the window in place if start is
        /// not below end.
        /// </summary>
        private void ReAssignCount()
        {
            if (startCnt < endCnt)
            {
                startCnt += INTERVAL_COUNT;
                endCnt += INTERVAL_COUNT;
            }
        }

        /// <summary>
        /// Sets separators for one group. The first row gets the top line, the rows before the last
        /// get the plain bottom line, and the last row gets the full bottom line; a single row gets
        /// top and full bottom. With three rows: row 0 gets top and plain, row 1 gets plain, and
        /// row 2 gets full.
        /// </summary>
        public void SetSeplineProperty(LHRecordDataList list)
        {
            if (list.Count < 1)
            {
                return;
            }
            list[0].TopLineVisible = true;

            if (list.Count == 1)
            {
                list[0].BottomFullLineVisible = true;
                return;
            }
            else
            {
                list[0].BottomLineVisible = true;
            }

            for (int i = 1;i< list.Count -1; i++)
            {
                list[i].BottomLineVisible = true;
            }

            list[list.Count - 1].BottomFullLineVisible = true;
        }

        /// <summary>
        /// Orders newest first. The comparison never returns 0, so rows with equal times have no
        /// set order.
        /// </summary>
        public void SortList(LHRecordDataList list)
        {
            Comparison<LHRecordDataViewModel> comparison = (vm1, vm2) => {
                if (vm1.RecordTime > vm2.RecordTime) { return -1; }
                else {return 1;}
            };
            list.Sort(comparison);
        }
    }

    /// <summary>
    /// A group of record rows under a header title; a null or empty title becomes a single space.
    /// </summary>
    public class LHRecordDataList : List<LHRecordDataViewModel>
    {
        public LHRecordDataList(string title)
        {
            this.Title = title;
            if (String.IsNullOrEmpty(this.Title))
            {
                this.Title = " ";
            }
        }
        public string Title { get; set; }
        public static IList<LHRecordDataList> All { private set; get; }
    }
}
