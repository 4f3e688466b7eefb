/*
 * Lets the user pick one of three sensitivity levels for a smoke or gas sensor. The view model
 * fills the list with three entries, shows a loading tip, starts a timeout timer and asks the
 * device manager for the current level. A reply from that fetch, from the WRITE_INFO subscription
 * or from the timeout read marks one entry with a check icon and sets subscribeSuccess, which
 * stops the timer. Selecting a row marks it at once and sends that level's command; when nothing
 * arrives within CountDown seconds, the timer reads the written value and closes the tip.
 */
using System;
using LorlaRia;
using BelroTor;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;
using System.Threading.Tasks;

namespace CynoRen
{
    public partial class LHSensitivitySettingPage : LHBaseRootPage
    {
        /// <summary>
        /// Identify 1, 2 and 3 map to these three commands, in this order, both when sending and
        /// when decoding subscription values.
        /// </summary>
        public static readonly String Hight_Sensitivity_Command = "67174400";
        public static readonly String Medium_Sensitivity_Command = "67239936";
        public static readonly String Low_Sensitivity_Command = "67305472";

        LHDeviceBase currentDevice;
        LHSensivitySettingViewModel viewModel;

        public LHSensitivitySettingPage(LHDeviceBase currentDevice)
        {
            this.currentDevice = currentDevice;
            InitializeComponent();
            this.BindingContext = viewModel = new LHSensivitySettingViewModel(this, currentDevice);

            viewModel.SubscribeAttr();
        }

        /// <summary>
        /// The row is marked before the command is sent, so the check icon moves even if the device
        /// never confirms. An Identify outside 1 to 3 sends an empty command.
        /// </summary>
        private async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (LHSmokeGasSensitivityData)e.SelectedItem;
            viewModel.ResetCellActionIcon(item.Identify);
            string commond = "";
            if (item.Identify == 1) {
                commond = Hight_Sensitivity_Command;
            } else if (item.Identify == 2) {
                commond = Medium_Sensitivity_Command;
            } else if (item.Identify == 3) {
                commond = Low_Sensitivity_Command;
            }
            await viewModel.SendWrite_InfoCommand(commond);
        }
        /// <summary>
        /// Any open tip is closed first; loadFailed chooses between the load-failed and set-failed
        /// text, each shown with the same arguments.
        /// </summary>
        public async void ShowFailedTips(Boolean loadFailed)
        {
            await LHTips.instance.OnClose();
            if (loadFailed) {
                await LHTips.instance.ShowFailed(LHDeviceResources.Device_Sensitivity_LoadFailed, 2, true);
            } else {
                await LHTips.instance.ShowFailed(LHDeviceResources.Device_Sensitivity_SetFailed, 2, true);
            }
        }
        public async void CloseTips()
        {
            await LHTips.instance.OnClose();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.UnSubscribeAttr();
        }
    }

    public class LHSensivitySettingViewModel : LHViewModelBase
    {
        private LHSensitivitySettingPage currentPage;
        private LHDeviceBase currentDevice;

        /// <summary>
        /// Set true by any device reply handled here; StartTimer resets it, and the timer stops on
        /// the next tick after it becomes true.
        /// </summary>
        private bool subscribeSuccess = false;//是否订阅成功
        public ObservableRangeCollection<LHSmokeGasSensitivityData> SensitivityTypeList { get; set; }
        /// <summary>
        /// Timeout in seconds for the timer: 25 for a smoke sensor, 13 for a gas sensor.
        /// </summary>
        private int CountDown = 0;

        /// True:表示烟感器  False：表示燃气感应器
        private Boolean isSmokeSensor = false;

        public LHSensivitySettingViewModel(LHSensitivitySettingPage currentPage, LHDeviceBase currentDevice) : base(currentPage)
        {
            this.currentPage = currentPage;
            this.currentDevice = currentDevice;
            // The device counts as a smoke sensor when its model string contains the smoke model
            // constant; every other model gets the gas title, list and timeout.
            isSmokeSensor = currentDevice.model.Contains(LHDeviceModelInfo.LHSmokeSensorModel);
            Title =  isSmokeSensor?LHDeviceResources.Device_Installation_Place:LHDeviceResources.Device_Alarm_Time;
            this.SensitivityTypeList = new ObservableRangeCollection<LHSmokeGasSensitivityData>();
			if (isSmokeSensor) {
                CountDown = 25;
				BuildSmokeData();
			} else {
                CountDown = 13;
                BuildGasData();
			}

            // The loading tip is shown before the timer and the fetch start, so a reply or the
            // timeout can close it.
            LHTips.instance.ShowLoading(LHDeviceResources.Device_Sensitivity_Loading, true);
            StartTimer();
			LHSmokeGasDeviceManager.FetchSensivityInfo(currentDevice, async (obj) =>
			{
				subscribeSuccess = true;
                ResetCellActionIcon(obj);
				await LHTips.instance.OnClose();
			});
        }
        private LHSmokeGasSensitivityData GetSmokeGasDataItem(int identify, string title, string subTitle, string actionIcon = "")
        {
            return new LHSmokeGasSensitivityData() { Identify = identify, Title = title, SubTitle = subTitle, ActionIcon = actionIcon };
        }
        private void BuildSmokeData()
        {
			// Items are listed in the order 3, 2, 1, so the first row is the low level.
			LHSmokeGasSensitivityData data1 = GetSmokeGasDataItem(3, LHDeviceResources.No_Smoke_Area_Title, LHDeviceResources.No_Smoke_Area_SubTitle);
			LHSmokeGasSensitivityData data2 = GetSmokeGasDataItem(2, LHDeviceResources.Slight_Smoke_Area_Title, LHDeviceResources.Slight_Smoke_Area_SubTitle);
			LHSmokeGasSensitivityData data3 = GetSmokeGasDataItem(1, LHDeviceResources.Medium_Smoke_Area_Title, LHDeviceResources.Medium_Smoke_Area_SubTitle);
			SensitivityTypeList.Add(data1);
			SensitivityTypeList.Add(data2);
			SensitivityTypeList.Add(data3);
        }
        private void BuildGasData()
        {
            LHSmokeGasSensitivityData data1 = GetSmokeGasDataItem(3, LHDeviceResources.Little_Gas_Title, LHDeviceResources.Little_Gas_SubTitle);
            LHSmokeGasSensitivityData data2 = GetSmokeGasDataItem(2, LHDeviceResources.Sligth_Gas_Title, LHDeviceResources.Sligth_Gas_SubTitle);
            LHSmokeGasSensitivityData data3 = GetSmokeGasDataItem(1, LHDeviceResources.Some_Gas_Title, LHDeviceResources.Some_Gas_SubTitle);
            SensitivityTypeList.Add(data1);
            SensitivityTypeList.Add(data2);
            SensitivityTypeList.Add(data3);
        }
        /// <summary>
        /// Clears every icon, then sets the check icon only on items whose Identify matches; an
        /// unknown identify leaves all rows unmarked. ReplaceRange makes the collection raise a
        /// change, so the list redraws the new icons.
        /// </summary>
        public void ResetCellActionIcon(int identify)
		{
			var items = new List<LHSmokeGasSensitivityData>();
			foreach (var item in SensitivityTypeList)
			{
				item.ActionIcon = "";
				if (item.Identify == identify)
				{
					item.ActionIcon = "ld_0.png";
				}
				items.Add(item);
			}
			SensitivityTypeList.ReplaceRange(items);
			items = null;
		}

		private void FetchRead_Info()
		{
            LHSmokeGasDeviceManager.FetchRead_Info(currentDevice, async (obj) =>
            {
                subscribeSuccess = true;
                ResetCellActionIcon(obj);
                await LHTips.instance.OnClose();
            });
		}
		private void FetchWand_Read()
		{
			// FetchRead_Info runs only when the write-read request reports true.
			LHSmokeGasDeviceManager.WriteWant_Read(currentDevice, (obj) =>
			{
				if (obj)
				{
					FetchRead_Info();
				}
			});
		}
		private void FetchWrite_Info()
		{
			LHSmokeGasDeviceManager.FetchWrite_Info(currentDevice, async (obj) =>
			{
				await LHTips.instance.OnClose();
                // A result of -1 only closes the tip: the marking is left alone and the timer is
                // not stopped.
                if (obj != -1) {
                    subscribeSuccess = true;
                    ResetCellActionIcon(obj);
                }
			});
		}
        public void SubscribeAttr()
        {
            if (currentDevice == null)
                return;
            // Each WRITE_INFO value is compared with the three command strings; a value matching
            // none of them falls back to identify 2. For example, a value equal to
            // Low_Sensitivity_Command marks identify 3 and closes the tip.
            currentDevice.SubscribeAttrV2(new List<string>()
            {
                LHSmokeGasDeviceManager.WRITE_INFO
            }, async pair =>
            {
                if (pair != null)
                {
                    var value = LHValidation.ToString(pair, "value");
                    var identify = 2;
                    if (value == LHSensitivitySettingPage.Hight_Sensitivity_Command)
                    {
                        identify = 1;
                    }
                    else if (value == LHSensitivitySettingPage.Medium_Sensitivity_Command)
                    {
                        identify = 2;
                    }
                    else if (value == LHSensitivitySettingPage.Low_Sensitivity_Command)
                    {
                        identify = 3;
                    }
                    subscribeSuccess = true;
					ResetCellActionIcon(identify);
					await LHTips.instance.OnClose();
                }
            }, 0);

        }
        public void UnSubscribeAttr()
        {
            if (currentDevice == null)
                return;
            currentDevice.UnsubscribeAttr(new List<string>() 
            {
                LHSmokeGasDeviceManager.WRITE_INFO
            });
        }

        /// <summary>
        /// The send's result callback is empty; success is seen only through the WRITE_INFO
        /// subscription or the timeout read. Each call starts its own timer.
        /// </summary>
        public async Task SendWrite_InfoCommand(string cmdValue)
        {
            await LHTips.instance.ShowLoading(LHDeviceResources.Device_Sensitivity_Setting, true);
            StartTimer();
            currentDevice.SendCommand(LHSmokeGasDeviceManager.WRITE_INFO, cmdValue, (result, ex) =>
            {
            }, null);
        }
        /// <summary>
        /// Forwards the WANT_READ result and exception to the optional handler.
        /// </summary>
        public void SendWant_ReadCommand(string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler = null)
        {
            currentDevice.SendCommand(LHSmokeGasDeviceManager.WANT_READ, cmdValue, (result, ex) =>
            {
                completionHandler?.Invoke(result, ex);
            }, null);
        }

        /// <summary>
        /// On tick CountDown (e.g. 13 for gas) it requests the written value and closes the tips,
        /// then stops; an earlier reply stops it by setting subscribeSuccess.
        /// </summary>
        public void StartTimer()
        {
            var durTime = 0;
            subscribeSuccess = false;
			Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
				durTime++;
				if (durTime == CountDown)
				{
                    FetchWrite_Info();
                    currentPage.CloseTips();
                    return false;
				}
				if (subscribeSuccess)
					return false;
				return true;
			});
        }
    }
}
