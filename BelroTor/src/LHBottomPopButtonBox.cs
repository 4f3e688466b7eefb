/*
 * Shows a bottom-anchored popup that asks the user to press each listed button in turn, then
 * reports the outcome through callbacks. The constructor only stores settings and the data source;
 * Show builds the whole view tree with buildSubview and then pushes the page, so the layout is
 * rebuilt on every show. Each item button marks its slot in isCheckList, and the right button acts
 * only once every slot is true, passing that list to the check callback, while the left button
 * passes null. When a scheme-change callback is given, dragging the panel sideways past a
 * threshold slides it out and reports the direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace BelroTor
{
	public class LHBottomPopButtonBox : PopupPage
	{
		List<LHBottomPopDataSource> items;
		/// <summary>
		/// Static, so the constructor's assignment of the left and right captions replaces the
		/// value seen by every instance.
		/// </summary>
		public static string Text_But_NotAllMatch = "不完全可用";
		public static string Text_But_AllMatch = "是的，都可用";
		public Color PopupViewBackColor;
		public double LayoutWidth;
		/// <summary>
		/// Receives isCheckList when the right button confirms, or null when the left button is
		/// pressed.
		/// </summary>
		Action<List<bool>> CheckLocAction;
		/// <summary>
		/// Called after a horizontal swipe closes the panel: true for a leftward swipe, false for a
		/// rightward one.
		/// </summary>
		Action<bool> ChangeSchemeAction;
		LHButton butLeft;
		LHButton butRight;
		public bool isCloseByBtn;
		/// <summary>
		/// Also assigned to the page's Animation; Close and CloseHorizontal set its isBottom and
		/// isRight before popping to choose the exit direction.
		/// </summary>
		LHBottomCheckAnimation animation;
		/// <summary>
		/// Panel translation captured when a drag starts; drag offsets are added to it, and it is
		/// restored when a drag is canceled or falls short.
		/// </summary>
		double x;
		/// <summary>
		/// One flag per item, at the same index as items; cleared and refilled with false on each
		/// build.
		/// </summary>
		List<bool> isCheckList = new List<bool>();
		bool canRightButClick = false;
		bool IsRight = true;
		public bool CloseAnimation = true;
		public LHBottomPopButtonBox(string title, string left, string right, List<LHBottomPopDataSource> dataSource, Action<List<bool>> checkLocAction, Action<bool> changeSchemeAction, bool isBottom = true, bool isRight = true)
		{
			IsRight = isRight;
			animation = new LHBottomCheckAnimation(isBottom, isRight);
			Animation = animation;
			CheckLocAction = checkLocAction;
			ChangeSchemeAction = changeSchemeAction;
			HasSystemPadding = true;
			CloseWhenBackgroundIsClicked = true;
			PopupViewBackColor = BelroTorConstants.PopupViewBackColor;
			LayoutWidth = BelroTorConstants.ScreenWidth;
			Text_But_NotAllMatch = left;
			Text_But_AllMatch = right;
			Title = title;
			// A null title falls back to the default prompt; an empty string is kept as given.
			if (title == null)
			{
				Title = "请依次尝试下列按钮，看是否每个按键都可用？";
			}

			items = dataSource;
		}
		public bool isShow = false;
		bool isBlock = false;
		/// <summary>
		/// Builds the full layout and resets the check state, so buttons pressed during an earlier
		/// show no longer count.
		/// </summary>
		void buildSubview()
		{

			BackgroundColor = PopupViewBackColor;
			StackLayout mainStack = new StackLayout();
			mainStack.Orientation = StackOrientation.Vertical;
			Content = mainStack;

			// Tapping the backdrop outside the white panel closes the popup without calling any
			// callback.
			TapGestureRecognizer tapCancel = new TapGestureRecognizer();
			tapCancel.Tapped += async (sender, e) =>
			{
				await Close();
			};
			mainStack.GestureRecognizers.Add(tapCancel);

			StackLayout stack = new StackLayout();
			stack.BackgroundColor = Color.White;
			stack.Orientation = StackOrientation.Vertical;
			stack.VerticalOptions = LayoutOptions.EndAndExpand;
			TapGestureRecognizer tap2 = new TapGestureRecognizer();
			tap2.Tapped += (sender, e) =>
			{
			};
			stack.GestureRecognizers.Add(tap2);

			Label title = new Label();
			title.Text = Title;
			title.TextColor = BelroTorConstants.LHHardBlackColor;
			title.Margin = new Thickness(33, 30, 33, 0);
			title.HorizontalOptions = LayoutOptions.Center;
			title.VerticalTextAlignment = TextAlignment.Center;
			title.FontSize = 17;
			stack.Children.Add(title);

			double sectionHeight = 42;

			int itemCount = items.Count;
			List<StackLayout> itemStackList = new List<StackLayout>();
			canRightButClick = false;
			if (isCheckList == null)
			{
				isCheckList = new List<bool>();
			}
			else
			{
				isCheckList.Clear();
			}
			for (int i = 0; i < itemCount; i++)
			{
				isCheckList.Add(false);
				StackLayout itemStack = new StackLayout();
				// With one item both the first and last rules match, and the later one wins,
				// giving padding (0,13,0,40); with three items the paddings are top 20, top 13,
				// then top 13 with bottom 40.
				if (i == 0)
				{
					itemStack.Padding = new Thickness(0, 20, 0, itemStack.Padding.Bottom);
				}
				if (i == itemCount - 1)
				{
					itemStack.Padding = new Thickness(0, 13, 0, 40);
				}
				if (i > 0 && i < itemCount - 1)
				{
					itemStack.Padding = new Thickness(0, 13, 0, 0);
				}
				itemStack.WidthRequest = LayoutWidth;
				itemStack.HeightRequest = sectionHeight;
				itemStack.Orientation = StackOrientation.Vertical;
				itemStack.VerticalOptions = LayoutOptions.FillAndExpand;
				itemStackList.Add(itemStack);
				stack.Children.Add(itemStack);
			}
			for (int i = 0; i < items.Count; i++)
			{
				LHBottomPopDataSource item = items[i];
				ContentView cv = new ContentView();
				cv.VerticalOptions = LayoutOptions.Center;
				cv.WidthRequest = LayoutWidth;
				cv.HeightRequest = sectionHeight;
				StackLayout itemContent = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.Center,
					Spacing = 15
				};
				cv.Content = itemContent;
				LHButton itemBut = new LHButton();
				itemBut.Text = item.Title;
				itemBut.WidthRequest = 160;
				itemBut.FontSize = 18;
				itemBut.BackgroundColor = BelroTorConstants.LHLightBlackColor;
				itemBut.BorderRadius = BelroTorConstants.ButtonRedious;
				itemBut.HorizontalOptions = LayoutOptions.Center;
				itemBut.HeightRequest = BelroTorConstants.ButtonHeight;
				itemBut.TextColor = Color.White;

				// Copied per iteration so each click handler marks its own index rather than the
				// loop's final value.
				int loc = i;
				itemBut.Clicked += (sender, e) =>
				{
					item?.ClickAction?.Invoke();
					isCheckList[loc] = true;
					itemBut.BackgroundColor = BelroTorConstants.BackgroundBlueColor;

					// Counts distinct pressed items, so pressing the same button twice does not
					// advance it; with three items the right button is enabled only after the
					// third different one is pressed.
					int checkCount = 0;
					foreach (var check in isCheckList)
					{
						if (check == true)
						{
							checkCount++;
						}
					}

					if (checkCount >= isCheckList.Count)
					{
						canRightButClick = true;
						// butRight is assigned later in this method, before the popup is shown, so
						// it exists by the time any click can run.
						butRight.TextColor = BelroTorConstants.BackgroundBlueColor;
						butRight.BorderColor = BelroTorConstants.BackgroundBlueColor;
					}
				};

				itemContent.Children.Add(itemBut);
				itemStackList[i].Children.Add(cv);
			}

			Grid gridBut = new Grid
			{
				Margin = new Thickness(30, 0, 30, 30),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ColumnSpacing = 10

			};
			gridBut.ColumnDefinitions = new ColumnDefinitionCollection();
			gridBut.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			gridBut.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			butLeft = new LHButton();
			butLeft.Text = Text_But_NotAllMatch;
			butLeft.FontSize = 18;
			butLeft.BorderColor = BelroTorConstants.BackgroundBlueColor;
			butLeft.BorderRadius = BelroTorConstants.BottomButtonRedious;
			butLeft.BorderWidth = 1;
			butLeft.HeightRequest = BelroTorConstants.BottomRoundBtnHeight;
			butLeft.BackgroundColor = Color.Transparent;
			butLeft.TextColor = BelroTorConstants.BackgroundBlueColor;
			// Reports null to mean not every button worked and slides the panel out to the right.
			butLeft.Clicked += (sender, e) =>
			{
				isCloseByBtn = true;
				CloseHorizontal(true);
				CheckLocAction?.Invoke(null);
			};

			butRight = new LHButton();
			butRight.Text = Text_But_AllMatch;
			butRight.FontSize = 18;
			butRight.BorderColor = BelroTorConstants.LHLightBlackColor;
			butRight.BorderRadius = BelroTorConstants.BottomButtonRedious;
			butRight.BorderWidth = 1;
			butRight.HeightRequest = BelroTorConstants.BottomRoundBtnHeight;
			butRight.BackgroundColor = Color.Transparent;
			butRight.TextColor = BelroTorConstants.LHLightBlackColor;
			butRight.Clicked += (sender, e) =>
			{
				// Clicks are ignored until all items have been pressed; the turned-blue colors set
				// in the item handler signal that state.
				if (canRightButClick)
				{
					isCloseByBtn = true;
					Close();
					CheckLocAction?.Invoke(isCheckList);
				}
			};
			stack.Children.Add(gridBut);
			gridBut.Children.Add(butLeft, 0, 0);
			gridBut.Children.Add(butRight, 1, 0);

			mainStack.Children.Add(stack);

			// Swipe-to-switch is enabled only when a scheme callback was supplied.
			if (ChangeSchemeAction != null)
			{
				PanGestureRecognizer pan = new PanGestureRecognizer();

				pan.PanUpdated += (s, e) => {
					switch (e.StatusType)
					{
						case GestureStatus.Running:
							// Movements within one unit of the start are ignored.
							if (!(e.TotalX < 1 && e.TotalX > -1))
							{
								// Beyond three units the offset grows as three times its square
								// root, keeping its sign: TotalX 100 gives 30, TotalX -16 gives
								// -12; within three units it passes through unchanged.
								var dampedX = e.TotalX > 3 ? Math.Sqrt(e.TotalX) * 3 : e.TotalX < -3 ? -Math.Sqrt(-e.TotalX) * 3 : e.TotalX;
								// Clamps the panel between half the content width to the left and
								// half the content width plus the screen width to the right.
								stack.TranslationX = Math.Max(Math.Min(Content.Width / 2 + BelroTorConstants.ScreenWidth, x + dampedX), -Content.Width / 2);
							}
							break;
						case GestureStatus.Completed:
							// A release 15 or more units right closes rightward and reports false;
							// 15 or more left closes leftward and reports true.
							if (stack.TranslationX >= 15)
							{
								CloseHorizontal(false);
								ChangeSchemeAction?.Invoke(false);
							}
							else
								if (stack.TranslationX <= -15)
							{
								CloseHorizontal(true);
								ChangeSchemeAction?.Invoke(true);
							}
							else
							{
								// Shorter drags snap back to the starting translation.
								stack.TranslationX = x;
							}
							break;
						case GestureStatus.Started:
							x = Content.TranslationX;
							break;
						case GestureStatus.Canceled:
							stack.TranslationX = x; break;
					}
				};
				stack.GestureRecognizers.Add(pan);
			}
		}

		/// <summary>
		/// The subview must be built before pushing, since the constructor leaves Content empty.
		/// </summary>
		public void Show()
		{
			isShow = true;
			buildSubview();
			Application.Current.MainPage.Navigation.PushPopupAsync(this);
		}


		/// <summary>
		/// Resets the exit animation to the vertical direction before popping.
		/// </summary>
		public async Task Close()
		{
			isShow = false;
			animation.isBottom = true;
			await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
		}
		/// <summary>
		/// Switches the exit animation to sideways, toward the right when isRight is true.
		/// </summary>
		public async Task CloseHorizontal(bool isRight)
		{
			isShow = false;
			animation.isBottom = false;
			animation.isRight = isRight;
			await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
		}

		public async Task OnCancel(object o, EventArgs e)
		{
			await Close();
		}
	}
	/// <summary>
	/// Describes one entry; this popup reads only Title and ClickAction.
	/// </summary>
	public class LHBottomPopDataSource
	{
		public string Title { get; set; }
		public string Indentify { get; set; }
		public string IconName { get; set; }
		public Action ClickAction { get; set; }
	}
}
