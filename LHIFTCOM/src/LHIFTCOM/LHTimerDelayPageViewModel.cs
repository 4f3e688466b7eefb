/*
 * Backs a delay-time page where the user picks minutes and seconds from one shared list.
 * GetMinuteData or GetsSecondData fills DataSource with 0 to 59 and sets currentChoice.
 * currentChoice tells changeCurrentState whether a tapped value updates the minute or the second,
 * and which named cell on the page displays it. updateTimer then writes the chosen total into the
 * timer passed in.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;

namespace LHIFTCOM
{
    public class LHTimerDelayPageViewModel : LHViewModelBase
    {

        public ObservableCollection<SourceItem> DataSource;

        public int currentMinute { get; set; }
        public int currentSecond { get; set; }
        /// <summary>
        /// Stays 0 until a minute or second list is loaded; while it is 0, changeCurrentState does
        /// nothing.
        /// </summary>
        public int currentChoice = 0;

        private readonly int MAX_MINUTE = 60;
        private readonly int MAX_SECOND = 60;
    
        private readonly int MIN_MINUTE = 0;
        private readonly int MIN_SECOND = 0;

        private readonly int MINUTE_CHOICE = 1;
        private readonly int SECOND_CHOICE = 2;

        private LHDelayTimePage currentPage;

        public LHTimerDelayPageViewModel(LHDelayTimePage page,LHDelayTimer delayTimer) : base (page)
        {
            if (delayTimer == null)
            {
                // A null timer is replaced with this default, and the starting minute and second
                // are read from it.
                delayTimer = new LHDelayTimer(0, 1, 1);
            }
            currentMinute = delayTimer.timeofMinutes;
            currentSecond = delayTimer.timeofSeconds;
            DataSource = new ObservableCollection<SourceItem>();
            currentPage = page;

        }


		public void GetMinuteData()
		{
            currentChoice = MINUTE_CHOICE;
            DataSource.Clear();
			// The upper bound is exclusive, which gives 60 rows numbered 0 to 59; only the row
			// equal to currentMinute gets the check icon.
			for (int i = MIN_MINUTE; i < MAX_MINUTE; i++)
			{
				SourceItem item = new SourceItem();
				item.Title = Convert.ToString(i);
                if (currentMinute == i)
                {
                    item.CheckedIcon = "ld_0.png";
                }
                else
                {
                    item.CheckedIcon = "";
                }
				DataSource.Add(item);
			}
		}

		public void GetsSecondData()
		{
            currentChoice = SECOND_CHOICE;
            DataSource.Clear();
			for (int i = MIN_SECOND; i < MAX_SECOND; i++)
			{
				SourceItem item = new SourceItem();
				item.Title = Convert.ToString(i);
				if (currentSecond == i)
				{
					item.CheckedIcon = "ld_0.png";
				}
				else
				{
					item.CheckedIcon = "";
				}
				DataSource.Add(item);
			}
		}

        public void changeCurrentState(string value)
        {
            if (currentChoice == MINUTE_CHOICE)
			{
                // Convert.ToInt32 throws a FormatException on non-numeric text and returns 0 for
                // null. The page must contain a cell named minuteSection, or the line after next
                // throws.
                currentMinute = Convert.ToInt32(value);
                var currentSelectedTimeItem = currentPage.FindByName<LHTextCell>("minuteSection");
                currentSelectedTimeItem.Detail = value;
			}
            else if (currentChoice == SECOND_CHOICE)
			{
                currentSecond = Convert.ToInt32(value);
                var currentSelectedTimeItem = currentPage.FindByName<LHTextCell>("secondSection");
                currentSelectedTimeItem.Detail = value;
			}
        }


		public void updateTimer(LHDelayTimer timer)
		{
            // The total is minutes times 60 plus seconds; for example, 2 minutes and 5 seconds
            // give 125.
            timer.timeInMillSeconds = currentMinute * 60 + currentSecond;
		}

		public class SourceItem
		{

			public string Title { get; set; }

			public string CheckedIcon { get; set; }
		}
	}
}
