/*
 * Shows a bottom action sheet with a title, two option buttons and a separate cancel button. The
 * constructor stores the two actions and the captions; Show builds the view tree and then pushes
 * the page. The title and both options sit in a rounded white frame divided by thin lines, with
 * cancel below it as its own rounded button. An option button runs its action and then closes the
 * popup, while cancel or a tap on the backdrop only closes it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace BelroTor
{
	public class LHBottomPopPhotoBox : PopupPage
	{
		List<LHBottomPopDataSource> items;
		/// <summary>
		/// Static defaults; the constructor overwrites the three button captions for every
		/// instance, while Text_Title is used only as the null-title fallback.
		/// </summary>
		public static string Text_Title = "请选择照片";
		int TitleTextSize = 13;
		int TitleHeight = 57;
		public static string Text_But_TakePhoto = "拍照";
		public static string Text_But_FromAlbum = "相册";
		public static string Text_But_Cancel = "取消";
		int ButTextSize = 18;
		int ButHeight = 57;
		Color CancelTextColor = Color.FromHex("007AFF");
		Color TitleTextColor = Color.FromHex("8F8E94");
		public Color PopupViewBackColor;
		public double LayoutWidth;
		Color LabelBackColor = Color.FromHex("4D4D4D");
		Action TakePhotoAction;
		Action FromAlbumAction;
		LHButton OneBut;
		LHButton TwoBut;
		public bool isShow = false;
		bool isBlock = false;
		public bool CloseAnimation = true;
		public LHBottomPopPhotoBox(string title, string oneBut, string twoBut, string cancel, Action takePhotoAction, Action fromAlbumAction)
		{
			TakePhotoAction = takePhotoAction;
			FromAlbumAction = fromAlbumAction;
			HasSystemPadding = true;
			CloseWhenBackgroundIsClicked = true;
			// Fixed to a bottom slide; the direction is never changed afterwards.
			Animation = new LHBottomCheckAnimation(true, false);
			PopupViewBackColor = BelroTorConstants.PopupViewBackColor;
			LayoutWidth = BelroTorConstants.ScreenWidth;
			Title = title;
			if (title == null) {
				Title = Text_Title;
			}
			Text_But_TakePhoto = oneBut;
			Text_But_FromAlbum = twoBut;
			Text_But_Cancel = cancel;
		}
		void buildSubview()
		{
			BackgroundColor = PopupViewBackColor;
			StackLayout mainStack = new StackLayout();
			mainStack.Orientation = StackOrientation.Vertical;
			mainStack.HorizontalOptions = LayoutOptions.FillAndExpand;
			Content = mainStack;

			TapGestureRecognizer tapCancel = new TapGestureRecognizer();
			tapCancel.Tapped += async (sender, e) =>
			{
				await Close();
			};
			mainStack.GestureRecognizers.Add(tapCancel);

			StackLayout bottomStack = new StackLayout();
			bottomStack.BackgroundColor = Color.Transparent;
			bottomStack.Orientation = StackOrientation.Vertical;
			bottomStack.Spacing = 10;
			bottomStack.HorizontalOptions = LayoutOptions.FillAndExpand;
			bottomStack.VerticalOptions = LayoutOptions.EndAndExpand;
			TapGestureRecognizer tap2 = new TapGestureRecognizer();
			tap2.Tapped += (sender, e) =>
			{
			};
			bottomStack.GestureRecognizers.Add(tap2);

			// Height fits the title row, two button rows and the two 0.5-unit separators: 57 * 2 +
			// 57 + 1 = 172.
			Frame frame = new Frame
			{

				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(10, 0, 10, 0),
				HeightRequest = ButHeight * 2 + TitleHeight + 1,
				OutlineColor = Color.Transparent,
				HasShadow = false,
				Padding = new Thickness(0, 0, 0, 0),
				CornerRadius = 12f,
				IsClippedToBounds = true
			};

			bottomStack.Children.Add(frame);

			StackLayout stackInFrame = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0,
				Padding = new Thickness(0, 0, 0, 0),
			};
			frame.Content = stackInFrame;

			Label titleLabel = new Label
			{
				HeightRequest = TitleHeight,
				Text = Title,
				TextColor = TitleTextColor,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = TitleTextSize
			};

			stackInFrame.Children.Add(titleLabel);

			// A 0.5-unit-high colored label serves as a hairline divider.
			Label titleSeparator = new Label
			{
				BackgroundColor = LabelBackColor,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 0.5
			};
			stackInFrame.Children.Add(titleSeparator);

			AddButton(stackInFrame, Text_But_TakePhoto, TakePhotoAction);

			Label buttonSeparator = new Label
			{
				BackgroundColor = LabelBackColor,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 0.5
			};
			stackInFrame.Children.Add(buttonSeparator);

			AddButton(stackInFrame, Text_But_FromAlbum, FromAlbumAction);

			LHButton cancelBut = new LHButton
			{
				Text = Text_But_Cancel,
				HeightRequest = ButHeight,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(10, 0, 10, 9),
				TextColor = CancelTextColor,
				BorderRadius = 12,
				FontSize = ButTextSize,
				BackgroundColor = Color.White
			};
			// Cancel closes without running either action.
			cancelBut.Clicked += (sender, e) =>
			{
				Close();
			};
			bottomStack.Children.Add(cancelBut);

			mainStack.Children.Add(bottomStack);
		}

		/// <summary>
		/// Adds an option button that invokes its action first and then closes; a null action still
		/// closes the popup.
		/// </summary>
		void AddButton(StackLayout stack, string text, Action action)
		{
			LHButton but = new LHButton
			{
				Text = text,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = ButHeight,
				TextColor = Color.Black,
				FontSize = ButTextSize

			};
			but.Clicked += (sender, e) =>
			{
				action?.Invoke();
				Close();
			};
			stack.Children.Add(but);
		}

		/// <summary>
		/// Builds the layout before pushing, since the constructor sets no Content.
		/// </summary>
		public void Show()
		{
			isShow = true;
			buildSubview();
			Application.Current.MainPage.Navigation.PushPopupAsync(this);
		}

		/// <summary>
		/// Marks the popup hidden and pops it, animated when CloseAnimation is true.
		/// </summary>
		public async Task Close()
		{
			isShow = false;
			await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
		}

		public async Task OnCancel(object o, EventArgs e)
		{
			await Close();
		}
	}
}
