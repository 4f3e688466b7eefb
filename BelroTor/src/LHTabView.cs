/*
 * Builds a single-row Grid of equal-width tabs, each a label plus a small arrow image inside a
 * tappable ContentView, with a separator line along the bottom. Three parallel lists hold each
 * tab's label, arrow and selected flag by index. Tapped clears every tab, selects the tapped one
 * and then runs the matching action. RedrawIndex, CancelClicked and CancelAll let callers change a
 * title or clear the selection from outside.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace BelroTor
{
    /// <summary>
    /// A row of tab titles, each with an arrow; tapping a tab marks it selected and runs its
    /// action. count is how many tabs share the screen width, across this view and its neighbours.
    /// </summary>
    public class LHTabView : ContentView
    {
        /// <summary>
        /// Read only by the constructor, so a change affects only views built afterwards.
        /// </summary>
        public static double ControlHeight = 40;

        /// <summary>
        /// Arrow image of an unselected tab; SetSelected swaps in selectedIcon for the selected
        /// one.
        /// </summary>
        private static readonly string normalIcon = "tabview_1.png";
        private static readonly string selectedIcon = "tabview_2.png";

        /// <summary>
        /// May be null or shorter than the tab list; Tapped checks both before invoking.
        /// </summary>
        private List<Action> actions;
        /// <summary>
        /// titleLabels, arrowImages and selected are indexed alike, one entry per tab, all filled
        /// in the constructor loop.
        /// </summary>
        private List<LHLabel> titleLabels = new List<LHLabel>();
        private List<Image> arrowImages = new List<Image>();
        private List<bool> selected = new List<bool>();

        public LHTabView(List<string> titles, List<Action> actions, int count = 1, bool hasArrow = true)
        {
            this.actions = actions;
            HeightRequest = ControlHeight;
            // The width is this view's share of the screen: with 2 titles and count 4, a 360-wide
            // screen gives 360 * 2 / 4 = 180.
            WidthRequest = BelroTorConstants.ScreenWidth * titles.Count / count;
            BackgroundColor = Color.White;

            var grid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            for (int i = 0; i < titles.Count; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                var label = new LHLabel
                {
                    Text = titles[i],
                    FontSize = 14,
                    TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    IsSingleLine = true,
                };
                var arrow = new Image
                {
                    Source = LHImage.FetchImageFromFile(normalIcon),
                    WidthRequest = 10,
                    HeightRequest = 10,
                    VerticalOptions = LayoutOptions.Center,
                    IsVisible = hasArrow,
                };
                var item = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Center,
                    Spacing = 5,
                    Children = { label, arrow },
                };
                var tapArea = new ContentView { Content = item, BackgroundColor = Color.Transparent };
                // Copies the loop variable so each handler keeps its own tab index; a for variable
                // is shared across iterations, so capturing i would hand every tap its final
                // value.
                var index = i;
                var tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) => Tapped(index);
                tapArea.GestureRecognizers.Add(tap);
                grid.Children.Add(tapArea, i, 0);

                titleLabels.Add(label);
                arrowImages.Add(arrow);
                selected.Add(false);
            }

            var bottomLine = new LHSeperateLine { VerticalOptions = LayoutOptions.End };
            grid.Children.Add(bottomLine, 0, 0);
            // The line spans every column and sits at the bottom of row 0; the span stays at least
            // 1 when titles is empty.
            Grid.SetColumnSpan(bottomLine, Math.Max(1, titles.Count));
            Content = grid;
        }

        private void Tapped(int index)
        {
            // Clearing every tab first leaves exactly one tab selected after a tap.
            CancelAll();
            SetSelected(index, true);
            if (actions != null && index < actions.Count)
            {
                actions[index]?.Invoke();
            }
        }

        private void SetSelected(int index, bool isSelected)
        {
            selected[index] = isSelected;
            titleLabels[index].TextColor = isSelected ? BelroTorConstants.BackgroundBlueColor : BelroTorConstants.LHMiddleUpBlackColor;
            arrowImages[index].Source = LHImage.FetchImageFromFile(isSelected ? selectedIcon : normalIcon);
        }

        /// <summary>
        /// Sets the title of tab index and its selected state; a non-empty iconName replaces the
        /// arrow image.
        /// </summary>
        public void RedrawIndex(int index, string title, bool isSelected = false, string iconName = null)
        {
            // Out-of-range indexes are ignored rather than thrown.
            if (index < 0 || index >= titleLabels.Count)
            {
                return;
            }
            titleLabels[index].Text = title;
            SetSelected(index, isSelected);
            // Applied after SetSelected so the custom icon wins, but the next SetSelected on this
            // tab, from a tap or a cancel, puts the normal or selected arrow back.
            if (!string.IsNullOrEmpty(iconName))
            {
                arrowImages[index].Source = LHImage.FetchImageFromFile(iconName);
            }
        }

        /// <summary>
        /// Unselects the selected tab, e.g. when the menu it opened closes.
        /// </summary>
        public void CancelClicked()
        {
            // Finds only the first selected tab; RedrawIndex can mark several, and CancelAll
            // clears them all.
            var index = selected.IndexOf(true);
            if (index >= 0)
            {
                SetSelected(index, false);
            }
        }

        public void CancelAll()
        {
            for (int i = 0; i < selected.Count; i++)
            {
                SetSelected(i, false);
            }
        }
    }
}
