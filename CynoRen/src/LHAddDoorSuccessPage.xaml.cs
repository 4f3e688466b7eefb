/*
 * Confirms a newly added door lock credential and lets the user name it before it is saved to the
 * lock. The constructor stores the device, credential type, user id and user type, then
 * BuildSubView fills a three-by-three grid of preset names, and each cell adds its check image to
 * ImagesList in build order, so list positions match name indices. Tapping a cell moves the check
 * mark to it and copies its name into NameEntry. The save handler sends whatever NameEntry holds
 * to LHDoorLockMangement.AddLockUser and, on success, leaves the page and reports the new user
 * through the optional callback.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHAddDoorSuccessPage : LHBaseRootPage
	{
        private LHUidType uidType;
        /// <summary>
        /// Check images in creation order; entry i belongs to NamesList[i], which the tap handler
        /// relies on to show exactly one mark.
        /// </summary>
        private List<BelroTor.LHImage> ImagesList;
        private List<string> NamesList;
        private string userId;
        private int userType;
        private LHDeviceDoor curDevice;
        private Action<LHLockUserData> CallbackAction;
        /// <summary>
        /// Number of cells per grid row; used both to compute cell indices and to skip the divider
        /// after a row's last cell.
        /// </summary>
        private int nameRowCnt = 3;
        public LHAddDoorSuccessPage(LHDeviceDoor device, LHUidType type, int userType, string uId, Action<LHLockUserData> action = null)
        {
            InitializeComponent();
            uidType = type;
            userId = uId;
            CallbackAction = action;
            this.userType = userType;
            Title = LHDeviceResources.Lock_Add_Success;
            curDevice = device;
            // The nine names fill the three rows of three cells built below; GenCommonStackLayout
            // indexes this list directly, so fewer than nine entries would throw during layout.
            NamesList = new List<string>() {
            LHDeviceResources.Lock_Name_Dad,
            LHDeviceResources.Lock_Name_Mom,
            LHDeviceResources.Lock_Name_Grandfather,
            LHDeviceResources.Lock_Name_Grandmother,
            LHDeviceResources.Lock_Name_Grandpa,
            LHDeviceResources.Lock_Name_Grandma,
            LHDeviceResources.Lock_Name_Son,
            LHDeviceResources.Lock_Name_Daughter,
            LHDeviceResources.Lock_Name_Other,

            };
            // Must exist before BuildSubView runs, because every cell adds its image to it.
            ImagesList = new List<BelroTor.LHImage>();
            BuildSubView();
        }

        private void BuildSubView()
        {
            SaveBtn.Text = BelroTorLangCode.Instance.save;
            // Only these three credential types set the heading text; any other type leaves
            // NamingLabel unchanged.
            if (uidType == LHUidType.Fingerprint)
            {
                NamingLabel.Text = LHDeviceResources.Lock_Add_Fingerprint;
            }
            else if (uidType == LHUidType.Password)
            {
                NamingLabel.Text = LHDeviceResources.Lock_Add_Password;
            }
            else if (uidType == LHUidType.Card)
            {
                NamingLabel.Text = LHDeviceResources.Lock_Add_Card;
            }
            // Three rows, with a one-unit gray line between each pair.
            NameListSl.Children.Add(GenRowStackLayout(0));
            NameListSl.Children.Add(new BelroTor.LHBoxView() { BackgroundColor = BelroTorConstants.BackgroundGrayColor, HeightRequest = 1 });
            NameListSl.Children.Add(GenRowStackLayout(1));
            NameListSl.Children.Add(new BelroTor.LHBoxView() { BackgroundColor = BelroTorConstants.BackgroundGrayColor, HeightRequest = 1 });
            NameListSl.Children.Add(GenRowStackLayout(2));
        }


        StackLayout GenRowStackLayout(int row)
        {
            StackLayout StackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50,
                Spacing = 0,
                WidthRequest = BelroTorConstants.ScreenWidth / 3
            };
            // A row's cell indices run from row*3 to row*3+2, so row 1 gives names 3, 4 and 5.
            StackLayout.Children.Add(GenCommonStackLayout(row * nameRowCnt));
            StackLayout.Children.Add(GenCommonStackLayout(row * nameRowCnt +1));
            StackLayout.Children.Add(GenCommonStackLayout(row * nameRowCnt +2));
            return StackLayout;
        }

        StackLayout GenCommonStackLayout(Int32 index)
        {
            BelroTor.LHLabel textButton = new BelroTor.LHLabel()
            {
                Text = NamesList?[index],
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = BelroTorConstants.LHHardBlackColor
            };

            // The check mark starts visible only on the first cell, index 0, before any tap.
            BelroTor.LHImage imageButton = new BelroTor.LHImage()
            {
                UpdateImageWithResource = "bz_5.png",
                HeightRequest = 20,
                WidthRequest = 20,
                IsVisible = index == 0,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            StackLayout tempStackLayout = new StackLayout()
            {
                Padding = new Thickness(20,0,0,0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = {textButton, imageButton }
            };
            // Added in creation order, so this image's position in the list equals index.
            ImagesList.Add(imageButton);
            StackLayout returnStackLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50,
                Spacing = 0,
                WidthRequest = BelroTorConstants.ScreenWidth / 3,
                Children = { tempStackLayout }
            };
            // Adds a vertical divider to every cell except the last in its row: index 2 gives
            // (2+1)%3 = 0, so it gets no divider, while index 4 gives 5%3 = 2 and gets one.
            if((index+1) % nameRowCnt != 0)
            {
                returnStackLayout.Children.Add(new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Children =
                    {
                        new BelroTor.LHBoxView()
                        {
                            WidthRequest = 1,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            BackgroundColor = BelroTorConstants.BackgroundGrayColor
                        }
                    }
                });
            }

            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // The handler captures this cell's index, hides every other check mark and puts this
            // name into the entry, where the user can still edit it before saving.
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                for(int index_temp = 0; index_temp < ImagesList.Count; ++ index_temp)
                {
                    ImagesList[index_temp].IsVisible = (index == index_temp);
                }
                NameEntry.Text = NamesList[index];
            };
            returnStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            return returnStackLayout;
        }

        async void SaveBtn_Clicked(object sender, EventArgs e)
        {
            // The loading indicator stays up until AddLockUser calls back, where OnClose dismisses
            // it in both outcomes.
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.saving);
            LHDoorLockMangement.AddLockUser(async (exp) =>
            {
                await LHTips.instance.OnClose();
                // On failure the page stays open and the exception's message is shown as is.
                if(exp != null)
                {
                    await LHTips.instance.ShowFailed(exp.Message);
                }
                else
                {
                    OnBack();
                    isPoped_Android = false;
                    OnBack();
                    // The callback receives the entry's current text with the id and type passed
                    // to the constructor.
                    LHLockUserData newUserData = new LHLockUserData()
                    {
                        UserName = NameEntry?.Text,
                        UserId = userId,
                        UserType = userType
                    };
                    // The callback is optional; with none given, a successful save only leaves the
                    // page.
                    CallbackAction?.Invoke(newUserData);
                }
            }, curDevice.did, userId, userType, NameEntry?.Text);
        }
    }
}
