/*
 * Lets the user browse services by home or room and mark them to add or remove, then hands the
 * combined chosen list back through SaveSelectedServiceAction. The constructor fixes the primary
 * home, lays a title tab over the service list and loads that home's services. Tapping the title
 * opens a two-column popup: the left column switches homes and rebuilds the right column, and
 * confirming a right-column entry sets the title and refetches services for that home or room id.
 * The select* fields carry the selection between these handlers.
 */
using System.Collections.Generic;
using System;
using LHAbstractLogic;

using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
	public partial class LHWatchEditPage : LHBaseRootPage
	{
		LHWatchEditPageViewModel viewModel;
		public Action<List<LHBaseService>> SaveSelectedServiceAction;
		public List<LHBaseService> HadChosenServicelist;

		public string selectHomeName;
		public string selectRoomName;
		public string selectTitleName;
		public bool selectIsRoom;
		public LHRoom choose;
		public LHHome selectHome;

		LHTabView titleMenu;

		LHTopTwoRowMenuPopup roomMenu;
		List<LHMenuData> homeMenuItems;
		List<LHMenuData> roomMenuItems;

		public string selectAreaID;

		public LHWatchEditPage(List<LHBaseService> selectedService)
		{
			this.InitializeComponent();
			this.Title = PrisalinResources.Watch_Setting_AddService;

			// Falls back to an empty list, so the view model never receives null when the caller
			// passes none.
			this.HadChosenServicelist = new List<LHBaseService>();
			if (selectedService != null)
			{
				this.HadChosenServicelist = selectedService;
			}

			BindingContext = viewModel = new LHWatchEditPageViewModel(this,this.HadChosenServicelist);
			this.initMenuChoice();

			this.BuildSubViews();
			// Runs after BuildSubViews, which sets selectHome to the primary home, so the first
			// load is for the whole primary home.
			viewModel.FetchServiceByPositionId(selectHome.HomeId);
		}

		private void BuildSubViews()
		{
			LHBaseToolBarItem dispatchTab = new LHBaseToolBarItem();
			dispatchTab.Title = PrisalinResources.save;
			dispatchTab.ClickAction = OnDone;
			this.BarItems.Add(dispatchTab);

			//Room management
			string displayHomename = LHPositionCache.GetPrimaryPostion()?.Name;
			selectHome = LHPositionCache.GetPrimaryHome();
			var titleItems = new List<string>();
			titleItems.Add(displayHomename);
			var titleActions = new List<Action>();
			titleActions.Add(this.showRoomSelectMenu);
			titleMenu = new LHTabView(titleItems, titleActions);
			titleMenu.HorizontalOptions = LayoutOptions.CenterAndExpand;
			// The title tab spans the screen width at the top; the service list below starts at
			// ControlHeight and fills the rest up to Max_Y.
			AbsoluteLayout.SetLayoutBounds(titleMenu, new Rectangle(0, 0, BelroTorConstants.ScreenWidth, LHTabView.ControlHeight));
			ContentCanvas.Children.Add(titleMenu);

			AbsoluteLayout.SetLayoutBounds(this.ServiceListView, new Rectangle(0, LHTabView.ControlHeight, BelroTorConstants.ScreenWidth, BelroTorConstants.Max_Y - LHTabView.ControlHeight));
			titleMenu.RedrawIndex(0, displayHomename);
		}

		private void initMenuChoice()
		{
			LHHome home = LHPositionCache.GetPrimaryHome();
			if (home == null) return;
			this.selectHome = this.selectHome ?? home;
		}

		private void showRoomSelectMenu()
		{
			// A new popup is built on each tap, and it must exist before buildMenuData runs,
			// because that method writes the popup's two sources.
			roomMenu = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + BelroTorConstants.ScreenHeight - this.Height - 20);
			roomMenu.LeftSwitchAction = homeMenuSwitch;
			roomMenu.ConfirmAction = chooseTargetRoom;
			roomMenu.CloseAction = titleMenu.CancelClicked;
			this.buildMenuData(selectHome,selectAreaID);
			roomMenu.Show();
			titleMenu.RedrawIndex(0, selectTitleName);
		}

		private void homeMenuSwitch(LHMenuData mH)
		{
			selectTitleName = "";
			selectHomeName = "";

			var homes = LHPositionCache.GetHomeListCache();
			if (homes == null) return;
			// Switching homes only rebuilds the menu columns; services are refetched only when a
			// right-column entry is confirmed.
			selectHome = homes.Find(obj => obj.HomeId.Equals(mH.Identify));
			selectHomeName = selectHome.Name;
			selectTitleName += this.selectHomeName;
			this.buildMenuData(selectHome,selectAreaID);
		}

		private void chooseTargetRoom(LHMenuData mR)
		{
			if (this.selectHome == null)
			{
				return;
			}

			selectAreaID = mR.Identify;
			// The right column's first entry carries the home id itself and means the whole home;
			// confirming room "Kitchen" in home "Flat" gives the title "Flat-Kitchen", while
			// confirming the home entry gives "Flat".
			if (mR.Identify.Equals(selectHome.HomeId))
			{
				selectIsRoom = false;
				selectTitleName = "";
				selectRoomName = selectHome.Name;
				selectTitleName += selectRoomName;
			}
			else
			{
				var targetRoom = selectHome.Rooms.Find(obj => obj.RoomId.Equals(mR.Identify));
				selectTitleName = selectHomeName;
				this.selectRoomName = "-" + targetRoom.Name;
				selectTitleName += selectRoomName;
				selectIsRoom = true;
				choose = targetRoom;
			}
			ReloadDatas(mR);
			titleMenu.RedrawIndex(0, selectTitleName);
		}

		private void buildMenuData(LHHome selectHome, String selectID)
		{
			if (selectHome == null)
			{
				return;
			}
			var homeList = LHPositionCache.GetHomeListCache();
			// If the cache is missing, the left list is already reset to empty but neither popup
			// source is updated.
			homeMenuItems = new List<LHMenuData>();

			if (homeList == null)
			{
				return;
			}
			foreach (var toAddHome in homeList)
			{
				LHMenuData menuItem = new LHMenuData();
				menuItem.IconName = toAddHome.IconName;
				menuItem.Title = toAddHome.Name;
				menuItem.IsChecked = selectHome.HomeId == toAddHome.HomeId;
				menuItem.Identify = toAddHome.HomeId;
				homeMenuItems.Add(menuItem);
			}
			// Fills the home name on first use, so the title starts with it.
			if (string.IsNullOrEmpty(selectHomeName))
			{
				selectHomeName = selectHome?.Name;
				selectTitleName += this.selectHomeName;
			}

			roomMenuItems = new List<LHMenuData>();
			// The home itself is the first right-column entry, checked when the area id equals the
			// home id; its rooms follow, each checked when its room id matches.
			LHMenuData temmenuItem = new LHMenuData();
			temmenuItem.Title = selectHome.Name;
			temmenuItem.IsChecked = selectHome.HomeId == selectID;
			temmenuItem.Identify = selectHome.HomeId;
			temmenuItem.IconName = selectHome.IconName;
			roomMenuItems.Add(temmenuItem);

			foreach (var item in selectHome.Rooms)
			{
				LHMenuData subMenuItem = new LHMenuData();
				subMenuItem.IconName = item.IconName;
				subMenuItem.Title = item.Name;
				subMenuItem.IsChecked = item.RoomId == selectID;
				subMenuItem.Identify = item.RoomId;
				roomMenuItems.Add(subMenuItem);
			}

			roomMenu.PlainLeftSource = homeMenuItems;
			roomMenu.PlainRightSource = roomMenuItems;
		}


		void OnDone()
		{

			// Newly picked services are appended to the already chosen list, and that combined
			// list goes to the callback before the page pops.
			foreach (var obj in viewModel.CurrentSelectedServiceList)
			{
				viewModel.HadChosenServiceList.Add(obj);
			}

			SaveSelectedServiceAction?.Invoke(viewModel.HadChosenServiceList);

			this.Navigation.PopAsync();
		}

		private void ReloadDatas(LHMenuData positionData)
		{
			viewModel.FetchServiceByPositionId(positionData.Identify);
		}


		void Handle_ButtonClicked(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
		{
			LHEditServiceCell cell = sender as LHEditServiceCell;
			// Type 1 removes and type 0 adds the cell's service under the current home id; any
			// other value does nothing.
			if (cell.EditBtnIconType == 1)
			{
				viewModel.RemoveCellClicked(cell.Identify, this.selectHome.HomeId);
			}
			else if (cell.EditBtnIconType == 0)
			{
				viewModel.AddCellClicked(cell.Identify, this.selectHome.HomeId);
			}
		}
	}
}
