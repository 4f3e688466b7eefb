/*
 * Builds and shows modal popup dialogs on one shared popup page. The dialogs are plain tips, one-,
 * two- and three-button prompts, text input, a button list, a progress dialog, a selection sheet
 * and a two-button confirm sheet. Each Show method rebuilds the page's Content from scratch and
 * wires its button callbacks, then awaits OnShow. OnShow removes the page if it is already on the
 * popup stack and pushes it again. Buttons close the dialog through OnClose and call the caller's
 * callback, some before closing and some after. The flag field and the static IsConfirm are the
 * state OnShow and OnClose keep in step, and UpdateProgress drives the circle that
 * ShowLoaingWithProgress creates.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaRia;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace BelroTor
{
	/// <summary>
	/// Derives from the Rg.Plugins.Popup PopupPage so it can be pushed with PushPopupAsync and
	/// removed with RemovePopupPageAsync. Every dialog kind reuses the same page object, so showing
	/// a new dialog from an instance replaces the one that instance was showing.
	/// </summary>
	public class LHTipsWithAction: Rg.Plugins.Popup.Pages.PopupPage
	{
		/// <summary>
		/// The instance callers share. Because every Show method overwrites this object's Content
		/// and fields, any dialog shown through it replaces whatever dialog it was showing before.
		/// </summary>
		public static readonly LHTipsWithAction instance = new LHTipsWithAction();
		/// <summary>
		/// Sizes are given for a reference screen of iPhone6_Width by iPhone6_Height and scaled to
		/// the real screen. For example, on a screen exactly the reference width this is 300, and
		/// on one twice as wide it is 600. Being static readonly, these values are computed once,
		/// from ScreenWidth and ScreenHeight as they are when the class is first used.
		/// </summary>
		private static readonly double width = 300.0 / BelroTorConstants.iPhone6_Width * BelroTorConstants.ScreenWidth;
		private static readonly double height_WithClose = 130.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		private static readonly double space_WithClose = 35.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		/// <summary>
		/// height_TwoButton minus content_TwoButton gives the button strip under the message: 150 -
		/// 100 = 50 on the reference screen. The one-button, two-button, three-button and progress
		/// dialogs use that 50 as the height of each button row.
		/// </summary>
		private static readonly double height_TwoButton = 150.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		/// <summary>
		/// On the reference screen this is 100 for the message plus three rows of 50.
		/// </summary>
		private static readonly double height_ThreeButton = 250.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		private static readonly double content_TwoButton = 100.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		/// <summary>
		/// The input-with-one-button dialog uses height_Input - content_Input, 160 - 110 = 50 on
		/// the reference screen, for its button strip.
		/// </summary>
		private static readonly double height_Input = 160.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		private static readonly double content_Input = 110.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		private static readonly double content_Buttons = 100.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		/// <summary>
		/// Height of one row in ShowTipsWithButtons. Rows are stacked below content_Buttons with
		/// one unit between them.
		/// </summary>
		private static readonly double ButtonHeight_Buttons = 50.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;
		/// <summary>
		/// Static, so it is shared across all instances. OnShow resets it to false, and the input
		/// dialogs set it to true on the first confirm, which makes any further confirm on the same
		/// showing return early.
		/// </summary>
		public static bool IsConfirm = false;
		/// <summary>
		/// Read by OnBackButtonPressed. Only ShowCornerTipsWithThreeButton assigns it, so the value
		/// it sets stays in effect for later dialogs on this instance until that method runs again.
		/// </summary>
		public bool isCanBackClose = false;
        /// <summary>
        /// True from the start of OnShow until OnClose runs. It keeps OnClose from trying to remove
        /// a page that is not shown, and it lets OnShow remove a page that is still shown before
        /// pushing it again.
        /// </summary>
        bool flag = false;
		/// <summary>
		/// Created only by ShowLoaingWithProgress and not cleared in this class. UpdateProgress
		/// therefore acts on the most recently built circle, even after another dialog has replaced
		/// the content.
		/// </summary>
		private LHCircleWidget progressCircle;
		public LHTipsWithAction() : base()
		{
			// Turns off the popup plugin's open and close animations for this page. The push and
			// remove calls below also pass false for animation.
			IsAnimating = false;
		}

        /// <summary>
        /// Shows whatever Content the calling Show method has just built. If flag says the page is
        /// still shown, it is removed first so the same page is not pushed twice on top of itself.
        /// Then flag and IsConfirm are reset before the push.
        /// </summary>
        public async Task OnShow()
        {
            try
            {
                if (flag)
                {
                    await OnClose();
                }
                // Set before the push. If PushPopupAsync throws, flag stays true and the next
                // OnShow or OnClose will still attempt the removal.
                flag = true;
                IsConfirm = false;
                await Application.Current.MainPage.Navigation.PushPopupAsync(this, false);
            }
            catch (Exception e)
            {
                // Failures are only logged. The exception does not reach the awaiting Show method
                // or its caller.
                LHLog.Log(LHLog.Error, "LHTipsWithAction OnShow " + e.Message);
            }
        }

        /// <summary>
        /// Returning true consumes the hardware back press, so the dialog stays open. Returning
        /// false lets the popup plugin handle it and close the page. isCanBackClose starts as
        /// false, so by default back does nothing while a dialog is shown.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (isCanBackClose)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the page only when flag says it is shown. flag is cleared before the await, so a
        /// second close started while the first is still removing finds flag false and returns at
        /// once. Removal passes false for animation.
        /// </summary>
        public async Task OnClose(bool animate = true)//animate
        {
            if (flag)
            {
                flag = false;
                try
                {
                    await Application.Current.MainPage.Navigation.RemovePopupPageAsync(this, false);
                }
                catch (Exception e)
                {
                    // Errors from the removal are logged and swallowed. flag is already false, so
                    // the page counts as closed either way.
                    LHLog.Log(LHLog.Error, "LHTipsWithAction OnClose " + e.Message);
                }
            }
        }

		/// <summary>
		/// A white message box with no buttons inside it and a round close image below. Background
		/// taps are turned off, so the close button, or back when isCanBackClose is true, is the
		/// only way out.
		/// </summary>
		public async Task ShowTipsWithClose(string tips)
		{
            // Dialogs with a dimmed backdrop set these two properties on every call. The page is
            // shared, and the previous dialog may have left other values.
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			// Spans the screen width and is centered. It holds the message frame and, below it,
			// the close button, separated by the close button's space_WithClose top margin.
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2 - height_TwoButton,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_WithClose,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
			};
			Label mainTipLabel = new Label()
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Text = tips,
				TextColor = BelroTorConstants.LHMiddleUpBlackColor,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 0, 15, 0),
				FontSize = 14,
			};
            // The label is the frame's only content, with 15 units of side margin so text does not
            // touch the frame edges.
            contentframe.Content = mainTipLabel;
			//Down Button
			LHButton closeBtn = new LHButton()
			{
				BackgroundColor = Color.Transparent,
				Image = (FileImageSource)LHImage.FetchImageFromFile("popup_1.png"),
				Margin = new Thickness(0, space_WithClose, 0, 0),
			};

			// Only closes. This dialog takes no callback.
			closeBtn.Clicked += async (o, e) =>
			{
                await OnClose();
			};

			content.Children.Add(contentframe);
			content.Children.Add(closeBtn);

			Content = content;


            // The returned task completes once the push is done, not when the user dismisses the
            // dialog.
            await OnShow();
		}

		/// <summary>
		/// A message area of content_TwoButton height over a one-unit divider and a single
		/// full-width button. Children sit at fixed AbsoluteLayout bounds inside a clipped frame,
		/// so long text is cut off by the frame instead of growing it.
		/// </summary>
		public async Task ShowTipsWithOneButton(string mainTips, Action confirmCall, string confirmText = null)
		{
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2 - height_TwoButton,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_TwoButton,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true
			};

			AbsoluteLayout internalAbsoluteLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			{
				ContentView internalContentView = new ContentView
				{
					HorizontalOptions = LayoutOptions.Fill,
				};
				Label mainTipLabel = new Label()
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					Text = mainTips,
					TextColor = BelroTorConstants.LHMiddleUpBlackColor,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness(15, 0, 15, 0),
					FontSize = 16,
				};
				internalContentView.Content = mainTipLabel;

				// Bounds are in absolute units. On the reference screen the message fills 300 by
				// 100 from the top-left, the divider sits at y = 100 and the button strip starts
				// at 101.
				AbsoluteLayout.SetLayoutBounds(internalContentView, new Rectangle(0, 0, width, content_TwoButton));
				internalAbsoluteLayout.Children.Add(internalContentView);
			}

			//MiddleLine
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = Color.Silver
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_TwoButton, width, 1));

				internalAbsoluteLayout.Children.Add(line);
			}

			//Down Button
			{
				// 50 on the reference screen. The strip is placed at content_TwoButton + 1 with a
				// height one less, so its bottom lands exactly on height_TwoButton.
				double downtotalHeight = height_TwoButton - content_TwoButton;


				AbsoluteLayout downAbsoluteLayout = new AbsoluteLayout
				{
					HeightRequest = downtotalHeight,
					HorizontalOptions = LayoutOptions.Fill,
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width,
					Text = confirmText ?? BelroTorResources.Confirm,
					FontSize = 16,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};

				// The dialog is removed first and the callback runs after the removal finishes.
				// This lets a callback show another dialog on this shared page.
				positiveBtn.Clicked += async (o, e) =>
				{
                    await OnClose();
					// A null callback is allowed; the button then just closes.
					if (confirmCall != null)
						confirmCall();
				};
				AbsoluteLayout.SetLayoutBounds(positiveBtn, new Rectangle(0, 0, width, downtotalHeight));
				AbsoluteLayout.SetLayoutBounds(downAbsoluteLayout, new Rectangle(0, content_TwoButton + 1, width, downtotalHeight - 1));
				downAbsoluteLayout.Children.Add(positiveBtn);
				internalAbsoluteLayout.Children.Add(downAbsoluteLayout);
			}
			contentframe.Content = internalAbsoluteLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
        }

		/// <summary>
		/// The left half is cancel and the right half confirm, split by a one-unit vertical line at
		/// x = width / 2. In this method positiveBtn is the cancel button and negativeBtn is the
		/// confirm button.
		/// </summary>
		public async Task ShowTipsWithTwoButton(string mainTips, Action confirmCall, string confirmText = null, Action cancelCall = null, string cancelText = null)
		{
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2 - height_TwoButton,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_TwoButton,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true
			};

			AbsoluteLayout internalAbsoluteLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			{
				ContentView internalContentView = new ContentView
				{
					HorizontalOptions = LayoutOptions.Fill,
				};
				Label mainTipLabel = new Label()
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					Text = mainTips,
					TextColor = BelroTorConstants.LHMiddleUpBlackColor,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness(15, 0, 15, 0),
					FontSize = 16,
				};
				internalContentView.Content = mainTipLabel;

				AbsoluteLayout.SetLayoutBounds(internalContentView, new Rectangle(0, 0, width, content_TwoButton));
				internalAbsoluteLayout.Children.Add(internalContentView);
			}

			//MiddleLine
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = Color.Silver
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_TwoButton, width, 1));

				internalAbsoluteLayout.Children.Add(line);
			}

			//Down Button
			{
				double downtotalHeight = height_TwoButton - content_TwoButton;


				AbsoluteLayout downAbsoluteLayout = new AbsoluteLayout
				{
					HeightRequest = downtotalHeight,
					HorizontalOptions = LayoutOptions.Fill,
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width / 2 - 1,
					Text = cancelText ?? BelroTorResources.Cancel,
					FontSize = 16,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.White,
					TextColor = BelroTorConstants.LHMiddleDownBlackColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};

				// Unlike confirm, cancel runs its callback first, while the dialog is still on
				// screen, and removes the page afterwards.
				positiveBtn.Clicked += async (o, e) =>
				{
					if (cancelCall != null)
						cancelCall();
                    await OnClose();
				};
				// On the reference screen cancel spans x 0 to 149. The divider and confirm both
				// start at x = 150, and confirm is 149 wide.
				AbsoluteLayout.SetLayoutBounds(positiveBtn, new Rectangle(0, 0, width / 2 - 1, downtotalHeight));
				downAbsoluteLayout.Children.Add(positiveBtn);

				LHButton negativeBtn = new LHButton
				{
					WidthRequest = width / 2,
					Text = confirmText ?? BelroTorResources.Confirm,
					FontSize = 16,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.BackgroundHardRed,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
				negativeBtn.Clicked += async (o, e) =>
				{
                    // Confirm closes first, so confirmCall runs after the page is off the popup
                    // stack.
                    await OnClose();
					if (confirmCall != null)
						confirmCall();
				};
				AbsoluteLayout.SetLayoutBounds(negativeBtn, new Rectangle(width / 2, 0, width / 2 - 1, downtotalHeight));/*两个按钮的宽度都是一致的，所以都设置了一样的宽度*/
				downAbsoluteLayout.Children.Add(negativeBtn);

				BoxView line = new BoxView()
				{
					BackgroundColor = Color.Silver,
				};
				// A one-unit vertical divider the full strip height, drawn after both buttons so
				// it sits on top of them.
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(width / 2, 0, 1, downtotalHeight));
				downAbsoluteLayout.Children.Add(line);

				AbsoluteLayout.SetLayoutBounds(downAbsoluteLayout, new Rectangle(0, content_TwoButton + 1, width, downtotalHeight - 1));
				internalAbsoluteLayout.Children.Add(downAbsoluteLayout);
			}
			contentframe.Content = internalAbsoluteLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
        }

		/// <summary>
		/// Stacks three full-width buttons under the message in a frame with rounded corners.
		/// isCancelGray and isConfirmGray switch only the second and third buttons' text to dark
		/// gray. The isCanBackClose argument is stored on the instance, so it also governs back
		/// presses in later dialogs.
		/// </summary>
		public async Task ShowCornerTipsWithThreeButton(string mainTips, bool isCancelGray = false, bool isConfirmGray = false, Action firstCall = null, string firstText = null, Action secondCall = null, string secondText = null, Action thirdCall = null, string thirdText = null, bool isCanBackClose = false)
		{
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			this.isCanBackClose = isCanBackClose;
			// Unlike the other dialogs, this outer stack is sized to the frame height plus 2
			// rather than derived from half the screen height.
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = height_ThreeButton + 2,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_ThreeButton,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				CornerRadius = 12,
				IsClippedToBounds = true
			};

			AbsoluteLayout internalAbsoluteLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			{
				ContentView internalContentView = new ContentView
				{
					HorizontalOptions = LayoutOptions.Fill,
				};
				Label mainTipLabel = new Label()
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					Text = mainTips,
					TextColor = Color.Black,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness(15, 0, 15, 0),
					FontSize = 17,
				};
				internalContentView.Content = mainTipLabel;

				AbsoluteLayout.SetLayoutBounds(internalContentView, new Rectangle(0, 0, width, content_TwoButton));
				internalAbsoluteLayout.Children.Add(internalContentView);
			}

			//MiddleLine
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = Color.Silver
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_TwoButton, width, 1));

				internalAbsoluteLayout.Children.Add(line);
			}

			//Down Button
			{
				// Each row is 50 high on the reference screen. Rows start at 0, 50 and 100 inside
				// the strip, which itself starts at y = 100 under the message. The dividers drawn
				// at 50 and 100 lie on the top edges of the second and third rows.
				double downtotalHeight = height_TwoButton - content_TwoButton;


				AbsoluteLayout downAbsoluteLayout = new AbsoluteLayout
				{
					HeightRequest = height_ThreeButton - content_TwoButton,
					HorizontalOptions = LayoutOptions.Fill,
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width,
					Text = firstText ?? BelroTorResources.Cancel,
					FontSize = 17,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.White,
					TextColor = BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};

				positiveBtn.Clicked += async (o, e) =>
				{
                    // Awaited, so the pop finishes before the callback runs; a callback that
                    // shows this shared dialog again pushes after the pop has completed.
                    await OnClose();
					// A null firstCall leaves the button as a plain close.
					if (firstCall != null)
						firstCall();
				};
				AbsoluteLayout.SetLayoutBounds(positiveBtn, new Rectangle(0, 0, width, downtotalHeight));/*两个按钮的宽度都是一致的，所以都设置了一样的宽度*/
				downAbsoluteLayout.Children.Add(positiveBtn);

				// When secondText is null this falls back to the Cancel resource, the same default
				// as the first button. Its color follows isCancelGray.
				LHButton midBtn = new LHButton
				{
					WidthRequest = width,
					Text = secondText ?? BelroTorResources.Cancel,
					FontSize = 17,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.White,
					TextColor = isCancelGray ? BelroTorConstants.BackgroundDarkGrayColor : BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
				midBtn.Clicked += async (o, e) =>
				{
                    await OnClose();
					if (secondCall != null)
						secondCall();
				};
				AbsoluteLayout.SetLayoutBounds(midBtn, new Rectangle(0, downtotalHeight, width, downtotalHeight));/*两个按钮的宽度都是一致的，所以都设置了一样的宽度*/
				downAbsoluteLayout.Children.Add(midBtn);

				// Falls back to the Confirm resource when thirdText is null. Its color follows
				// isConfirmGray.
				LHButton determineBtn = new LHButton
				{
					WidthRequest = width,
					Text = thirdText ?? BelroTorResources.Confirm,
					FontSize = 17,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.Transparent,
					TextColor = isConfirmGray ? BelroTorConstants.BackgroundDarkGrayColor : BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
				determineBtn.Clicked += async (o, e) =>
				{
                    await OnClose();
					if (thirdCall != null)
						thirdCall();
				};
				AbsoluteLayout.SetLayoutBounds(determineBtn, new Rectangle(0, downtotalHeight * 2, width, downtotalHeight));
				downAbsoluteLayout.Children.Add(determineBtn);

				BoxView line = new BoxView()
				{
					BackgroundColor = Color.Silver,
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, downtotalHeight, width, 1));
				downAbsoluteLayout.Children.Add(line);

				BoxView line1 = new BoxView()
				{
					BackgroundColor = Color.Silver,
				};
				AbsoluteLayout.SetLayoutBounds(line1, new Rectangle(0, downtotalHeight * 2, width, 1));
				downAbsoluteLayout.Children.Add(line1);
				// The strip is 250 - 100 - 1 = 149 high on the reference screen, placed directly
				// under the message area.
				AbsoluteLayout.SetLayoutBounds(downAbsoluteLayout, new Rectangle(0, content_TwoButton, width, height_ThreeButton - content_TwoButton - 1));
				internalAbsoluteLayout.Children.Add(downAbsoluteLayout);
			}
			contentframe.Content = internalAbsoluteLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
        }

		/// <summary>
		/// A title, a text entry and a cancel/confirm row, built from StackLayouts so the frame
		/// takes its height from its children rather than from a fixed size. confirmCall receives
		/// the entry's text. With isAuto false the dialog stays open after confirm, and the caller
		/// has to close it, for example with OnClose.
		/// </summary>
		public async Task ShowTipsWithInput(string title, string inputTip, Action<string> confirmCall, string confirmTitle = null, Action cancelCall = null, string cancelTitle = null, string inputText = "", bool isAuto = true, int nInputType = 0)
		{
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true,
				CornerRadius = 4
			};

            StackLayout internalStackLayout = new StackLayout()
			{
				VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 0,
			};

            StackLayout tipLayout = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
                Padding = new Thickness(20, 15),
                Spacing = 15
			};
			Label mainTipLabel = new Label()
			{
				HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
				Text = title,
				TextColor = BelroTorConstants.LHMiddleUpBlackColor,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = 17,
                HeightRequest = 25
			};
			tipLayout.Children.Add(mainTipLabel);
			LHEntry input = new LHEntry()
			{
				Border_Width = 0.5,
				Border_Color = BelroTorConstants.LHLightBlackColor,
				Placeholder = inputTip,
                HeightRequest = 40,
                HasLeftMarin = true,
                InputTyte = nInputType,
                Text = ""
			};
			// A null or empty inputText keeps the entry at its empty initial text.
			if (!String.IsNullOrEmpty(inputText))
			{
				input.Text = inputText;
			}
			tipLayout.Children.Add(input);

            BoxView line = new BoxView()
            {
                HeightRequest = 0.5,
                WidthRequest = width,
                BackgroundColor = BelroTorConstants.LHLightBlackColor
            };

            internalStackLayout.Children.Add(tipLayout);
            internalStackLayout.Children.Add(line);

            LHButton confirmBtn;
			//Down Button
			{
                // A fixed 50 units, not scaled with the screen like the sizes the absolute layouts
                // use.
                int totalHeight = 50;
                
				StackLayout downStackLayout = new StackLayout()
				{
                    HorizontalOptions = LayoutOptions.Fill,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width / 2 - 1,
					Text = cancelTitle ?? BelroTorResources.Cancel,
					FontSize = 16,
                    HeightRequest = totalHeight,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.LHMiddleDownBlackColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
                // Local to this call, so each build of the dialog lets its cancel action run once.
                // Repeated taps after that return early.
                bool isCancel = false;
                Action cancelAction = async () =>
                {
                    if(isCancel)
                    {
                        return;
                    }
                    isCancel = true;
					// The callback runs before the page is removed, while the dialog is still
					// shown.
					if (cancelCall != null)
						cancelCall();
                    await OnClose();
                };
				// Clicked and ClickAction lead to the same action, so the isCancel guard covers
				// both paths.
				positiveBtn.Clicked += (o, e) =>
				{
                    cancelAction();
				};
                positiveBtn.ClickAction = cancelAction;

				downStackLayout.Children.Add(positiveBtn);
                
                BoxView line1 = new BoxView()
                {
                    BackgroundColor = BelroTorConstants.LHLightBlackColor,
                    HeightRequest = totalHeight,
                    WidthRequest = 0.5
                };
                downStackLayout.Children.Add(line1);
                
				confirmBtn = new LHButton
				{
					WidthRequest = width / 2,
                    HeightRequest = totalHeight,
					Text = confirmTitle ?? BelroTorResources.Confirm,
					FontSize = 16,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.LHMiddleDownBlackColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
                // Guarded by the static IsConfirm rather than a local flag, and OnShow resets it,
                // so one confirm is accepted per showing. With isAuto false, the first tap keeps
                // the page open, passes the text to confirmCall and sets IsConfirm. Further taps
                // then return early until some dialog calls OnShow again.
                Action confirmAction = async () =>
                {
                    if(IsConfirm)
                    {
                        return;
                    }
                    IsConfirm = true;
					if (isAuto)
					{
                        await OnClose();
					}
					if (confirmCall != null)
						confirmCall(input.Text);
                };
				// The Clicked path ignores taps while the entry is empty or whitespace.
				// ClickAction is given confirmAction itself, without this check.
				confirmBtn.Clicked += (o, e) =>
				{
					if(!string.IsNullOrWhiteSpace(input.Text))
					{
						confirmAction();
					}
				};
                confirmBtn.ClickAction = confirmAction;
				
				downStackLayout.Children.Add(confirmBtn);
                internalStackLayout.Children.Add(downStackLayout);
			}
			contentframe.Content = internalStackLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
			// Attached after OnShow, so text set from inputText does not raise it. The confirm
			// button keeps its dark text until the entry is edited, then turns blue whenever the
			// text is non-empty and dark again when it is cleared.
			input.TextChanged += (sender, args) =>
			{
				if(string.IsNullOrEmpty(args.NewTextValue))
				{
					confirmBtn.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
				}
				else{
					confirmBtn.TextColor = BelroTorConstants.BackgroundBlueColor;
				}
			};
			// Requested after OnShow, once the page has been pushed. BecomeFirstResponse is an
			// optional delegate on LHEntry and is called only when one has been assigned.
			input.Focus();
            if (input.BecomeFirstResponse != null)
            {
                input.BecomeFirstResponse();
            }
		}

		/// <summary>
		/// 显示提示输入框一个按钮的情况
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="inputTip">Input tip.</param>
		/// <param name="confirmCall">Confirm call.</param>
		/// <param name="confirmTitle">Confirm title.</param>
		public async void ShowTipsWithInputOneBtn(string title, string inputTip, Action<string> confirmCall, string confirmTitle = null, string inputText = "", bool isAuto = true, int nInputType = 0)
		{
            // A single-confirm input dialog laid out with absolute bounds inside a fixed
            // height_Input frame. The method returns void, so callers cannot await the push or
            // observe when it has happened.
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2 - height_Input,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_Input,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true
			};

			AbsoluteLayout internalAbsoluteLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			LHEntry input;
			{
				//Label
				Label mainTipLabel = new Label()
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Start,
					Text = title,
					TextColor = BelroTorConstants.LHMiddleUpBlackColor,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					FontSize = 16,
				};
				// The title sits 15 units in from the left and top, is width - 30 wide and 40
				// high, so it stays clear of the frame edges.
				AbsoluteLayout.SetLayoutBounds(mainTipLabel, new Rectangle(15, 15, width - 30, 40));
				internalAbsoluteLayout.Children.Add(mainTipLabel);
				//Input
				input = new LHEntry()
				{
					Border_Width = 0.5,
					Border_Color = BelroTorConstants.LHLightBlackColor,
					Placeholder = inputTip,
					HasLeftMarin = true,
					InputTyte = nInputType
				};
				// As in ShowTipsWithInput, a null or empty inputText leaves the entry empty.
				if (!String.IsNullOrEmpty(inputText))
				{
					input.Text = inputText;
				}
				// The entry starts at y = 53, so its 40-unit height ends at 93, above the divider
				// at content_Input (110 on the reference screen). It is inset 20 units on each
				// side.
				AbsoluteLayout.SetLayoutBounds(input, new Rectangle(20, 53, width - 40, 40));
				internalAbsoluteLayout.Children.Add(input);
			}

			//MiddleLine
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = BelroTorConstants.LHLightBlackColor
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_Input, width, 1));

				internalAbsoluteLayout.Children.Add(line);
			}

			//Down Button
			{
				double downtotalHeight = height_Input - content_Input;


				AbsoluteLayout downAbsoluteLayout = new AbsoluteLayout
				{
					HeightRequest = downtotalHeight,
					HorizontalOptions = LayoutOptions.Fill,
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width / 2,
					Text = confirmTitle ?? BelroTorResources.Confirm,
					FontSize = 16,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};
                // The same static IsConfirm guard and isAuto behavior as in ShowTipsWithInput. The
                // text is read from the entry at the moment of confirming.
                Action confirmAction = async () =>
                {
                    if(IsConfirm)
                    {
                        return;
                    }
                    IsConfirm = true;
					if (isAuto)
					{
                        await OnClose();
					}
					if (confirmCall != null)
						confirmCall(input.Text);
                };
				// Taps are ignored while the entry is empty or whitespace. ClickAction below
				// receives the action without that check.
				positiveBtn.Clicked += (o, e) =>
				{
					if(!string.IsNullOrWhiteSpace(input.Text))
					{
                        confirmAction();
					}
				};
                positiveBtn.ClickAction = confirmAction;
				// The layout bounds give the button the whole strip width; in an AbsoluteLayout
				// the bounds, not WidthRequest, decide its size.
				AbsoluteLayout.SetLayoutBounds(positiveBtn, new Rectangle(0, 0, width, downtotalHeight));
				downAbsoluteLayout.Children.Add(positiveBtn);

				AbsoluteLayout.SetLayoutBounds(downAbsoluteLayout, new Rectangle(0, content_Input + 1, width, downtotalHeight - 1));
				internalAbsoluteLayout.Children.Add(downAbsoluteLayout);
			}
			contentframe.Content = internalAbsoluteLayout;
			content.Children.Add(contentframe);

			Content = content;


            // Focus is requested only after the page has been pushed, then the optional
            // BecomeFirstResponse delegate is called if set.
            await OnShow();
			input.Focus();
            if (input.BecomeFirstResponse != null)
            {
                input.BecomeFirstResponse();
            }
		}

		/// <summary>
		/// One full-width row per title under the message. actions is indexed by the same position,
		/// so it needs at least as many entries as actTitles, and a null entry just closes. Each
		/// row runs its action first and closes afterwards.
		/// </summary>
		public async Task ShowTipsWithButtons(Page page, string mainTips, List<Action> actions, List<string> actTitles)
		{
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;
			// Frame height is rows × row height + message height + one unit per divider between
			// rows. On the reference screen with three titles that is 3 × 50 + 100 + 3 - 1 = 252.
			// With an empty list it is 99 and no rows are added.
			double allHeight = actTitles.Count * ButtonHeight_Buttons + content_Buttons + actTitles.Count - 1;

			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = allHeight,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true
			};

			AbsoluteLayout internalStackLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			ContentView internalContentView = new ContentView
			{
				HorizontalOptions = LayoutOptions.Fill,
				HeightRequest = content_Buttons,
			};

			Label mainTipLabel = new Label()
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Text = mainTips,
				TextColor = BelroTorConstants.LHMiddleUpBlackColor,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Margin = new Thickness(15, 0, 15, 0),
				FontSize = 17,
			};
			internalContentView.Content = mainTipLabel;
			AbsoluteLayout.SetLayoutBounds(internalContentView, new Rectangle(0, 0, width, content_Buttons));
			internalStackLayout.Children.Add(internalContentView);
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = BelroTorConstants.LHLightBlackColor
				};
				// A one-unit divider under the message area, 100 units down on the reference
				// screen.
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_TwoButton, width, 1));
				internalStackLayout.Children.Add(line);
			}
			int i = 0;
			foreach (var str in actTitles)
			{
				LHButton button = new LHButton();
				button.WidthRequest = width / 2 - 1;
				button.Text = str;
				button.FontSize = 16;
				button.HorizontalOptions = LayoutOptions.FillAndExpand;
				button.WidthRequest = width;
				button.BackgroundColor = Color.Transparent;
				button.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
				button.VerticalOptions = LayoutOptions.Center;
				button.HorizontalOptions = LayoutOptions.Center;
				// i is one variable shared by every handler, so the action is read into a local
				// now. Reading actions[i] inside the handler would see i after the loop ended. An
				// actions list shorter than actTitles throws here.
				var action = actions[i];
				button.Clicked += async (o, e) =>
				{
					// The action runs while the dialog is still shown, and the page is removed
					// afterwards.
					if (action != null)
						action();
                    await OnClose();
				};
				// Row i starts below the message, the divider and i earlier rows, with one unit
				// per row in between. On the reference screen rows start at 101, 152 and 203.
				double tempTop = content_Buttons + 1 + ButtonHeight_Buttons * i + i;
				AbsoluteLayout.SetLayoutBounds(button, new Rectangle(0, tempTop, width, ButtonHeight_Buttons));
				internalStackLayout.Children.Add(button);
				// Dividers go only between rows, not after the last one.
				if (i + 1 < actTitles.Count)
				{
					BoxView line = new BoxView
					{
						HeightRequest = 1,
						WidthRequest = width,
						BackgroundColor = BelroTorConstants.LHLightBlackColor
					};
					AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, tempTop + 1 + ButtonHeight_Buttons, width, 1));
					internalStackLayout.Children.Add(line);
				}
				i++;
			}
			contentframe.Content = internalStackLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
        }

		/// <summary>
		/// ShowLoaingWithProgress
		/// </summary>
		/// <param name="actionTitle"></param>
		/// <param name="cancleAction"></param>
		/// <param name="centerHintWord"></param>
		public async Task ShowLoaingWithProgress(string actionTitle, Action cancleAction, string centerHintWord = "downloading")
		{
            // A progress dialog: an LHCircleWidget in the message area starting at 0 of 100 and
            // labelled with centerHintWord, above one button that closes and then calls
            // cancleAction. Later progress arrives through UpdateProgress, which uses the
            // progressCircle field set here.
            this.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            this.CloseWhenBackgroundIsClicked = false;

			StackLayout content = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent,
				WidthRequest = BelroTorConstants.ScreenWidth,
				HeightRequest = BelroTorConstants.ScreenHeight / 2 - height_TwoButton,
			};
			Frame contentframe = new Frame()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = width,
				HeightRequest = height_TwoButton,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
				IsClippedToBounds = true
			};

			AbsoluteLayout internalAbsoluteLayout = new AbsoluteLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,

			};

			{
				progressCircle = new LHCircleWidget()
				{
					BackgroundColor = Color.White,
					currentValue = 0,
					totalValue = 100,
					roundValue = 100,
					progressWidth = (float)content_TwoButton,
					progressHeight = (float)content_TwoButton,
					title = centerHintWord
				};
				// With PositionProportional, the x of 0.5 centers the circle horizontally, while
				// width and height stay absolute. A y of 0 keeps it at the top of the message
				// area.
				AbsoluteLayout.SetLayoutBounds(progressCircle, new Rectangle(0.5, 0, width, content_TwoButton));
                AbsoluteLayout.SetLayoutFlags(progressCircle,AbsoluteLayoutFlags.PositionProportional);

				internalAbsoluteLayout.Children.Add(progressCircle);
			}

			//MiddleLine
			{
				BoxView line = new BoxView
				{
					HeightRequest = 1,
					WidthRequest = width,
					BackgroundColor = Color.Silver
				};
				AbsoluteLayout.SetLayoutBounds(line, new Rectangle(0, content_TwoButton, width, 1));

				internalAbsoluteLayout.Children.Add(line);
			}

			//Down Button
			{
				double downtotalHeight = height_TwoButton - content_TwoButton;


				AbsoluteLayout downAbsoluteLayout = new AbsoluteLayout
				{
					HeightRequest = downtotalHeight,
					HorizontalOptions = LayoutOptions.Fill,
				};

				LHButton positiveBtn = new LHButton
				{
					WidthRequest = width,
					Text = actionTitle,
					FontSize = 16,
					BorderWidth = 1,
					BorderColor = Color.White,
					BackgroundColor = Color.Transparent,
					TextColor = BelroTorConstants.BackgroundBlueColor,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
				};

				positiveBtn.Clicked += async (o, e) =>
				{
                    // Closes first, so cancleAction runs after the progress dialog is gone.
                    // Progress updates after that still reach the detached circle.
                    await OnClose();
					if (cancleAction != null)
						cancleAction();
				};
				AbsoluteLayout.SetLayoutBounds(positiveBtn, new Rectangle(0, 0, width, downtotalHeight));
				AbsoluteLayout.SetLayoutBounds(downAbsoluteLayout, new Rectangle(0, content_TwoButton + 1, width, downtotalHeight - 1));
				downAbsoluteLayout.Children.Add(positiveBtn);
				internalAbsoluteLayout.Children.Add(downAbsoluteLayout);
			}
			contentframe.Content = internalAbsoluteLayout;
			content.Children.Add(contentframe);

			Content = content;


            await OnShow();
        }

		/// <summary>
		/// A bottom sheet. A tap on the page content closes it, and a white list pushed to the
		/// bottom by EndAndExpand shows an optional title and one row per item, with a check image
		/// on the selected row. It does not set BackgroundColor or CloseWhenBackgroundIsClicked, so
		/// those keep the values the last dialog method left on this shared page.
		/// </summary>
		public async Task ShowSelectPopup(string title, List<string> itemList, Action<int> selectAction, int selectIndex = 0)
		{
			StackLayout content = new StackLayout();
			content.Orientation = StackOrientation.Vertical;
			// Content is assigned before its children are added; the stack is filled in below and
			// pushed by OnShow at the end.
			Content = content;


			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += async (s, e) =>
			{
                await OnClose();
			};
			content.GestureRecognizers.Add(tapGestureRecognizer);


			StackLayout Contentlayout = new StackLayout();
			Contentlayout.BackgroundColor = Color.White;
			Contentlayout.Orientation = StackOrientation.Vertical;
			Contentlayout.VerticalOptions = LayoutOptions.EndAndExpand;
			Contentlayout.Spacing = 0;

			// A null, empty or whitespace title leaves out the title row, and the list starts with
			// the separator line.
			if (!string.IsNullOrWhiteSpace(title))
			{
				Label titleLabel = new Label();
				titleLabel.HeightRequest = 50;
				titleLabel.Text = title;
				titleLabel.Margin = new Thickness(15, 5, 0, 0);
				titleLabel.HorizontalOptions = LayoutOptions.Start;
				titleLabel.VerticalTextAlignment = TextAlignment.Center;
				titleLabel.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
				titleLabel.FontSize = 15;

				Contentlayout.Children.Add(titleLabel);
			}
			LHSeperateLine line = new LHSeperateLine();
			line.WidthRequest = BelroTorConstants.ScreenWidth;
			Contentlayout.Children.Add(line);

			// Holds the check images in row order so any row's tap handler can reach every other
			// row's image.
			List<LHImage> imgs = new List<LHImage>();
			if (itemList != null)
			{
				for (int i = 0; i < itemList.Count; i++)
				{

					LHLabel titleLb = new LHLabel();
					titleLb.Text = itemList[i];
					titleLb.TextColor = Color.Black;
					titleLb.FontSize = 14;
					titleLb.VerticalTextAlignment = TextAlignment.Center;

					LHImage selectImg = new LHImage();
					selectImg.UpdateImageWithResource = "ld_0.png";
					// Only the row at selectIndex starts checked. An index outside 0 to Count - 1
					// starts with none checked.
					selectImg.IsVisible = i == selectIndex;
					selectImg.Aspect = Aspect.AspectFit;
					selectImg.HeightRequest = 14;
					selectImg.VerticalOptions = LayoutOptions.Center;
					imgs.Add(selectImg);
					StackLayout innerStackImg = new StackLayout();
					innerStackImg.Padding = new Thickness(0, 20);
					innerStackImg.HorizontalOptions = LayoutOptions.EndAndExpand;
					innerStackImg.Children.Add(selectImg);

					StackLayout innerStackLayout = new StackLayout();
					innerStackLayout.Children.Add(titleLb);
					innerStackLayout.Children.Add(innerStackImg);
					innerStackLayout.Padding = new Thickness(15, 0);
					innerStackLayout.Orientation = StackOrientation.Horizontal;
					innerStackLayout.VerticalOptions = LayoutOptions.CenterAndExpand;
					innerStackLayout.HeightRequest = 55;
					TapGestureRecognizer tapGestureRecognizer1 = new TapGestureRecognizer();
					// Shows the tapped row's image, hides the rest and reports the row's position
					// to selectAction. This handler does not close the popup.
					tapGestureRecognizer1.Tapped += (s, e) =>
				   {
                       // Matching by image reference recovers the row index j without capturing
                       // the loop variable i, which all handlers would share. For example, tapping
                       // the third row finds its image at j = 2 and calls selectAction(2).
                       for (int j = 0; j < imgs.Count; j++)
                       {
                           var img = imgs[j];
                           if (img == selectImg)
                           {
                               img.IsVisible = true;

                               if (selectAction != null)
                               selectAction(j);
                           }
                           else
                           {
                               img.IsVisible = false;
                           }
                       }
				   };
					innerStackLayout.GestureRecognizers.Add(tapGestureRecognizer1);
					Contentlayout.Children.Add(innerStackLayout);

					LHSeperateLine line1 = new LHSeperateLine();
					line1.WidthRequest = BelroTorConstants.ScreenWidth;
					Contentlayout.Children.Add(line1);
				}
			}
			content.Children.Add(Contentlayout);

			{
                await OnShow();
			}
		}

        /// <summary>
        /// A bottom sheet with an optional centered title and cancel and confirm buttons side by
        /// side. Both buttons close first and then run their callback, and a tap elsewhere on the
        /// content only closes. Like ShowSelectPopup, it leaves the background settings as the
        /// previous dialog set them.
        /// </summary>
        public async Task ShowConfirmWithTwoButton(string title, string confirmStr, string cancelStr, Action confirmAction, Action cancelAction)
		{
            StackLayout content = new StackLayout();
            content.Orientation = StackOrientation.Vertical;
            Content = content;


            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += async (s, e) =>
            {
                await OnClose();
            };
            content.GestureRecognizers.Add(tapGestureRecognizer);


            StackLayout Contentlayout = new StackLayout();
            Contentlayout.BackgroundColor = Color.White;
            Contentlayout.Orientation = StackOrientation.Vertical;
            Contentlayout.VerticalOptions = LayoutOptions.EndAndExpand;
            Contentlayout.Spacing = 0;

			// A null, empty or whitespace title leaves out the title row, so the sheet shows only
			// the buttons.
			if (!string.IsNullOrWhiteSpace(title))
			{
				Label titleLabel = new Label();
				titleLabel.HeightRequest = 50;
				titleLabel.Text = title;
				titleLabel.Margin = new Thickness(15, 15, 15, 5);
				titleLabel.HorizontalOptions = LayoutOptions.Center;
                titleLabel.VerticalTextAlignment = TextAlignment.Center;
				titleLabel.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
				titleLabel.FontSize = 17;

				Contentlayout.Children.Add(titleLabel);
			}

			LHButton confirmBtn = new LHButton()
			{
				Text = confirmStr,
				TextColor = Color.White,
				BackgroundColor = BelroTorConstants.BackgroundBlueColor,
				BorderRadius = BelroTorConstants.BottomButtonRedious,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
			};
			confirmBtn.Clicked += async (s, e) =>
			{
                await OnClose();
				if (confirmAction != null)
					confirmAction();
			};

			LHButton cancelBtn = new LHButton()
			{
				Text = cancelStr,
				TextColor = BelroTorConstants.BackgroundBlueColor,
				BackgroundColor = Color.White,
				BorderWidth = 1,
				BorderColor = BelroTorConstants.BackgroundBlueColor,
				BorderRadius = BelroTorConstants.BottomButtonRedious,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
			};
			cancelBtn.Clicked += async (s, e) =>
			{
                await OnClose();
				if (cancelAction != null)
					cancelAction();
			};

			// Cancel is added first, so it sits on the left and confirm on the right, 30 units
			// apart, with 30 units of padding at the sides and bottom.
			var lastStack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 30 };
			lastStack.Children.Add(cancelBtn);
			lastStack.Children.Add(confirmBtn);
			lastStack.Padding = new Thickness(30, 10, 30, 30);

			Contentlayout.Children.Add(lastStack);

			content.Children.Add(Contentlayout);

            await OnShow();
		}

        /// <summary>
        /// Sends a percentage to the circle from ShowLoaingWithProgress. For example, 42 sets the
        /// title to "42%" and the current value to 42 of the total 100, then calls beginProgress.
        /// The value is passed through without range checks. Before the first progress dialog has
        /// been built, the field is null and nothing happens.
        /// </summary>
        public void UpdateProgress(int progress)
        {
            if (progressCircle != null)
            {
                progressCircle.title = progress + "%";
                progressCircle.currentValue = progress;
                progressCircle.beginProgress();
            }
        }
    }
}
