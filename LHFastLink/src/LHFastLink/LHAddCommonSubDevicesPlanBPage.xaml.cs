/*
 * Drives adding a sub-device to a gateway. The constructor builds the tip text and image for the
 * chosen type. That setup already calls showAddView, which enables joining on the gateway and
 * starts repeating timers. The constructor then arms the 30-second ring and registers succeedShow
 * for the gateway's added-device notification. Timers keep firing while their callbacks return
 * true. Every callback here returns false once isRunProgress is cleared, and success, failure and
 * a missing ring refresh action all clear it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using BelroTor;

using LHAbstractLogic;
using LorlaRia;

namespace LHFastLink
{
    public partial class LHAddCommonSubDevicesPlanBPage : LHBaseRootPage
    {
        private Boolean isRunProgress = false;

        private String addSubDeviceType;

        /// <summary>
        /// Static, so one snapshot of device ids is shared by every instance of this page.
        /// </summary>
        private static HashSet<string> _deviceIds = new HashSet<string> () ;

        /// <summary>
        /// Set on success and cleared by failedShow; while it is true, OnFinish does nothing.
        /// </summary>
        private Boolean isSucceedFlag = false;

        private List<string> logoImageNames;

        private FormattedString addTips;

        private LHDeviceGateway gateway;

		public LHAddCommonSubDevicesPlanBPage(LHDeviceGateway gateway, string addSubDeviceType)
        {
            InitializeComponent();

            this.Title = addSubDeviceType;
            this.addSubDeviceType = addSubDeviceType;
			this.gateway = gateway;

            // The timers started through this call read totalValue and isRunProgress, which
            // buildSubView sets next.
            this.fetchImageAndTipsByType();

            this.buildSubView();

			gateway.ReceiveSubDeviceAddedNotify(this.succeedShow);	
        }
		/// <summary>
		/// On error the message is shown with cancel passed as one of the dialog's actions.
		/// </summary>
		void sendGatewayAddEnable(){
			gateway.EnableSubdeviceConnect (async (Dictionary<string, object> rlt, Exception err) => {
				if (err != null) {
					await LHTipsWithAction.instance.ShowTipsWithTwoButton (err.Message, null, null, () => {this.cancel();}, null);
				}
			});
		}
        /*
         * 轮询同一个位置下的设备
         */
        private void QueryAllDevicesList()
        {
            // A new device is found by difference: the ids at the primary position are
            // snapshotted, then every 2 seconds the list is fetched again and any id not in the
            // snapshot counts as the added device.
            string positionId = LHPositionCache.GetPrimaryPostionId();
            string positionType = LHPositionCache.GetPrimaryPositionType();
			LHDevicesListManager.FetchAllDeviceListByPositionUI ((devices, exception) => {
				
				_deviceIds.Clear ();
				if(exception == null)
				{
					foreach (var device in devices)
					{
						_deviceIds.Add (device.did);
					}
				}
			}, positionId, positionType);
            
			LHSystemTimer.StartTimer(2, () => { 
				
				LHDevicesListManager.FetchAllDeviceListByPositionBackground ((devices, exception) => {

					if (exception == null) {
						var currentAddedSubDevice = devices.FirstOrDefault (device => {
							return ! _deviceIds.Contains (device.did);
						});

						if(currentAddedSubDevice != null)
						{
							this.circleWidget.IsVisible = false;
							this.isSucceedFlag = true;
							this.isRunProgress = false;
						}
					}
                       
				}, positionId, positionType);

                return  !this.isSucceedFlag && this.isRunProgress;
            });
        }

        /*
         * 根据Type来根据不同的逻辑取子设备添加需要的图片和文字
         */ 
        private void fetchImageAndTipsByType()
        {
            // Only the cube type fills the tip spans, with the middle one in blue, and adds to the
            // image list; any other type leaves both empty.
            this.logoImageNames = new List<string>();
            this.addTips = new FormattedString ();

            if (this.addSubDeviceType == LHFastLinkResources.Device_Default_Cube) {
                this.addTips.Spans.Add(new Span{Text = LHFastLinkResources.Device_Add_Cube_Tips2_1});
                this.addTips.Spans.Add(new Span{Text = LHFastLinkResources.Device_Add_Cube_Tips2_2, ForegroundColor = BelroTor.BelroTorConstants.BackgroundBlueColor});
                this.addTips.Spans.Add(new Span{Text = LHFastLinkResources.Device_Add_Cube_Tips2_3});
                
                this.logoImage.Source = LHImage.FetchImageFromFile ("tianjia_mf_2.png");
                this.logoImageNames.Add("tianjia_mf_2.png");
            }

            
            this.showAddView();
        }

        private void buildSubView()
        {
            this.circleWidget.totalValue = 30;
            this.circleWidget.roundValue = 30;
            this.circleWidget.progressWidth = 120;
            this.circleWidget.progressHeight = 120;
            this.circleWidget.HeightRequest = 120;

            this.isRunProgress = true;
        }

        private void showAddView()
        {
            this.logoTips.FormattedText = this.addTips;

			sendGatewayAddEnable ();

			// A single frame, as for the cube, starts no rotation; with three frames, i runs 0, 1,
			// 2, 0 on successive ticks.
			if(this.logoImageNames.Count>1)
			{
				var i = 0;
				LHSystemTimer.StartTimer (0.5, () => {
					if(this.isRunProgress)
					{
						var imageName = this.logoImageNames[i];
						this.logoImage.Source = LHImage.FetchImageFromFile (imageName);

						if (++i >= this.logoImageNames.Count)
						{
							i = 0;
						}
					}
                
					return this.isRunProgress ;
				});
			} 

            this.circleWidget.currentValue = 0;
            this.circleWidget.title = "30s";

            // Shows totalValue minus currentValue as the seconds left, so after 5 ticks of 30 the
            // title reads 25s.
            LHSystemTimer.StartTimer(1, () => { 
        
                this.circleWidget.currentValue++;

                if (this.circleWidget.currentValue == this.circleWidget.totalValue+1)
                {
                    this.circleWidget.currentValue = 0;
                }
                var temp = this.circleWidget.totalValue - this.circleWidget.currentValue;
                this.circleWidget.title = String.Format("{0}s", temp);
                if (this.circleWidget.RefreshWidgetAction == null)
                {
                    this.isRunProgress = false;
                    return this.isRunProgress;
                }
                this.circleWidget.beginProgress();

                // Zero seconds left, on the 30th tick, counts as failure; failedShow clears
                // isRunProgress, so this callback returns false and the timer stops.
                if (temp == 0)
                {
                    this.failedShow();
                }
                else {
                    this.circleWidget.IsVisible = true;
                }


                return this.isRunProgress;
            });
        }

        private void failedShow()
        {
            this.logoImage.Source = LHImage.FetchImageFromFile ("tjwg_6.png");

            this.logoTips.Text = LHFastLinkResources.Device_Add_Subdevice_Failed;
            this.finishBtn.Text = LHFastLinkResources.Device_Add_Gateway_Retry;

            this.finishBtn.IsVisible = true;
            this.cancelBtn.IsVisible = false;

            this.isSucceedFlag = false;
            this.circleWidget.IsVisible = false;
            this.isRunProgress = false;
        }

        private void succeedShow(Dictionary<string,object> deviceRawData)
        {
            this.circleWidget.IsVisible = false;
            this.isSucceedFlag = true;
            this.isRunProgress = false;
			// The model string picks the concrete class, which is built through a constructor
			// taking the raw dictionary; a missing model key throws from the indexer.
			var deviceType = LHDeviceBase.GetSpecificDeviceByModel (deviceRawData ["model"] as String);
			var device = Activator.CreateInstance (deviceType, deviceRawData) as LHDeviceBase;
			device.parentId = this.gateway.did;
			// The device, with the gateway's did as its parent, is broadcast on the
			// SubDeviceAddSuccess message.
			MessagingCenter.Send<Object, LHDeviceBase>(this,LHSystemMessageManager.SubDeviceAddSuccess, device);
        }


        /// <summary>
        /// Acts as retry after failure: restores the running state and buttons, then reruns
        /// showAddView, which resets the countdown to 0 and re-enables joining on the gateway.
        /// </summary>
        void OnFinish(object o, EventArgs e)
        {
            if (this.isSucceedFlag == false)
            {
                this.isRunProgress = true;
                this.finishBtn.IsVisible = false;
                this.cancelBtn.IsVisible = true;
                this.showAddView();
            }
        }


        void OnCancel(object o, EventArgs e)
        {
			this.cancel ();
        }

		/// <summary>
		/// Pops two pages, the first without animation, leaving both this page and the one beneath
		/// it.
		/// </summary>
		private void cancel()
		{
			this.Navigation.PopAsync(false);
			this.Navigation.PopAsync ();
		}

		public override void OnBack() {

			this.cancel ();

		}
    }
}
