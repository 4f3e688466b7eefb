/*
 * Shows a one-column menu starting at a given vertical offset, with a transparent strip above it
 * and a dimmed layer below, using Rg.Plugins.Popup page navigation. The constructor builds the
 * layout, but rows appear only after PlainDataSource is set, which adds the table and fills it
 * from the items. Tapping an unchecked row makes it the only checked item, closes the popup and
 * passes that item to ConfirmAction; tapping the checked row or the area outside the table just
 * closes. Close runs CloseAction before popping the page.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using LorlaRia;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHTopOneRowMenuPopup : PopupPage
    {

        public BoxView bottomLayer;

        StackLayout contentStackLayout;

        RelativeLayout listRelative;

        /// <summary>
        /// Height of the menu area, taken from the constructor's contentHeight.
        /// </summary>
        double tableHeight;

        /// <summary>
        /// Height of the transparent strip above the menu, so the menu begins this far from the
        /// top.
        /// </summary>
        double startPoint;

        /// <summary>
        /// Receives the newly chosen item, after the popup has been asked to close.
        /// </summary>
        public Action<LHMenuData> ConfirmAction;

        /// <summary>
        /// Called at the start of each Close, before the page is popped.
        /// </summary>
        public Action CloseAction;

        LHBaseTableView menuTable;

        TableSection menuTableSection;

        BoxView topLayer;

        /// <summary>
        /// Items behind the rows; MenuCellClicked changes their IsChecked flags in place.
        /// </summary>
        List<LHMenuData> plainDataSource;

        /// <summary>
        /// Builds the empty layout; rows are added later through PlainDataSource.
        /// </summary>
        public LHTopOneRowMenuPopup(double contentHeight,double startPoint)
        {
            Animation = new LHTopMenuPopopAnimation();
            this.startPoint = startPoint;
            tableHeight = contentHeight;
            BackgroundColor = Color.Transparent;
            BuildContentView();
        }

        void BuildContentView()
        {
            contentStackLayout = new StackLayout();
            contentStackLayout.Spacing = 0;
            contentStackLayout.Orientation = StackOrientation.Vertical;

            contentStackLayout.BackgroundColor = Color.Transparent;
            // Full screen height, so the three parts below share it between them.
            contentStackLayout.HeightRequest = BelroTorConstants.ScreenHeight;

            Content = contentStackLayout;

            topLayer = new BoxView();
            topLayer.BackgroundColor = Color.Transparent;
            topLayer.HeightRequest = startPoint;
            contentStackLayout.Children.Add(topLayer);
            // The same recognizer is attached to bottomLayer below, so taps above and below the
            // menu both close the popup.
            var topTap = new TapGestureRecognizer();
            topTap.Tapped += (sender, e) =>
            {
                Close();
            };
            topLayer.GestureRecognizers.Add(topTap);

            //tab列表
            listRelative = new RelativeLayout();
            listRelative.BackgroundColor = Color.Transparent;
            listRelative.WidthRequest = BelroTorConstants.ScreenWidth;
            listRelative.HeightRequest = tableHeight;
            listRelative.HorizontalOptions = LayoutOptions.FillAndExpand;
            contentStackLayout.Children.Add(listRelative);
            var tableTap = new TapGestureRecognizer();
            tableTap.Tapped += (sender, e) =>
            {
                Close();
            };
            // Attached to the whole stack rather than to listRelative.
            contentStackLayout.GestureRecognizers.Add(tableTap);

            //底部半透明layer
            bottomLayer = new BoxView();
            bottomLayer.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
            // Takes the height left by the strip and the menu, minus 20: for a screen 800 high,
            // startPoint 100 and a menu of 300, it is 800 - 300 - 100 - 20 = 380.
            bottomLayer.HeightRequest = BelroTorConstants.ScreenHeight - tableHeight - startPoint - 20;
            bottomLayer.VerticalOptions = LayoutOptions.FillAndExpand;
            contentStackLayout.Children.Add(bottomLayer);
            bottomLayer.GestureRecognizers.Add(topTap);
        }

        /// <summary>
        /// 菜单列表
        /// </summary>
        void BuildMenuTableSubView()
        {
            // Places the table in listRelative at full screen width and the menu area's height,
            // then fills it.
            menuTable = new LHBaseTableView();
            menuTable.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
            menuTable.BouncesAble = false;
            menuTable.Intent = TableIntent.Menu;

            menuTableSection = new TableSection();
            menuTable.Section = menuTableSection;

            menuTable.SectionHeaderHeight = 0;

            listRelative.Children.Add(menuTable,
                                          Constraint.RelativeToParent(parent =>
                                          {
                                              return 0;
                                          }),
                                          Constraint.RelativeToParent(parent =>
                                          {
                                              return 0;
                                          }),
                                          Constraint.RelativeToParent(parent =>
                                          {
                                              return BelroTorConstants.ScreenWidth;
                                          }),
                                          Constraint.RelativeToParent(parent =>
                                          {
                                              return parent.Height;
                                          }));

            RebuildMenuTable();

        }

        public List<LHMenuData> PlainDataSource
        {
            set
            {
                // Setting the list builds and shows the rows; reading it returns the same list,
                // whose flags reflect the latest choice.
                plainDataSource = value;
                BuildMenuTableSubView();
            }
            get
            {
                return plainDataSource;
            }
        }

        ////更新菜单列表后需调用此方法
        void RebuildMenuTable()
        {
            // With no items, the table stays empty.
            if (plainDataSource==null)
            {
                return;
            }
            var index = 0;
            foreach (LHMenuData md in plainDataSource)
            {
                // Each row is a centred label 45 high, white for a checked item and gray
                // otherwise; each tap handler captures its own item from the foreach.
                var cell = new ViewCell();
                cell.Tapped += (sender, e) =>
                {
                    MenuCellClicked(md, (ViewCell)sender);
                };
                var contentLabel = new Label();
                contentLabel.WidthRequest = BelroTorConstants.ScreenWidth;
                contentLabel.HeightRequest = 45;
                contentLabel.Text = md.Title;
                contentLabel.TextColor = Color.Black;
                contentLabel.FontSize = 16;
                if (md.IsChecked)
                {
                    contentLabel.BackgroundColor = Color.White;

                }
                else
                {
                    contentLabel.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
                }

                contentLabel.VerticalTextAlignment = TextAlignment.Center;
                contentLabel.HorizontalTextAlignment = TextAlignment.Center;
                cell.View = contentLabel;
                menuTableSection.Add(cell);
                index++;
            }
        }

        void MenuCellClicked(LHMenuData md, ViewCell cell)
        {
           
                // Tapping the row that is already checked only closes the popup.
                if (md.IsChecked)
                {

                    Close();
                  
                    return;
                }

            // Clearing every flag and then toggling the tapped item sets it to true, so it ends as
            // the only checked item.
            if (plainDataSource!=null)
            {
                foreach (LHMenuData m in plainDataSource)
                {
                    m.IsChecked = false;
                }
            }
           
            md.IsChecked = !md.IsChecked;

            if (md.IsChecked)
            {
                cell.View.BackgroundColor = BelroTorConstants.BackgroundGrayColor;

            }
            else
            {
                cell.View.BackgroundColor = BelroTorConstants.PageBackgroundColor;
            }

            // Close runs first, then the table reload, then ConfirmAction with the chosen item.
            Close();
            menuTable?.ReloadTable?.Invoke();
            ConfirmAction?.Invoke(md);
        }

        public void Show()
        {
            // Pushes the popup onto the main page's navigation with animation turned off.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushPopupAsync(this, false);
        }

        public void Close()
        {
            // Errors raised inside the try are only logged by their message and are not passed to
            // the caller.
            try
            {
                CloseAction?.Invoke();

                PopupNavigation.PopAsync(false);
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error, ex.Message);

            }
        }
    }
}
