// Stands in for Rg.Plugins.Popup's navigation: the stack of shown popups, with push and pop
// (and the INavigation extensions, the contract, the stack exception and the back key hook); a
// popup shown gets its renderers from the Forms platform, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Exceptions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Exceptions
{
    public class RGPopupStackInvalidException : Exception
    {
        public RGPopupStackInvalidException(string message) : base(message)
        {
        }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

        public static IReadOnlyList<PopupPage> PopupStack => Instance.PopupStack;

        public static Task PushAsync(PopupPage page, bool animate = true) => Instance.PushAsync(page, animate);

        public static Task PopAsync(bool animate = true) => Instance.PopAsync(animate);

        public static Task RemovePageAsync(PopupPage page, bool animate = true) => Instance.RemovePageAsync(page, animate);

        class PopupNavigationImpl : IPopupNavigation
        {
            readonly List<PopupPage> stack = new List<PopupPage>();

            public IReadOnlyList<PopupPage> PopupStack => stack.AsReadOnly();

            public async Task PushAsync(PopupPage page, bool animate = true)
            {
                if (stack.Contains(page))
                    throw new RGPopupStackInvalidException("The page has been pushed already. Pop or remove the page before to push it again");
                stack.Add(page);
                page.IsBeingDismissed = false;
                page.Parent = Application.Current;
                // As on Android: the page's renderer (and its elements') is made and put on the window
                Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(page, Xamarin.Forms.Forms.Context);
                // The popup covers the screen: it takes the bounds of the main page.
                var main = Application.Current?.MainPage;
                if (main != null && main.Width > 0 && main.Height > 0)
                    page.Layout(main.Bounds);
                animate = animate && page.IsAnimating && page.Animation != null && page.Content != null;
                if (animate)
                    page.Animation.Preparing(page.Content, page);
                page.SendAppearing();
                if (animate)
                    await page.Animation.Appearing(page.Content, page);
            }

            public Task PopAsync(bool animate = true)
            {
                if (stack.Count == 0)
                    throw new RGPopupStackInvalidException("No Page in PopupStack");
                return RemovePageAsync(stack[stack.Count - 1], animate);
            }

            public async Task RemovePageAsync(PopupPage page, bool animate = true)
            {
                if (!stack.Contains(page))
                    throw new RGPopupStackInvalidException("The page has not been pushed yet or has been removed already");
                // A second close while this one runs does nothing.
                if (page.IsBeingDismissed)
                    return;
                page.IsBeingDismissed = true;
                animate = animate && page.IsAnimating && page.Animation != null && page.Content != null;
                if (animate)
                    await page.Animation.Disappearing(page.Content, page);
                page.SendDisappearing();
                stack.Remove(page);
                if (animate)
                    page.Animation.Disposing(page.Content, page);
                Xamarin.Forms.Platform.Android.Platform.DisposeRenderers(page);
                page.Parent = null;
            }
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true)
        {
            return PopupNavigation.PushAsync(page, animate);
        }

        public static Task PopPopupAsync(this INavigation sender, bool animate = true)
        {
            return PopupNavigation.PopAsync(animate);
        }

        public static Task RemovePopupPageAsync(this INavigation sender, PopupPage page, bool animate = true)
        {
            return PopupNavigation.RemovePageAsync(page, animate);
        }
    }
}

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// The device's back key: the top popup gets it first and is closed unless its
        /// OnBackButtonPressed returns true. Returns false (after backPressedHandler) when no popup is shown.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var stack = PopupNavigation.PopupStack;
            if (stack.Count > 0)
            {
                var top = stack[stack.Count - 1];
                if (!top.SendBackButtonPressed())
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (PopupNavigation.PopupStack.Contains(top))
                            await PopupNavigation.RemovePageAsync(top);
                    });
                return true;
            }
            backPressedHandler?.Invoke();
            return false;
        }
    }
}
