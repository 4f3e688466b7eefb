/*
 * Bottom popup holding a colour picker, a brightness picker capped at 100 and a confirm button.
 * Its owner sets SelectColorPickerAction, SelectBrightPickerAction and ConfimAction; the pickers
 * and the button only forward to those delegates, so the popup keeps no colour state of its own.
 * Show builds the whole view tree and pushes the page onto the Rg.Plugins.Popup stack, and Close
 * pops it. The picker fields exist only after Show, so updateDefaultValueForPicker has to be
 * called after it.
 */
using System;
using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using BelroTor;
using System.Threading.Tasks;
using System.Collections.Generic;
using Rg.Plugins.Popup.Interfaces.Animations;
using LorlaRia;
using Newtonsoft.Json;
using LHAbstractLogic;
using LHIFTCOM;

namespace LHIFTCOM
{
	public class LHLinkageColorAndBrightMenuPopup : LHBottomPopMenu
	{  
		public Action<int> SelectColorPickerAction;
		public Action<int> SelectBrightPickerAction;
		public Action ConfimAction;
		/// <summary>
		/// Passed to PopPopupAsync in Close; setting it to false pops the page without animation.
		/// </summary>
		public bool CloseAnimation = true;

		LHColorPicker colorPicker;
		LHBrightPicker brightPicker;

		/// <summary>
		/// Sets only popup behaviour; the content is not built until Show.
		/// </summary>
		public LHLinkageColorAndBrightMenuPopup(string title, List<LHBottomPopDataSource> dataSource = null, LHIFTParams para = null, LHDeviceBase currentDevice = null) : base(title, dataSource)
		{   
			Animation = new LHBottomPopAnimation();
			HasSystemPadding = true;
			CloseWhenBackgroundIsClicked = true;
			BackgroundColor = BelroTorConstants.PopupViewBackColor;
            Title = title;
		}

		/// <summary>
		/// Rebuilds Content from scratch on each call and creates new pickers, so defaults set on
		/// an earlier Show do not carry over.
		/// </summary>
		void buildSubview()
		{ 
			StackLayout rootLayout = new StackLayout { Orientation = StackOrientation.Vertical }; 

			Content = rootLayout;
			TapGestureRecognizer tapRecognizer = new TapGestureRecognizer();
            // A tap on the root layout closes the popup, in the same way as a click on the page
            // background.
            tapRecognizer.Tapped += async (object sender, EventArgs e) =>
			{
				await Close();
			};

			rootLayout.GestureRecognizers.Add(tapRecognizer);
            StackLayout pickerContainer = new StackLayout(); 
			pickerContainer.BackgroundColor = Color.White;

			pickerContainer.Orientation = StackOrientation.Vertical;
			pickerContainer.VerticalOptions = LayoutOptions.EndAndExpand;
			Label titleLabel = new Label();
			titleLabel.HeightRequest = 40;
			titleLabel.Text = Title;
			titleLabel.HorizontalOptions = LayoutOptions.Center;
			titleLabel.VerticalTextAlignment = TextAlignment.Center;
			titleLabel.TextColor = Color.FromRgba(0,0,0,0.5);
			titleLabel.FontSize = 14;
			pickerContainer.Children.Add(titleLabel);

			LHSeperateLine topLine = new LHSeperateLine();

			topLine.WidthRequest = BelroTorConstants.ScreenWidth;
			pickerContainer.Children.Add(topLine);

            StackLayout colorPickerStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };

			colorPickerStackLayout.BackgroundColor = Color.Transparent;

			colorPickerStackLayout.HeightRequest = 30;

            colorPicker = new LHColorPicker();

			colorPicker.HorizontalOptions = LayoutOptions.FillAndExpand;
            colorPicker.HeightRequest = 30;

			// The delegate field is read at the time of each pick, so an owner may assign
			// SelectColorPickerAction after Show.
			colorPicker.SelectColorAction = (obj) =>
			{
				SelectColorPickerAction?.Invoke(obj);
			};

			StackLayout brightPickerStackLayout = new StackLayout() { Orientation = StackOrientation.Horizontal };

			brightPickerStackLayout.BackgroundColor = Color.Transparent;

			brightPickerStackLayout.HeightRequest = 30;

			brightPicker = new LHBrightPicker();

            brightPicker.ShowMax = 100;
            
			brightPicker.HorizontalOptions = LayoutOptions.FillAndExpand;

			brightPicker.HeightRequest = 30;

			brightPicker.SelectBrightAction = (obj) =>
			{
				SelectBrightPickerAction?.Invoke(obj);
			};

			// Android gets fixed padding and margins. On iOS the margins depend on screen width,
			// and widths below 375 keep the default margins.
			if (Device.RuntimePlatform == Device.Android)
            {
                colorPickerStackLayout.Padding = new Thickness(40,0);
                brightPickerStackLayout.Padding = new Thickness(40,0);
				colorPickerStackLayout.Margin = new Thickness(0, 30, 0, 0);
                brightPickerStackLayout.Margin = new Thickness(0, 30, 0, 30);
			}
            
			if (Device.RuntimePlatform == Device.iOS)
			{

				if ((int)BelroTorConstants.ScreenWidth == 375)
				{
					colorPickerStackLayout.Margin = new Thickness(0, 20, 0, 0);
					brightPickerStackLayout.Margin = new Thickness(30, 20, 30, 20);
				}
				else if (BelroTorConstants.ScreenWidth > 375)
				{
					colorPickerStackLayout.Margin = new Thickness(0, 30, 0, 0);
					brightPickerStackLayout.Margin = new Thickness(30, 30, 30, 30);
				}
			}
            
            
            StackLayout stackLayout = new StackLayout();
			stackLayout.VerticalOptions = LayoutOptions.EndAndExpand;
			stackLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
			LHButton button = new LHButton();
			button.HeightRequest = 50;
			button.VerticalOptions = LayoutOptions.EndAndExpand;
			button.Text = BelroTorLangCode.Instance.Confirm;
			button.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			button.BorderRadius = 2;
			button.TextColor = Color.White;
			button.Margin = new Thickness(30, 20, 30, 20);
			// Only invokes ConfimAction; closing the popup is left to that delegate.
			button.Clicked += (sender, e) =>
			{
				ConfimAction?.Invoke();
			};

			colorPickerStackLayout.Children.Add(colorPicker);

			pickerContainer.Children.Add(colorPickerStackLayout);

			brightPickerStackLayout.Children.Add(brightPicker);

			pickerContainer.Children.Add(brightPickerStackLayout);

			stackLayout.Children.Add(button);

			pickerContainer.Children.Add(button);

			rootLayout.Children.Add(pickerContainer);

		}

        /// <summary>
        /// Forwards each value to the picker's SetDefaultValueAction; if a picker has no such
        /// action set, the value is dropped.
        /// </summary>
        public void updateDefaultValueForPicker(int colorValue,int brightValue)
        {
            colorPicker.SetDefaultValueAction?.Invoke(colorValue);
            brightPicker.SetDefaultValueAction?.Invoke(brightValue);
        }

		public void Show()
		{
			buildSubview();

			// The push is not awaited, so Show returns while the push animation may still be
			// running.
			Application.Current.MainPage.Navigation.PushPopupAsync(this, true);
        
		}
		public async Task Close()
		{   
			await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);             
		}
		public async Task OnCancel(object o, EventArgs e)
		{
			await Close();
		}
	}
}
