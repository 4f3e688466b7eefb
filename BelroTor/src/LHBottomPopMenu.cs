/*
 * Two bottom-anchored popup pages built on Rg.Plugins.Popup, each creating its view only when Show
 * is called and then pushing itself onto the popup stack. The checklist popup lays out one
 * tappable row per data-source item, keeps a parallel list of tick flags, and relabels its bottom
 * button depending on whether every row is ticked. Clicking the button closes the page downward or
 * sideways and hands the flags to a callback. When a scheme-change callback is supplied, dragging
 * the white panel sideways past a threshold closes it and reports the direction. The menu popup
 * shows an optional title and separated rows whose taps run each item's action, and tapping
 * outside the panel closes either page.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BelroTor
{
	/// <summary>
	/// PopupViewBackColor and LayoutWidth are read only when the view is built, so changes made
	/// between construction and Show still take effect.
	/// </summary>
	public class LHBottomPopCheckBox : PopupPage
	{
		private List<LHBottomPopDataSource> items;
		public Color PopupViewBackColor;
		public double LayoutWidth;

		/// <summary>
		/// Holds one flag per entry in items, matched by index; it is emptied and refilled with
		/// false on every build.
		/// </summary>
		private List<bool> isCheckList = new List<bool>();

		private bool IsRight = true;


        /// <summary>
        /// Because these texts are static and every constructor overwrites them, each instance
        /// reads the texts of the most recently constructed checkbox popup whenever it relabels its
        /// button.
        /// </summary>
        public static string Text_But_NotAllMatch = "不完全符合，下一套";
        public static string Text_But_AllMatch = "下一步";


        private Action<List<bool>> CheckLocAction;
	    private Action<bool> ChangeSchemeAction;
	    private LHButton button;

	    public bool isCloseByBtn;

		private LHBottomCheckAnimation animation;

		/// <summary>
		/// Start offset taken from Content.TranslationX when a pan begins; drag distances are added
		/// to it, and the panel returns to it on cancel or on a short drag.
		/// </summary>
		private double x;
		public bool isShow;

		private List<string> Description;

		string TitleDescription;

		private bool isBlock;

	    public bool CloseAnimation = true;

		/// <summary>
		/// Builds no view yet. A null title falls back to a default prompt, and isBottom and
		/// isRight set the animation's starting direction. Description entries become per-row
		/// subtitles, matched by index.
		/// </summary>
		public LHBottomPopCheckBox(string title, string titleDiscription, string notMatch, string match, List<LHBottomPopDataSource> dataSource, Action<List<bool>> checkLocAction, Action<bool> changeSchemeAction, bool isBottom = true, bool isRight = true, List<string> description = null)
		{
			IsRight = isRight;
			animation = new LHBottomCheckAnimation(isBottom, isRight);
			this.Animation = animation;
			this.CheckLocAction = checkLocAction;
	        this.ChangeSchemeAction = changeSchemeAction;
			this.HasSystemPadding = true;
			this.CloseWhenBackgroundIsClicked = true;
			PopupViewBackColor = BelroTorConstants.PopupViewBackColor;
			LayoutWidth = BelroTorConstants.ScreenWidth;

			Description = description;

			Title = title;
			TitleDescription = titleDiscription;
		    if (title == null)
		    {
                Title = "请确认空调是否处于以下状态？";
            }
            Text_But_NotAllMatch = notMatch;
            Text_But_AllMatch = match;

			items = dataSource;
		}




		/// <summary>
		/// Replaces Content on each call, so every Show starts again from unticked rows and a new
		/// button.
		/// </summary>
		void buildSubview()
		{
			BackgroundColor = PopupViewBackColor;
			StackLayout allLayout = new StackLayout();
			allLayout.Orientation = StackOrientation.Vertical;
			Content = allLayout;


			TapGestureRecognizer viewTap = new TapGestureRecognizer();
			viewTap.Tapped += async (sender, e) => {
                await this.Close();
			};


			// The recognizer is on the full-screen layout, so a tap outside the white panel closes
			// the popup with the downward animation.
			allLayout.GestureRecognizers.Add(viewTap);


			StackLayout stack = new StackLayout(); 
			stack.BackgroundColor = Color.White;
			stack.Orientation = StackOrientation.Vertical;
			stack.VerticalOptions = LayoutOptions.EndAndExpand;

			TapGestureRecognizer tap = new TapGestureRecognizer();
			tap.Tapped += (sender, e) => {
			};
			stack.GestureRecognizers.Add(tap);



			Label titleLabel = new Label() { HeightRequest = 45 };
			titleLabel.Text = Title;
			titleLabel.TextColor = BelroTorConstants.LHHardBlackColor;
			titleLabel.Margin = new Thickness(33, 15, 33, 0);
			titleLabel.HorizontalOptions = LayoutOptions.Start;
			titleLabel.VerticalTextAlignment = TextAlignment.Center;
			titleLabel.FontSize = 18;


			stack.Children.Add(titleLabel);


			Label titleDescriptionLabel = new Label();
			titleDescriptionLabel.Text = TitleDescription;
			titleDescriptionLabel.TextColor = BelroTorConstants.LHLightBlackColor;
			titleDescriptionLabel.Margin = new Thickness(33, -10, 33, 0);
			titleDescriptionLabel.HorizontalOptions = LayoutOptions.Start;
			titleDescriptionLabel.VerticalTextAlignment = TextAlignment.Center;
			titleDescriptionLabel.FontSize = 14;


			stack.Children.Add(titleDescriptionLabel);


			var height = 45.0;

			var count = items.Count;

			List<StackLayout> tempStackArray = new List<StackLayout>();



			// The list is cleared rather than replaced, so it stays the same instance that
			// CheckLocAction may already hold.
			if (isCheckList == null)
			{   
				isCheckList = new List<bool>();
			}
			else
			{
				isCheckList.Clear();
			}

			// Padding by position: the first row gets top 20 and the last gets bottom 40, each
			// keeping the other edge. With three items this gives (33,20,0,0), (33,0,0,0) and
			// (33,0,0,40). A single item matches both first and last, giving (33,20,0,40).
			for (var i = 0; i < count; i++) 
			{
				isCheckList.Add(false);
				StackLayout tempStackLayout = new StackLayout();
				if (i == 0)
				{
					tempStackLayout.Padding = new Thickness(33, 20, 0, tempStackLayout.Padding.Bottom);
				}

				if (i == count - 1)
				{
					tempStackLayout.Padding = new Thickness(33, tempStackLayout.Padding.Top, 0, 40);
				}

				if (i > 0 && i < count-1)
				{
					tempStackLayout.Padding = new Thickness(33, 0, 0, 0);
				}
				tempStackLayout.WidthRequest = LayoutWidth;
				tempStackLayout.HeightRequest = height;
				tempStackLayout.Orientation = StackOrientation.Vertical;
				tempStackLayout.VerticalOptions = LayoutOptions.FillAndExpand;
				tempStackArray.Add(tempStackLayout);
				stack.Children.Add(tempStackLayout);
			}


			// Fills the containers made above in the same order; tempStackArray[i] always belongs
			// to items[i].
			for (var i = 0; i < items.Count; i++) 
			{
				var item = items[i];
				ContentView contentView = new ContentView();

				contentView.VerticalOptions = LayoutOptions.Center;
				contentView.WidthRequest = LayoutWidth;
				contentView.HeightRequest = height;

				StackLayout itemStack = new StackLayout();
				itemStack.Orientation = StackOrientation.Horizontal;
				itemStack.Spacing = 15;
				itemStack.Spacing = 0;
				contentView.Content = itemStack;

				Image iconImg = new Image();
				iconImg.HorizontalOptions = LayoutOptions.Center;
				iconImg.HeightRequest = 25;
				iconImg.WidthRequest = 25;
				iconImg.Source = GetCheckIcon("bz_4.png");

				itemStack.Children.Add(iconImg);

				Label label = new Label();
                label.Text = item.Title;
                label.FontSize = 18;
                // Titles longer than 15 characters use a 16-point font to fit the row.
                if (item.Title.Length > 15)
                {
                    label.FontSize = 16;
                }
                
                label.TextColor = BelroTorConstants.LHHardBlackColor;
				label.HorizontalOptions = LayoutOptions.Center;
				label.VerticalOptions = LayoutOptions.FillAndExpand;
				label.VerticalTextAlignment = TextAlignment.Center;
				label.HorizontalTextAlignment = TextAlignment.Center;
				label.Margin = new Thickness(20, 0, 0, 0);

				itemStack.Children.Add(label);

				// A description list shorter than items leaves the later rows without a subtitle.
				if (Description != null && i < Description.Count)
				{
					Label label1 = new Label();
					label1.Text = Description[i];
					label1.TextColor = BelroTorConstants.LHLightBlackColor;
					label1.HorizontalOptions = LayoutOptions.Center;
					label1.Margin = new Thickness(0,4,0,0);
					label1.VerticalOptions = LayoutOptions.FillAndExpand;
					label1.FontSize = 14;
					label1.VerticalTextAlignment = TextAlignment.Center;
					label1.HorizontalTextAlignment = TextAlignment.Center;


					itemStack.Children.Add(label1);
				}



				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();

				// The loop variable i is shared by all iterations, so without this copy every
				// handler would see i == count and index out of range.
				var loc = i;
				tapGestureRecognizer.Tapped += (sender, e) =>
				{
					// The item's own action runs before the flag is toggled.
					item?.ClickAction?.Invoke();

					isCheckList[loc] = !isCheckList[loc];

					iconImg.Source = GetCheckIcon(isCheckList[loc] ? "bz_5.png" : "bz_4.png");

					// With three items and two ticked, checkedCount is 2 against a count of 3, so
					// the button keeps the not-all-match text.
					var checkedCount = 0;
					foreach (var c in isCheckList)
					{
						if (c == true)
						{
							checkedCount++;
						}
					}

					// Only when every item is ticked does the list count as a match and the
					// label show the match text.
					if (checkedCount == isCheckList.Count)
					{
                        button.Text = Text_But_AllMatch;
					}
					else
					{
                        button.Text = Text_But_NotAllMatch;
					}

				};

				contentView.GestureRecognizers.Add(tapGestureRecognizer);

				tempStackArray[i].Children.Add(contentView);

			}


			// Row handlers read this field when a tap happens, not when they are created, so it is
			// always set before any tap can arrive.
			button = new LHButton();
            // With an empty item list, 0 equals 0, so a click takes the Close path even though the
            // button starts with the not-all-match text.
            button.Text = Text_But_NotAllMatch;
			button.FontSize = 18;
			button.BorderColor = BelroTorConstants.BackgroundBlueColor;
			button.BorderRadius = BelroTorConstants.BottomButtonRedious;
			button.HeightRequest = BelroTorConstants.BottomRoundBtnHeight;
			button.BorderWidth = 1;
			button.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			button.TextColor = Color.White;
			button.Margin = new Thickness(30, 0,30,30);
			button.Clicked += (sender, e) => {

				// Set before closing so code that reacts to the page closing can tell a button
				// close apart from a background tap or a swipe. Nothing here resets it.
				isCloseByBtn = true;

				var checkedCount = 0;
				foreach (var c in isCheckList)
				{
					if (c == true)
					{
						checkedCount++;
					}
				}

				// Same all-ticked rule as the tap handler, so the action taken always agrees
				// with the label the user saw.
				if (checkedCount == isCheckList.Count)
				{
					// Neither close is awaited, so CheckLocAction runs while the pop animation is
					// still starting.
					Close();
				}
				else
				{
					CloseHorizontal(true);
				}


				// Passes the live list instance, not a copy.
				CheckLocAction?.Invoke(isCheckList);

			};
			stack.Children.Add(button);

			allLayout.Children.Add(stack);

            // Without a scheme-change callback, the panel does not react to horizontal drags.
            if (this.ChangeSchemeAction != null)
            {
                PanGestureRecognizer pan = new PanGestureRecognizer();
                pan.PanUpdated += (s, e) => {
                    switch (e.StatusType)
                    {
                        case GestureStatus.Running:
                            if (e.TotalX >= 1 || e.TotalX <= -1)
                            {
                                // Movements beyond 3 units are damped to 3·√distance. A drag of 12
                                // moves the panel about 10.4, and a drag of 100 moves it 30.
                                // Smaller drags pass through unchanged.
                                double dampedX = e.TotalX > 3 ? Math.Sqrt(e.TotalX) * 3 : (e.TotalX < -3 ? -Math.Sqrt(-e.TotalX) * 3 : e.TotalX);
                                // Clamps the offset between minus half the content width and half
                                // the content width plus the screen width.
                                stack.TranslationX = Math.Max(Math.Min((Content.Width / 2 + BelroTorConstants.ScreenWidth), (x + dampedX)), -1 * Content.Width / 2);
                            }
                            break;
                        case GestureStatus.Completed:
                            // A finish at 15 or more to the right closes with isRight false and
                            // reports false. A finish at −15 or less closes with isRight true and
                            // reports true. Anything in between snaps back.
                            if (stack.TranslationX >= 15)
                            {
                                this.CloseHorizontal(false);
                                this.ChangeSchemeAction?.Invoke(false);
                            }
                            else if (stack.TranslationX <= -15)
                            {
                                this.CloseHorizontal(true);
                                this.ChangeSchemeAction?.Invoke(true);
                            }
                            else
                            {
                                stack.TranslationX = x;
                            }
                            break;
                        case GestureStatus.Started:
                            x = Content.TranslationX;
                            break;
                        case GestureStatus.Canceled:
                            stack.TranslationX = x;
                            break;
                    }
                };
                stack.GestureRecognizers.Add(pan);



            }


		}



		/// <summary>
		/// On iOS the file is looked up under "Images/", while other platforms use the bare name. A
		/// null name yields no image.
		/// </summary>
		private ImageSource GetCheckIcon(string icon)
		{
			if (icon == null)
			{
				return null;
			}

			if (Device.RuntimePlatform == Device.iOS)
			{
				icon = "Images/" + icon;
			}

			return ImageSource.FromFile(icon);
		}



		/// <summary>
		/// Must be called before Close. The view is built first so the page has content when
		/// pushed, and the push itself is not awaited.
		/// </summary>
		public void Show()
		{
			isShow = true;
			buildSubview();
			Application.Current.MainPage.Navigation.PushPopupAsync(this);
		}




		/// <summary>
		/// Popview close.
		/// </summary>
		/// <returns>The task.</returns>
		public async Task Close()
		{
			
			isShow = false;

			// Resets the animation to vertical in case an earlier horizontal close changed it.
			this.animation.isBottom = true;

			try
			{
				await Application.Current.MainPage.Navigation.PopPopupAsync(this.CloseAnimation);
			}
			catch(Exception e)
			{
				// Failures from the pop are logged and not rethrown, so callers that do not await
				// this method see no exception.
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHBottomPopCheckBox Close : " + e.Message);
			}
        }


		/// <summary>
		/// Horizontaly close.
		/// </summary>
		/// <returns>The horizontal.</returns>
		/// <param name="isRight">If set to <c>true</c> is right.</param>
		public async Task CloseHorizontal(bool isRight)
		{
			isShow = false;

			// The sideways close reuses the same animation object, switching it to horizontal mode
			// with the requested side.
			this.animation.isBottom = false;

			this.animation.isRight = isRight;

			try
			{
				await Application.Current.MainPage.Navigation.PopPopupAsync(this.CloseAnimation);
			}
			catch (Exception e)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHBottomPopCheckBox CloseHorizontal : " + e.Message);
			}

		}

        /// <summary>
        /// The signature fits an event handler, so it can be attached directly to a cancel event.
        /// </summary>
        public async Task OnCancel(object o, EventArgs e)
        {
            await Close();
        }
    }

	/// <summary>
	/// Plain action menu with no selection state. Tapping a row does not close it, so closing is
	/// left to the item's action or a background tap.
	/// </summary>
	public class LHBottomPopMenu: PopupPage
	{
		private List<LHBottomPopDataSource> items;
		public Color PopupViewBackColor;
		public double LayoutWidth;

	    public bool CloseAnimation = true;

		public LHBottomPopMenu(string title, List<LHBottomPopDataSource> dataSource)
		{
			this.Animation = new LHBottomPopAnimation();
			this.HasSystemPadding = true;
			this.CloseWhenBackgroundIsClicked = true;
			PopupViewBackColor = BelroTorConstants.PopupViewBackColor;
			LayoutWidth = BelroTorConstants.ScreenWidth;

			Title = title;
			items = dataSource;
		}




		void buildSubview()
		{
			BackgroundColor = PopupViewBackColor;
			StackLayout allLayout = new StackLayout();
			allLayout.Orientation = StackOrientation.Vertical;
			Content = allLayout;


			TapGestureRecognizer viewTap = new TapGestureRecognizer();
			viewTap.Tapped += async (sender, e) => {
				await this.Close();
			};


			allLayout.GestureRecognizers.Add(viewTap);


			StackLayout stack = new StackLayout();
			stack.BackgroundColor = Color.White;
			stack.Orientation = StackOrientation.Vertical;
			stack.VerticalOptions = LayoutOptions.EndAndExpand;

			// The title row is added only when a title is given, but the separator below is always
			// added.
			if (!string.IsNullOrEmpty(Title))
			{
				Label titleLabel = new Label() { HeightRequest = 40 };
				titleLabel.Text = Title;
				titleLabel.Margin = new Thickness(15, 5, 0, 0);
				titleLabel.HorizontalOptions = LayoutOptions.Start;
				titleLabel.VerticalTextAlignment = TextAlignment.Center;
				titleLabel.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
				titleLabel.FontSize = 14;
				stack.Children.Add(titleLabel);
			}

		    var seperateLine = new LHSeperateLine();
		    seperateLine.WidthRequest = LayoutWidth;
		    stack.Children.Add(seperateLine);

			var height = 55.0;

			var count = items.Count;

			List<StackLayout> tempStackArray = new List<StackLayout>();

			for (var i = 0; i < count; i++)
			{
				StackLayout tempStackLayout = new StackLayout();
				tempStackLayout.Padding = new Thickness(15,0,0,0);
				tempStackLayout.WidthRequest = LayoutWidth;
				tempStackLayout.HeightRequest = height;
				tempStackLayout.Orientation = StackOrientation.Vertical;
				tempStackLayout.VerticalOptions = LayoutOptions.FillAndExpand;
				tempStackArray.Add(tempStackLayout);
				stack.Children.Add(tempStackLayout);
			}

			for (var i = 0; i < items.Count; i++)
			{
				var item = items[i];
				ContentView contentView = new ContentView();

				contentView.VerticalOptions = LayoutOptions.Center;
				contentView.WidthRequest = LayoutWidth;
				contentView.HeightRequest = 55;

				StackLayout itemStack = new StackLayout();
				itemStack.Orientation = StackOrientation.Horizontal;
				itemStack.Spacing = 15;
				contentView.Content = itemStack;

				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();

				tapGestureRecognizer.Tapped += (sender, e) =>
				{
					// Runs the item's action without closing the menu.
					item.ClickAction.Invoke();
				};

				contentView.GestureRecognizers.Add(tapGestureRecognizer);


				// The icon is added only when a name is given, so rows without one start with the
				// label.
				if (!string.IsNullOrEmpty(item.IconName))
				{
					Image iconImg = new Image();
					iconImg.Source = LHImage.FetchImageFromFile(item.IconName);
					iconImg.HorizontalOptions = LayoutOptions.Center;
					iconImg.HeightRequest = 25;
					iconImg.WidthRequest = 25;
					itemStack.Children.Add(iconImg);
				}


				Label label = new Label();
				label.Text = item.Title;
				label.FontSize = 15;
				label.TextColor = BelroTorConstants.LHHardBlackColor;
				label.HorizontalOptions = LayoutOptions.Center;
				label.VerticalOptions = LayoutOptions.FillAndExpand;
				label.VerticalTextAlignment = TextAlignment.Center;
				label.HorizontalTextAlignment = TextAlignment.Center;

				itemStack.Children.Add(label);


				var itemStackLayout = tempStackArray[i];


				itemStackLayout.Children.Add(contentView);


				// Separators go between rows only, not after the last one.
				if (i != items.Count - 1)
				{
				    var seperateLine1 = new LHSeperateLine();
                    seperateLine1.WidthRequest = LayoutWidth;
                    itemStackLayout.Children.Add(seperateLine1);
				}


			}


			allLayout.Children.Add(stack);
		}


		public void Show()
		{
			buildSubview();
			Application.Current.MainPage.Navigation.PushPopupAsync(this);
		}


		/// <summary>
		/// Unlike the checkbox popup, this has no error handling, so failures from the pop reach an
		/// awaiting caller.
		/// </summary>
		public async Task Close()
		{
			await Application.Current.MainPage.Navigation.PopPopupAsync(this.CloseAnimation);
		}


        public async Task OnCancel(object o, EventArgs e)
        {
            await Close();
        }

        /// <summary>
        /// Starts the animated close without waiting for it and returns true, so the platform
        /// treats the back press as handled and takes no default action.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Close();
            return true;
        }

    }
}
