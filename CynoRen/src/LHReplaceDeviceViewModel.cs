/*
 * Lets the user pick a device to take part in a replacement with a base device, then runs the
 * replacement. The constructor lists cached devices from the primary home that share the base
 * device's model and parent but not its did. The page sets selectData, and UpdateList re-marks
 * which row is checked. ReplaceTargetDevcie and ConfirmReplace both call ReplaceDevice, giving the
 * two devices opposite roles; ReplaceDevice subscribes to notifications on the base device, starts
 * the replacement and shows a progress tip. Each outcome is shown on an LHDeviceReplaceResultPage,
 * with error codes turned into messages through ErrCodeMsgDic, and a success reports the chosen id
 * through the constructor's callback.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    class LHReplaceDeviceViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHReplaceDeviceModel> DeviceList { get; set; }

        private LHDeviceBase baseDevice;
        private LHReplaceDevicePage replacePage;
        /// <summary>
        /// Scratch collection reused by UpdateList and cleared at the start of each call.
        /// </summary>
        private ObservableRangeCollection<LHReplaceDeviceModel> tempList = new ObservableRangeCollection<LHReplaceDeviceModel>();
        /// <summary>
        /// Passed to the result page only on failures; a success always pops to root whatever this
        /// flag holds.
        /// </summary>
        public bool isPopToRoot;
        /// <summary>
        /// Set by the page to the row the user chose; ReplaceDevice and the result callback both
        /// read it.
        /// </summary>
        public LHReplaceDeviceModel selectData;
        private Action<string> replaceIdAction;
        /// <summary>
        /// Keys are error codes as strings, matched against exception.Source in ReplaceDevice and
        /// against the numeric replaceResult in ReceiveResultNotification. A code not listed, such
        /// as "610", falls back to the generic failure message.
        /// </summary>
        private Dictionary<string, string> ErrCodeMsgDic = new Dictionary<string, string>()
        {
            { "609", LHDeviceResources.Home_Replace_Device_Fail},
            { "611", LHDeviceResources.Home_Replace_Device_NotMatch_Type},
            { "612", LHDeviceResources.Home_Replace_Device_OffLine},
            { "613", LHDeviceResources.Home_Replace_Device_NotSame_Position},
            { "614", LHDeviceResources.Home_Replace_Device_Exist_Device},
            { "615", LHDeviceResources.Home_Replace_Device_Not_Belong_To},
            { "616", LHDeviceResources.Home_Replace_Device_Not_Same_User},
            { "617", LHDeviceResources.Home_Replace_Device_Extra_Ifft_Scenes}
        };

        /// <summary>
        /// Chains to the main constructor with viewType 0, so every matching device is listed
        /// whether online or not.
        /// </summary>
        public LHReplaceDeviceViewModel(LHReplaceDevicePage page, LHDeviceBase dev, Action<string> action) : this(page, dev, action, 0)
        { }

        //viewType为1时只显示离线设备，否则显示全部设备
        public LHReplaceDeviceViewModel(LHReplaceDevicePage page, LHDeviceBase dev, Action<string> action, int viewType) : base(page)
        {
            replacePage = page;
            baseDevice = dev;
            replaceIdAction = action;
            DeviceList = new ObservableRangeCollection<LHReplaceDeviceModel>();
            // DeviceList is created first so this cache callback can add to it whenever it runs; a
            // null cache list leaves it empty.
            LHPositionCache.GetPrimaryPostion(delegate (LHHome cacheHome, LHRoom cacheRoom) {
                List<LHDeviceBase> deviceList1 = LHDeviceCache.FetchDeviceListCache(cacheHome, null, null);
                if (deviceList1 == null)
                {
                    return;
                }
                foreach (var item in deviceList1)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    // A candidate must differ in did but match both model and parentId; with a
                    // null baseDevice nothing is added.
                    if (baseDevice != null && !string.Equals(baseDevice.did, item.did))
                    {
                        if (string.Equals(item.model, baseDevice.model) && string.Equals(baseDevice.parentId, item.parentId))
                        {
                            // Any viewType other than 1 accepts the device whatever its online
                            // state.
                            if(viewType==1? !item.IsOnline:true)
                            {
                                LHReplaceDeviceModel model = new LHReplaceDeviceModel(item, false);
                                DeviceList?.Add(model);
                            }                        
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Here the selected device is the one whose ReplaceDevice is called and baseDevice's did
        /// is passed as the new id, the reverse of ConfirmReplace.
        /// </summary>
        public void ReplaceTargetDevcie()
        {
            //第一个参数为新设备参数
            if (baseDevice != null && selectData != null)
            {
                ReplaceDevice(selectData.realDevice, baseDevice.did);
            }
        }
        public void ConfirmReplace()
        {
            //原有设备参数
            if (baseDevice != null && selectData != null)
            {
                ReplaceDevice(baseDevice, selectData.Identify);
            }
        }

        private async void ReplaceDevice(LHDeviceBase originDevice, string newDeviceDid)
        {
            if (selectData==null)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.Home_Replace_NodivceChoosed);
                return;
            }
            // Both handlers are registered on baseDevice, whichever device is originDevice, and
            // before the request is sent.
            baseDevice.ReceiveReplaceDeviceResultNotify(ReceiveResultNotification);
            baseDevice.ReceiveReplaceDeviceProgressNotify(ReceiveProgressNotification);
            originDevice.ReplaceDevice(newDeviceDid, async delegate (Dictionary<string, object> o, Exception exception) {
                if (exception==null)
                {
                    // When the request is accepted, the progress tip stays open until
                    // ReceiveResultNotification closes it; its cancel action marks originDevice
                    // online and closes the tip itself.
                    await LHTipsWithAction.instance.ShowLoaingWithProgress(BelroTorLangCode.Instance.Cancel, async delegate{
                        originDevice.IsOnline = true;
                        await LHTipsWithAction.instance.OnClose(true);
                    },"");
                }
                else
                {
                    string title = "";
                    // The failure code is read from exception.Source; for example, "613" gives the
                    // not-same-position message.
                    ErrCodeMsgDic.TryGetValue(exception.Source, out title);
                    if (string.IsNullOrEmpty(title))
                    {
                        title = LHDeviceResources.Home_Replace_Device_Fail;
                    }
                    await replacePage.Navigation.PushAsync(new LHDeviceReplaceResultPage(false, isPopToRoot, title));
                }
            });
        }

        private async void ReceiveResultNotification(Dictionary<string, object> dictionary) {
            // Closes the progress tip before any result page is pushed.
            await LHTipsWithAction.instance.OnClose(true);
            dictionary.TryGetValue("replaceResult", out object ret);
            // Convert.ToInt32 turns null, as left by a missing key, into 0, which takes the
            // success branch.
            int rst = Convert.ToInt32(ret);
            if (rst == 0)
            {
                await replacePage.Navigation.PushAsync(new LHDeviceReplaceResultPage(true, true, ""));
                // Runs after the result page push completes and hands the selected device's
                // Identify to the caller's callback.
                replaceIdAction?.Invoke(selectData.Identify);
            }
            else
            {
                string title = "";
                ErrCodeMsgDic.TryGetValue(rst.ToString(), out title);
                if(string.IsNullOrEmpty(title))
                {
                    title = LHDeviceResources.Home_Replace_Device_Fail;
                }
                // For example, a replaceResult of 612 becomes the key "612" and shows the offline
                // message.
                await replacePage.Navigation.PushAsync(new LHDeviceReplaceResultPage(false, isPopToRoot, title));
            }
        }

        private void ReceiveProgressNotification(Dictionary<string, object> dictionary) {

            dictionary.TryGetValue("progress", out object ret);
            // The value is converted to int and passed unchanged to the open progress tip.
            int progress = Convert.ToInt32(ret);
            LHTipsWithAction.instance.UpdateProgress(progress);
        }

        /// <summary>
        /// Marks only the rows whose id matches the selection and then replaces the whole list so
        /// the page redraws every row; with no selectData every row is left unchecked.
        /// </summary>
        public void UpdateList()
        {
            tempList.Clear();
            foreach (LHReplaceDeviceModel item in DeviceList)
            {
                if (selectData != null && item.Identify.Equals(selectData.Identify))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
                tempList.Add(item);
            }
            DeviceList.ReplaceRange(tempList);
        }
    }
}
