/*
 * Modal popup telling the user a device is offline. It shows four localized tips, the first as a
 * centered heading and the rest numbered, then a separator and one button. Show builds the view
 * tree and pushes this page onto the main page's popup stack. The button pops the popup, then runs
 * buttonCallBack. Each navigation call is wrapped in a try/catch that logs through LHLog.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using LorlaRia;

namespace BelroTor
{
    /// <summary>
    /// VELBEVEX としては、画面の表示を行います
    /// </summary>
    public class LHOfflinePopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        public LHOfflinePopup(string buttonTitleTips = null)
        {
            // Tapping the dimmed background does nothing, so the popup stays until the button or
            // closeThisView pops it.
            this.CloseWhenBackgroundIsClicked = false;
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.buttonTitleStr = buttonTitleTips;
        }

        /// <summary>
        /// Static, so it is computed once, when the class is first used: 300 reference points
        /// scaled to the screen, e.g. 300 / 375 × 414 = 331.2. It stays 0 if ScreenWidth was still
        /// 0 at that moment.
        /// </summary>
        private static readonly double width = 300 / BelroTorConstants.iPhone6_Width * BelroTorConstants.ScreenWidth;
        String buttonTitleStr;

        private void bulidSubViews()
        {
            StackLayout masterLayout = new StackLayout();
            masterLayout.Orientation = StackOrientation.Vertical;
            masterLayout.VerticalOptions = LayoutOptions.Center;
            masterLayout.HorizontalOptions = LayoutOptions.Center;
            this.Content = masterLayout;

			Frame subViewFrame = new Frame
           {
			   BackgroundColor = BelroTorConstants.PageBackgroundColor,
			   HorizontalOptions = LayoutOptions.Center,
			   VerticalOptions = LayoutOptions.Center,
               WidthRequest = width,
               OutlineColor = Color.Transparent,
               HasShadow = false,
               Padding = new Thickness(0, 0, 0, 0),
               IsClippedToBounds = true,
           };

			var detailStackLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(0, 0, 0, 0)
			};

			// The order here matters: index 0 becomes the heading and indices 1 to 3 become the
			// numbered steps.
			List<String> tips = new List<String>() { BelroTorResources.Device_Offline_showTips1, BelroTorResources.Device_Offline_showTips2, BelroTorResources.Device_Offline_showTips3, BelroTorResources.Device_Offline_showTips4 };

			for (int i = 0; i < tips.Count; i++)
			{
				var tipStr = tips[i];

				var itemStackView = new StackLayout() { Orientation = StackOrientation.Horizontal };
				Label numberLabel = new Label() { HorizontalTextAlignment = TextAlignment.Center };
				Label tipLabel = new Label() { FontSize = 14, Text = tipStr, TextColor = i == 0 ? BelroTorConstants.LHHardBlackColor : BelroTorConstants.LHMiddleUpBlackColor, HorizontalTextAlignment = TextAlignment.Center };

				// The heading row still gets a number label, at width 0, so every row keeps the
				// same two-child layout.
				if (i == 0)
				{
					numberLabel.WidthRequest = 0;
					itemStackView.Margin = new Thickness(15, 30, 15, 0);
					itemStackView.HorizontalOptions = LayoutOptions.Center;
				}
				else
				{
					numberLabel.Margin = new Thickness(15, 0, 0, 0);
					// 修复 android 显示问题
				    numberLabel.WidthRequest = 30;
				    numberLabel.HeightRequest = 15;
					// Numbers come from the index, so the second to fourth tips read 1、, 2、 and
					// 3、.
					numberLabel.Text = i + "、";
					numberLabel.FontSize = 14;
					numberLabel.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
					numberLabel.HorizontalTextAlignment = TextAlignment.End;
					numberLabel.VerticalTextAlignment = TextAlignment.Start;

					tipLabel.HorizontalTextAlignment = TextAlignment.Start;
					// ScaleWidth is read at build time, unlike the static width, e.g. 235 × 414 /
					// 375 ≈ 259.4.
					tipLabel.WidthRequest = 235 * BelroTorConstants.ScaleWidth;
					itemStackView.Margin = new Thickness(0, 5, 15, 0);
					itemStackView.HorizontalOptions = LayoutOptions.Start;
				}

				itemStackView.Children.Add(numberLabel);
				itemStackView.Children.Add(tipLabel);

				detailStackLayout.Children.Add(itemStackView);
			}

			BoxView spaceLine = new BoxView();
			spaceLine.HeightRequest = 1;
		    spaceLine.WidthRequest = width;
			spaceLine.BackgroundColor = BelroTorConstants.LHLightBlackColor;
			// EndAndExpand pushes the line and button to the bottom. The −5 bottom margin pulls
			// the button up against the line.
			spaceLine.VerticalOptions = LayoutOptions.EndAndExpand;
            spaceLine.Margin = new Thickness(0, 20, 0, -5);
			detailStackLayout.Children.Add(spaceLine);

            LHButton gotItButton = new LHButton()
            {
                BorderColor = Color.Transparent,
                HeightRequest = BelroTorConstants.BottomBtnHeight,
                WidthRequest = width,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalOptions = LayoutOptions.EndAndExpand,
				TextColor = BelroTorConstants.BackgroundBlueColor
            };
            // Only null falls back to the localized default title; an empty string is used as
            // given.
            if (buttonTitleStr != null)
            {
                gotItButton.Text = buttonTitleStr;
            }
            else
            {
                gotItButton.Text = BelroTorResources.Device_Offline_gotItTitle;
            }

            // tipsButtonAction catches its own exceptions, so nothing escapes this async handler.
            gotItButton.Clicked += async (sender, e) =>
            {
                await this.tipsButtonAction();
            };
            detailStackLayout.Children.Add(gotItButton);


           subViewFrame.Content = detailStackLayout;

           masterLayout.Children.Add(subViewFrame);
        }

        public async Task closeThisView()
        {
            try
            {
                // PopPopupAsync removes the most recently pushed popup, which is this page only if
                // no other popup was pushed after it.
                await Application.Current.MainPage.Navigation.PopPopupAsync();
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHOfflinePopup closeThisView" + e);
            }
        }

        public async Task tipsButtonAction()
        {
            try
            {
                await Application.Current.MainPage.Navigation.PopPopupAsync();
                // The callback runs only after the pop finishes without throwing; an exception
                // from the callback is caught and logged the same way.
                if (this.buttonCallBack != null)
                {
                    this.buttonCallBack();
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHOfflinePopup tipsButtonAction" + e);
            }
        }

        public void Show()
        {
            try
            {
                // The view tree is built here, not in the constructor, so each Show call replaces
                // Content with a fresh tree.
                bulidSubViews();

                // Not awaited: Show returns before the popup appears, and the catch sees only
                // exceptions thrown before the first await.
                Application.Current.MainPage.Navigation.PushPopupAsync(this);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHOfflinePopup show" + e);
            }
        }

        /// <summary>
        /// Read when the button is tapped, so it can be assigned after Show; null means the button
        /// only closes the popup.
        /// </summary>
        public Action buttonCallBack;
    }
}
