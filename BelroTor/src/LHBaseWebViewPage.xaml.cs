/*
 * Hosts a device web page whose browser fills the page, and can switch to a layout where the
 * browser and a few controls are rotated by 90 degrees. ShowPage builds the page and its query
 * string, ReloadURL joins that query to the base address chosen in the constructor, and script
 * messages from the browser hide the loading indicator. landscapeMethod and
 * VerticalButton_OnClicked move the browser and indicator between the two layouts and set isRight,
 * which OnDisappearing and the guard in landscapeMethod read. A page opened as a modal sets a
 * shared preference flag in the constructor and clears it in OnBack before popping itself.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelroTor
{
    public partial class LHBaseWebViewPage : LHBaseRootPage
    {
        /// <summary>
        /// Base address from LHBaseAIOTURL for the chosen page type; ReloadURL appends the query
        /// straight after it, with no separator added here.
        /// </summary>
        private string url;

        /// <summary>
        /// True while the rotated layout is in place; it stops landscapeMethod from building it
        /// twice and keeps OnDisappearing from showing the navigation bar again.
        /// </summary>
        private bool isRight;

        /// <summary>
        /// When set, OnBack first steps back in the web history before deciding whether to leave
        /// the page.
        /// </summary>
        public bool isCanGoBackWeb = false;

        /// <summary>
        /// Container that becomes the page content in the rotated layout; every view placed by
        /// landscapeMethod is added to it.
        /// </summary>
        private RelativeLayout landRelativeLayout;

        /// <summary>
        /// Whether the page was opened modally; OnBack uses it to choose the modal pop and to reset
        /// the "isShowingPageNow" preference.
        /// </summary>
        bool isModel = false;

        /// <summary>
        /// Rotated back arrow, created on the first switch to the rotated layout and reused after
        /// that.
        /// </summary>
        LHImage backImage;

        /// <summary>
        /// Button that restores the upright layout; its click handler is attached once, when the
        /// button is created.
        /// </summary>
        LHButton verticalButton;

        /// <summary>
        /// Rotated title label; its text is read from Title only when the label is first created.
        /// </summary>
        LHLabel vertitcalTitle;

        /// <summary>
        /// Last query passed to ReloadURL, including the fullscreen suffix when the query was not
        /// empty.
        /// </summary>
        string urlParas;

        /// <summary>
        /// Only loads the XAML; the title, base address, browser constraints and load-indicator
        /// wiring are set up by the other constructor.
        /// </summary>
        public LHBaseWebViewPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For example, user 7, token "abc", device "d1" and culture "en-US" give
        /// "userId=7&amp;token=abc&amp;did=d1&amp;language=en-US", and ReloadURL then adds
        /// "&amp;fullscreen=1" before setting the browser address.
        /// </summary>
        public static Page ShowPage(string title, string did)
        {
            LHBaseWebViewPage webView = new LHBaseWebViewPage(title,LHBaseAIOTURL.AIOT_URLType.Device_Wat);
            string urlParas = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
            webView.ReloadURL(urlParas);
            return webView;
        }

        /// <summary>
        /// Pins the browser to the parent's full width and height, and picks the base address from
        /// the page type.
        /// </summary>
        public LHBaseWebViewPage(string title, LHBaseAIOTURL.AIOT_URLType htmlType, bool isFullScreen=false,bool isModel=false)
        {
            InitializeComponent();

            Title = title;

            BackgroundColor = Color.White;

            this.isModel = isModel;

            // Marks a modal page as showing through a shared preference; OnBack writes "NO" back
            // before the modal is popped.
            if (isModel)
            {
                LHPreferencesHelper.SetStringValue("isShowingPageNow","YES");
            }

            MainLayout.Children.Add(browser,
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 0;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 0;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return parent.Width;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return parent.Height;
                            })
                           );


            url = LHBaseAIOTURL.GetAIOTURL(htmlType);

            // The indicator is hidden only when the message is "loaded"; any other message leaves
            // its visibility as it was.
            browser.JsCallAction = (obj) =>
            {
                indicator.IsVisible = obj == "loaded" ? false : indicator.IsVisible;
            };

        }


        /// <summary>
        /// Moves the browser into landRelativeLayout rotated 90 degrees, hides the navigation bar
        /// and adds a rotated back arrow, title and restore button; the early return makes a second
        /// call while rotated do nothing.
        /// </summary>
        void landscapeMethod()
        {
            if (isRight)
            {
                return;
            }

            isRight = true;

            // Browser and indicator leave MainLayout first, so each view has a single parent when
            // it is added to the rotated container.
            MainLayout.Children.Remove(browser);
            MainLayout.Children.Remove(indicator);

            browser.Rotation = 90;


            NavigationPage.SetHasNavigationBar(this, false);
            // The box is sized with the sides swapped so that the 90-degree turn, made about the
            // view's centre by default, lays it along the portrait screen; for a 400 by 800
            // parent: x = -(800-400+10)/2-25 = -230, y = (400+44)/2+5 = 227, width 815, height
            // 365, which puts its centre near (177.5, 409.5).
            landRelativeLayout?.Children?.Add(browser,
                            Constraint.RelativeToParent(parent =>
                            {
                                var width = -1 * (parent.Height - parent.Width + 10) / 2 - 25;
                                return width;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                var height = ((parent.Height - parent.Width) + 44) / 2 + 5;

                                return height;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return parent.Height + 15;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return parent.Width - 35;
                            })
                           );

            // Removed before being added, so repeated layout builds never add the same child
            // twice; the button, arrow and title below follow the same pattern.
            landRelativeLayout?.Children?.Remove(indicator);

                // A 30 by 30 indicator centred horizontally (x = width/2 - 15), 15 from the top.
                landRelativeLayout?.Children?.Add(indicator,
                            Constraint.RelativeToParent(parent =>
                            {
                                return parent.Width / 2 -15;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 15;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 30;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 30;
                            })
                           );

            if (verticalButton == null)
            {
                verticalButton = new LHButton
                {
                    Text = BelroTorResources.MainPage_WebView_Vertical_Screen,
                    TextColor = Color.Black,
                    FontSize = 18,
                    Rotation = 90
                };
                verticalButton.Clicked += VerticalButton_OnClicked;
            }

            landRelativeLayout?.Children?.Remove(verticalButton);

                // Unlike the other constraints, these read the page's own Width and Height rather
                // than the parent's, so the button's corner sits at 80 percent of each.
                landRelativeLayout?.Children?.Add(verticalButton,
                            Constraint.RelativeToParent(parent =>
                            {
                                return Width * 0.8;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return Height * 0.8;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 100;
                            }),
                            Constraint.RelativeToParent((parent) =>
                            {
                                return 120;
                            })
                           );

            if (backImage == null)
            {

                backImage = new LHImage
                {
                    WidthRequest = 25,
                    HeightRequest = 25,
                    Source = LHFetchImageFIle.FetchImageFromFile("dh_fanhui"),
                    Rotation = 90
                };

                TapGestureRecognizer tap = new TapGestureRecognizer();

                // Tapping the arrow goes through OnBack, so it follows the same web-history and
                // modal rules as any other back action.
                tap.Tapped += (s, e) =>
                  {

                      OnBack();

                  };

                backImage.GestureRecognizers.Add(tap);
            }

            landRelativeLayout?.Children?.Remove(backImage);

                // Placed 36 from the page's right edge, which leaves 11 beside the 25-wide image.
                landRelativeLayout?.Children?.Add(backImage,
                        Constraint.RelativeToParent(parent =>
                        {
                            return Width - 36;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return 15;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return 25;
                        }),
                        Constraint.RelativeToParent((parent) =>
                        {
                            return 25;
                        })
                       );


            if (vertitcalTitle == null)
            {
                vertitcalTitle = new LHLabel
                {

                    Text = Title,
                    TextColor = Color.Black,
                    FontSize = 18,
                    VerticalTextAlignment=TextAlignment.Center,
                    HorizontalTextAlignment=TextAlignment.Center,
                };

                // Titles longer than 15 characters are cut: a 20-character title shows its first
                // 15 characters followed by "...".
                if (Title.Length>15)
                {
                    vertitcalTitle.Text = Title.Substring(0, 15) + "...";
                }

            }

            landRelativeLayout?.Children?.Remove(vertitcalTitle);

            vertitcalTitle.Rotation = 90;
            // A 300 by 40 box whose left edge is 170 from the page's right edge and whose top is
            // 20 above mid-height; with the 90-degree turn the text runs down the side.
            landRelativeLayout.Children.Add(vertitcalTitle,
                  Constraint.RelativeToParent(parent =>
                  {
                      return Width - 150 - 20;
                  }),
                  Constraint.RelativeToParent((parent) =>
                  {
                      return Height / 2 - 20;
                  }),
                  Constraint.RelativeToParent((parent) =>
                  {
                      return 300;
                  }),
                  Constraint.RelativeToParent((parent) =>
                  {
                      return 40;
                  })
                 );

            // Swapping Content is what shows the rotated layout; MainLayout is kept in its field
            // so VerticalButton_OnClicked can restore it.
            Content = landRelativeLayout;
        }

        /// <summary>
        /// When the query is null or empty, "&amp;fullscreen=1" is not added, and string
        /// concatenation treats null as empty, so the browser gets the base address alone.
        /// </summary>
        public void ReloadURL(string urlParas)
        {
            this.urlParas = urlParas;

            if (!string.IsNullOrEmpty(urlParas))
            {
                this.urlParas += "&" + "fullscreen"+"="+ "1";
            }
            browser.Uri = url + this.urlParas;
        }

        /// <summary>
        /// The navigation bar is restored on leaving only in the upright layout; while rotated it
        /// stays hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (!isRight)
            {
                NavigationPage.SetHasNavigationBar(this, true);
            }
        }

        /// <summary>
        /// After the optional web step back, the page stays open while the browser still reports
        /// history; otherwise a modal page clears its preference flag and pops itself if the modal
        /// stack is not empty, and any other page falls back to the base back behaviour.
        /// </summary>
        public override void OnBack()
        {

            if (isCanGoBackWeb)
            {
                browser.GoToBack();
            }


            if (!browser.isCanGoBack)
            {
                if (isModel)
                {
                    LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
                    if (Navigation.ModalStack.Count>0)
                    {
                        Navigation.PopModalAsync();
                    }
                    return;
                }
                base.OnBack();
              
            }
        }

        /// <summary>
        /// Reverses landscapeMethod: clears isRight so the rotated layout can be built again,
        /// unrotates the browser, shows the navigation bar and puts the browser back at full size
        /// with a top-centred 30 by 30 indicator in MainLayout.
        /// </summary>
        private void VerticalButton_OnClicked(object sender, EventArgs e)
        {
            isRight = false;
            browser.Rotation = 0;
            indicator.IsVisible = true;
            NavigationPage.SetHasNavigationBar(this, true);

            landRelativeLayout.Children.Remove(browser);
            landRelativeLayout.Children.Remove(indicator);
            MainLayout.Children.Add(browser,
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height;
                })
            );

            MainLayout.Children.Add(indicator,
                Constraint.RelativeToParent(parent =>
                {
                    return parent.Width / 2 - 15;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 15;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 30;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 30;
                })
            );

            // The indicator stays visible until the browser's next "loaded" message hides it.
            indicator.IsVisible = true;

            // The rotated arrow, title and button stay in landRelativeLayout, which simply stops
            // being the page content.
            Content = MainLayout;

           
        }

    }
}
