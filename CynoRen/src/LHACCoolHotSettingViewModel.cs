/*
 * Builds the choosable quick cool/hot modes for an AC gateway and applies the user's pick.
 * buildData, run once from the constructor, fills tempList and CoolHotList, which rebuildData
 * later reuses, so it must run first. ConfirmSetting shows a loading tip and marks the chosen row
 * through rebuildData. It then sends the mode to the device and, in the callback, either shows a
 * failure tip or refetches the device data and pops the page.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using BelroTor.Interfaces;
using MvvmHelpers;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHACCoolHotSettingViewModel : LHViewModelBase
    {
        private LHDeviceACGateway device;
        /// <summary>
        /// Master list of rows; rebuildData changes Checked on these same objects and copies them
        /// into CoolHotList.
        /// </summary>
        private List<LHVirtualDeviceChecked> tempList;
        private LHVirtualDeviceChecked coolCell;
        private LHVirtualDeviceChecked hotCell;
        private LHVirtualDeviceChecked noneCell;
        public ObservableRangeCollection<LHVirtualDeviceChecked> CoolHotList { get; set; }

        public LHACCoolHotSettingViewModel(LHQuickCoolHotSettingPage page, LHDeviceACGateway device) : base(page)
        {
            this.device = device;
            buildData();
        }

        private void buildData()
        {
            tempList = new List<LHVirtualDeviceChecked>();
            coolCell = new LHVirtualDeviceChecked()
            {
                Title = LHDeviceResources.Device_Page_Quick_Cool,
                SubTitle = LHDeviceResources.Device_Page_Quick_Cool_Tips,
                Identify = LHQuickCoolHotType.Cool.ToString()
            };
			hotCell = new LHVirtualDeviceChecked()
			{
				Title = LHDeviceResources.Device_Page_Quick_Hot,
                SubTitle = LHDeviceResources.Device_Page_Quick_Hot_Tips,
				Identify = LHQuickCoolHotType.Hot.ToString()
			};
			noneCell = new LHVirtualDeviceChecked()
			{
                Title = LHDeviceResources.Device_Page_Quick_Cool_Hot_Close,
                SubTitle = LHDeviceResources.Device_Page_Quick_Cool_Hot_Close_Tips,
				Identify = LHQuickCoolHotType.None.ToString()
			};
			tempList.Add(coolCell);
			// Hot is offered only when the model string contains the advanced partner model, so
			// other models get just Cool and None.
			if(device.model.Contains(LHDeviceModelInfo.LHACpartnerModelAdvanced))
			{
				tempList.Add(hotCell);
			}
			tempList.Add(noneCell);
            CoolHotList = new ObservableRangeCollection<LHVirtualDeviceChecked>();
            foreach (LHVirtualDeviceChecked cell in tempList)
            {
                // Matching compares enum names as strings; if the current type has no row, such as
                // Hot on a model without a hot row, nothing is checked.
                if(cell.Identify == device.QuickCoolHotType.ToString())
                {
                    cell.Checked = true;
                }
            }
            SetCellRankByBaseDataList(tempList);
            CoolHotList.ReplaceRange(tempList);
        }

		/// <summary>
		/// Checks only the row whose Identify equals the type's name and clears the rest, so at
		/// most one row stays checked.
		/// </summary>
		private void rebuildData(LHQuickCoolHotType type)
		{
			foreach (LHVirtualDeviceChecked cell in tempList)
			{
				if (cell.Identify == type.ToString())
				{
					cell.Checked = true;
				}
				else
				{
					cell.Checked = false;
				}
			}
			// Ranking is reapplied before the rows are handed back to the bound collection.
			SetCellRankByBaseDataList(tempList);
			CoolHotList.ReplaceRange(tempList);
		}

        public async void ConfirmSetting(LHQuickCoolHotType type)
        {
            await LHTips.instance.ShowLoading("", true);
            rebuildData(type);
            device.SendQuickCoolData(type, async (rst, exp) =>
            {
                // The loading tip is closed before either result is shown.
                await LHTips.instance.OnClose();
				if(exp != null)
				{
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2, true);
				}
				else
                {
					// Refreshes the device's stored quick cool/hot data with no callback, then
					// returns to the previous page.
					device.FetchQuickCoolData(null);
					await this.page.Navigation.PopAsync();
                }
            });
        }
    }
}
