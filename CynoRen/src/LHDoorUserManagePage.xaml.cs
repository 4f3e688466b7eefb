/*
 * Shows the door lock users of one device for a single credential kind (fingerprint, password or
 * card), with pull-to-refresh, an add button and a per-user menu for rename and delete. The
 * constructor wires the list view and toolbar to a view model that loads and changes the users.
 * Tapping a user stores it in curUser, which the later rename and delete actions read. Actions
 * switch on the list's refreshing state or a loading tip before calling the view model. The view
 * model is given this page, and StopRefresh is public.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHDoorUserManagePage : LHBaseRootPage
    {
        LHDoorUserManageViewModel viewModel;
        LHBottomPopMenu popMenu;
        LHDoorUserInfo curUser;
        LHAbstractLogic.LHDeviceDoor curDevice;
        LHUidType uidType;

        public LHDoorUserManagePage(LHDeviceDoor device, LHUserType userType , LHUidType uidType)
        {
            InitializeComponent();
            curDevice = device;
            this.uidType = uidType;
            // On iOS the list stays in the XAML layout with its height set to 64 less than the
            // screen height; on other platforms the list becomes the whole page content.
            if (Device.RuntimePlatform == Device.iOS)
                DoorUserListView.HeightRequest = BelroTorConstants.ScreenHeight - 64;
            else
                Content = DoorUserListView;
            BindingContext = viewModel = new LHDoorUserManageViewModel(this, device, userType, uidType);

            string defaultImg = "";
            if (uidType == LHUidType.Fingerprint)
                defaultImg = "lock_finger_blank.png";
            else if (uidType == LHUidType.Password)
                defaultImg = "lock_password_blank.png";
            else
                defaultImg = "lock_card_blank.png";

            // Android gets the bare file name and other platforms get an "Images/" prefix, so a
            // password list on iOS uses "Images/lock_password_blank.png".
            DoorUserListView.DefaultBlankImg = Device.RuntimePlatform == Device.Android ? defaultImg : "Images/" + defaultImg;
            DoorUserListView.RefreshAction = OnRefresh;
            DoorUserListView.CanPullToRefresh = true;

            var item = new LHBaseRootToolBarItem();
            item.IconName = "dh_add.png";
            item.ClickAction = AddDoorUser;
            item.ItemColor = BelroTorConstants.BackgroundBlueColor;
            BarItems.Add(item);

            // The first load starts with the refreshing indicator already shown.
            DoorUserListView.IsRefreshing = true;
            viewModel.Refresh();
        }

        public async void OnRefresh()
        {
            // The view model reloads after a fixed two-second delay that follows the UpdateUsers
            // call, not after any completion signal from it.
            curDevice.UpdateUsers();
            DoorUserListView.IsRefreshing = true;
            await Task.Delay(2000);
            viewModel.Refresh();
        }

        public void StopRefresh()
        {
            DoorUserListView.StopRefresh();
        }

        void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            // When the selected item is not a door user, the sender cell's Identify is matched
            // against UserId in the view model's TempList; with no match curUser stays null.
            curUser = e.SelectedItem as LHDoorUserInfo;
            if (curUser == null)
            {
                var cell = sender as LHTextActionCell;
                curUser = viewModel.TempList.Find(obj => { return obj.UserId == cell.Identify; });
            }

            List<LHBottomPopDataSource> list = new List<LHBottomPopDataSource>();
            var item1 = new LHBottomPopDataSource();
            item1.Title = BelroTorLangCode.Instance.rename;
            item1.IconName = "peizhi_ed.png";
            item1.ClickAction = async () =>
            {
                await popMenu.Close();
                await LHTipsWithAction.instance.ShowTipsWithInput(BelroTorLangCode.Instance.rename, "",
                    RenameDoorUser, null, null, null, curUser?.UserName);

            };
            list.Add(item1);

            var item2 = new LHBottomPopDataSource();
            item2.Title = BelroTorLangCode.Instance.delete;
            item2.IconName = "peizhi_del.png";
            item2.ClickAction = async () =>
            {
                await popMenu.Close();
                DeleteDoorUser();
            };
            list.Add(item2);

            // The menu title is the tapped user's name, or null when no user was found.
            popMenu = new LHBottomPopMenu(curUser?.UserName, list);
            popMenu.Show();
        }

        void AddDoorUser()
        {
            // When the add page returns a new user, the list shows refreshing and the view model
            // adds that user.
            Navigation.PushAsync(new LHAddDoorUserPage(curDevice, uidType,  (doorUser) =>
            {
                DoorUserListView.IsRefreshing = true;
                viewModel.AddLockUser(doorUser);
            }));
        }

        async void RenameDoorUser(string newName)
        {
            // An unchanged or blank name returns before the loading tip is shown.
            if (curUser.UserName.Equals(newName) || string.IsNullOrWhiteSpace(newName))
                return;
            
            await LHTips.instance.ShowLoading();
            viewModel.Rename(curUser.UserId, newName);
        }

        async void DeleteDoorUser()
        {
            await LHTips.instance.ShowLoading();
            // A null id is passed when no user was found.
            viewModel.Delete(curUser?.UserId);
        }
    }
}
