/*
 * Popup animation that slides content up from below the page when it appears and back down when it
 * disappears, each over 250 ms with cubic easing; Preparing hides the content until Appearing
 * places it at the offset.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHBottomPopAnimation : IPopupAnimation
    {
        public void Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
        }

        public void Disposing(View content, PopupPage page)
        {
        }

        public async Task Appearing(View content, PopupPage page)
        {
            var offset = GetTopOffset(content, page);

            content.TranslationY = offset;
            content.Opacity = 1;

            await content.TranslateTo(0, 0, 250, Easing.CubicOut);
        }

        public async Task Disappearing(View content, PopupPage page)
        {
            var offset = GetTopOffset(content, page);
            await content.TranslateTo(0, offset, 250, Easing.CubicIn);
        }
        
        /// <summary>
        /// Half of the summed heights, truncated as in LHBottomCheckAnimation; content 300 high on
        /// an 800 page gives 550.
        /// </summary>
        private int GetTopOffset(View content, Page page)
        {
            return (int)(content.Height + page.Height) / 2;
        }

    }
}
