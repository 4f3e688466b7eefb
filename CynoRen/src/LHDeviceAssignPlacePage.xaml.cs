/*
 * Lets the user place a device either directly in a home or in one of that home's rooms, with one
 * checkable cell for each place. The constructor resolves the home, adds a confirm toolbar item
 * and builds the cells. Taps go through cellChecked, which moves the check icon and records the
 * choice in checkedRoom, where null means the home itself. Saving sends the choice to the server.
 * Only on success does it mirror the move in the cached home and room device lists, using the
 * position that GetPreLoc captured before the request.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;
using System.Linq;
using LorlaRia;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHDeviceAssignPlacePage : LHBaseRootPage
    {
        /// <summary>
        /// The home whose rooms are listed and updated; the order of its Rooms defines the
        /// positions that GetPreLoc returns.
        /// </summary>
        LHHome primaryHome;
        /// <summary>
        /// The current selection: a room, or null when the home itself is selected.
        /// </summary>
        LHRoom checkedRoom;
        bool isNewAdded;
        LHDeviceBase currentDevice;
        /// <summary>
        /// Every cell built, home first, so cellChecked can reset all check icons in one pass.
        /// </summary>
        List<LHTextActionCell> cells;

        public LHDeviceAssignPlacePage(LHDeviceBase device, bool isNewAdded = false, LHHome posi = null)
        {
            InitializeComponent();
            this.isNewAdded = isNewAdded;
            this.currentDevice = device;


            primaryHome = posi;

            if (primaryHome == null)
            {
                // Get primary
                primaryHome = LHPositionCache.GetPrimaryHome();
            }
            else
            {
                // A passed-in home gets the Rooms of the cached home with the same PositionId.
                // With no match it keeps its own rooms, and with several matches the last one
                // wins.
                List<LHHome> homes = LHPositionCache.GetHomeListCache();
                for (int i = 0; homes != null && i < homes.Count; i++)
                {
                    if (homes[i].PositionId == primaryHome.PositionId)
                    {
                        primaryHome.Rooms = homes[i].Rooms;
                    }
                }
            }

            // buildSubView must run after the home is resolved, because it reads the home's rooms
            // and device lists.
            LHBaseRootToolBarItem toolBarItem = new LHBaseRootToolBarItem();
            toolBarItem.Title = BelroTorLangCode.Instance.Confirm;

            toolBarItem.ClickAction = this.OnSaveBtnClicked;
            this.BarItems.Add(toolBarItem);
            buildSubView();
        }


        /// <summary>
        /// For a newly added device, back shows a tip instead of calling base.OnBack, so the page
        /// is not left this way.
        /// </summary>
        public override async void OnBack()
        {
            if (isNewAdded)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.Home_Assign_Device_Tip);
            }
            else
            {
                base.OnBack();
            }
        }


        private void buildSubView()
        {
            cells = new List<LHTextActionCell>();
            // The check mark starts on the home when the home lists the device, otherwise on the
            // room that lists it. checkedRoom stays null when no place lists the device, so saving
            // then targets the home.
            bool homeIsSelected = primaryHome.DeviceIds.Contains(currentDevice.did);

            LHTextActionCell primaypositionCell = new LHTextActionCell() { Title = primaryHome.Name, Identify = primaryHome.HomeId, Icon = primaryHome.IconName };

            if (homeIsSelected) { primaypositionCell.ActionIcon = "ld_0.png"; this.checkedRoom = null; }
            else { primaypositionCell.ActionIcon = "placeholder.png"; }

            primaypositionCell.Clicked += ((sender, e) =>
            {
                this.cellChecked(primaryHome);
            });
            primaypositionCell.Tapped += ((sender, e) =>
            {
                this.cellChecked(primaryHome);
            });
            AssignSection.Add(primaypositionCell);
            cells.Add(primaypositionCell);

            foreach (LHRoom room in primaryHome.Rooms)
            {

                LHMenuData assignPositionData = new LHMenuData();
                assignPositionData.Title = room.Name;
                bool deviceHasSelected = room.DeviceIds.Contains(currentDevice.did);

                LHTextActionCell positionCell = new LHTextActionCell() { Icon = room.IconName, Identify = room.RoomId, Title = room.Name };
                // If several rooms list the device, each gets the check icon and the last one
                // becomes checkedRoom.
                if (deviceHasSelected) { positionCell.ActionIcon = "ld_0.png"; this.checkedRoom = room; }
                else { positionCell.ActionIcon = "placeholder.png"; }
                positionCell.Tapped += ((sender, e) =>
                {
                    this.cellChecked(room);
                });

                positionCell.Clicked += ((sender, e) =>
                {
                    this.cellChecked(room);
                });
                AssignSection.Add(positionCell);
                cells.Add(positionCell);
            }
            // Applied only once all cells are in the section.
            this.SettingCellRankByTableSection(AssignSection);
        }

        private async void OnSaveBtnClicked()
        {
            // The place sent is the checked room's id with type "room", otherwise the home's id
            // with type "home".
            String placeId = "";
            String placeType = "";
            if (this.checkedRoom != null)
            {
                placeId = checkedRoom.RoomId;
                placeType = "room";
            }
            else
            {
                placeId = primaryHome.HomeId;
                placeType = "home";
            }

            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.setting);

            // Captured before the request so UpdateDeviceLoc knows where the device sat in the
            // local lists before the move.
            int preLoc = GetPreLoc();
            LHPositionRequestManager.ChangeDevicePosition(currentDevice.did, placeId, placeType, async delegate (Exception error)
            {
                // On success, the local lists are updated first, then the main page is told to
                // refresh, the home cache is refetched with an empty callback, and this page is
                // popped. On failure the page stays open and shows a failure tip.
                if (error == null)
                {
                    await LHTips.instance.OnClose();
                    UpdateDeviceLoc(preLoc);
                    MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
                    LHPositionCache.FetchHomesForCache(delegate (List<LHHome> obj)
                    {

                    });
                    await this.Navigation.PopAsync();
                }
                else
                {
                    //修改失败
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed);
                }

            });
        }

        /// <summary>
        /// Moves the device id between cached lists without waiting for the refetch. Example: a
        /// device in Rooms[2] gives preLoc 3. Choosing Rooms[0] adds the id to Rooms[0] and removes
        /// it from Rooms[2]; choosing the home adds it to the home list and removes it from
        /// Rooms[2].
        /// </summary>
        private void UpdateDeviceLoc(int preLoc)
        {
            if (primaryHome == null)
            {
                return;
            }
            if (this.checkedRoom != null && this.checkedRoom.DeviceIds != null)
            {
                // Nothing changes when the chosen room already lists the device or is the room at
                // preLoc.
                if (!checkedRoom.DeviceIds.Contains(currentDevice.did))
                {
                    if (preLoc > 0 && this.checkedRoom.Equals(primaryHome.Rooms[preLoc - 1]))
                    {
                        
                    }
                    else
                    {
                         
                        this.checkedRoom.DeviceIds.Add(currentDevice.did);

                        if (preLoc == 0)
                        {
                            primaryHome.DeviceIds.Remove(currentDevice.did);
                        }
                        else if( preLoc > 0 && (preLoc - 1) < primaryHome.Rooms.Count)
                        {
                            primaryHome.Rooms[preLoc - 1].DeviceIds.Remove(currentDevice.did);
                        }
                    }
                }
            }
            else
            {
                // Adds the id to the home unless it was already there (preLoc 0). This includes
                // preLoc -1, where no place listed the device.
                if (preLoc != 0)
                {
                    primaryHome.DeviceIds.Add(currentDevice.did);

                    
                }

                // The range check keeps preLoc from indexing past Rooms.
                if (preLoc > 0 && (preLoc - 1) < primaryHome.Rooms.Count)
                {
                    primaryHome.Rooms[preLoc - 1].DeviceIds.Remove(currentDevice.did);
                }
            }
        }

        /// <summary>
        /// Returns 0 when the home lists the device, 1 plus the index when a room does, and -1 when
        /// none does. Example: found in Rooms[1] gives 2. The loop does not stop early, so with
        /// duplicates the last room wins.
        /// </summary>
        private int GetPreLoc()
        {
            int loc = -1;
            if (primaryHome.DeviceIds.Contains(currentDevice.did))
            {
                loc = 0;
            }
            else
            {
                for (int i = 0; i < primaryHome.Rooms.Count; i++)
                {
                    if (primaryHome.Rooms[i].DeviceIds.Contains(currentDevice.did))
                    {
                        loc = 1 + i;
                    }
                }
            }

            return loc;
        }

        /// <summary>
        /// Takes an LHRoom or, otherwise, treats the argument as the LHHome. The check icon goes on
        /// every cell whose Identify equals the chosen id and is cleared on all others.
        /// </summary>
        private void cellChecked(Object place)
        {
            if (place is LHRoom)
            {
                foreach (LHTextActionCell cell in cells)
                {
                    if (cell.Identify == (place as LHRoom).RoomId)
                    {
                        cell.ActionIcon = "ld_0.png";
                    }
                    else
                    {
                        cell.ActionIcon = "placeholder.png";
                    }
                }
                this.checkedRoom = place as LHRoom;
            }
            else
            {
                this.checkedRoom = null;
                foreach (LHTextActionCell cell in cells)
                {
                    if (cell.Identify == (place as LHHome).HomeId)
                    {
                        cell.ActionIcon = "ld_0.png";
                    }
                    else
                    {
                        cell.ActionIcon = "placeholder.png";
                    }
                }
            }
            // Redraws the table so the icon changes show; does nothing if no reload action is set.
            this.PlaceTable.ReloadTable?.Invoke();
        }
    }
}
