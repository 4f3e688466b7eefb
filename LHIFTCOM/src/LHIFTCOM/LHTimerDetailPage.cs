/*
 * Edits a daily time window, made of a begin time, an end time and a weekly repeat, on an
 * LHDataTimer. The constructor normalises the incoming timer, builds the table and creates one
 * hour-and-minute picker that serves both times. Tapping the begin or end cell sets _bIsBeginTime
 * and the picker's default indices, then shows the picker. The picker's confirm writes to either
 * the begin fields or the end fields and rebuilds the table. The repeat cell pushes
 * LHTimerRepeatPage, whose callback fills the week fields. The toolbar confirm checks repeat,
 * begin and end in that order and shows a failure tip for the first one missing; only when all
 * pass does it give the timer to TimerSelectd.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHTimerDetailPage : LHBaseRootPage
    {

        #region instance

        /// <summary>
        /// One picker instance is reused for begin and end. Its source data and title are changed
        /// before each Show.
        /// </summary>
        private BelroTor.LHTimePicker _lhTimePicker;

        /// 在某些页面下需要预先设定noRepeatOnce重复模式
        private bool noOnce = false;
        /// <summary>
        /// noRepeat, noBegin and noEnd each hide their row in buildSubView. noBegin and noEnd also
        /// waive the matching check in OnConfirmBtnClicked, and noEnd hides the clear section as
        /// well.
        /// </summary>
        private bool noRepeat = false;
        private bool noBegin = false;
        private bool noEnd = false;

        public LHDataTimer timer { get; set; }
        /// <summary>
        /// True while the picker is editing the begin time, false for the end time. It is set in
        /// CellTapped just before the picker is shown.
        /// </summary>
        private bool _bIsBeginTime;
        private BelroTor.LHTextCell repeatCell, beginCell, endCell, clearCell;
        /// <summary>
        /// Kept as a field so CellTapped can reset the default indices to the current begin or end
        /// values before each Show.
        /// </summary>
        private List<BelroTor.LHTimePicker.LHTimeSourceData> _timeSourceData;

        public Action<LHDataTimer> TimerSelectd { get; set; }

        #endregion

        #region constructor

        public LHTimerDetailPage(bool noRepeatOnce = false, bool noRepeatWeek = false, bool noEndTime = false, bool noBeginTime = false, LHDataTimer currentTimer = null)
        {
            this.noOnce = noRepeatOnce;
            this.noBegin = noBeginTime;
            this.noEnd = noEndTime;
            this.noRepeat = noRepeatWeek;
            this.Title = LHIFTResources.Timer_Title;
            // A timer with matching begin and end values is replaced with a fresh LHDataTimer.
            // Otherwise, any crontab that is present marks that time as already chosen, so its
            // cell shows it and the confirm check passes.
            if (currentTimer != null)
            {
                this.timer = currentTimer;
                if (IsNoValidTime(timer))
                {
                    timer = new LHDataTimer();
                }
                else {
                    if (timer.BeginCrontab != null)
                    {
                        timer.userChooseBeginTime = true;
                    }
                    if (timer.EndCrontab != null)
                    {
                        timer.userChooseEndTime = true;
                    }
                }
            }
            else
            {
                this.timer = new LHDataTimer();
            }

            var comfirmbarItem = new LHBaseRootToolBarItem();
            comfirmbarItem.Title = BelroTor.BelroTorLangCode.Instance.Confirm;
            comfirmbarItem.ClickAction = OnConfirmBtnClicked;

            this.BarItems.Add(comfirmbarItem);

            // The table is built from the timer before the picker exists, since buildSubView reads
            // only the timer. Every later edit rebuilds it.
            this.buildSubView();
            List<string> hourSource = new List<string>();
            List<string> minuteSource = new List<string>();

            // There are 24 hour entries and 60 minute entries, all zero-padded, so each index
            // equals its value. The picker opens at the begin hour and minute.
            for (int i = 0; i < 24; i++)
            {
                hourSource.Add(i.ToString("00"));
            }
            for (int i = 0; i < 60; i++)
            {
                minuteSource.Add(i.ToString("00"));
            }
            _timeSourceData = new List<BelroTor.LHTimePicker.LHTimeSourceData>()
            {
                new  BelroTor.LHTimePicker.LHTimeSourceData(hourSource, this.timer.BeginHour,LHIFTResources.Timer_Hour),
                new  BelroTor.LHTimePicker.LHTimeSourceData(minuteSource, this.timer.BeginMinute,LHIFTResources.Timer_Minute_Tips)
            };

            // The null confirm action given here is replaced right away by the closure below,
            // which captures hourSource and minuteSource.
            _lhTimePicker = new BelroTor.LHTimePicker(_timeSourceData, LHIFTResources.Timer_BeginTime, null, false);
            _lhTimePicker.ConfirmAction = () =>
            {
                if (_bIsBeginTime)
                {
                    // Choosing a time marks it as chosen, so the cell shows it and the confirm
                    // check for it passes.
                    timer.hasBeginDate = true;
                    timer.userChooseBeginTime = true;
                    var fSelectIndex = _lhTimePicker.GetSelectIndex(0);
                    var sSelectIndex = _lhTimePicker.GetSelectIndex(1);

                    // An index outside the source list leaves the previous value. Otherwise the
                    // text is parsed back, so "07" becomes 7.
                    if (hourSource.Count > fSelectIndex)
                    {
                        this.timer.BeginHour = int.Parse(hourSource[fSelectIndex]);
                    }
                    if (minuteSource.Count > sSelectIndex)
                    {
                        this.timer.BeginMinute = int.Parse(minuteSource[sSelectIndex]);
                    }
                }
                else
                {
                    timer.hasEndDate = true;
                    timer.userChooseEndTime = true;
                    var fSelectIndex = _lhTimePicker.GetSelectIndex(0);
                    var sSelectIndex = _lhTimePicker.GetSelectIndex(1);

                    if (hourSource.Count > fSelectIndex)
                    {
                        this.timer.EndHour = int.Parse(hourSource[fSelectIndex]);
                    }
                    if (minuteSource.Count > sSelectIndex)
                    {
                        this.timer.EndMinute = int.Parse(minuteSource[sSelectIndex]);
                    }
                }
                // Rebuilds the table so the begin or end cell shows the new "HH:mm" text.
                this.buildSubView();
            };


        }

        private async void OnConfirmBtnClicked()
        {
            // A null BeginWeek means no repeat was chosen. This check runs first, so a missing
            // repeat is reported before a missing begin or end time.
            if (timer.BeginWeek == null)
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Timer_No_Repeat, 2, true);
            }
            else if (!(noBegin || timer.userChooseBeginTime))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Timer_No_Start, 2, true);
            }
            else if (!(noEnd || timer.userChooseEndTime))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Timer_No_End, 2, true);
            }
            else
            {
                // Reached only after every check passes. TimerSelectd may be unset, in which case
                // nothing is reported.
                if (TimerSelectd != null)
                    TimerSelectd(timer);
            }

        }

        /// <summary>
        /// Returns true for null, or when begin and end match in month, week, day, hour and minute.
        /// A difference in any one of these fields makes the timer count as set.
        /// </summary>
        private bool IsNoValidTime(LHDataTimer t)
        {
            if (t == null || (t.BeginMonth == t.EndMonth && t.BeginWeek == t.EndWeek && t.BeginDay == t.EndDay && t.BeginHour == t.EndHour && t.BeginMinute == t.EndMinute))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates new cells, sections and a table on every call and replaces Content. CellTapped
        /// compares the sender against the newest cell fields, so it matches the cells currently
        /// shown.
        /// </summary>
        private void buildSubView()
        {
            this.repeatCell = new LHTextCell();
            this.repeatCell.Tapped += new EventHandler(CellTapped);
            this.repeatCell.Title = LHIFTResources.Timer_Repeat;
            this.repeatCell.Detail = timer.FetchWeekDescript();
            this.repeatCell.Indicator = true;

            this.beginCell = new LHTextCell();
            this.beginCell.Tapped += new EventHandler(CellTapped);
            this.beginCell.Title = LHIFTResources.Timer_BeginTime;
            // A time shows only after it is chosen, with two-digit padding: hour 7 and minute 5
            // become "07:05".
            this.beginCell.Detail = timer.userChooseBeginTime ? string.Format("{0:D2}:{1:D2}", timer.BeginHour, timer.BeginMinute) : "";
            this.beginCell.Indicator = true;


            this.endCell = new LHTextCell();
            this.endCell.Tapped += new EventHandler(CellTapped);
            this.endCell.Title = LHIFTResources.Timer_EndTime;
            this.endCell.Detail = (timer.userChooseEndTime) ? string.Format("{0:D2}:{1:D2}", timer.EndHour, timer.EndMinute) : "";
            this.endCell.Indicator = true;

            this.clearCell = new LHTextCell();
            this.clearCell.Tapped += ClearCell_Tapped;
            this.clearCell.Title = LHIFTResources.Timer_ClearTime;
            this.clearCell.Indicator = true;

            var tablesection = new TableSection();
            if (!noRepeat)
            {
                tablesection.Add(this.repeatCell);
            }
            if (!noBegin)
            {
                tablesection.Add(this.beginCell);
            }
            if (!noEnd)
            {
                tablesection.Add(this.endCell);
            }
            this.SettingCellRankByTableSection(tablesection);


            var clearsection = new TableSection();
            clearsection.Add(clearCell);
            this.SettingCellRankByTableSection(clearsection);

            var _tabView = new LHBaseTableView();
            _tabView.Root.Add(tablesection);
            // The clear section appears only when the end row does.
            if (!noEnd)
            {
                _tabView.Root.Add(clearsection);
            }

            this.Content = _tabView;
        }

        private void ClearCell_Tapped(object sender, EventArgs e)
        {
            // Clearing replaces the timer object instead of editing it, rebuilds the table and
            // reports the fresh timer at once, with none of the confirm checks.
            timer = new LHDataTimer();
            timer.BeginCrontab = null;
            timer.EndCrontab = null;
            this.buildSubView();
            if (TimerSelectd != null)
                TimerSelectd(timer);
        }

        private void CellTapped(object sender, EventArgs e)
        {
            ///重复时间
            if (sender == this.repeatCell)
            {
                LorlaRia.LHLog.Log("repeat");
                var repeatView = new LHTimerRepeatPage(noOnce: noOnce);
                repeatView.RepeatSelectedCallBack = (result) =>
                {
                    string descp = LHDataTimer.FetchRepeatDescripContab(result);
                    // Converts the seven-entry day-flag list from the repeat page into a string
                    // and stores the same string as both the begin week and the end week.
                    timer.BeginWeek = timer.EndWeek = LHDataTimer.FetchRepeatStringContab(result);
                    this.buildSubView();
                    LorlaRia.LHLog.Log(descp);
                };
                this.Navigation.PushAsync(repeatView);
            }
            else if (sender == this.beginCell)
            {
                // Defaults are written to the shared source data before Show, so the picker opens
                // at the current begin time.
                _bIsBeginTime = true;
                _timeSourceData[0].DefalultIndex = timer.BeginHour;
                _timeSourceData[1].DefalultIndex = timer.BeginMinute;
                _lhTimePicker.Title = LHIFTResources.Timer_BeginTime;
                _lhTimePicker.Show();

            }
            else if (sender == this.endCell)
            {
                _bIsBeginTime = false;
                _timeSourceData[0].DefalultIndex = timer.EndHour;
                _timeSourceData[1].DefalultIndex = timer.EndMinute;
                _lhTimePicker.Title = LHIFTResources.Timer_EndTime;
                _lhTimePicker.Show();
            }
        }

        /// <summary>
        /// Reopens the picker in whichever mode (begin or end) _bIsBeginTime last selected.
        /// </summary>
        public void ShowPage()
        {
            _lhTimePicker.Show();
        }

        #endregion

    }
}
