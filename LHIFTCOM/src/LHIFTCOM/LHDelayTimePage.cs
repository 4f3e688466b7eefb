/*
 * Builds a minute-and-second picker for a delay timer and opens it as soon as the page is
 * constructed. Both constructors run iniData, which makes sure a timer exists, wraps it in a view
 * model and fills the picker with that timer's current minute and second. The toolbar confirm item
 * and the picker's own confirm both call OnConfirmBtnClicked. That method copies the two selected
 * indices into the view model, has it update the timer, and passes the timer to TimerSelectd.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHDelayTimePage : LHBaseRootPage
    {
		public Action<LHDelayTimer> TimerSelectd { get; set; }

		public LHDelayTimer timer { get; set; }

        public LHDelayTimePage(LHDelayTimer time)
        {
            this.timer = time;
			iniData();
        }

        public LHDelayTimePage()
        {
			iniData();
        }

        LHTimerDelayPageViewModel viewModel;
        private BelroTor.LHTimePicker ctp;

        private void iniData()
		{
			// The parameterless constructor reaches this point with timer still null, so a default
			// LHDelayTimer(0, 1, 1) is created before the view model and the picker columns read
			// from it.
			if (timer == null)
			{
				timer = new LHDelayTimer(0, 1, 1);
			}
			viewModel = new LHTimerDelayPageViewModel(this, timer);
			this.Title = LHIFTResources.Timer_Delay_Name;

			var createConfirmBarItem = new LHBaseRootToolBarItem();
			createConfirmBarItem.Title = BelroTorLangCode.Instance.Confirm;
			createConfirmBarItem.ClickAction = OnConfirmBtnClicked;
			this.BarItems.Add(createConfirmBarItem);
			BackgroundColor = Color.White;

			List<string> minuteSource = new List<string>();
			List<string> secondSource = new List<string>();

			// Both columns hold 60 zero-padded entries, so a selected index equals its value:
			// index 5 shows "05" and means 5.
			for (int i = 0; i < 60; i++)
			{
				minuteSource.Add(i.ToString("00"));
				secondSource.Add(i.ToString("00"));
			}
			var timepickerData = new List<BelroTor.LHTimePicker.LHTimeSourceData>()
			{
				new  BelroTor.LHTimePicker.LHTimeSourceData(minuteSource, timer.timeofMinutes,LHIFTResources.Timer_Minute_Tips),
                new  BelroTor.LHTimePicker.LHTimeSourceData(secondSource, timer.timeofSeconds,LHIFTResources.Timer_Second)
			};
			ctp = new BelroTor.LHTimePicker(timepickerData, LHIFTResources.Timer_Delay_Name, OnConfirmBtnClicked, true)
			{
				RowHeight = 44
			};
			ctp.Show();
		}

        public void ShowPage()
        {
            ctp.Show();
        }

        void OnConfirmBtnClicked()
        {
            // Column 0 is minutes and column 1 is seconds, matching the order of the entries in
            // timepickerData.
            viewModel.currentMinute = ctp.GetSelectIndex(0);
            viewModel.currentSecond = ctp.GetSelectIndex(1);
            viewModel.updateTimer(timer);
            // TimerSelectd is called without a null check, so callers assign it before confirm can
            // be pressed; it receives the timer object this page holds.
            TimerSelectd(timer);
        }
    }
}
