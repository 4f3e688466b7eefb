/*
 * Shows a guide page while a door lock enrolls a new fingerprint, password or card user, then
 * moves on once the lock reports the new user. The constructor picks the title and an image-name
 * suffix from the uid type, then stacks six guide images; only the fourth and sixth use the
 * suffix. OnAppearing subscribes to the device's createUserQuery attribute and OnDisappearing
 * unsubscribes it, so the listener is live only while the page is shown. The callback refreshes
 * the device's users, parses the reported value and pushes LHAddDoorSuccessPage, passing
 * CallBackAction along.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LHAbstractLogic;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHAddDoorUserPage : LHBaseRootPage
    {
        LHDeviceDoor curDevice;
        LHUidType uidType;
        int space;
        Action<LHLockUserData> CallBackAction;

        public LHAddDoorUserPage(LHDeviceDoor device, LHUidType uidType, Action<LHLockUserData> action = null)
        {
            // Set before the layout is built, since it drives both the stack spacing and its
            // padding.
            space = 15;
            InitializeComponent();
            curDevice = device;
            CallBackAction = action;
            this.uidType = uidType;

            // Suffix for the guide image names; any uid type other than Fingerprint or Password is
            // treated as a card.
            var ext = "";
            if (uidType == LHUidType.Fingerprint)
            {
                Title = LHDeviceResources.Lock_Add_Fingerprint;
                ext = "_finger";
            }
            else if (uidType == LHUidType.Password)
            {
                Title = LHDeviceResources.Lock_Add_Password;
                ext = "_password";
            }
            else
            {
                Title = LHDeviceResources.Lock_Add_Card;
                ext = "_card";
            }

            var mainStackLayout = new StackLayout
            {
                Spacing = this.space,
                Padding = new Thickness(this.space, this.space)
            };

            for (int i = 1; i <= 3; i++)
            {
                mainStackLayout.Children.Add(GenGuideImage(i));
            }
            // With ext "_finger" this loads lock_guide4_finger.png, while images 1 to 3 and 5 are
            // shared by all types.
            mainStackLayout.Children.Add(GenGuideImage(4, ext));

            mainStackLayout.Children.Add(GenGuideImage(5));
            mainStackLayout.Children.Add(GenGuideImage(6, ext));

            //scroll view
            this.Content = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                Content = mainStackLayout
            };
        }

        /// <summary>
        /// Builds the file name as "lock_guide" + index + suffix + ".png", so index 6 with "_card"
        /// gives lock_guide6_card.png.
        /// </summary>
        LHImage GenGuideImage(int index, string strType = "")
        {
            var image = new LHImage
            {
                Aspect = Aspect.AspectFit,
                WidthRequest = 200,
                HeightRequest = 120,
                Source = LHFetchImageFIle.FetchImageFromFile("lock_guide" + index + strType + ".png")
            };
            return image;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SubscribeDoorAdd();
        }

        void SubscribeDoorAdd()
        {
            curDevice.SubscribeAttrV2(new List<string>() { curDevice.createUserQuery }, (rst) =>
            {
                // Users are refreshed on every notification, even when the value is missing or
                // does not match the pattern below.
                curDevice.UpdateUsers();
                rst.TryGetValue("value", out object value);
                if (value != null)
                {
                    var message = value.ToString();
                    // Takes the first "[a,b]" pair of digits in the message: for "[7,131073]"
                    // userId is "7" and uidStr is "131073".
                    var regex = new Regex(@"\[(\d+),(\d+)\]");
                    var matchCollection = regex.Matches(message);
                    if (matchCollection != null && matchCollection.Count > 0)
                    {
                        var groups = matchCollection[0].Groups;

                        string userId = groups[1].Value;
                        string uidStr = groups[2].Value;
                        long value32 = long.Parse(uidStr);
                        // The uid type is the uid divided by 0x10000 (65536) in integer division:
                        // 131073 / 65536 = 2, which is cast to LHUidType.
                        var type = (LHUidType)(int)(value32 / 0x10000);

                        Navigation.PushAsync(new LHAddDoorSuccessPage(curDevice, type, Int32.Parse(userId), uidStr, CallBackAction));
                    }
                }
            }, 0);
        }

        void UnSubscribeDoorAdd()
        {
            curDevice.UnsubscribeAttr(new List<string>() { curDevice.createUserQuery });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            UnSubscribeDoorAdd();
        }
    }
}
