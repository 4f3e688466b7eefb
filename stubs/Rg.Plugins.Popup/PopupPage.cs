// Stands in for Rg.Plugins.Popup's PopupPage: a page shown above the app's pages, on the stack
// that Rg.Plugins.Popup.Services.PopupNavigation keeps.
using System.Linq;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        /// <summary>Runs when the popup is shown and closed, if IsAnimating and the call animates.</summary>
        public IPopupAnimation Animation { get; set; } = new ScaleAnimation();

        public bool IsAnimating { get; set; } = true;

        public bool CloseWhenBackgroundIsClicked { get; set; } = true;

        /// <summary>Whether the content keeps clear of the status and navigation bars.</summary>
        public bool HasSystemPadding { get; set; } = true;

        internal bool IsBeingDismissed;

        /// <summary>A tap on the background outside the content; closes the popup when OnBackgroundClicked says so.</summary>
        public async void SendBackgroundClick()
        {
            if (OnBackgroundClicked() && PopupNavigation.PopupStack.Contains(this))
                await PopupNavigation.RemovePageAsync(this);
        }

        protected virtual bool OnBackgroundClicked()
        {
            return CloseWhenBackgroundIsClicked;
        }
    }
}
