/*
 * Slides popup content into place: it starts hidden, drops from half its height above its final
 * spot on appearing, and slides back up on disappearing, each over 200 ms. For
 * LHTopTwoRowMenuPopup pages the bottomLayer is hidden during both slides and shown again only
 * after appearing finishes.
 */
using System;
using Rg.Plugins.Popup.Interfaces.Animations;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace BelroTor
{
	public class LHTopMenuPopopAnimation : IPopupAnimation
	{


		public LHTopMenuPopopAnimation()
		{			
		}

		public void Preparing (View content, Rg.Plugins.Popup.Pages.PopupPage page)
		{
			// Kept at zero until Appearing moves the content to its start offset, so it is not
			// seen at its final spot first.
			content.Opacity = 0;

		}

		public void Disposing(View content, Rg.Plugins.Popup.Pages.PopupPage page)
		{
		}

		public async Task Appearing(View content, Rg.Plugins.Popup.Pages.PopupPage page)
		{
			if (page is LHTopTwoRowMenuPopup) {

				(page as LHTopTwoRowMenuPopup).bottomLayer.IsVisible = false;

			}

			int offset = this.GetTopOffset (content, page);

			content.TranslationY = offset;

			content .Opacity =1;

			await content.TranslateTo (0,0, 200, Easing.CubicOut);

			if (page is LHTopTwoRowMenuPopup) {

				(page as LHTopTwoRowMenuPopup).bottomLayer.IsVisible = true;

			}

		}

		public async Task Disappearing (View content, Rg.Plugins.Popup.Pages.PopupPage page)
		{

			if (page is LHTopTwoRowMenuPopup) {

				(page as LHTopTwoRowMenuPopup).bottomLayer.IsVisible = false;

			} 

			if (content != null) {

				int offset = this.GetTopOffset (content, page);

				await content.TranslateTo (0,offset, 200, Easing.CubicIn);
			}

		}

		int GetTopOffset(View content,Page page)
		{
			// Example: a height of 301.6 casts to 301, is negated to -301, and integer division
			// gives -150.
			return - (int)(content.Height) / 2;
		}
	}
}
