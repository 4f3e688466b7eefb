/*
 * Implements a popup animation that slides content in and out, either vertically from the bottom
 * or horizontally from one side. Preparing hides the content. Appearing moves it to an offset,
 * makes it visible and animates it back to its resting place over 250 ms. Disappearing animates it
 * out to an offset over 250 ms. isBottom picks the vertical path; when it is false, isRight picks
 * the horizontal direction. Offsets come from content and page sizes, so centered content starts
 * and ends just beyond the page edge.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHBottomCheckAnimation : IPopupAnimation
    {
        /// <summary>
        /// Chooses the vertical path; when true, isRight is ignored by both Appearing and
        /// Disappearing.
        /// </summary>
        public bool isBottom = true;
        public bool isRight  = true;

        public LHBottomCheckAnimation(bool isBottom = true, bool isRight = true)
        {
            this.isBottom = isBottom;
            this.isRight = isRight;
        }
        
        public void Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
        }

        public void Disposing(View content, PopupPage page)
        {
        }

        public async Task Appearing(View content, PopupPage page)
        {
            if (isBottom)
            {
                var offset = GetTopOffset(content, page);

                content.TranslationY = offset;
                content.Opacity = 1;

                await content.TranslateTo(0, 0, 250, Easing.CubicOut);
            }
            else
            {
                
                var offset = GetRightOffset(content, page);
                // When isRight is true the content enters from the right (positive X), otherwise
                // from the left; Disappearing sends it out toward the opposite side.
                if (isRight)
                {
                    content.TranslationX = offset;
                    content.Opacity = 1;

                    await content.TranslateTo(0, 0, 250, Easing.CubicOut);
                    
                }
                else
                {
                    content.TranslationX = -offset;
                    content.Opacity = 1;

                    await content.TranslateTo(0, 0, 250, Easing.CubicOut);
                }
            }
            

        }

        public async Task Disappearing(View content, PopupPage page)
        {
            if (isBottom)
            {
                var offset = GetTopOffset(content, page);

                await content.TranslateTo(0, offset, 250, Easing.CubicIn);
                
            }
            else
            {
                var offset = GetRightOffset(content, page);
                if (isRight)
                {
                    await content.TranslateTo(-offset, 0, 250, Easing.CubicIn);
                   
                }
                else
                {
                    await content.TranslateTo(offset, 0, 250, Easing.CubicIn);
                   
                }
            }
            
            
            
        }
        
        /// <summary>
        /// The cast applies to the summed heights before the integer division, so 301.5 and 800
        /// give 1101 / 2 = 550; for centered content this moves its top edge to the page bottom.
        /// </summary>
        private int GetTopOffset(View content, Page page)
        {
            return (int)(content.Height + page.Height) / 2;
        }
        private int GetRightOffset(View content, Page page)
        {
            return (int)(content.Width + page.Width)/2;
        }

        private void RightToLeftIn(View content, Page page)
        {
            var offset = GetRightOffset(content, page);
            
        }
        
        private void RightToLeftOut(View content, Page page)
        {
            var offset = GetRightOffset(content, page);

        }

    }
}
