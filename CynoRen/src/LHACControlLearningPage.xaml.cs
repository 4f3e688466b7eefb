/*
 * Runs the countdown page for learning an infrared code for an air-conditioner device. The
 * constructor subscribes to learn notifications, starts learning through the view model and starts
 * a 30-step circular countdown. If a learned code arrives before the countdown ends, the page
 * stops counting and opens the success status page. If the countdown reaches zero, it fetches the
 * code list and picks the success or failure page depending on whether the list grew. The shared
 * isRunProgress flag stops the countdown. shouldRetry restarts both the countdown and learning.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;
using Xamarin.Forms.Xaml;
using MvvmHelpers;
using LHAbstractLogic;

namespace CynoRen
{
	public partial class LHACControlLearnFucPage : LHBaseRootPage
	{
		/// <summary>
		/// Gates the countdown timer; each tick continues only while this is true.
		/// </summary>
		private bool isRunProgress = false;
		private bool isOtherDevice;
		public LHDeviceBase AcDevice;
		private LHACControlLearnFuncPageViewModel viewModel;
		/// <summary>
		/// Code list snapshot passed in by the caller, compared against the fetched list when the
		/// countdown expires.
		/// </summary>
		private ObservableRangeCollection<LHACControlMode> originList;
		/// <summary>
		/// Public hook; the constructor adds a handler that restarts the countdown and learning.
		/// </summary>
		public Action shouldRetry;
		public LHACControlLearnFucPage(LHDeviceBase ac,ObservableRangeCollection<LHACControlMode> list, bool isOther)
		{
			this.InitializeComponent();
			
            NavigationPage.SetHasNavigationBar(this, true);
            this.BindingContext = viewModel = new LHACControlLearnFuncPageViewModel (this);
			AcDevice = ac;
			originList = list;
			isOtherDevice = isOther;

			// Registered before startStudy, so a learned-code notification raised during learning
			// has a handler. A null item is ignored.
			viewModel.SubscribeIrcodeLearnNotiftion((item, error) => {
				if(item != null){
					// Cleared so the running countdown stops on its next tick and does not also
					// open a status page.
					isRunProgress = false;
					var page = new LHACControlLearnStatusPage(AcControlLearnStatusType.Success, item.Irid, AcDevice);
					this.Navigation.PushAsync(page);
				}
			});

			startStudy();

			buildSubview();

			bottomBtn.Clicked += cancelBtnAction;

		shouldRetry += () =>{
				showAddView();
				startStudy();
			};
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}

		private void startStudy(){
            // Success is only logged here; navigation to the success page happens in the
            // notification handler or after the countdown.
            viewModel.StartLearn (AcDevice.did, isOtherDevice,async (status, error) => {
                if (null != error) {
                    // The error message is shown as a failure tip with a 2.0 duration.
                    await LHTips.instance.ShowFailed (error.Message,2.0,true);
                } else {
                    LHLog.Log("成功了");
                }
            });
		}

		private void buildSubview()
		{
			loadingLayout.WidthRequest = 100;

			circleWidget.totalValue = 30;
			circleWidget.roundValue = 30;

			circleWidget.progressWidth = 80;
			circleWidget.progressHeight = 80;

			this.isRunProgress = true;
			// Centers the 80-wide circle horizontally, 43 units from the top. For example, a
			// screen width of 375 gives an x of 147.5.
			AbsoluteLayout.SetLayoutBounds(circleWidget, new Rectangle(BelroTorConstants.ScreenWidth / 2 - 80 / 2, 43, 80, 80));

			this.showAddView();
		}

		private void showAddView()
		{
			circleWidget.currentValue = 0;
			circleWidget.title = "30s";
			// Each tick advances the circle by one and shows the remaining count. For example,
			// after the first tick currentValue is 1 and the title is "29s"; on the 30th tick the
			// counter hits 0, refreshAfterConnect runs and ticking ends.
			LHSystemTimer.StartTimer(1, () =>
			{
				if (!isRunProgress)
				{
					return false;
				}
				circleWidget.currentValue++;
				if (circleWidget.currentValue == circleWidget.totalValue + 1)
				{
					circleWidget.currentValue = 0;
				}

				var counter = circleWidget.totalValue - circleWidget.currentValue;
				circleWidget.title = $"{counter}s";

				// Without a refresh action on the widget the countdown is abandoned and the flag
				// is cleared.
				if (null == circleWidget.RefreshWidgetAction)
				{
					isRunProgress = false;
					return isRunProgress;
				}
				circleWidget.beginProgress();
				if (counter == 0)
				{
					this.refreshAfterConnect(false);
					return false;
				}
				circleWidget.IsVisible = true;
				return isRunProgress;
			});
		}

		/// <summary>
		/// 获取遥控器列表判断，添加是否成功
		/// </summary>
		private void refreshAfterConnect(bool connectSuccess)
		{
			viewModel.GetIrcodeList(AcDevice.did, (list,error) =>
			{
				//ac更新ir码列表成功
				// originList is the control page's ModeList: four local tiles and the add tile around
				// the learned codes, so it holds 5 more entries than the code list.
				if (list != null && list.Count > originList.Count-5)
				{
					// The newest code is assumed to be the last entry. For example, with 8 entries
					// in originList, a fetched list of 4 codes passes the check and list[3].Irid
					// is shown.
					var ac = list[list.Count - 1];
					var page = new LHACControlLearnStatusPage(AcControlLearnStatusType.Success, ac.Irid, AcDevice);
					this.Navigation.PushAsync(page);
				}
				else
				{
					// An empty Irid is passed on failure or when the list did not grow.
					var page = new LHACControlLearnStatusPage(AcControlLearnStatusType.Fail, "", AcDevice);
					this.Navigation.PushAsync(page);
				}
			});
		}

		private void cancelBtnAction(object sender, EventArgs e)
		{
			// Clearing the flag stops the countdown before the page is popped, so
			// refreshAfterConnect will not fire afterwards.
			isRunProgress = false;
			LHAbstractLogic.LHPushManager.UnSubscribeACCControlStudyConnected(result =>{
			});
			this.Navigation.PopAsync();
		}

	}
}
