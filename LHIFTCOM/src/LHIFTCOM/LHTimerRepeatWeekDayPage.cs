/*
 * Lets the user switch any set of weekdays on or off and returns the choice as seven 0/1 flags.
 * Each row tap flips the matching entry in selectedResult, sets or clears that row's check icon
 * and asks the table to reload. The toolbar confirm passes selectedResult to WeekSelectedCallBack
 * and then pops the page. Nothing is preselected, so confirming without any taps returns all
 * zeros.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHTimerRepeatWeekDayPage : LHBaseRootPage
    {

        /// <summary>
        /// Kept as a field so CellTapped can call ReloadTable after changing an icon.
        /// </summary>
        BelroTor.LHBaseTableView timeRepeatTabele;

        Image MondayImage;
        Image TuesdayImage;
        Image WednesdayImage;
        Image ThursdayImage;
        Image FridayImage;
        Image SaturdayImage;
        Image SundayImage;
        BelroTor.LHTextActionCell Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday;


        #region constructor
        /// <summary>
        /// Receives the very list this page toggles, not a copy. It is invoked without a null check
        /// when confirm is pressed.
        /// </summary>
        public Action<List<int>> WeekSelectedCallBack;


        /// <summary>
        /// 1 Mo 2 Tu 3 We 4 Th 5 Fr 6 Sa 7 Su
        /// </summary>
        List<int> selectedResult;
        public LHTimerRepeatWeekDayPage()
        {

            this.MondayImage = new Image();
            this.TuesdayImage = new Image();
            this.WednesdayImage = new Image();
            this.ThursdayImage = new Image();
            this.FridayImage = new Image();
            this.SaturdayImage = new Image();
            this.SundayImage = new Image();

            // All seven days start off. CellTapped maps Monday to index 0 through Sunday to index
            // 6.
            this.selectedResult = new List<int>() { 0, 0, 0, 0, 0, 0, 0 };
            this.Title = LHIFTResources.Timer_Repeat_Custom;

            var comfirmbarItem = new LHBaseRootToolBarItem();
            comfirmbarItem.Title = BelroTor.BelroTorLangCode.Instance.Confirm;
            comfirmbarItem.ClickAction = OnConfirmBtnClicked;

            this.BarItems.Add(comfirmbarItem);


            this.buildSubview();
        }

        void OnConfirmBtnClicked()
        {
            // The callback runs before this page pops, while the page is still on the navigation
            // stack. The custom handler in LHTimerRepeatPage pops once more from inside it.
            WeekSelectedCallBack(this.selectedResult);
            Navigation.PopAsync(true);
        }

        private void buildSubview()
        {
            // Every row handler forwards its own cell as sender, and CellTapped finds the day by
            // comparing that sender with these fields.
            this.Monday = new BelroTor.LHTextActionCell();
            this.Monday.Title = LHIFTResources.Timer_Repeat_Monday;
            this.Monday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };


            this.Tuesday = new BelroTor.LHTextActionCell();
            this.Tuesday.Title = LHIFTResources.Timer_Repeat_Tuesday;
            this.Tuesday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };

            this.Wednesday = new BelroTor.LHTextActionCell();
            this.Wednesday.Title = LHIFTResources.Timer_Repeat_Wednesday;
            this.Wednesday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };


            this.Thursday = new BelroTor.LHTextActionCell();
            this.Thursday.Title = LHIFTResources.Timer_Repeat_Thursday;
            this.Thursday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };

            this.Friday = new BelroTor.LHTextActionCell();
            this.Friday.Title = LHIFTResources.Timer_Repeat_Friday;
            this.Friday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };

            this.Saturday = new BelroTor.LHTextActionCell();
            this.Saturday.Title = LHIFTResources.Timer_Repeat_Saturday;
            this.Saturday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };

            this.Sunday = new BelroTor.LHTextActionCell();
            this.Sunday.Title = LHIFTResources.Timer_Repeat_Sunday;
            this.Sunday.Tapped += (sender, e) =>
            {
                CellTapped(sender, e);
            };



            var tablesection = new TableSection();
            // Rows are added Monday to Sunday, matching indices 0 to 6 in selectedResult.
            tablesection.Add(Monday);
            tablesection.Add(Tuesday);
            tablesection.Add(Wednesday);
            tablesection.Add(Thursday);
            tablesection.Add(Friday);
            tablesection.Add(Saturday);
            tablesection.Add(Sunday);
            this.SettingCellRankByTableSection(tablesection);

            timeRepeatTabele = new LHBaseTableView();
            timeRepeatTabele.Section = tablesection;
            Content = timeRepeatTabele;
        }

        #region method

        /// <summary>
        /// Each tap toggles one day. For example, Monday goes from 0 to 1 and gets the "ld_0.png"
        /// icon; a second tap sets it back to 0 and clears the icon to "".
        /// </summary>
        private void CellTapped(object sender, EventArgs e)
        {
            // The cast holds because every handler above passes one of the day cells as sender.
            BelroTor.LHTextActionCell cell = (BelroTor.LHTextActionCell)sender;
            if (cell == this.Monday)
            {
                bool _selected = selectedResult[0] == 1;
                selectedResult[0] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Tuesday)
            {
                bool _selected = selectedResult[1] == 1;
                selectedResult[1] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Wednesday)
            {
                bool _selected = selectedResult[2] == 1;
                selectedResult[2] = _selected ? 0 : 1;
                // Only the Wednesday branch also sets its Image's visibility, matching the new
                // selected state.
                WednesdayImage.IsVisible = !_selected;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Thursday)
            {
                bool _selected = selectedResult[3] == 1;
                selectedResult[3] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Friday)
            {
                bool _selected = selectedResult[4] == 1;
                selectedResult[4] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Saturday)
            {
                bool _selected = selectedResult[5] == 1;
                selectedResult[5] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }
            else if (cell == this.Sunday)
            {
                bool _selected = selectedResult[6] == 1;
                selectedResult[6] = _selected ? 0 : 1;
                if (_selected)
                {
                    cell.ActionIcon = "";
                }
                else
                {
                    cell.ActionIcon = "ld_0.png";
                }
            }

            // When ReloadTable is unset, the null-conditional call does nothing and the icon
            // change is not explicitly refreshed.
            timeRepeatTabele.ReloadTable?.Invoke();

        }

        #endregion

        #endregion
    }
}
