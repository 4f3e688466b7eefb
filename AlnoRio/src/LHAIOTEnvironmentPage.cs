/*
 * Builds a two-row table page for choosing between the development and production environments,
 * with a marker image shown beside the selected row. Both rows share one tap handler, and it only
 * assigns the CurrentEnvironment property. That property's setter is where state changes: it
 * toggles which marker is visible and writes the choice to LHAIOTEnvironment.instance. At
 * construction the page reads the stored environment and routes it through the same setter, so the
 * marker matches it and the value is written back once.
 */
using static LorlaRia.LHAIOTEnvironment;
using System;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHAIOTEnvironmentPage : LHPageBase
    {
        AIOTEnvironment currentEnvironment;

        ViewCell DevCell = new ViewCell();
        ViewCell PdtCell = new ViewCell();
        Image DevImage = new Image();
        Image PdtImage = new Image();

        public LHAIOTEnvironmentPage()
        {
            buildSubview();
            Title = "测试页－环境切换";
        }

        void buildSubview()
        {
            var DevStack = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 10)
            };
            {
                DevStack.Children.Add(new Label()
                {
                    Text = string.Format("开发环境 - {0}", AIOTEnvironment.Development),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center
                });

                // Starts hidden; only the CurrentEnvironment setter decides which of the two
                // markers is visible.
                DevImage = new Image()
                {
                    Source = BelroTor.LHImage.FetchImageFromFile("ld_0.png"),
                    HorizontalOptions = LayoutOptions.End,
                    IsVisible = false,
                };
                DevStack.Children.Add(DevImage);
            }
            DevCell.View = DevStack;
            // Both cells share one handler, which tells them apart by comparing the sender against
            // each cell's reference.
            DevCell.Tapped += CellTapped;

            var PdtStack = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 10)
            };
            {
                PdtStack.Children.Add(new Label()
                {
                    Text = string.Format("生产环境 - {0}", AIOTEnvironment.Production),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center
                });
                PdtImage = new Image()
                {
                    Source = BelroTor.LHImage.FetchImageFromFile("ld_0.png"),
                    HorizontalOptions = LayoutOptions.End,
                    IsVisible = false,
                };
                PdtStack.Children.Add(PdtImage);
            }
            PdtCell.View = PdtStack;
            PdtCell.Tapped += CellTapped;

            var section = new TableSection
            {
                DevCell,
                PdtCell
            };

            Content = new BelroTor.LHBaseTableView
            {
                Section = section
            };

            // Must run after both images are created, because the setter changes their visibility.
            // It also calls SetCurrentEnvironment with the value it just read.
            CurrentEnvironment = LorlaRia.LHAIOTEnvironment.instance.GetCurrentEnvironment();

        }

        void CellTapped(object sender, EventArgs e)
        {
            // A sender that is neither cell leaves the environment unchanged.
            if (sender == DevCell)
            {
                CurrentEnvironment = AIOTEnvironment.Development;
            }
            else if (sender == PdtCell)
            {
                CurrentEnvironment = AIOTEnvironment.Production;
            }
        }

        AIOTEnvironment CurrentEnvironment
        {
            get
            {
                return currentEnvironment;
            }
            set
            {
                currentEnvironment = value;
                // Any value other than Development shows the production marker, not only
                // Production itself.
                if (currentEnvironment == AIOTEnvironment.Development)
                {
                    DevImage.IsVisible = true;
                    PdtImage.IsVisible = false;
                } 
                else
                {
                    DevImage.IsVisible = false;
                    PdtImage.IsVisible = true;
                }

                // Persisted on every assignment, including the initial one in buildSubview and a
                // repeat tap on the row already selected.
                LorlaRia.LHAIOTEnvironment.instance.SetCurrentEnvironment(currentEnvironment);
            }
        }
    }
}
