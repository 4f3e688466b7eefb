/*
 * Handles how the menu appears and disappears. The content is hidden while it is prepared, placed
 * one content-height above its place, and then slid down over 300 ms. To disappear, it is slid up
 * by 1000 units. bottomLayer is shown only after the slide-in and hidden after the slide-out. The
 * casts assume the page is an LHPositionTopMenu.
 */
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace LHPositionCOM
{
	public class LHPositionTopMenuAnimation : IPopupAnimation
	{
		public LHPositionTopMenuAnimation()
		{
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
			(page as LHPositionTopMenu).IsVisible = true;
			content.TranslationY = GetTopOffset(content, page);
			content.Opacity = 1;
			await content.TranslateTo(0, 0, 300, Easing.CubicOut);
			(page as LHPositionTopMenu).bottomLayer.IsVisible = true;
		}

		public async Task Disappearing(View content, PopupPage page)
		{
			await content.TranslateTo(0, -1000, 300, Easing.CubicIn);
			(page as LHPositionTopMenu).bottomLayer.IsVisible = false;
		}

		private int GetTopOffset(View content, Page page)
		{
			return -(int)content.Height;
		}
	}
}
