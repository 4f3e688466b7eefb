/*
 * Shows a bottom action sheet as a popup page. ShowActionSheetWithItemList rebuilds the whole
 * layout on each call, with an optional title, one button per item and a cancel button, and then
 * pushes the page onto the main page's popup stack. An item tap closes the sheet and reports the
 * item's zero-based index through ActionSheetClickAtIndex. A tap on the outer layout or on cancel
 * instead runs the per-call close action and then closes. On the shared instance the index
 * callback stays set across calls, while the close action is replaced on each call.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;
using Thread = System.Threading.Thread;

namespace BelroTor
{

	public class LHActionSheetPopup : LHBottomPopMenu
	{
		public static readonly LHActionSheetPopup instance = new LHActionSheetPopup();
		public Action<int> ActionSheetClickAtIndex;
		private Action closeAction;
		/// <summary>
		/// Prefix written into each item button's StyleId so the click handler can recover the
		/// index: item 12 gets "100012", and removing the four-character prefix yields 12.
		/// </summary>
		private readonly string ITEM_BUTTON_ID = "1000";

		public LHActionSheetPopup(string title = null, List<LHBottomPopDataSource> dataSource = null) : 
		base(title, dataSource)
		{
		}

		public void ShowActionSheetWithItemList(string title, List<string> itemList, List<Color> textColor = null, Action action = null)
		{
			// Overwritten on every call, so a call without an action clears the previous one.
			this.closeAction = action;

			StackLayout mainContent = new StackLayout();
			mainContent.Orientation = StackOrientation.Vertical;
			this.Content = mainContent;

			TapGestureRecognizer tap = new TapGestureRecognizer();
			tap.Tapped += async (s, e) =>
			{
				if (this.closeAction != null)
				{
					this.closeAction();
				}	
				await this.Close();
			};
			mainContent.GestureRecognizers.Add(tap);

			StackLayout menuList = new StackLayout();
			menuList.BackgroundColor = Color.White;
			menuList.Orientation = StackOrientation.Vertical;
			menuList.VerticalOptions = LayoutOptions.EndAndExpand;

			if (!String.IsNullOrWhiteSpace(title))
			{
				Label titleLabel = new Label();
				titleLabel.HeightRequest = 50;
				titleLabel.Text = title;
				titleLabel.HorizontalOptions = LayoutOptions.Center;
				titleLabel.VerticalTextAlignment = TextAlignment.Center;
				titleLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
				titleLabel.FontSize = 14;
				menuList.Children.Add(titleLabel);
			}

			LHSeperateLine seperateLine = new LHSeperateLine();
			seperateLine.WidthRequest = BelroTorConstants.ScreenWidth;
			menuList.Children.Add(seperateLine);

			if (itemList != null)
			{
				for (var index = 0; index < itemList.Count; index++)
				{
					LHButton itemButton = new LHButton();
					itemButton.Text = itemList[index];
					itemButton.HeightRequest = 40 * 1;
					itemButton.HorizontalOptions = LayoutOptions.FillAndExpand;
					itemButton.FontSize = 14;
					// Per-item colors apply only when their count matches itemList exactly;
					// otherwise every item gets the default dark color.
					if (textColor != null && textColor.Count == itemList.Count)
					{
						itemButton.TextColor = textColor[index];
					}
					else
					{
						itemButton.TextColor = Color.FromRgba(0, 0, 0, 0.9);
					}
					itemButton.StyleId = ITEM_BUTTON_ID + index;
					itemButton.Clicked += HandleItemBtnEventHandler;
					menuList.Children.Add(itemButton);
					LHSeperateLine seperateLineItem = new LHSeperateLine();
					seperateLineItem.WidthRequest = BelroTorConstants.ScreenWidth;
					menuList.Children.Add(seperateLineItem);
				}
			}

			LHButton cancelButton = new LHButton();
			cancelButton.Text = BelroTorResources.Cancel;
			cancelButton.HeightRequest = 50;
			cancelButton.TextColor = Color.FromRgba(0, 0, 0, 0.6);
			cancelButton.HorizontalOptions = LayoutOptions.FillAndExpand;
			cancelButton.FontSize = 14;
			cancelButton.Clicked += async (object sender, EventArgs e) =>
			{
				if (this.closeAction != null)
				{
					this.closeAction();
				}
				await this.Close();
			};
			menuList.Children.Add(cancelButton);
			mainContent.Children.Add(menuList);
			this.Show();
		}

		private async void HandleItemBtnEventHandler(object obj, EventArgs e)
		{
			LHButton button = (LHButton)obj;
			var btnNumStr = button.StyleId;
			// The sheet closes before the index callback runs, and the close action is not called
			// on this path.
			await this.Close();
			if (this.ActionSheetClickAtIndex != null)
			{
				this.ActionSheetClickAtIndex(Int32.Parse(btnNumStr.Substring(ITEM_BUTTON_ID.Length)));
			}
		}

		public void Show()
		{
			// The push is not awaited, so Show returns without waiting for it to finish.
			Application.Current.MainPage.Navigation.PushPopupAsync(this);
		}
	}
}
