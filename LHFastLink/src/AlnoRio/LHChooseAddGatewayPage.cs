/*
 * Builds a page whose content is a stack layout holding one fixed text label.
 */
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHChooseAddGatewayPage : ContentPage
    {
        public LHChooseAddGatewayPage()
        {
            var stack = new StackLayout();
            stack.Children.Add(new Label { Text = "Hello ContentPage" });
            Content = stack;
        }
    }
}
