/*
 * Builds a search bar: a rounded frame holding a horizontal row with a search icon and an LHEntry,
 * placed in a white padded StackLayout that becomes the view's content. The entry starts disabled,
 * so callers must enable it before text can be typed. The public fields expose the entry and the
 * outer stack. They also expose a cancel button, which exists only when isFullEditSpacing is true;
 * otherwise cancelBut stays null.
 */
using Xamarin.Forms;
using LHAbstractLogic;

namespace BelroTor.Component
{
public class LHNewSearchBar : ContentView
{
	public LHEntry entry;
	public StackLayout contentStack;
	public LHButton cancelBut;

public LHNewSearchBar(bool isFullEditSpacing)
{
	//create text layout
	//输入框背景Frame
	Frame textFrame = new Frame()
	{
		CornerRadius = 15,
		OutlineColor = Color.Transparent,
		HasShadow = false,
		VerticalOptions = LayoutOptions.Center,
		BackgroundColor = Color.FromHex("F2F5F6"),
		HorizontalOptions = LayoutOptions.FillAndExpand,
		Padding = new Thickness(0, 0, 0, 0)
	};

	StackLayout textContentLayout = new StackLayout()
	{
		HorizontalOptions = LayoutOptions.Center,
		VerticalOptions = LayoutOptions.FillAndExpand,
		HeightRequest = 30,
		Spacing = 5,
		Orientation = StackOrientation.Horizontal
	};
	 textFrame.Content = textContentLayout;
//Search治具
	Image searchIcon = new Image()
	{
		WidthRequest = 9,
		HeightRequest = 9,
		Aspect = Aspect.Fill,
		Source = LHFetchImageFIle.FetchImageFromFile("fm_search2.png"),
		VerticalOptions = LayoutOptions.Center
	};
	textContentLayout.Children.Add(searchIcon);
	//输入框
	entry = new LHEntry()
	{
		Placeholder = BelroTorLangCode.Instance.Search,
		VerticalOptions = LayoutOptions.Center,
		HeightRequest = 20,
		PlaceholderColor = BelroTorConstants.LHMiddleDownBlackColor,
		FontSize = 13,
		TextColor = Color.Black,
		BackgroundColor = Color.Transparent
	};
	entry.nobackWhite_Android = true;
	textContentLayout.Children.Add(entry);

	StackLayout contentView = new StackLayout()
	{
		VerticalOptions = LayoutOptions.FillAndExpand,
		HorizontalOptions = LayoutOptions.FillAndExpand,
		BackgroundColor = Color.White,
		Padding = new Thickness(15, 10, 15, 10),
		Spacing = 12
	};
	//把文本框加入内容布局中
	contentView.Children.Add(textFrame);
	// contentStack and contentView are the same object, so the cancel button added through
	// contentStack below lands in the layout that becomes Content.
	contentStack = contentView;
	//输入框初始为不能输入状态
	entry.IsEnabled = false;

	//设置扩大搜索输入框（填满空间）
	if (isFullEditSpacing)
	{
		//输入框填充Cell
		entry.HorizontalOptions = LayoutOptions.FillAndExpand;
		textContentLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
		textContentLayout.Margin = new  Thickness(10, 0, 12, 0);

		// The outer StackLayout keeps its default vertical orientation, so this button sits below
		// the text frame, 12 units apart.
		cancelBut = new LHButton
		{
			Text = BelroTorLangCode.Instance.Cancel,
			VerticalOptions = LayoutOptions.Center,
			TextColor = BelroTorConstants.LHMiddleDownBlackColor,
			FontSize = 15
		};
		//加入取消按钮
		contentStack.Children.Add(cancelBut);
	}
	this.Content = contentStack;
	this.HorizontalOptions = LayoutOptions.FillAndExpand;
}
}
}
