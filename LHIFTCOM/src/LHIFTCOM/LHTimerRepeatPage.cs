/*
 * Offers preset repeat choices, each turned into seven 0/1 day flags and passed to
 * RepeatSelectedCallBack. After a preset choice, the page pops itself. The "once" row is left out
 * when noOnce is set. Choosing "custom" pushes LHTimerRepeatWeekDayPage and forwards whatever list
 * that page returns.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHTimerRepeatPage : LHBaseRootPage
    {
        /// <summary>
        /// Invoked without a null check on every choice, so callers assign it before any row can be
        /// tapped.
        /// </summary>
        public Action<List<int>> RepeatSelectedCallBack;

        /// <summary>
        /// once stays null when noOnce is true, and buildSubView checks that null to decide whether
        /// to add the row.
        /// </summary>
        BelroTor.LHTextActionCell once,
        everyday,
        workday,
        weekend,
        custom;

        public LHTimerRepeatPage(bool noOnce = false)
        {
            Title = LHIFTResources.Timer_Repeat;

            this.buildSubView(noOnce);
        }

        private void buildSubView(bool noOnce)
        {
            this.everyday = new BelroTor.LHTextActionCell();
            this.everyday.Title = LHIFTResources.Timer_Repeat_EveryDay;
            this.everyday.Tapped += (sender, e) =>
            {
                CellTapped("everyday");
            };

            this.workday = new BelroTor.LHTextActionCell();
            this.workday.Title = LHIFTResources.Timer_Repeat_Workday;
            this.workday.Tapped += (sender, e) =>
            {
                CellTapped("workday");
            };

            this.weekend = new BelroTor.LHTextActionCell();
            this.weekend.Title = LHIFTResources.Timer_Repeat_Weekend;
            this.weekend.Tapped += (sender, e) =>
            {
                CellTapped("weekend");
            };

            this.custom = new BelroTor.LHTextActionCell();
            this.custom.Title = LHIFTResources.Timer_Repeat_Custom;
            this.custom.Tapped += (sender, e) =>
            {
                CellTapped("custom");
            };

            if (!noOnce)
            {
                this.once = new BelroTor.LHTextActionCell();
                this.once.Title = LHIFTResources.Timer_Repeat_Once;
                this.once.Tapped += (sender, e) =>
                {
                    CellTapped("once");
                };
            }

            // Rows appear in the order once, everyday, workday, weekend, custom.
            var tablesection = new TableSection();
            if (once != null)
            {
                tablesection.Add(once);
            }
            tablesection.Add(everyday);
            tablesection.Add(workday);
            tablesection.Add(weekend);
            tablesection.Add(custom);
            this.SettingCellRankByTableSection(tablesection);

            var timeRepeatTabele = new LHBaseTableView
            {
                Section = tablesection
            };
            Content = timeRepeatTabele;
        }

        private void CellTapped(string sender)
        {
            // Index 0 is Monday and index 6 is Sunday, as in LHTimerRepeatWeekDayPage. The
            // all-zero list doubles as the "once" result, and workday {1,1,1,1,1,0,0} marks Monday
            // to Friday.
            List<int> results = new List<int>() { 0, 0, 0, 0, 0, 0, 0 };
            if (sender == "once")
            {
                RepeatSelectedCallBack(results);
                Navigation.PopAsync(true);

            }
            else if (sender == "everyday")
            {
                results = new List<int>() { 1, 1, 1, 1, 1, 1, 1 };
                RepeatSelectedCallBack(results);
                Navigation.PopAsync(true);
            }
            else if (sender == "workday")
            {
                results = new List<int>() { 1, 1, 1, 1, 1, 0, 0 };
                RepeatSelectedCallBack(results);
                Navigation.PopAsync(true);
            }
            else if (sender == "weekend")
            {
                results = new List<int>() { 0, 0, 0, 0, 0, 1, 1 };
                RepeatSelectedCallBack(results);
                Navigation.PopAsync(true);
            }
            else if (sender == "custom")
            {
                // The week-day page calls this callback before popping itself. This callback then
                // pops without animation and that page pops with animation, so the two pops take
                // the user back past both pages.
                var repeatWeekDayPage = new LHTimerRepeatWeekDayPage();
                repeatWeekDayPage.WeekSelectedCallBack = (result) =>
                {
                    RepeatSelectedCallBack(result);
                    Navigation.PopAsync(false);
                };
                Navigation.PushAsync(repeatWeekDayPage);
            }
        }

    }


}
