/*
 * Backs a smart plug settings page. fetchStatus reads five attributes from the device: power and
 * energy are kept as strings, and three switch flags are kept as ints. updateUI then copies these
 * values into the page cells and attaches Switched handlers. A switch change calls updateSetting,
 * which sends the opposite of the stored flag. On success the stored flag takes the new value; on
 * failure the cell is set back to the stored value and a failure tip is shown. The stored ints are
 * therefore what every toggle is computed from.
 */
using System;
using LHAbstractLogic;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LorlaRia;

namespace CynoRen
{
	public class LHPlugSettingViewModel : LHViewModelBase
	{
		private LHDeviceBase currentDevice;
		private LHPlugSettingPage currentPage;

		/// <summary>
		/// These strings serve both as the command names sent to the device and as the keys
		/// updateSetting uses to decide which switch it is handling.
		/// </summary>
		public readonly static string power_off_memory_Api = "power_off_memory";
		public readonly static string charge_protect_Api = "charge_protect";
		public readonly static string night_tip_light_Api = "night_tip_light";
		public string load_power = "0";
		public string energy = "0";

		/// <summary>
		/// A flag counts as on only when it equals 1, as updateUI and updateSetting compare against
		/// 1 and 0.
		/// </summary>
		public int power_off_memory ;
		public int charge_protect ;
		public int night_tip_light = 1;
		public LHPlugSettingViewModel(LHDevicePage page, LHDeviceBase device) : base(page)
		{
			// A model containing the plug model string is cast to LHDevicePlug, and any other
			// model to LHDevicePlug86. A device of neither type throws here.
			if (device.model.Contains(LHDeviceModelInfo.LHPlugModel))
			{
				currentDevice = (LHDevicePlug)device;
			}
			else
			{
				currentDevice = (LHDevicePlug86)device;
			}

			currentPage = (LHPlugSettingPage)page;
		}

		public void fetchStatus() 
		{
			List<string> attrs = new List<string>(){"power","energy","power_off_memory","charge_protect","night_tip_light"};
			// With no device nothing is fetched. On an error the callback returns before changing
			// any field or the UI.
			currentDevice?.FetchStatus(attrs,(rst,exp)=>{
				if (exp!=null){
					return ;
				}
				if (rst.ContainsKey("power"))
				{
					// Each returned entry is expected to be a dictionary holding a "value" key;
					// any other shape makes this cast throw inside the callback.
					var power = (Dictionary<string, object>)rst ["power"];
					load_power = LHValidation.ToString (power, "value");
				}
				if (rst.ContainsKey("energy"))
				{
					var energyobj = (Dictionary<string, object>)rst ["energy"];
					energy =  LHValidation.ToString (energyobj, "value");
				}
				if (rst.ContainsKey("power_off_memory"))
				{
					var power_off_mem = (Dictionary<string, object>)rst ["power_off_memory"];
					power_off_memory = LHValidation.ToInt (power_off_mem, "value");
                }else{power_off_memory = 0;}
				if (rst.ContainsKey("charge_protect"))
				{
					var charge_prec = (Dictionary<string, object>)rst ["charge_protect"];
					charge_protect = LHValidation.ToInt (charge_prec, "value");
                }else{charge_protect = 0;}

				// A missing night light flag defaults to 1 (on), while missing memory and charge
				// flags default to 0.
				if (rst.ContainsKey("night_tip_light"))
				{
					var night_tip = (Dictionary<string, object>)rst ["night_tip_light"];
					night_tip_light = LHValidation.ToInt (night_tip, "value");
				}else {
					night_tip_light = 1;
				}
				updateUI();
			});
		}

		public void updateUI()
		{
			try
			{
				// Only powerCell is checked for null; the memory, charge and indicator cells are
				// assumed to exist whenever it does.
				if (currentPage!=null&&currentPage.powerCell!=null)
				{
					currentPage.powerCell.Detail = load_power+"W";
					currentPage.memoryCell.SwitchOn = (power_off_memory==1);
					currentPage.chargeCell.SwitchOn = (charge_protect == 1);
					currentPage.indicatorCell.SwitchOn = (night_tip_light == 1);
					// The handler sends the inverse of the stored flag, not the switch's own
					// state: a stored 0 sends "1", and a stored 1 sends "0".
					currentPage.memoryCell.Switched += (object sender, SelectedItemChangedEventArgs e) => {
						updateSetting(power_off_memory_Api,power_off_memory==0 ? "1" : "0");
					};
					currentPage.chargeCell.Switched += (object sender, SelectedItemChangedEventArgs e) => {
						updateSetting(charge_protect_Api,charge_protect==0 ? "1" : "0");
					};

					currentPage.indicatorCell.Switched += (object sender, SelectedItemChangedEventArgs e) => {
						updateSetting(night_tip_light_Api,night_tip_light==0 ? "1" : "0");
					};
					currentPage.ContentTable.ReloadTable?.Invoke();
				}
			}
			catch (Exception e)
			{
				LHLog.Log(LHLog.Error,$"LHPlugSettingViewModel:undateUI {e.ToString()}");
			}
		}

		/// <summary>
		/// Example: charge_protect is 0 and the user flips the switch, so
		/// updateSetting("charge_protect", "1") sends 1. Success stores 1; failure turns chargeCell
		/// back off.
		/// </summary>
		public async void updateSetting(string type, string cmdvalue) 
		{
			await LHTips.instance.ShowLoading();
			// int.Parse expects cmdvalue to be "0" or "1", which is all the handlers above pass.
			currentDevice.SendCommand(type, int.Parse (cmdvalue), async (rst, exp) => {
				await LHTips.instance.OnClose();
				// The loading tip is closed before the branch, so the failure tip never overlaps
				// it.
				if (exp!=null)
				{
					if (type == power_off_memory_Api){
						currentPage.memoryCell.SwitchOn = (power_off_memory == 1);
					}else if (type == charge_protect_Api){
						currentPage.chargeCell.SwitchOn = (charge_protect == 1);
					}else if (type == night_tip_light_Api){
						currentPage.indicatorCell.SwitchOn = (night_tip_light==1);
					}
					await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.send_failed, 2);
					currentPage.ContentTable.ReloadTable?.Invoke();
				}else{
					if (type == power_off_memory_Api)
					{
						power_off_memory = int.Parse (cmdvalue);
					}
					else if (type == charge_protect_Api)
					{
						charge_protect = int.Parse (cmdvalue);
					}else if (type == night_tip_light_Api){
						night_tip_light = int.Parse (cmdvalue);
					}
                }
			} , null);
		}

	}
}
