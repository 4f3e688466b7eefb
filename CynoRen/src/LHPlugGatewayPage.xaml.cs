/*
 * Builds the settings table for a plug gateway and keeps its switches in step with the device's
 * cached state. The constructor casts the gateway and fills the picker list that the power-limit
 * dialog indexes into. The ConfigureControlItem override adds the cells and then asks the device
 * for its status to fill them in. Each switch sends the opposite of its cached flag, flips the
 * flag only when the device confirms, and on failure resets the switch from the flag.
 * AddButtonLockItem must have set powerLimit before the picker or the status callback write to it.
 */
using System;
using LHAbstractLogic;
using CynoRen;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
namespace CynoRen
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class LHPlugGatewayPage : LHGatewayPage
	{
		public LHPlugGatewayPage (LHDeviceGateway gateway,LHHome home):base(gateway,home)
		{
			InitializeComponent ();
			// The cast throws if the gateway is not a plug gateway; every handler below reads and
			// writes this pg.
			pg = (LHDevicePlugGateway)gateway;
			datas = new List<string> ();
			// Builds 25 entries, where index i stands for (i + 1) * 100 W: index 0 is "100" and
			// index 24 is "2500". The picker dialog relies on this mapping in both directions.
			for (int i = 100; i <= 2500; i += 100) {
				datas.Add (i.ToString ());
			}
		}
			
		LHAbstractLogic.LHDevicePlugGateway pg;
		List<String> datas;
		/// <summary>
		/// Set in AddButtonLockItem; the picker's confirm callback and the status callback both
		/// write its Detail.
		/// </summary>
		LHTextCell powerLimit;

		protected override void ConfigureControlItem (LHDeviceGateway gateway)
		{
			AddButtonLockItem ();
			AddFirwareItemInNewGroup ();
		}

		private void ShowPowerPickerDialog ()
		{
			List<BelroTor.LHTimePicker.LHTimeSourceData> sources = new List<BelroTor.LHTimePicker.LHTimeSourceData> ();
			// The starting index comes from the cached limit, and integer division rounds down:
			// 1500 gives 14 ("1500"), and 1550 also gives 14.
			sources.Add (new BelroTor.LHTimePicker.LHTimeSourceData (datas, pg.MaxPower / 100 - 1, "W"));
			LHTimePicker lhTp = new LHTimePicker (sources, LHDeviceResources.Plug_Gateway_Pow_Limit, null, true);
			// Captured before the dialog opens, so a failed command restores the label to the
			// value shown when the dialog opened.
			var prePower = pg.MaxPower;
			lhTp.ConfirmAction = async () => {
				// Reverses the list mapping: index 14 gives 1500.
				var power = (lhTp.GetSelectIndex(0) + 1) * 100;
				pg.SendCommand ("max_power", power, async (rst, exp) => {
					if (exp == null) {
						// The cache changes only after the device accepts, so the next dialog
						// opens on the confirmed value.
						pg.MaxPower = power;
						powerLimit.Detail = string.Format ("{0}W", pg.MaxPower);
					} else {
						await LHTips.instance.ShowFailed (BelroTorLangCode.Instance.setting_failed, 2, true);
						powerLimit.Detail = string.Format ("{0}W", prePower);
					}
					// Reloads the table so the changed Detail text is shown in either case.
					this.ContentTable?.ReloadTable.Invoke();
				});
			};
			lhTp.Show ();
		}

        protected virtual void AddButtonLockItem(){
            LHSwitchCell blCell;//按键锁
            LHSwitchCell memoryCell;//断电存储
            LHSwitchCell chargeCell;//电压保护
            LHSwitchCell indicatorCell;//夜间灯

            // Detail starts empty and is filled by the status callback at the end of this method.
            powerLimit = LHCellUtils.GetCommonTextCell (LHDeviceResources.Plug_Gateway_Pow_Limit, "", LHDeviceResources.Plug_Gateway_Pow_Limit_Tips);
            powerLimit.isSubTitleSingleLine = true;
            powerLimit.Tapped += (sender, e) => {
                ShowPowerPickerDialog ();
            };
            powerLimit.Indicator = true;
            ContentSection.Add (powerLimit);

            LHTextCell statisticsCell = new LHTextCell ();
            statisticsCell.Title = LHDeviceResources.Device_Statistics_Electric;
            statisticsCell.Indicator = true;
            statisticsCell.Tapped += (sender, e) => {
                LHBaseWebViewPage webView = new LHBaseWebViewPage (CurrentDevice.name + "-" + LHDeviceResources.Device_Statistics_Electric, LHBaseAIOTURL.AIOT_URLType.Device_Wat,false,false);
                // Gives the web page the user id, token, device id and the culture name, for
                // example "en-US".
                var content = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + CurrentDevice.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                webView.ReloadURL (content);
                Navigation.PushAsync (webView);
            };
            ContentSection.Add (statisticsCell);

            LHTextCell powerCell = new LHTextCell();
            powerCell.Detail = "0W";
            powerCell.Title = LHDeviceResources.Device_plugSetting_CurrentPower;
            powerCell.Indicator = true;
            powerCell.CellRank = "2";//用于切換頁面時更改數據
            powerCell.Tapped += (sender, e) => {
                LHBaseWebViewPage webView = new LHBaseWebViewPage(CurrentDevice.name + "-" + LHDeviceResources.Device_plugSetting_CurrentPower, LHBaseAIOTURL.AIOT_URLType.Device_Power, false, false);
                var content = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + CurrentDevice.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                webView.ReloadURL(content);
                Navigation.PushAsync(webView);
            };
            ContentSection.Add(powerCell);

            blCell = new LHSwitchCell ();
            blCell.Title = LHDeviceResources.Device_Page_PlugGateway_ButtonLock;//按钮上锁
            blCell.SubTitle = LHDeviceResources.Device_Page_PlugGateway_Lock_Tips;
            blCell.Indicator = false;
            blCell.Switched += async(sender, e) => {
                if(pg == null)
                    return;
                await LHTips.instance.ShowLoading ();
                // Asks for the opposite of the cached flag: "0" if it is locked now, otherwise
                // "1".
                pg.SendCommand ("button_lock", pg.IsButtonLock ? "0" : "1",
                                async (rst, exp) => {
                                    await LHTips.instance.OnClose ();
                                    if (exp == null) {
                                        // The flag is toggled only after the device confirms, so
                                        // it keeps tracking the device's real state.
                                        pg.IsButtonLock = !pg.IsButtonLock;
                                    } else {
                                        // On failure the switch is set back to the unchanged flag,
                                        // which undoes the user's tap on screen.
                                        blCell.SwitchOn = pg.IsButtonLock;
                    }
                });
            };
            ContentSection.Add (blCell);

            memoryCell = new LHSwitchCell ();
            memoryCell.Title = LHDeviceResources.Device_plugSetting_PoweroffMemory;//断电存储
            memoryCell.SubTitle = LHDeviceResources.Device_plugSetting_PoweroffMemoryDetail;
            memoryCell.Indicator = false;
            memoryCell.Switched += async(sender, e) => {
                if(pg == null)
                    return;
                await LHTips.instance.ShowLoading ();
                // Same toggle-and-revert pattern as the button lock, for the power-off memory
                // flag.
                pg.SendCommand ("power_off_memory", pg.IsPowOffMemory ? "0" : "1",
                                async (rst, exp) => {
                                    await LHTips.instance.OnClose ();
                                    if (exp == null) {
                                        pg.IsPowOffMemory = !pg.IsPowOffMemory;
                                    } else {
                                        memoryCell.SwitchOn = pg.IsPowOffMemory;
                            }
                            });
            };
            ContentSection.Add (memoryCell);

            chargeCell = new LHSwitchCell ();
            chargeCell.Title = LHDeviceResources.Device_plugSetting_ChargeProtection;//电压保护
            chargeCell.SubTitle =LHDeviceResources.Device_plugSetting_ChargeProtectionDetail;
            chargeCell.Indicator = false;
            chargeCell.Switched += async(sender, e) =>{
                if(pg == null)
                    return;
                await LHTips.instance.ShowLoading ();
                // Same toggle-and-revert pattern, for the charge protection flag.
                pg.SendCommand ("charge_protect", pg.IsChargePrptect ? "0" : "1", 
                                async (rst, exp) => {
                                    await LHTips.instance.OnClose ();
                                    if (exp == null) {
                                        pg.IsChargePrptect = !pg.IsChargePrptect;
                                    } else {
                                        chargeCell.SwitchOn = pg.IsChargePrptect;
                            }
                            });
            };
            ContentSection.Add (chargeCell);

            indicatorCell = new LHSwitchCell ();
            indicatorCell.Title = LHDeviceResources.Device_plugSetting_TurnOffIndicatorLight;//关闭指示灯
            indicatorCell.SubTitle =LHDeviceResources.Device_plugSetting_TurnOffIndicatorLight_Detail;
            indicatorCell.Indicator = false;
            indicatorCell.Switched += async(sender, e) =>{
                if(pg == null)
                    return;
                await LHTips.instance.ShowLoading ();
                // Same toggle-and-revert pattern, for the night light flag.
                pg.SendCommand ("night_tip_light", pg.IsNightTipLight ? "0" : "1", 
                                async (rst, exp) => {
                                    await LHTips.instance.OnClose ();
                                    if (exp == null) {
                                        pg.IsNightTipLight = !pg.IsNightTipLight;
                                    } else {
                                        indicatorCell.SwitchOn = pg.IsNightTipLight;
                            }
                            });
            };
            ContentSection.Add (indicatorCell);
            // Runs after every cell has been added, so ranks cover the whole section.
            this.SettingCellRankByTableSection(ContentSection);
            // This callback only switches cells on; a false flag leaves a switch in its current
            // state. The two power cells get their values with a "W" suffix.
            pg.FetchStatus (() => {
                if (pg.IsButtonLock)
                    blCell.SwitchOn = true;
                if (pg.IsPowOffMemory)
                    memoryCell.SwitchOn = true;
                if (pg.IsNightTipLight)
                    indicatorCell.SwitchOn = true;
                if (pg.IsChargePrptect)
                    chargeCell.SwitchOn = true;
                powerCell.Detail = string.Format ("{0}W", pg.power);
                this.powerLimit.Detail=string.Format ("{0}W", pg.MaxPower);
            });
        }
	}
}
