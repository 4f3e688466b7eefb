/*
 * Lists a radio's programs. Each row shows the program name and a nickname on the left and the
 * show time on the right. The list binds to RadioDetailList on the inherited BindingContext and
 * builds every row from ProgramCell.
 */
using Xamarin.Forms;

using BelroTor;

namespace CynoRen
{
    public class LHFmTemplateView : ContentView
    {

        public LHFmTemplateView()
        {

            var listView = new LHBaseListView()
            {
                NoShowEmptyList = true,
            };

            listView.SetBinding(LHBaseListView.ItemsSourceProperty, "RadioDetailList");

            listView.ItemTemplate = new DataTemplate(typeof(ProgramCell));

            var stackLayout = new StackLayout();
            stackLayout.Children.Add(listView);

            this.Content = stackLayout;
        }
    }

    /// <summary>
    /// All three labels take their text colour from ShowColor, so one value colours the whole row.
    /// </summary>
    public class ProgramCell : ViewCell {
        public ProgramCell()
        {
            // The program name cuts overflow at the tail, and the nickname below it is kept to a
            // single line.
            var label1 = new LHLabel() { FontSize = 15,LineBreakMode = LineBreakMode.TailTruncation };
            label1.SetBinding(LHLabel.TextColorProperty, "ShowColor");
            label1.SetBinding(LHLabel.TextProperty, "ProgramName");

            var label2 = new LHLabel() { FontSize = 13, IsSingleLine = true };
            label2.SetBinding(LHLabel.TextColorProperty, "ShowColor");
            label2.SetBinding(LHLabel.TextProperty, "NickName");

            var labelStackLayout = new StackLayout() { Spacing = 0 };
            labelStackLayout.Children.Add(label1);
            labelStackLayout.Children.Add(label2);

            var label3 = new LHLabel()
            {
                FontSize = 15
            };
            label3.SetBinding(LHLabel.TextColorProperty, "ShowColor");
            label3.SetBinding(LHLabel.TextProperty, "ShowTime");

            StackLayout stackLayout3 = new StackLayout();
            stackLayout3.Children.Add(label3);
            // EndAndExpand pushes the time column to the row's right edge. The two-label column
            // stays on the left.
            stackLayout3.HorizontalOptions = LayoutOptions.EndAndExpand;

            StackLayout stackLayout = new StackLayout
            {
                Padding = new Thickness(15f, 10f),
                Orientation = StackOrientation.Horizontal,
                Children =
                        {
                            labelStackLayout,
                            stackLayout3
                        },
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            View = stackLayout;
        }
    }
}
