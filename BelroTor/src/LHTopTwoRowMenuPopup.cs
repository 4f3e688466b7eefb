/*
 * Builds a drop-down popup that shows two side-by-side tables below a transparent strip of height
 * startPoint and above a dimmed area. Assigning PlainLeftSource, PlainRightSource or
 * GroupDataSource stores the list and builds the matching table, so each table appears only once
 * its source is set. Tapping a left cell marks that entry as the only checked one, reloads the
 * left table and passes the entry to LeftSwitchAction, which lets the caller supply a right list.
 * Tapping a right cell closes the popup and passes the entry to ConfirmAction. Tapping the top
 * strip or the dimmed area calls Close, which runs CloseAction before popping the page.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using LorlaRia;

namespace BelroTor
{
    public class LHTopTwoRowMenuPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Height of the area holding both tables, taken from contentHeight; the dimmed layer's
        /// height is also derived from it.
        /// </summary>
        double tableHeight;
        /// <summary>
        /// Vertical offset where the menu begins; the transparent tap-to-close strip at the top has
        /// exactly this height.
        /// </summary>
        double startPoint;
        /// <summary>
        /// Receives the right-side entry the user picks. It is invoked after Close, so it runs
        /// after CloseAction.
        /// </summary>
        public Action<LHMenuData> ConfirmAction;
        /// <summary>
        /// Receives a newly checked left or grouped entry. It is not invoked when the tapped entry
        /// was already checked.
        /// </summary>
        public Action<LHMenuData> LeftSwitchAction;
        /// <summary>
        /// Run by Close just before the pop, including when Close is triggered by a right-side
        /// pick.
        /// </summary>
        public Action CloseAction;

        LHBaseTableView leftTable;
        TableSection leftTableSection;
        LHBaseTableView rightTable;
        TableSection rightTableSection;
        public BoxView bottomLayer;
        BoxView topLayer;
        StackLayout contentStackLayout;
        RelativeLayout listRelative;
        List<LHMenuData> plainLeftSource;
        List<LHMenuData> plainRightSource;
        /// <summary>
        /// Each element is expanded with ToArray into the LHMenuData entries that become grouped
        /// cells.
        /// </summary>
        List<LHMutiMenuData> groupDataSource;

        public LHTopTwoRowMenuPopup(double contentHeight,double startPoint)
        {
            Animation = new LHTopMenuPopopAnimation();
            this.startPoint = startPoint;
            tableHeight = contentHeight;

            BackgroundColor = Color.Transparent;
            // The stack is given the full screen height so that its three children (strip, tables,
            // dim layer) together cover the whole screen.
            contentStackLayout = new StackLayout
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Transparent,
                HeightRequest = BelroTorConstants.ScreenHeight
            };
            Content = contentStackLayout;

            topLayer = new BoxView
            {
                BackgroundColor = Color.Transparent,
                HeightRequest = startPoint
            };
            contentStackLayout.Children.Add(topLayer);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => { Close(); };
            // This same recognizer is attached to bottomLayer below, so the top strip and the
            // dimmed area both close the popup.
            topLayer.GestureRecognizers.Add(tap);

            listRelative = new RelativeLayout()
            {
                BackgroundColor = Color.Transparent,
                WidthRequest = BelroTorConstants.ScreenWidth,
                HeightRequest = tableHeight,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            contentStackLayout.Children.Add(listRelative);
            var tap1 = new TapGestureRecognizer();
            tap1.Tapped += (sender, e) => { Close(); };
            // A recognizer on the stack itself also closes the popup when a tap lands on the
            // container.
            contentStackLayout.GestureRecognizers.Add(tap1);

            // Dim height is screen height minus table height minus startPoint minus 20. For
            // example, 800 - 300 - 100 - 20 gives 380, and FillAndExpand lets it grow into any
            // space left over.
            bottomLayer = new BoxView()
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.5),
                HeightRequest = BelroTorConstants.ScreenHeight - tableHeight - startPoint - 20,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            contentStackLayout.Children.Add(bottomLayer);
            bottomLayer.GestureRecognizers.Add(tap);

        }
      
        public void Show()
        {
            // The push is not awaited and uses no animation, so Show returns before the popup is
            // on screen.
            Rg.Plugins.Popup.Extensions.NavigationExtension.PushPopupAsync(Application.Current.MainPage.Navigation, this, false);
            
        }

        /// <summary>
        /// Exceptions thrown synchronously by CloseAction or by starting the pop are logged, not
        /// rethrown. If CloseAction throws, the pop is skipped.
        /// </summary>
        public void Close()
        {
            try
            {
                if (CloseAction != null)
                {
                    CloseAction();
                }
                Rg.Plugins.Popup.Services.PopupNavigation.PopAsync(false);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, e.Message);
            }
        }
        /// <summary>
        /// Adds a new left table at x 0 that spans half the screen width and the full height of
        /// listRelative, then fills it from the grouped or the plain source.
        /// </summary>
        void BuildLeftTableSubView(bool isGroup)
        {
            leftTable = new LHBaseTableView()
            {
                BackgroundColor = BelroTorConstants.BackgroundGrayColor,
                BouncesAble = false,
                Intent = TableIntent.Data,
            };
            leftTableSection = new TableSection();
            leftTable.Section = leftTableSection;
            leftTable.SectionHeaderHeight = 0;
            listRelative.Children.Add(leftTable, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                // The width comes from the screen width rather than the parent, while the right
                // table's x comes from the parent width, so the two halves only meet when the
                // layout is as wide as the screen.
                return BelroTorConstants.ScreenWidth / 2.0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            if (isGroup == true)
            {
                rebuildGroupedTable();
            }
            else
            {
                RebuildLeftTable();
            }
        }
        /// <summary>
        /// Adds the right table starting halfway across the parent, then fills it. A grouped fill
        /// also writes into the left section.
        /// </summary>
        void BuildRightTableSubView(bool isGroup)
        {
            rightTable = new LHBaseTableView()
            {
                BackgroundColor = BelroTorConstants.PageBackgroundColor,
                Intent = TableIntent.Data,
            };
            rightTableSection = new TableSection();
            rightTable.Section = rightTableSection;
            rightTable.BouncesAble = false;
            rightTable.SectionHeaderHeight = 0;
            listRelative.Children.Add(rightTable, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width * 0.5;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BelroTorConstants.ScreenWidth / 2.0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height;
            }));
            if (isGroup == true)
            {
                rebuildGroupedTable();
            }
            else
            {
                RebuildRightTable();
            }
        }


        /// <summary>
        /// The setter does not clear anything; it stores the list and then builds and fills a left
        /// table.
        /// </summary>
        public List<LHMenuData> PlainLeftSource
        {
            get { return plainLeftSource; }
            set
            {
                plainLeftSource = value;
                BuildLeftTableSubView(false);
            }
        }

        public List<LHMenuData> PlainRightSource
        {
            get
            {
                return plainRightSource;
            }
            set
            {
                plainRightSource = value;
                BuildRightTableSubView(false);
            }
        }

        /// <summary>
        /// Appends one cell per entry to the current left section. A checked entry gets a white
        /// background and the others gray. A null source leaves the section unchanged.
        /// </summary>
        void RebuildLeftTable()
        {
            if (plainLeftSource == null)
            {
                return;
            }
            var index = 0;
            foreach (var menuData in plainLeftSource)
            {
                var cell = new LHTextActionCell();
                cell.HasBackground = false;
                cell.HasSeperator = false;
                if (menuData.IsChecked)
                {
                    cell.BackColor = Color.White;
                }
                else
                {
                    cell.BackColor = BelroTorConstants.BackgroundGrayColor;
                }
                cell.IsIam = menuData.IsIam;
                cell.Title = menuData.Title;
                cell.Icon = menuData.IconName;
                // Clicked and Tapped both route to the same handler with the entry captured for
                // this iteration.
                cell.Clicked += (obj,e) => { leftCellClicked(menuData, (LHTextActionCell)obj); };
                cell.Tapped += (sender, e) => { leftCellClicked(menuData,(LHTextActionCell)sender); };
                leftTableSection.Add(cell);
                index++;
            }
        }

        /// <summary>
        /// Same as the left fill, except that the checked entry is shown with blue text instead of
        /// a background colour.
        /// </summary>
        void RebuildRightTable()
        {
            if (plainRightSource == null)
            {
                return;
            }
            var index = 0;
            foreach (var menuData in plainRightSource)
            {
                var cell = new LHTextActionCell();
                cell.HasBackground = false;
                cell.HasSeperator = false;
                if (menuData.IsChecked)
                {
                    cell.TextColor = BelroTorConstants.BackgroundBlueColor;
                }
                else
                {
                    cell.TextColor = BelroTorConstants.LHHardBlackColor;
                }
                cell.IsIam = menuData.IsIam;
                cell.Title = menuData.Title;
                cell.Icon = menuData.IconName;
                cell.Clicked += (obj, e) => { rightCellClicked(menuData, (LHTextActionCell)obj); };
                cell.Tapped += (sender, e) => { rightCellClicked(menuData, (LHTextActionCell)sender); };
                rightTableSection.Add(cell);
                index++;
            }
        }

        /// <summary>
        /// Both plain sources must be non-null. The left pass clears every left IsIam flag, and the
        /// first unchecked entry whose Identify equals homeId is marked; in that case only the left
        /// table is rebuilt and the right flags are left as they were.
        /// </summary>
        public void IamRefreshTable(string homeId, string roomId)
        {
            foreach (var leftData in plainLeftSource)
            {
                leftData.IsIam = false;
            }

            foreach (var leftData in plainLeftSource)
            {
                if (leftData.IsChecked == false && leftData.Identify.Equals(homeId))
                {
                    leftData.IsIam = true;
                    // The section is cleared first because the rebuild only appends cells.
                    leftTableSection.Clear();
                    RebuildLeftTable();
                    return;
                }
            }
            
            // This is reached only when no unchecked left entry matched homeId.
            foreach (var menuData in plainRightSource)
            {
                menuData.IsIam = false;
            }

            foreach (var menuData in plainRightSource)
            {
                // Entries are scanned in list order, and the first one matching roomId, or
                // matching homeId when roomId is blank, is marked. Its earlier match stops the
                // scan.
                if (menuData.Identify.Equals(roomId))
                {
                    menuData.IsIam = true;
                    rightTableSection.Clear();
                    RebuildRightTable();
                    return;
                }
                if(menuData.Identify.Equals(homeId) && string.IsNullOrWhiteSpace(roomId))
                {
                    menuData.IsIam = true;
                    rightTableSection.Clear();
                    RebuildRightTable();
                    return ;
                }
            }
        }

        /// <summary>
        /// Stores the groups and builds a left table filled with grouped cells.
        /// </summary>
        public List<LHMutiMenuData> GroupDataSource
        {
            get
            {
                return groupDataSource;
            }
            set
            {
                groupDataSource = value;
                BuildLeftTableSubView(true);
            }
        }

        /// <summary>
        /// Each grouped entry's cell is added to the left section, and to the right one once that is
        /// built. The checked entry is shown by its action icon.
        /// </summary>
        void rebuildGroupedTable()
        {
            if (groupDataSource == null)
            {
                return;
            }
            foreach (var mutiData in groupDataSource)
            {
                // The index restarts at zero for every group.
                var index = 0;
                var section = mutiData.ToArray();
                for (var i = 0; i < section.Length; i++)
                {
                    var menuData = section[i];
                    var cell = new LHTextActionCell();
                    cell.HasBackground = false;
                    cell.HasSeperator = false;
                    if (menuData.IsChecked)
                    {
                        cell.ActionIcon = "ld_0.png";
                    }
                    else
                    {
                        cell.ActionIcon = "";
                    }
                    cell.Title = menuData.Title;
                    cell.Icon = menuData.IconName;
                    cell.Clicked += (obj,e) => { leftCellClicked(menuData,(LHTextActionCell)obj); };
                    cell.Tapped += (sender, e) => { leftCellClicked(menuData, (LHTextActionCell)sender); };
                    index++;
                    leftTableSection.Add(cell);

                    // This stays null until a right table is built. When it exists, the same cell
                    // object is added to both sections.
                    rightTableSection?.Add(cell);
                }

            }
        }

        /// <summary>
        /// An already-checked entry is ignored. Otherwise every plain-left and grouped entry is
        /// unchecked before md is toggled, and since md was unchecked, the toggle always leaves it
        /// checked.
        /// </summary>
        void leftCellClicked(LHMenuData md,LHTextActionCell cell)
        {
            if (md.IsChecked)
            {
                return;
            }

            if (PlainLeftSource != null)
            {
                foreach (var menuData in PlainLeftSource)
                {
                    menuData.IsChecked = false;
                }
            }

            if (GroupDataSource != null)
            {
                foreach (var mutiData in groupDataSource)
                {
                    var datas = mutiData.ToArray();
                    foreach (var menuData in datas)
                    {
                        menuData.IsChecked = false;
                    }
                }
            }
            md.IsChecked = !md.IsChecked;
            if (md.IsChecked)
            {
                cell.BackColor = Color.White;
            }
            else
            {
                cell.BackColor = Color.Gray;
            }
            // ReloadTable may be unset, so it is invoked conditionally before the caller is
            // notified.
            leftTable.ReloadTable?.Invoke();
            if (LeftSwitchAction != null)
            {
                LeftSwitchAction(md);
            }
        }

        /// <summary>
        /// Tapping the already-checked entry just closes the popup without calling ConfirmAction.
        /// Otherwise the order is: uncheck, check md, close, reload, confirm.
        /// </summary>
        void rightCellClicked(LHMenuData md, LHTextActionCell cell)
        {
            if (md.IsChecked)
            {
                Close();
                return;
            }

            // Only the right and grouped entries are cleared here, so the left selection survives
            // a right-side pick.
            if (plainRightSource != null)
            {
                foreach (var menuData in plainRightSource)
                {
                    menuData.IsChecked = false;
                }
            }

            if (GroupDataSource != null)
            {
                foreach (var mutiData in groupDataSource)
                {
                    var datas = mutiData.ToArray();
                    foreach (var menuData in datas)
                    {
                        menuData.IsChecked = false;
                    }
                }
            }
            md.IsChecked = !md.IsChecked;
            if (md.IsChecked)
            {
                cell.BackColor = BelroTorConstants.BackgroundGrayColor;
            }
            else
            {
                cell.BackColor = BelroTorConstants.PageBackgroundColor;
            }
            Close();
            rightTable?.ReloadTable?.Invoke();

            ConfirmAction?.Invoke(md);
        }
    }
}
