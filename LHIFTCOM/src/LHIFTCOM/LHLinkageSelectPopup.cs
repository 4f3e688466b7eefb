/*
 * A popup page that stacks, top to bottom, a transparent strip of height startPoint, a row of
 * three filter tabs, a list area of height contentHeight, a white bar with a confirm button, and a
 * dimmed bottom area. SetAllData stores one LHLinkageSelectData per tab. Each tab handler copies
 * its entry's lists and callbacks into the page and rebuilds the tables. Assigning
 * PlainFirstSource or PlainSecondSource regenerates that table's cells, gated for the second table
 * by isReloadTable. First-table taps move a single check; second-table taps toggle checks. Show
 * and Close use isShow so the page is pushed or popped once per cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;

using BelroTor;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHLinkageSelectPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        private BoxView bottomLayer;
        private BoxView topLayer;
        private StackLayout contentStackLayout;
        private RelativeLayout listRelative;
        private double tableHeight;
        private double startPoint;


        public LHTabView titleMenu1, titleMenu2, titleMenu3;
        public Action<LHMenuData> firstSwitchAction;
        public Action<LHMenuData> secondSwitchAction;

        public Action<LHMenuData> ConfirmAction;
        public Action CloseAction;
        private LHBaseTableView firstTable;
        private TableSection firstTableSection;
        private LHBaseTableView secondTable;
        private TableSection secondTableSection;
        /// <summary>
        /// isMultiSelect is true only while the device tab is active and lets a tap on the already
        /// selected first row toggle every second-column item; isShow guards Show and Close against
        /// repeats.
        /// </summary>
        private bool isMultiSelect, isShow;


        private List<LHMenuData> plainFirstSource, plainSecondSource;
        private int firstPreSelectIndex;
        private List<LHLinkageSelectData> linkageSelectDatas;

        public Action Confirm { get; set; }

        /// <summary>
        /// Flipped each time the selected first row is tapped again in multi-select mode, and reset
        /// to true whenever the first-column selection moves to another row.
        /// </summary>
        public bool IsAllSelect = true;
        /// <summary>
        /// When false, rebuildsecondTableSection returns without touching the cells, so a new
        /// second list can be stored while the current rows stay on screen.
        /// </summary>
        private bool isReloadTable = true;
        /// <summary>
        /// Passed to each LHTabView and to AddTabView when the tab row is built.
        /// </summary>
        public static int count = 3;
        public LHLinkageSelectPopup(double contentHeight, double startPoint)
        {
            this.startPoint = startPoint;

            this.tableHeight = contentHeight;


            this.BackgroundColor = Color.Transparent;
            // Every later section is appended to this stack, so the order of Children.Add calls
            // below fixes the vertical order on screen.
            contentStackLayout = new StackLayout() { Spacing = 0, Orientation = StackOrientation.Vertical, BackgroundColor = Color.Transparent, HeightRequest = BelroTorConstants.ScreenHeight };


            topLayer = new BoxView() { BackgroundColor = Color.Transparent, HeightRequest = startPoint};
            contentStackLayout.Children.Add(topLayer);


            // The same recognizer is attached to the bottom layer as well, so taps above or below
            // the list both close the popup.
            var topTapGestureButton = new TapGestureRecognizer();
            topTapGestureButton.Tapped += (sender, e) =>
            {
                Close();
            };
            topLayer.GestureRecognizers.Add(topTapGestureButton);


            // Must run after contentStackLayout exists and before listRelative is added, so the
            // tabs sit between the top strip and the lists.
            BuildTabViews();

            listRelative = new RelativeLayout() { BackgroundColor = Color.Transparent, WidthRequest = BelroTorConstants.ScreenWidth, HeightRequest = tableHeight };
            contentStackLayout.Children.Add(listRelative);
            var listTapGestureButton = new TapGestureRecognizer();
            listTapGestureButton.Tapped += (sender, e) =>
            {
                Close();
            };
            contentStackLayout.GestureRecognizers.Add(listTapGestureButton);


            StackLayout buttonLayer = new StackLayout() { BackgroundColor = Color.White, HeightRequest = 90, WidthRequest = BelroTorConstants.ScreenWidth, Orientation = StackOrientation.Vertical };

            LHButton confirmButton = new LHButton() { Text = BelroTorLangCode.Instance.Confirm, TextColor = Color.White, BackgroundColor = BelroTorConstants.BackgroundBlueColor, HeightRequest = 50, Margin = new Thickness(20, 20, 20, 20), BorderRadius = 2, VerticalOptions = LayoutOptions.EndAndExpand };
            // Close runs first, which invokes CloseAction, and then the Confirm callback copied
            // from the active tab's data.
            confirmButton.Clicked += (object sender, EventArgs e) =>
            {
                this.Close();
                this.Confirm?.Invoke();
            };
            buttonLayer.Children.Add(confirmButton);

            contentStackLayout.Children.Add(buttonLayer);

            bottomLayer = new BoxView();
            bottomLayer.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
            // Fills the space left under the list and button bar; for example a screen height of
            // 800, tableHeight 400 and startPoint 100 give 800 - 400 - 100 - 20 - 50 = 230.
            bottomLayer.HeightRequest = (BelroTorConstants.ScreenHeight - tableHeight - startPoint - 20 - 50);

            bottomLayer.VerticalOptions = LayoutOptions.FillAndExpand;
            contentStackLayout.Children.Add(bottomLayer);
            bottomLayer.GestureRecognizers.Add(topTapGestureButton);


            // Runs after listRelative is created, because the table builders add their views to it
            // and the property setters need firstTableSection and secondTableSection to exist.
            BuildTwoColViews();

            this.Content = contentStackLayout;
        }


        private void BuildTabViews()
        {
            List<string> menuItem1 = new List<string>() { LHIFTResources.Linkage_FilterByLocation};
            List<string> menuItem2 = new List<string>() { LHIFTResources.Linkage_FilterByDevice };
            List<string> menuItem3 = new List<string>() { LHIFTResources.Linkage_FilterByType };


            List<Action> tapAction1 = new List<Action>() { new Action(() => { FilterByLocation(); }) };
            List<Action> tapAction2 = new List<Action>() { new Action(() => { FilterByDevice(); }) };
            List<Action> tapAction3 = new List<Action>() { new Action(() => { FilterByType(); }) };

            // The null checks keep tab views that were already set, so only missing ones are
            // created with the filter handlers as their tap actions.
            if (titleMenu1 == null) titleMenu1 = new LHTabView(menuItem1, tapAction1, count, false);
            if (titleMenu2 == null) titleMenu2 = new LHTabView(menuItem2, tapAction2, count, false);
            if(titleMenu3 == null) titleMenu3 = new LHTabView(menuItem3, tapAction3, count, false);

            var actions = new List<LHTabView>() { titleMenu1, titleMenu2, titleMenu3 };
            RelativeLayout relativeLayout = new RelativeLayout() { HeightRequest = LHTabView.ControlHeight, WidthRequest = BelroTorConstants.ScreenWidth };
            LHLinkageListPageViewManager.AddTabView(relativeLayout, actions, count, 0);
            contentStackLayout.Children.Add(relativeLayout);
        }

        private void BuildTwoColViews()
        {
            buildFirstTableSubView();
            buildSecondTableSubView();
        }

        private void BuildOneColViews()
        {
            buildFirstTableSubView(1);
        }

        /// <summary>
        /// Clears the other two tabs, loads entry 0 in single-select mode and rebuilds both
        /// columns. The setters first refill the old sections. BuildTwoColViews then creates fresh
        /// tables and fills them again. With a null data list every source becomes null, the
        /// rebuilds return early and the new tables stay empty. A list with fewer entries than the
        /// index throws.
        /// </summary>
        public void FilterByLocation()
        {
            titleMenu2.CancelAll();
            titleMenu3.CancelAll();
            isReloadTable = true;
            isMultiSelect = false;
            PlainFirstSource = linkageSelectDatas?[0].FirstData;
            PlainSecondSource = linkageSelectDatas?[0].SecondData;
            firstSwitchAction = linkageSelectDatas?[0].FirstSwitchAction;
            secondSwitchAction = linkageSelectDatas?[0].SecondSwitchAction;
            Confirm = linkageSelectDatas?[0].ConfirmAction;
            BuildTwoColViews();
        }

        /// <summary>
        /// Same flow as the location tab but uses entry 1 and enables multi-select, so re-tapping
        /// the selected first row checks or unchecks every second-column item.
        /// </summary>
        private void FilterByDevice()
        {
            titleMenu1.CancelAll();
            titleMenu3.CancelAll();
            isReloadTable = true;
            isMultiSelect = true;
            PlainFirstSource = linkageSelectDatas?[1].FirstData;
            PlainSecondSource = linkageSelectDatas?[1].SecondData;
            firstSwitchAction = linkageSelectDatas?[1].FirstSwitchAction;
            secondSwitchAction = linkageSelectDatas?[1].SecondSwitchAction;
            Confirm = linkageSelectDatas?[1].ConfirmAction;
            BuildTwoColViews();
        }

        /// <summary>
        /// Uses entry 2 with a single full-width column; the second source and secondSwitchAction
        /// keep whatever the previous tab left.
        /// </summary>
        private void FilterByType()
        {
            titleMenu1.CancelAll();
            titleMenu2.CancelAll();
            isReloadTable = true;

            isMultiSelect = false;
            PlainFirstSource = linkageSelectDatas?[2].FirstData;
            firstSwitchAction = linkageSelectDatas?[2].FirstSwitchAction;
            Confirm = linkageSelectDatas?[2].ConfirmAction;
            BuildOneColViews();
        }

        public void Show()
        {
            if (isShow) return;
            isShow = true;
            // isShow is set before the push, which is not awaited, so a second Show during the
            // push returns at once.
            Application.Current.MainPage.Navigation.PushPopupAsync(this, false);
        }

        public void Close()
        {
            try
            {
                // Returning when not shown keeps CloseAction from firing twice, for example when
                // the confirm button calls Close after a tap gesture already did.
                if (!isShow) return;
                isShow = false;
                CloseAction?.Invoke();
                PopupNavigation.PopAsync(false);
            }
            catch (Exception exc)
            {
                LHLog.Log(LHLog.Error, "LHLinkageSelectPopup Close:" + exc);
            }
        }

        public List<LHMenuData> PlainFirstSource
        {
            get
            {
                return plainFirstSource;
            }
            set
            {
                plainFirstSource = value;
                rebuildFirstTableSection();
            }
        }
        public List<LHMenuData> PlainSecondSource
        {
            get
            {
                return plainSecondSource;
            }
            set
            {
                plainSecondSource = value;
                rebuildsecondTableSection();
            }
        }

        private void rebuildFirstTableSection()
        {
            // A null list leaves the existing cells unchanged, including those of any earlier
            // source.
            if (plainFirstSource == null)
                return;
            
            firstTableSection.Clear();
            firstPreSelectIndex = -1;
            int index = 0;
            foreach (var md in plainFirstSource)
            {
                LHTextActionCell cell = new LHTextActionCell();
                cell.IndexPath = new LHBaseCell.CellIndexPath(0, index);
                cell.Icon = md.IconName;
                cell.HasBackground = false;
                cell.HasSeperator = false;
                if (md.IsChecked)
                {
                    cell.BackColor = BelroTorConstants.PageBackgroundColor;
                    // Ends up as the last checked row, so taps can compare against it. If no row
                    // is checked, it stays -1.
                    firstPreSelectIndex = index;
                }
                else
                {
                    cell.BackColor = BelroTorConstants.BackgroundGrayColor;

                }
                cell.Title = md.Title;
                cell.TextColor = BelroTorConstants.LHHardBlackColor;
                // The handler captures this row's md and cell and reads the row from IndexPath.
                // Example with rows A (checked) and B: tapping A again does nothing in
                // single-select mode. Tapping B clears A's colour and check, lets firstCellClicked
                // check and colour B and notify the caller, then records B's row and resets
                // IsAllSelect.
                cell.Tapped += (object sender, EventArgs e) =>
                {
                    int r = cell.IndexPath.Row;

                    if (firstPreSelectIndex == r)
                    {
                        if (isMultiSelect)
                        {
                            IsAllSelect = !IsAllSelect;
                            // Requires a non-null second list, and setting isReloadTable first
                            // makes sure the rebuild below is not skipped.
                            foreach (var smd in plainSecondSource)
                            {
                                smd.IsChecked = IsAllSelect;
                            }
                            isReloadTable = true;
                            rebuildsecondTableSection();
                        }
                        return;
                    }
                    var preCell = firstPreSelectIndex >= 0 ? firstTableSection[firstPreSelectIndex] as LHTextActionCell : null;
                    if (preCell !=  null)
                    {
                        preCell.BackColor = BelroTorConstants.BackgroundGrayColor;
                        plainFirstSource[firstPreSelectIndex].IsChecked = false;
                    }
                    firstCellClicked(md, (LHTextActionCell)sender);
                    firstPreSelectIndex = r;
                    IsAllSelect = true;
                };
                firstTableSection.Add(cell);
                index++;
            }
        }

        private void rebuildsecondTableSection()
        {
            if (plainSecondSource == null)
                return;
            // SetSecondData clears this flag, so its list is stored without replacing the visible
            // rows.
            if (!this.isReloadTable)
                return;

            secondTableSection.Clear();
            int index = 0;
            foreach (var md in plainSecondSource)
            {
                var cell = new LHTextActionCell();
                cell.IndexPath = new LHBaseCell.CellIndexPath(0, index);
                cell.Icon = md.IconName;
                cell.HasBackground = false;
                cell.HasSeperator = false;
                if (md.IsChecked)
                {
                    cell.TextColor = BelroTorConstants.BackgroundBlueColor;
                }
                else
                {
                    cell.TextColor = BelroTorConstants.LHHardBlackColor;
                }
                cell.Title = md.Title;
                // The first row gets "13" and every other row "3".
                cell.CellRank = index == 0 ? "13" : "3";
                cell.Tapped += (object sender, EventArgs e) =>
                {
                    secondCellClicked(md, (LHTextActionCell)sender);
                };
                secondTableSection.Add(cell);
                index++;
            }

        }

        /// <summary>
        /// divCnt divides the screen width. The default 2 gives a half-width left column beside the
        /// second table, and 1, used for the type tab, gives a full-width column. Each call makes a
        /// new table and section, adds them to listRelative, and refills them from the current
        /// first source.
        /// </summary>
        private void buildFirstTableSubView(int divCnt = 2)
        {
            firstTable = new LHBaseTableView();
            firstTable.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
            firstTable.BouncesAble = false;
            firstTable.Intent = TableIntent.Data;
            firstTableSection = new TableSection();
            firstTable.Section = firstTableSection;
       
            firstTable.SectionHeaderHeight = 0;
            listRelative.Children.Add(
               firstTable,
               Constraint.RelativeToParent((parent) =>
               {
                   return 0;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return 0;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return BelroTorConstants.ScreenWidth / divCnt;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return parent.Height;
               })
            );

            rebuildFirstTableSection();
        }

        private void buildSecondTableSubView()
        {
            secondTable = new LHBaseTableView();
            secondTable.BackgroundColor = BelroTorConstants.PageBackgroundColor;
            secondTable.Intent = TableIntent.Data;

            secondTableSection = new TableSection();
            secondTable.Section = secondTableSection;
            secondTable.BouncesAble = false;
            secondTable.SectionHeaderHeight = 0;
            listRelative.Children.Add(
               secondTable,
               Constraint.RelativeToParent((parent) =>
               {
                   // The second table starts halfway across listRelative and takes half the screen
                   // width, filling the right column.
                   return parent.Width / 2;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return 0;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return BelroTorConstants.ScreenWidth / 2;
               }),
               Constraint.RelativeToParent((parent) =>
               {
                   return parent.Height;
               })
            );

            rebuildsecondTableSection();
        }

        private void firstCellClicked(LHMenuData md, LHTextActionCell cell)
        {
            // Tapping an already checked item is ignored, so the switch callback fires only when
            // the selection changes.
            if (md.IsChecked) return;
            if (PlainFirstSource != null)
            {
                foreach (var firstMd in PlainFirstSource)
                {
                    firstMd.IsChecked = false;
                }
            }
            // After every item is cleared above, this toggle always ends with md checked, so the
            // else branch below is reached only if md is not part of PlainFirstSource.
            md.IsChecked = !md.IsChecked;

            if (md.IsChecked)
            {
                cell.BackColor = BelroTorConstants.PageBackgroundColor;
            }
            else
            {
                cell.BackColor = BelroTorConstants.BackgroundGrayColor;
            }

            firstTable?.ReloadTable();
            firstSwitchAction?.Invoke(md);
        }

        private void secondCellClicked(LHMenuData md, LHTextActionCell cell)
        {
            md.IsChecked = !md.IsChecked;
            secondSwitchAction?.Invoke(md);
            // Colours are re-read by position from plainSecondSource rather than from md, and the
            // bound check keeps a section with more rows than the list from indexing past its end.
            for (int i = 0; i < secondTableSection.Count; i++)
            {
                if (i < plainSecondSource.Count)
                {
                    (secondTableSection[i] as LHTextActionCell).TextColor = plainSecondSource[i].IsChecked ? BelroTorConstants.BackgroundBlueColor : BelroTorConstants.LHHardBlackColor;
                }
            }

            secondTable.ReloadTable?.Invoke();

        }

        /// <summary>
        /// Stores the per-tab data and shows entry 0's lists. Its callbacks are not copied, so
        /// firstSwitchAction, secondSwitchAction and Confirm stay as they were until a tab handler
        /// runs.
        /// </summary>
        public void SetAllData(List<LHLinkageSelectData> datas)
        {
            isReloadTable = true;
            linkageSelectDatas = datas;
            PlainFirstSource = datas?[0].FirstData;
            PlainSecondSource = datas?[0].SecondData;
        }

        /// <summary>
        /// Only the second list is used. It is shown with reloading enabled, so the right column is
        /// rebuilt from it.
        /// </summary>
        public void SetData(List<LHMenuData> firstData, List<LHMenuData> secondData = null)
        {
            isReloadTable = true;
            PlainSecondSource = secondData;
        }

        /// <summary>
        /// Stores the list as the page's current second source and in the chosen tab entry without
        /// rebuilding the visible cells, so a later switch to that tab shows it. SetAllData must
        /// have run first, because linkageSelectDatas is indexed directly.
        /// </summary>
        public void SetSecondData(List<LHMenuData> secondData, int index = 0)
        {
            isReloadTable = false;
            PlainSecondSource = secondData;
            linkageSelectDatas[index].SecondData = secondData;

        }
    }

    /// <summary>
    /// Holds the lists and callbacks for one filter tab. Entries 0, 1 and 2 are read by the
    /// location, device and type handlers, and the type tab reads only FirstData, FirstSwitchAction
    /// and ConfirmAction.
    /// </summary>
    public class LHLinkageSelectData
    {
        public List<LHMenuData> FirstData;
        public List<LHMenuData> SecondData;
        public Action ConfirmAction;
        public Action<LHMenuData> FirstSwitchAction;
        public Action<LHMenuData> SecondSwitchAction;

    }
}
