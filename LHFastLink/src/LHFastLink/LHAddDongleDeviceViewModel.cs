/*
 * Discovers devices through the dongle connector and registers the one the user picks.
 * InitAddDeviceToAccount stops any earlier client and registers completionHandler for the result
 * list. It then starts a scan whose single results go to scanCompletion, and arms a timer that
 * reports a failed scan unless a callback answered first. Both callbacks replace DeviceList and
 * stop the page's refresh. SelectDevice then connects the chosen entry through
 * LHAddGatewayApManager. udpReceiverFlag is the state shared by the timer and the callbacks.
 */
using System;
using MvvmHelpers;
using BelroTor;
using LHAbstractLogic;
using Xamarin.Forms;
using LorlaRia;
using System.Collections.Generic;
using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
	public class LHAddDongleDeviceViewModel : LHViewModelBase
	{
		public ObservableRangeCollection<LHSearchDevice> DeviceList { get; set;}
		private LHAddDongleDevice currentPage;
		/// <summary>
		/// Holds "false" while a scan waits for an answer, and "true" once a callback or StopAll
		/// has run. It becomes null after the timer fires. The timer shows its failure tip only
		/// while the value is still "false".
		/// </summary>
		private string udpReceiverFlag = "false";

		public LHAddDongleDeviceViewModel (LHAddDongleDevice page):base(page)
		{
			this.DeviceList = new ObservableRangeCollection<LHSearchDevice> ();
			this.Title = AlraVioResources.search;
			this.currentPage = page;
		}

		/// <summary>
		/// ConnectFinish is set before ConnectDongle, so the handler is in place when the result
		/// arrives. A null device counts as failure and shows the failed tip.
		/// </summary>
		public async System.Threading.Tasks.Task SelectDevice(LHSearchDevice selectedDevice)
		{
			await LHTips.instance.ShowLoading (AlraVioResources.Device_Add_Reging, true);
			LHAddGatewayApManager manager = new LHAddGatewayApManager ();
			manager.ConnectFinish = async (device) => {
				if(device != null)
				{
					await LHTips.instance.OnClose ();
					// The loading tip is closed first, then the navigation stack is popped back to
					// its root page.
					await this.page.Navigation.PopToRootAsync();
				}
				else{
					await this.addFailedTips ();
				}
			};
			manager.ConnectDongle (selectedDevice);
		}

		private async System.Threading.Tasks.Task addFailedTips()
		{
			await LHTips.instance.ShowFailed (AlraVioResources.Device_Add_Failed, 2, true);
		}
		#region Add Device To Account

		/// <summary>
		/// 初始化并开始扫描设备
		/// </summary>
		public void InitAddDeviceToAccount(){
			// Stopping first means calling this again does not leave the previous client running
			// alongside the new one.
			this.StopAddDeviceToAccount ();
			LHDongleConnecter.Instance.Init (async (List<LHSearchDevice> arg1, Exception arg2) => {
				await this.completionHandler(arg1,arg2);
			});
			LHDongleConnecter.Instance.Scan (this.scanCompletion);
			// Whether or not a failure was shown, the refresh stops and the flag becomes null.
			LHSystemTimer.StartTimerWithOutRepeat(5,async() => {
				if(this.udpReceiverFlag != null && this.udpReceiverFlag == "false")
				{
					await LHTips.instance.ShowFailed(AlraVioResources.Device_Add_ScanFailed,2,true);
				}
				this.currentPage.StopRefresh();
				this.udpReceiverFlag = null;
			});
		}

		private void scanCompletion(Dictionary<string,object > result)
		{
			this.udpReceiverFlag = "true";
			// Each result replaces the whole list with that one device, so after several answers
			// only the last is shown.
			this.DeviceList.Clear ();
			LHSearchDevice device = new LHSearchDevice (result);
			this.DeviceList.Add (device);
			this.currentPage.StopRefresh ();
		}

		/// <summary>
		/// 添加设备完成回掉
		/// </summary>
		private async System.Threading.Tasks.Task completionHandler(List<LHSearchDevice> deviceList,Exception error){
			// Set before any await, so a timer firing later sees "true" and does not report
			// failure a second time.
			this.udpReceiverFlag = "true";
			if (error != null) 
			{
				await LHTips.instance.ShowFailed (error.Message,2,true);
				this.currentPage.StopRefresh ();
			}
			else if (deviceList.Count == 0) 
			{
				await LHTips.instance.ShowFailed(AlraVioResources.Device_Add_ScanFailed,2,true);
				this.currentPage.StopRefresh ();
			}
			else {
				await LHTips.instance.OnClose ();
				this.DeviceList.Clear ();
				foreach (LHSearchDevice device in deviceList) {
					// Only unregistered devices are listed. If all are registered, the list ends
					// empty without any failure tip.
					if (device.isRegistered == false) {
						this.DeviceList.Add (device);
					}
				}
				this.currentPage.StopRefresh ();
			}
		}

		/// <summary>
		/// 不去添加设备，停止扫描
		/// </summary>
		public void StopAddDeviceToAccount()
		{
			LHDongleConnecter.Instance.StopClient();
		}
		#endregion

		public void StopAll()
		{
			this.udpReceiverFlag = "true";
			LHDongleConnecter.Instance.StopClient();
			LHDongleConnecter.Instance.StopServer();
		}
	}
}
