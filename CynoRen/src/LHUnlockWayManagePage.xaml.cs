/*
 * Holds the door device given at construction. When one of three cells is tapped, it pushes a user
 * management page for that device, for normal users and the matching unlock type: fingerprint,
 * password or card.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHUnlockWayManagePage : LHBaseRootPage
    {
        /// <summary>
        /// Set only by the constructor; each tap handler passes this same device on to the next
        /// page.
        /// </summary>
        LHDeviceDoor curDevice = null;
        public LHUnlockWayManagePage(LHDeviceDoor device)
        {
            InitializeComponent();
            curDevice = device;
            Title = LHDeviceResources.Unlock_Open_Manage;
        }

        void FingerCell_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new LHDoorUserManagePage(curDevice, LHUserType.Normal, LHUidType.Fingerprint));
        }

        void PasswordCell_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new LHDoorUserManagePage(curDevice, LHUserType.Normal, LHUidType.Password));
        }

        void CardCell_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new LHDoorUserManagePage(curDevice, LHUserType.Normal, LHUidType.Card));
        }
    }
}
