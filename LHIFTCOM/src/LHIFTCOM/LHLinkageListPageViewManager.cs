/*
 * Static helpers place the linkage list page's views into a RelativeLayout using constraints
 * relative to the parent. Tab views sit side by side in equal columns. The list, the filter
 * description strip and the empty-state label are pushed below a top band of
 * LHTabView.ControlHeight when a tab title or filter is shown. The list and filter widths come
 * from BelroTorConstants.ScreenWidth instead of the parent width. The constraints are lambdas
 * evaluated at layout time, so positions track the parent's current size. RebuildFilterDescView
 * undoes AddFilterDescView and gives the list the full area again.
 */
using System.Collections.Generic;

using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHLinkageListPageViewManager
    {
        /// <summary>
        /// Adds only the first three entries of tabViews, so the list must hold at least three;
        /// count is used as a divisor for the column width. Each tab is parent.Width / count wide
        /// at x = index * that width, placed at startY and as tall as the parent. For example, with
        /// count 3 and a parent 360 wide, the tabs sit at x 0, 120 and 240, each 120 wide.
        /// </summary>
        public static void AddTabView(RelativeLayout ContentCanvas, List<LHTabView> tabViews, int count, double startY = 0)
        {
            ContentCanvas.Children.Add(tabViews[0], Constraint.RelativeToParent(
                                   (parent) => { return 0; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return startY; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Width / count; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Height; })
                                    );
            ContentCanvas.Children.Add(tabViews[1], Constraint.RelativeToParent(
                                   (parent) => { return parent.Width / count; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return startY; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Width / count; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Height; })
                                    );
            // The third tab starts two column widths from the left edge.
            ContentCanvas.Children.Add(tabViews[2], Constraint.RelativeToParent(
                                   (parent) => { return parent.Width / count * 2; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return startY; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Width / count; }),
                                          Constraint.RelativeToParent(
                                   (parent) => { return parent.Height; })
                                    );
        }
        /// <summary>
        /// A null list is skipped. Otherwise each listed view is removed from the canvas.
        /// </summary>
        public static void RemoveTabView(RelativeLayout ContentCanvas, List<LHTabView> tabViews)
        {
            if (tabViews != null)
            {
                foreach (var item in tabViews)
                {
                    ContentCanvas.Children.Remove(item);
                }

            }
        }

        /// <summary>
        /// With a tab title, the list starts ControlHeight down and is ControlHeight shorter, so
        /// its bottom meets the parent's bottom. Without a title, it fills the parent from y 0.
        /// </summary>
        public static void AddListView(bool hasTabTitle, RelativeLayout ContentCanvas, LHBaseListView LinkageListView)
        {
            ContentCanvas.Children.Add(LinkageListView, Constraint.RelativeToParent(
                                  (parent) => { return 0; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return hasTabTitle ? LHTabView.ControlHeight : 0; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return BelroTorConstants.ScreenWidth; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return hasTabTitle ? parent.Height - LHTabView.ControlHeight : parent.Height; })
                                   );
        }

        /// <summary>
        /// The filter strip always takes the top band of ControlHeight at screen width, and the
        /// list fills the height beneath it; hasTabTitle is not read here.
        /// </summary>
        public static void AddFilterDescView(bool hasTabTitle, RelativeLayout ContentCanvas, StackLayout FilterDescView, LHBaseListView LinkageListView)
        {
            ContentCanvas.Children.Add(FilterDescView, Constraint.RelativeToParent((parent) => { return 0; }),
                                                       Constraint.RelativeToParent((parent) => { return 0; }),
                                                       Constraint.RelativeToParent((parent) => { return BelroTorConstants.ScreenWidth; }),
                                                       Constraint.RelativeToParent((parent) => { return LHTabView.ControlHeight; })
                                      );
            ContentCanvas.Children.Add(LinkageListView, Constraint.RelativeToParent(
                                  (parent) => { return 0; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return LHTabView.ControlHeight; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return BelroTorConstants.ScreenWidth; }),
                                         Constraint.RelativeToParent(
                                  (parent) => { return parent.Height - LHTabView.ControlHeight; })
                                   );
        }

        /// <summary>
        /// With a tab title, the label starts 45 below the tab band and is parent.Height -
        /// ControlHeight tall. Without one, it starts at ControlHeight and is parent.Height - 45
        /// tall. For example, if ControlHeight were 40 in a parent 600 high, the label would be at
        /// y 85 with height 560 in the first case, and at y 40 with height 555 in the second.
        /// </summary>
        public static void ShowNoLinkageLabel(bool hasTabTitle, RelativeLayout ContentCanvas, LHLabel label)
        {
            ContentCanvas.Children.Add(label, Constraint.RelativeToParent(
                                             (parent) => { return 0; }),
                                          Constraint.RelativeToParent(
                                             (parent) => { return hasTabTitle ? LHTabView.ControlHeight + 45 : LHTabView.ControlHeight; }),
                                          Constraint.RelativeToParent(
                                             (parent) => { return BelroTorConstants.ScreenWidth; }),
                                          Constraint.RelativeToParent(
                                             (parent) => { return hasTabTitle ? parent.Height - LHTabView.ControlHeight: parent.Height - 45; })
                                               );
        }

        public static void RebuildFilterDescView(bool hasTabTitle, RelativeLayout ContentCanvas, StackLayout FilterDescView, LHBaseListView LinkageListView)
        {
            // This value is captured by the y constraint below, so without a tab title the list
            // starts at y 0.
            double contenEdgeSet = 0;
            // Both views are removed so the list can be re-added with new constraints. The filter
            // strip is not re-added, so the list takes back its band.
            ContentCanvas.Children.Remove(FilterDescView);
            ContentCanvas.Children.Remove(LinkageListView);
            ContentCanvas.Children.Add(LinkageListView, Constraint.RelativeToParent(
                                 (parent) => { return 0; }),
                                        Constraint.RelativeToParent(
                                 (parent) => { return hasTabTitle ? LHTabView.ControlHeight : contenEdgeSet; }),
                                        Constraint.RelativeToParent(
                                 (parent) => { return BelroTorConstants.ScreenWidth; }),
                                        Constraint.RelativeToParent(
                                 (parent) => { return hasTabTitle ? parent.Height - LHTabView.ControlHeight : parent.Height; })
                                  );
            // ReloadTable is optional; when it is set, it runs after the list has been placed
            // again.
            LinkageListView.ReloadTable?.Invoke();
        }
    }
}
