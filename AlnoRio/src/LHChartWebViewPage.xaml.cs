/*
 * Hosts a web view that draws a chart for an LHServicesChart and exchanges string messages with
 * the page's JavaScript. LocalHtmlPath sets the HTML that is loaded once the web view reports it
 * is ready, and SetServiceLogParams stores the chart that later requests use. A script message
 * carrying startDate and endDate updates the date range, the date granularity and the callback
 * name. FetchData then asks LHMainInfoDataManager for data and sends the returned script back into
 * the browser. The page can also rotate the browser 90 degrees into a landscape layout and restore
 * the portrait layout.
 */
using System.Dynamic;
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace AlnoRio
{
	public partial class LHChartWebViewPage : LHPageBase
	{
        LHServicesChart currentService;
        Action backAction;
        string currentStartDate;
        string currentEndDate;
        /// <summary>
        /// True while the landscape layout is shown; it stops LandscapeMethod from rebuilding it.
        /// </summary>
        bool isRight = false;
        /// <summary>
        /// While true, script messages are ignored; OnAppearing resets it to false.
        /// </summary>
        bool isMorePage = false;
        int barHeight;
        public Action<LHServicesChart> CallBackNewService;
        /// <summary>
        /// Name of the script function from the last message's onSuccess key, passed on by
        /// FetchData.
        /// </summary>
        string jsFunction;
        QueryDateType dateType;
        LHImage backImage;
        LHButton verticalButton;
        RelativeLayout landRelativeLayout;

        string localFilePath;

        public LHChartWebViewPage (string title, Action ba = null)
		{
			InitializeComponent ();
			
			// iOS hides the navigation bar at construction and Android in OnAppearing; OnBack
			// shows it again.
			if (Device.RuntimePlatform == Device.iOS)
			{
				NavigationPage.SetHasNavigationBar (this, false);
			}
			backAction = ba;
			Title = title;

			BuildSubViews();
		}

		void BuildSubViews ()
		{
			backBtn.Clicked += Handle_Clicked;
			// Messages are raw strings. Only those containing both date keys are parsed, and only
			// after a chart has been set through SetServiceLogParams.
			browser.JsCallAction = (obj) => {
				if (!isMorePage)
				{
					if (obj.Contains("startDate") && obj.Contains("endDate") && currentService != null)
					{
						LHLog.Log("jsCalled : {0}", obj);

						var dict = LHJsonParser.JsonStringToDictionary(obj);

						if (dict.ContainsKey("startDate"))
						{
							currentStartDate = dict["startDate"].ToString ();
						}
						if (dict.ContainsKey("endDate"))
						{
							currentEndDate = dict["endDate"].ToString ();
						}
						if (dict.ContainsKey("dateType"))
						{
							var dateTypeText = dict["dateType"].ToString();
							int type;
							int.TryParse(dateTypeText, out type);
							// A value of 1 gives week. Text that fails to parse leaves type at 0
							// and so gives day, and any other number, such as 2 or 5, gives month.
							if (type == 0)
							{
								dateType = QueryDateType.dayType;
							}
							else if (type == 1)
							{
								dateType = QueryDateType.weekType;
							}
							else
							{
								dateType = QueryDateType.monthType;
							}
						}
						if (dict.ContainsKey("onSuccess"))
						{
							jsFunction = dict["onSuccess"].ToString();
						}
						// Keys missing from this message keep their earlier values for this
						// request.
						FetchData();
					}
					else if (obj.Contains("onBack"))
					{
						OnBack();
					}
                }
     		 };
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			isMorePage = false;
			if (Device.RuntimePlatform == Device.Android)
			{
				NavigationPage.SetHasNavigationBar(this, false);
			}
		}

		void Handle_Clicked (object sender, EventArgs e)
		{
			OnBack();
		}

		public override void OnBack ()
		{
			base.OnBack();

			// The back callback is optional; without it only the base back behaviour and restoring
			// the navigation bar happen.
			if (backAction is Action)
			{
				backAction();
			}
			NavigationPage.SetHasNavigationBar(this, true);
		}

		protected override bool OnBackButtonPressed()
		{
			OnBack();
			// Returning true marks the hardware back press as handled, leaving navigation to
			// OnBack.
			return true;
		}

		/// <summary>
		/// Moves the browser out of MainLayout into a separate layout, rotates it 90 degrees and
		/// makes that layout the page content; VerticalScreen reverses this.
		/// </summary>
		void LandscapeMethod (object sender, EventArgs arg)
		{
            if (landRelativeLayout == null)
            {
                landRelativeLayout = new RelativeLayout();
                landRelativeLayout.BackgroundColor = Color.White;
            }
            if (isRight)
            {
                return;
            }
            isRight = true;
            MainLayout?.Children?.Remove(browser);
            browser.Rotation = 90;
            // Because of the rotation, width and height swap: the width is the parent height minus
            // the bottom safe area and the height is the parent width minus 15. For a 400x800
            // parent, x = -(800-400+10)/2 - 10 = -215, shifting the rotated view left.
            landRelativeLayout?.Children?.Add(browser, Constraint.RelativeToParent(parent => {
                return -1 * (parent.Height - parent.Width + 10) / 2 - 10;
            }), Constraint.RelativeToParent(parent => {
                return (parent.Height - parent.Width + BelroTorConstants.NavHeightValue - BelroTorConstants.SafeArea.Default) / 2 + BelroTorConstants.SafeArea.Default;
            }), Constraint.RelativeToParent(parent => {
                return parent.Height - BelroTorConstants.SafeArea.Bot;
            }), Constraint.RelativeToParent(parent => {
                return parent.Width - 15;
            }));

            if (verticalButton == null)
            {
                verticalButton = new LHButton();
                verticalButton.Text = PrisalinResources.MainPage_WebView_Vertical_Screen;
                verticalButton.TextColor = LHAppConstants.LHMiddleUpBlackColor;
                verticalButton.FontSize = 18;
                verticalButton.Rotation = 90;
                verticalButton.Clicked += VerticalButton_OnClicked;
            }

            landRelativeLayout?.Children?.Remove(verticalButton);
            landRelativeLayout?.Children?.Add(verticalButton, Constraint.RelativeToParent(parent => {
                // The button is placed by the page's Width and Height rather than the parent's.
                return Width * 0.8;
            }), Constraint.RelativeToParent(parent => {
                return Height * 0.77;
            }), Constraint.RelativeToParent(parent => {
                return 100;
            }), Constraint.RelativeToParent(parent => {
                return 123;
            }));

            if (backImage == null)
            {
                backImage = new LHImage();
                backImage.WidthRequest = 25;
                backImage.HeightRequest = 25;
                backImage.Source = LHFetchImageFIle.FetchImageFromFile("dh_fanhui_ss");
                backImage.Rotation = 90;

                var dapBack = new TapGestureRecognizer ();
                dapBack.Tapped += async (s, e) => {
                    // Tapping the back image pops the page directly, without going through OnBack
                    // or backAction.
                    await Navigation.PopAsync();
                };
                backImage.GestureRecognizers.Add(dapBack);
            }

            landRelativeLayout?.Children?.Remove(backImage);
            landRelativeLayout?.Children?.Add(backImage, Constraint.RelativeToParent(parent => {
                return (Width - 36);
            }), Constraint.RelativeToParent(parent => {
                return 15;
            }), Constraint.RelativeToParent(parent => {
                return 25;
            }), Constraint.RelativeToParent(parent => {
                return 25;
            }));
          
			Content = landRelativeLayout;
		}

		/// <summary>
		/// Restores portrait: removes the rotation, puts the browser back in MainLayout below
		/// barHeight, and makes MainLayout the content.
		/// </summary>
		void VerticalScreen (bool isAppearing = false)
		{
			isRight = false; 
			browser.Rotation = 0;
			landRelativeLayout?.Children?.Remove(browser);
			// Removing the browser from both layouts first works whichever one currently holds it.
			MainLayout.Children.Remove(browser);
            MainLayout.Children.Add(browser, Constraint.RelativeToParent(parent => {
               return 0;
			}), Constraint.RelativeToParent(parent => {
               return barHeight;
               }), Constraint.RelativeToParent(parent => {
               return parent.Width;
               }), Constraint.RelativeToParent(parent => {
                return parent.Height - barHeight;
			}));

			Content = MainLayout;
		}

		void VerticalButton_OnClicked (object sender, EventArgs e)
		{
			VerticalScreen();
		}
		public string LocalHtmlPath 
		{
			get{ return localFilePath;}
			set{
				localFilePath = value;
				// Loading waits for WebViewReady. The handler reads the field when it fires, so
				// the most recently set path is the one loaded.
				browser.WebViewReady = ()=> {
					browser?.LoadHtmlString?.Invoke(localFilePath);
				};
			}
		}

		public void SetServiceLogParams(LHServicesChart service)
		{
			currentService = service;
		}

		async void FetchData ()
		{
			// The callback ignores needLoading and forwards the script to the browser.
			LHMainInfoDataManager.FetchServices(currentService, currentStartDate, currentEndDate, async (script, needLoading) => {
				LoadBrowerHtml(script);
			}, jsFunction, dateType);
		}

		void LoadBrowerHtml (string script)
		{
			// A null or empty script is not sent to the browser.
			if (!string.IsNullOrEmpty(script))
            {
                browser?.CallJsFunction?.Invoke(script);
			}
		}

	}
}
