/*
 * Shows a bottom-anchored popup menu with one titled row per LHBottomACDataSource and a check
 * image on the row at checkPos. The constructor only stores the title, the data and the checked
 * index. Show builds the views and then pushes the page as a popup. Close pops it, and isClose
 * stops repeated taps or back presses from popping twice. Tapping a row runs that item's
 * ClickAction, tapping the surrounding area closes the menu, and entry and exit use
 * LHBottomPopAnimation.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using LorlaRia;

namespace BelroTor
{
    public class LHBottomPopACCtrlMenu:PopupPage
    {
        private List<LHBottomACDataSource> items;
        /// <summary>
        /// Index of the row whose check image starts visible; -1, or any index outside the list,
        /// shows none.
        /// </summary>
        public int  checkPos = -1;
        public bool CloseAnimation = true;
        public Color PopupViewBackColor;
        public double LayoutWidth;
        /// <summary>
        /// Holds the check image of the row at checkPos after buildSubview, and stays null when no
        /// row matches.
        /// </summary>
        public Image curCheckImge;
        /// <summary>
        /// Reset by Show and set by Close, so only the first Close after a Show pops the popup.
        /// </summary>
        public volatile bool isClose;

        public LHBottomPopACCtrlMenu(string title, List<LHBottomACDataSource> dataSource,int curCheck)
        {
            Animation               = new LHBottomPopAnimation();
            HasSystemPadding        = true;
            CloseWhenBackgroundIsClicked = true;
            PopupViewBackColor      = BelroTorConstants.PopupViewBackColor;
            LayoutWidth             = BelroTorConstants.ScreenWidth;
            Title                   = title;
            
            items   = dataSource;
            checkPos = curCheck;
        }

        /// <summary>
        /// Must run before the popup is pushed; it replaces Content, so each call discards the
        /// previous view tree.
        /// </summary>
        private void buildSubview()
        {
            BackgroundColor = PopupViewBackColor;
            
            var parent = new StackLayout();
            parent.Orientation = StackOrientation.Vertical;
            Content = parent;
            
            // The outer stack fills the popup, so taps that reach it close the menu.
            var bakTapListener = new TapGestureRecognizer();
            bakTapListener.Tapped += async (sender, e) =>
            {
                await Close();
            };
            parent.GestureRecognizers.Add(bakTapListener);
            
            var layout = new StackLayout();
            layout.BackgroundColor = Color.White;
            layout.Orientation = StackOrientation.Vertical;
            // EndAndExpand pushes the white panel to the bottom of the outer stack.
            layout.VerticalOptions = LayoutOptions.EndAndExpand;

            if(!string.IsNullOrEmpty(Title))
            {
                var titleView = new Label();
                titleView.HeightRequest = 40;
                titleView.Text = Title;
                titleView.Margin = new Thickness(15,5,0,0);
                titleView.HorizontalOptions = LayoutOptions.Start;
                titleView.VerticalTextAlignment = TextAlignment.Center;
                titleView.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
                titleView.FontSize = 14;
                layout.Children.Add(titleView);
            }

            var seper = new LHSeperateLine();
            seper.WidthRequest = LayoutWidth;
            layout.Children.Add(seper);
            
            var height = 55d;
            // Every row container is created and added here first, so the on-screen order follows
            // the list order; the second loop fills the containers by the same index.
            var cnt = items.Count;

            var lines = new List<StackLayout>();
            for(int i =0;i<cnt;++i)
            {
                var line = new StackLayout();
                line.Padding = new Thickness(15,0,0,0);
                line.WidthRequest = LayoutWidth;
                line.HeightRequest = height;
                line.Orientation = StackOrientation.Vertical;
                line.VerticalOptions = LayoutOptions.FillAndExpand;
                lines.Add(line);
                layout.Children.Add(line);
            }

            for (int i = 0; i < items.Count; ++i)
            {
                var item = items[i];

                var grid = new ContentView();
                
                grid.VerticalOptions = LayoutOptions.Center;
                grid.WidthRequest = LayoutWidth;
                grid.HeightRequest = 55;

                var linear = new StackLayout();
                linear.Orientation = StackOrientation.Horizontal;
                linear.Spacing = 15;
                
                grid.Content = linear;
                
                var tapListener = new TapGestureRecognizer();
                
                var title = new Label
                {
                    Text = item.Title, FontSize = 15,
                    TextColor = BelroTorConstants.LHHardBlackColor,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                };
                linear.Children.Add(title);
                
                
                var space = new Label()
                {
                    HorizontalOptions   = LayoutOptions.FillAndExpand,
                    VerticalOptions     = LayoutOptions.FillAndExpand
                };
                
                linear.Children.Add(space);
                
                var check = new Image
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0,0,24,0)
                };
                
                linear.Children.Add(check);
                check.Source = LHImage.FetchImageNameFromFile("ld_0.png");
                
                // Every row gets a check image, but only the row at checkPos shows it; for
                // checkPos 2 in a list of 4, rows 0, 1 and 3 hide theirs.
                if (checkPos == i)
                {
                    check.IsVisible = true;
                    curCheckImge = check;
                }
                else
                {
                    check.IsVisible = false;
                }

                var line = lines[i];
                line.Children.Add(grid);
                
                // Separators go between rows only, so 3 items get 2 inner separators plus the one
                // under the title.
                if (i != items.Count - 1)
                {
                    var lineInner = new LHSeperateLine();
                    lineInner.WidthRequest = LayoutWidth;
                    line.Children.Add(lineInner);
                }

                // item is a fresh variable on each iteration, so each handler runs its own row's
                // ClickAction; the menu stays open unless that action closes it.
                tapListener.Tapped += (sender, e) =>
                {
                    item.ClickAction();
                };

                grid.GestureRecognizers.Add(tapListener);
            }
            
            parent.Children.Add(layout);
            
         
        }
        

        public void Show()
        {
            isClose = false;
            buildSubview();
            // The push is not awaited, so Show returns before the appearing animation finishes.
            Application.Current.MainPage.Navigation.PushPopupAsync(this, true);
        }
        
        public async System.Threading.Tasks.Task Close()
        {
            if (isClose)
            {
                return;
            }

            isClose = true;
            // CloseAnimation decides whether the pop plays the LHBottomPopAnimation exit.
            await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
        }
        

        public async System.Threading.Tasks.Task OnCancel(object o,EventArgs e)
        {
            await Close();
        }

        /// <summary>
        /// Returning true marks the back press as handled; Close runs without being awaited, and
        /// the isClose guard keeps a second press from popping again.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Close();

            return true;
        }
    }

    /// <summary>
    /// Pairs a row title with the action that runs when that row is tapped.
    /// </summary>
    public class LHBottomACDataSource
    {
        public string Title { get; set; }

        public Action ClickAction { get; set; }

        public LHBottomACDataSource(string t , Action action)
        {
            Title = t;
            ClickAction = action;
        }

    }
}
