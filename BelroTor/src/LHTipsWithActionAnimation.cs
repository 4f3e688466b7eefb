using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace BelroTor
{
    /// <summary>
    /// VELBEVEX 弹出动画
    /// </summary>
    public class LHTipsWithActionAnimation : IPopupAnimation
    {
        /// <summary>
        /// Preparing the specified content and page.
        /// </summary>
        /// <param name="content">Content.</param>
        /// <param name="page">Page.</param>
        public void Preparing(View content, PopupPage page)
        {
            // Starting fully transparent keeps the content from flashing at its resting place
            // before Appearing moves it below the page and slides it in.
            content.Opacity = 0;
        }

        /// <summary>
        /// Disposing the specified content and page.
        /// </summary>
        /// <returns>The disposing.</returns>
        /// <param name="content">Content.</param>
        /// <param name="page">Page.</param>
        public void Disposing(View content, PopupPage page)
        {
        }

        /// <summary>
        /// Updates the appearing the specified content and page.
        /// </summary>
        /// <returns>The appearing.</returns>
        /// <param name="content">Content.</param>
        /// <param name="page">Page.</param>
        public async Task Appearing(View content, PopupPage page)
        {
            // The offset is half of content height plus page height, so a centred popup starts
            // just past the bottom edge; with content 200 and page 600 it starts 400 lower.
            var yOffSet = this.GetTopOffset(content, page);
            content.TranslationY = yOffSet;
            content.Opacity = 1;
            // The slide takes 250 ms and ends at TranslationY 0, the position the layout gave the
            // content.
            await content.TranslateTo(0, 0, 250, Easing.CubicOut);
        }

        /// <summary>
        /// Disappearing the specified content and page.
        /// </summary>
        /// <returns>The disappearing.</returns>
        /// <param name="content">Content.</param>
        /// <param name="page">Page.</param>
        public async Task Disappearing(View content, PopupPage page)
        {
            var yOffSet = this.GetTopOffset(content, page);
            // The exit slides back down by the same offset, easing in, so the popup leaves the way
            // it came.
            await content.TranslateTo(0, yOffSet, 250, Easing.CubicIn);
        }

        /// <summary>
        /// Gets the top offset.
        /// </summary>
        /// <returns>The top offset.</returns>
        /// <param name="content">Content.</param>
        /// <param name="page">Page.</param>
        private int GetTopOffset(View content, Page page) 
        {
            // The sum is cast to int before halving, so halving uses integer division and an odd
            // total drops the half; 201 + 600 gives 400.
			return (int)(content.Height + page.Height) / 2;
        }
    }
}
