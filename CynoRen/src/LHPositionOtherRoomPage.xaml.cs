/*
 * A page for picking devices from a home or room other than the one it was opened with. The
 * constructor stores that position and creates a view model that holds a reference back to the
 * page. It then builds the toolbar title, the tip label and a menu of the current position's home
 * and rooms, leaving out the current position itself. The first remaining entry is preselected and
 * its data is loaded. Row taps toggle a device's checked state in the view model, menu choices
 * reload the data for the chosen position, and Confirm hands off to the view model's ConfirmData.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHPositionOtherRoomPage : LHBaseRootPage
    {
        //外面调用这个类的地方添加一个这个方法的实现，用来处理传出的被选中的设备的d_id
        public System.Action<List<string>, bool> SelectedDidsAction;
        LHPositionOtherRoomViewModel viewModel;
        public LHPosition currentPosition;
        LHTopOneRowMenuPopup roomMenuPopup;
        public LHPosition prePos = null;
        List<LHPosition> posiList;
        List<LHMenuData> roomMenuItems;
        public LHPositionOtherRoomPage(LHPosition position)
        {
            InitializeComponent();
            currentPosition = position;
            // The view model must exist before BuildSubView runs, because the tip text reads its
            // PositionName.
            BindingContext = viewModel = new LHPositionOtherRoomViewModel(this);
            // The list is created here because BuildRoomMenuData, called from BuildSubView,
            // appends to it.
            posiList = new List<LHPosition>();
            BuildSubView();
        }

        void BuildSubView()
        {
            // TitleItem is created first because BuildRoomMenuData later sets its Title. Tapping
            // the title opens the room menu.
            TitleItem = new LHBaseRootToolBarItem();
            TitleItem.ClickAction = () =>
            {
                ShowRoomSelectMenu();
            };
            TitleItem.IconName = "nav_1.png";
            confirmBtn.Text = BelroTorLangCode.Instance.Confirm;
            confirmBtn.BackgroundColor = BelroTorConstants.BackgroundBlueColor;

            FormattedString tipStr = new FormattedString();
            tipStr.Spans.Add(new Span()
            {
                Text = LHDeviceResources.Device_Virtual_OtherPosition_Tips + "“",
                ForegroundColor = BelroTorConstants.LHHardBlackColor
            });
            tipStr.Spans.Add(new Span()
            {
                Text = this.viewModel.PositionName,
                ForegroundColor = BelroTorConstants.BackgroundBlueColor
            });
            tipStr.Spans.Add(new Span()
            {
                Text = "”",
                ForegroundColor = BelroTorConstants.LHHardBlackColor
            });
            labTips.FormattedText = tipStr;

            BuildRoomMenuData();

            // This runs after BuildRoomMenuData so that prePos already holds the preselected
            // position.
            this.viewModel.RebuildData(this.prePos);
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The cast assumes the list's items are LHVirtualDeviceChecked. The view model toggles
            // the matching device by its Identify.
            LHVirtualDeviceChecked item = (LHVirtualDeviceChecked)e.SelectedItem;

            viewModel.CheckedSensor(item.Identify);
        }

        void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            LHBaseCell cell = (LHBaseCell)e.SelectedItem;

            viewModel.CheckedSensor(cell.Identify);
        }

        void ShowRoomSelectMenu()
        {
            foreach (var m in this.roomMenuItems)
            {
                // Only the entry whose Identify equals prePos's PositionId is marked checked. If
                // prePos is null, none are.
                m.IsChecked = (this.prePos?.PositionId == m.Identify);
            }

            // The height is 50 per entry, so four entries give 200. The second argument is the
            // screen height minus this page's height minus 20.
            roomMenuPopup = new LHTopOneRowMenuPopup(this.roomMenuItems.Count * 50, BelroTorConstants.ScreenHeight - this.Height - 20);
            roomMenuPopup.ConfirmAction = RoomMenuSwitch;
            roomMenuPopup.PlainDataSource = this.roomMenuItems;

            roomMenuPopup.Show();
        }

        private LHHome GetCurrentHome()
        {
            var homes = LHPositionCache.GetHomeListCache();
            foreach (var h in homes)
            {
                // The current position may be a home or one of its rooms. In either case the
                // enclosing home is returned. If no home matches, the primary home is used.
                if (this.currentPosition?.PositionId == h.HomeId)
                {
                    return h;
                }
                foreach (var r in h.Rooms)
                {
                    if (this.currentPosition?.PositionId == r.RoomId)
                    {
                        return h;
                    }
                }
            }

            return LHPositionCache.GetPrimaryHome();
        }

        void BuildRoomMenuData()
        {
            var primaryHome = GetCurrentHome();
            if (primaryHome == null)
            {
                return;
            }            

            // roomMenuItems and posiList are filled in step with the same ids, so each menu entry
            // has a matching position. For example, a home H with rooms R1 and R2, opened on R1,
            // gives the menu [H, R2] and preselects H.
            this.roomMenuItems = new List<LHMenuData>();
            var currentHomeMenuItem = new LHMenuData() { Title = primaryHome.Name, Identify = primaryHome.HomeId };
            this.roomMenuItems.Add(currentHomeMenuItem);
            this.posiList.Add(primaryHome);
            foreach (var r in primaryHome.Rooms)
            {
                var roomMenuItem = new LHMenuData() { Title = r.Name, Identify = r.RoomId };
                this.roomMenuItems.Add(roomMenuItem);
                this.posiList.Add(r);
            }

            //防止选中的是当前位置
            this.roomMenuItems.RemoveAll(obj => obj.Identify == this.currentPosition?.PositionId);
            this.posiList.RemoveAll(obj => obj.PositionId == this.currentPosition?.PositionId);

            if (this.posiList.Count > 0)
            {
                this.prePos = this.posiList[0];
            }

            TitleItem.Title = prePos?.Name;
        }

        void RoomMenuSwitch(LHMenuData data)
        {
            this.TitleItem.Title = data.Title;
            // Find returns the position whose id matches the chosen menu entry. Filtering both
            // lists by the same id keeps each menu choice matched to a position.
            this.prePos = this.posiList.Find(obj => obj.PositionId == data.Identify);

            this.viewModel.RebuildData(this.prePos);

            // The updated title is passed to ReloadTitleItem when a handler is attached.
            this.ReloadTitleItem?.Invoke(this.TitleItem);
        }

        void Confirm_Clicked(object sender, System.EventArgs e)
        {
            viewModel.ConfirmData();
        }
    }
}
