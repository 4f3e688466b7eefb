/*
 * Shows a list of linkages, either for every position with a filter bar (no device passed) or
 * limited to the one device given to the constructor. The constructor wires the view model, header
 * and list callbacks. OnAppearing matches the passed area id against the cached homes and rooms,
 * falls back to the primary position, then refreshes once. The filter popup gets three select
 * groups from InitSelectMenu: location, device and execution type. Each group's confirm handler
 * stores rooms, appIds or categorys, then calls CofirmData, which queries with startCount/endCount
 * and rebuilds the filter description.
 */
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LHIFTCOM
{
	/// <summary>
	/// Linkages列表页
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHLinkageListPage : LHCustomNaviBarPage
	{
		/// <summary>
		/// Created in the constructor with a reference back to this page, before the header and sub
		/// views are built.
		/// </summary>
		public LHLinkageListViewModel viewModel;

		public LHDeviceBase currentDevice;

		public bool isShowing;

		/// <summary>
		/// Set in the constructor, on back press, when the area fallback runs, and when the primary
		/// position changes; OnAppearing clears it after its one-time refresh.
		/// </summary>
		bool isFirst;
		/// <summary>
		/// Last primary position id seen by RefreshOnBackground; a change makes it rebuild the
		/// default location filter instead of only refreshing.
		/// </summary>
		string tempPositionId = "";
		private LHLinkageSelectPopup linkagePopupPage;
		private LHDeviceBase device;

		/// <summary>
		/// Query window passed to every ChooseFilterLinkage call, starting at 0 to 20.
		/// </summary>
		public int startCount = 0;
		public int endCount = 20;

		/// <summary>
		/// 家庭菜单项列表
		/// </summary>
		public List<LHMenuData> homeMenuItems;

		/// <summary>
		/// 房间菜单项列表
		/// </summary>
		public List<LHMenuData> roomMenuItems;

		/// <summary>
		/// 主家庭
		/// </summary>
		public LHAbstractLogic.LHHome primaryHome;

		/// <summary>
		/// 选择的家庭
		/// </summary>
		public LHAbstractLogic.LHHome selectLHHome;

		/// <summary>
		/// 上个选择的家庭
		/// </summary>
		public LHAbstractLogic.LHHome preSeletHome;

		/// <summary>
		/// 选择的家庭id
		/// </summary>
		public string selectHomeID;

		/// <summary>
		/// 选择区域id
		/// </summary>
		public string selectAreaID;

		/// <summary>
		/// Rebuilt on every filter open, in the order location, device, execution type.
		/// </summary>
		List<LHLinkageSelectData> linkageSelectDatas; 

		#region Capability

		/// <summary>
		/// 设备类型菜单项列表
		/// </summary>
		public List<LHMenuData> deviceTypeMenuItems;

		/// <summary>
		/// 设备菜单项列表
		/// </summary>
		public List<LHMenuData> deviceMenuItems;

		/// <summary>
		/// 选择的设备类型
		/// </summary>
		public string selectDeviceType;

		/// <summary>
		/// 选择的设备名称
		/// </summary>
		public string selectDeviceName;

		/// <summary>
		/// Outer key is a device type; InitDeviceMenu reads the inner dictionary's values as device
		/// names.
		/// </summary>
		public Dictionary<string, Dictionary<string, string>> deviceTypeAndDevice;
		#endregion

		#region Action

		/// <summary>
		/// 执行菜单项列表
		/// </summary>
		public List<LHMenuData> thenTypeMenuItems;

		/// <summary>
		/// 选择的执行状态
		/// </summary>
		public string selectThenType = "0";

		/// <summary>
		/// Set when the chosen location is a room (InitDescView and ConfirmLocation).
		/// </summary>
		public string tempRoomId = "";
		#endregion

		#region 筛选区
		/// <summary>
		/// Current filter sent with each query; option is set only by ChangeChannels.
		/// </summary>
		public List<LHPositionItem> rooms = new List<LHPositionItem>();
		public List<string> categorys = new List<string>();
		public List<string> appIds = new List<string>();
		public string option = "";
		#endregion

		#region 筛选首页传入的数据
		/// <summary>
		/// Filter values kept between openings of the popup; InitSelectMenu builds its menus from
		/// tempSelectHome and tempSelectAreaId.
		/// </summary>
		public LHHome tempSelectHome;
		public string tempSelectHomeId = "";
		public string tempSelectAreaId = "";
		public List<LHPositionItem> tempRooms = new List<LHPositionItem>();
		public List<string> tempCategorys = new List<string>();
		public List<string> tempAppIds = new List<string>();
		public List<DescObj> filterDesc = new List<DescObj>();
		#endregion

		/// <summary>
		/// Three slots, filled in buildSubView only in list mode, so they stay null for a device
		/// page.
		/// </summary>
		public List<RelativeLayout> descLayout;
		public List<LHLabel> descLabel;
		/// <summary>
		/// Set to 1, 2 and 3 just before each select group's menu data is built.
		/// </summary>
		public int flag;

		/// <summary>
		/// 0:位置,1:设备,2:执行状态
		/// </summary>
		int curCommitType = 0;
		/// <summary>
		/// Written only through SetLoadMoreOk.
		/// </summary>
		bool loadMoreOk;

		/// <summary>
		/// A null device gives the full list page with the filter bar; a device gives a page
		/// showing only that device's linkages, with a Confirm button for adding one.
		/// </summary>
		public LHLinkageListPage(LHDeviceBase device = null)
		{
			InitializeComponent();
			currentDevice = device;
			BindingContext = viewModel = new LHLinkageListViewModel(this,currentDevice);
			this.device = device;
			AddHeader();
			LinkageListView.SectionHeaderHeight = 0;
			buildSubView();


			ContentCanvas.HeightRequest= BelroTorConstants.ScreenHeight - CustomBarHeight;
			ContentCanvas.WidthRequest= BelroTorConstants.ScreenWidth;
			isFirst = true;

			//处理下拉刷新
			LinkageListView.LoadMoreAction = OnLoadMore;
			// Passes true so OnRefresh skips its own StartRefresh, since the pull gesture is
			// already refreshing.
			LinkageListView.RefreshAction = () => { OnRefresh(true); };
			LinkageListView.CanPullToRefresh = true;
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
		
			if (isFirst && device == null)
			{
				// Shows the refresh indicator on the first appearance in list mode; CofirmData
				// then skips StartRefresh because isFirst is still true.
				LinkageListView.IsRefreshing = true;
			}

			LinkageListView.CanLoadMoreData = true;

			//首页会带ID过来
			bool isChangeArea = true;
			if (string.IsNullOrEmpty(tempSelectAreaId))
			{
				isChangeArea = false;
			}
			var TempLHHome = LHPositionCache.GetHomeListCache();
			if (TempLHHome != null)
			{
				foreach (var home in TempLHHome)
				{
					if (home?.PositionId == tempSelectAreaId&& descLabel?.Count>0)
					{
						isChangeArea = false;
						
						updateDescText(home.Name);
					}
					else
					{
						foreach (var room in home.Rooms) 
						{
							if (room?.PositionId == tempSelectAreaId && descLabel?.Count > 0)
							{
								isChangeArea = false;
							
								updateDescText(room.Name);
							}
						}
					}
				}
				//处理联动列表默认情况
				if (isChangeArea)
				{
					var TempLHPosition = LHPositionCache.GetPrimaryPostion(null);
					tempSelectHomeId = TempLHPosition != null &&
					TempLHPosition.PositionType == LHPosition.PType.Position_Home
						? LHPositionCache.GetPrimaryHome()?.PositionId
						: "";
					tempPositionId = tempSelectAreaId = TempLHPosition?.PositionId;
					if (descLayout != null)
					{
						foreach (var child in descLayout)
						{
							child.IsVisible = false;
						}
						descLayout[0].IsVisible = true;
						updateDescText(LHPositionCache.GetPrimaryPostion(null)?.Name);
					}

					rooms?.Clear();
					appIds?.Clear();
					isFirst = true;
				}
			}
			ChangeToCustomBar();
			// On iOS in list mode, rebuilds the filter description area when no filter
			// descriptions exist.
			if (Device.RuntimePlatform == Device.iOS&&device==null)
			{
				if(filterDesc?.Count< 1)
				LHLinkageListPageViewManager.RebuildFilterDescView(false, ContentCanvas,DescLayout, LinkageListView);
			}
			// A device page refreshes straight away by device id. A list page goes through
			// RefreshOnBackground so the default location filter is set first.
			if (isFirst&&device!=null)
			{
				OnRefresh(false);
				isFirst = false;
			}
			if (isFirst && device == null)
			{
				RefreshOnBackground();
				isFirst = false;
			}
		}

		/// <summary>
		/// Writes to slot 0 when filterDesc is empty; otherwise to the slot at the index of the
		/// "location" entry.
		/// </summary>
		private void updateDescText(string name)
		{
			var selectIndex = 0;
			if (filterDesc != null && filterDesc.Count > 0)
			{
				selectIndex = filterDesc.FindIndex(obj => obj.type.Equals("location"));
			}
			descLabel[selectIndex].Text = viewModel?.GetDefaultSelect(name);
		}

		/// <summary>
		/// On Android in list mode, hides the system navigation bar on the parent tab page if there
		/// is one, otherwise on this page, and adds the custom bar. DontSetNaviBar suppresses this
		/// once and is reset here on any platform.
		/// </summary>
		public override void ChangeToCustomBar()
		{
			var parentTab = Parent as TabbedPage;
			if (Device.RuntimePlatform == Device.Android && device == null&&!LorlaRia.LorlaRia.DontSetNaviBar)
			{
				if (parentTab != null)
				{
					NavigationPage.SetHasNavigationBar(parentTab, false);
				}
				else
				{
					NavigationPage.SetHasNavigationBar(this, false);
				}
				
				AddCustomBar(MainRelative);
				UpdateChildrenLayout();
			}
			if (LorlaRia.LorlaRia.DontSetNaviBar)
			{
				LorlaRia.LorlaRia.DontSetNaviBar = false;
			}
			base.ChangeToCustomBar();
		}
		/// <summary>
		/// Example: primary position "A" with tempPositionId "" leads to isFirst true and
		/// tempPositionId "A", so InitDescView runs. With no primary position, "".Equals(null) is
		/// false, so the default filter is rebuilt on every call.
		/// </summary>
		public void RefreshOnBackground()
		{
			var primaryPositon = LHPositionCache.GetPrimaryPostion();
			if (!tempPositionId.Equals(primaryPositon?.PositionId))
			{
				isFirst = true;
				tempPositionId = primaryPositon == null ? "" : primaryPositon.PositionId;
			}
			if (isFirst)
			{
				InitDescView();
			}
			else
			{
				OnRefresh(false);
			}
		}
		/// <summary>
		/// Undoes ChangeToCustomBar on Android by removing the custom bar and restoring the
		/// navigation bar. Loading more and refreshing stop while the page is hidden.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			LinkageListView.AppearItemCount = 0;
			var parentTab = Parent as TabbedPage;
			if (Device.RuntimePlatform == Device.Android&&device==null && !LorlaRia.LorlaRia.DontSetNaviBar)
			{
				if (barRelative != null)
				{
					MainRelative?.Children?.Remove(barRelative);
				}
				if (parentTab != null)
				{
					NavigationPage.SetHasNavigationBar(parentTab, true);
				}
				else
				{
					NavigationPage.SetHasNavigationBar(this, true);
				}
			}
			LinkageListView.CanLoadMoreData = false;
			LinkageListView.StopRefresh();
		}

		/// <summary>
		/// Makes the next appearance run the first-time refresh path again.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			isFirst = true;
			return base.OnBackButtonPressed();
		}

		/// <summary>
		/// The right item always opens the recommended list. The left filter item exists only in
		/// list mode; a device page gets a Confirm toolbar item that adds a linkage instead.
		/// </summary>
		void AddHeader()
		{
			CenterItem.Title = LHIFTResources.Linkage;
			CenterItem.ItemColor = Color.Black;
			RightItem.IconName = "nav_2.png";
			RightItem.ClickAction = OpenRecomLinkageList;
			RightItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
			if (device == null)
			{
				LeftItem.IconName = "nav_3.png";
				LeftItem.ClickAction = LeftItemClick;
				LeftItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
			}
			else
			{
				var addSure = new LHBaseRootToolBarItem
				{
					Title = BelroTorLangCode.Instance.Confirm,
					IconName = "nav_2.png"

				};
				addSure.ClickAction = () => { AddNewLinkage(); };
				BarItems.Add(addSure);

			}

		}

		/// <summary>
		/// When "channel" is among the chosen categories, the query sends option "alarm" with an
		/// empty category list. Otherwise option is "" and the categories are sent as chosen.
		/// </summary>
		void ChangeChannels()
		{
			if (categorys.Contains("channel"))
			{
				option = "alarm";
				categorys.Clear();
			}
			else
			{
				option = "";
			}
		}

		/// <summary>
		/// Takes the list, description layout and empty label out of the canvas and hands the list
		/// view to LHLinkageListPageViewManager.AddListView. On a device page the canvas is
		/// re-added at 0,0 at the parent's full width and height.
		/// </summary>
		private void buildSubView()
		{
	
			DescLayout.IsVisible=false;
			ContentCanvas.Children.Remove(LinkageListView);
			ContentCanvas.Children.Remove(DescLayout);
			ContentCanvas.Children.Remove(NoLinkageLabel);
			if (currentDevice == null)
			{
				descLayout = new List<RelativeLayout>();
				descLabel = new List<LHLabel>();
				descLayout.Add(FirstDescLayout);
				descLabel.Add(FirstDescLabel);
				descLayout.Add(SecondDescLayout);
				descLabel.Add(SecondDescLabel);
				descLayout.Add(ThirdDescLayout);
				// Slot order 0, 1, 2 matches the indexes passed by the First, Second and Third
				// handle click handlers.
				descLabel.Add(ThirdDescLabel);
			}

			if (device != null)
			{
				MainRelative.Children.Remove(ContentCanvas);
				MainRelative.Children.Add(ContentCanvas, Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
	 Constraint.RelativeToParent((parent) =>
	 {
		 return 0;
	 }),
	 Constraint.RelativeToParent((parent) => {
		 return parent.Width;
	 }),
	 Constraint.RelativeToParent((parent) => {
		 return parent.Height;
	 }));
			}
			LHLinkageListPageViewManager.AddListView(false, ContentCanvas, LinkageListView);
			if (Device.RuntimePlatform == Device.iOS && device == null)
			{
				AddCustomBar(MainRelative);
				NavigationPage.SetHasNavigationBar(this, false);
			}


		}
		//筛选联动列表
		public void LeftItemClick()
		{
			InitSelectMenu();
			// Kept in a field so the menu switch callbacks can push new column data into the open
			// popup.
			linkagePopupPage = new LHLinkageSelectPopup(300, CustomBarHeight);
			linkagePopupPage.SetAllData(linkageSelectDatas);
			linkagePopupPage.FilterByLocation();
			linkagePopupPage.Show();
		}

		/// <summary>
		/// Builds the default location filter from the primary position. A home sets
		/// tempSelectHomeId and is passed as the home id with no rooms. A room becomes the single
		/// entry in rooms and the home id passed is "". Device and type filters and all
		/// descriptions are cleared.
		/// </summary>
		private void InitDescView()
		{
			var temp = LHPositionCache.GetPrimaryPostion();

			var data = new LHMenuData();
			data.Title = temp?.Name;
			data.IsChecked = true;
			data.Identify = temp?.PositionId;
			// A null primary position is treated as a room, with a null id.
			data.DataType = temp != null && temp.PositionType == LHPosition.PType.Position_Home ? "home" : "room";
			data.IconName = temp?.IconName;

			var tempselectHomeId = "";

			if (data.DataType.Equals("home"))
			{
				tempSelectHomeId =tempselectHomeId= data.Identify;
				rooms?.Clear();

			}
			else
			{
				rooms?.Clear();
				rooms?.Add(new LHPositionItem(data.DataType, data.Identify));
				tempRoomId = data.Identify;
			}
			appIds?.Clear();
			categorys?.Clear();
			filterDesc?.Clear();
			var description = viewModel.GetDefaultSelect(data);

			DescObj obj = new DescObj("location", description);

			selectLHHome = tempSelectHome = LHPositionCache.GetPrimaryHome();
			tempSelectAreaId=temp?.PositionId;
			CofirmData(obj, tempselectHomeId);
		}

		private void LoadCache(string positionId=null)
		{
			LHLog.Log("loadCache,positionId==" + positionId);

			viewModel?.LoadCache(positionId);
		}

		void FirstHandle_Clicked(object sender, EventArgs e)
		{
			RemoveDescView(0);
		}

		void SecondHandle_Clicked(object sender, EventArgs e)
		{
			RemoveDescView(1);
		}

		void ThirdHandle_Clicked(object sender, EventArgs e)
		{
			RemoveDescView(2);
		}

		/// <summary>
		/// Each group gets its switch callbacks and confirm handler, then its menu data is built.
		/// The execution type group has only a first column.
		/// </summary>
		void InitSelectMenu()
		{
			linkageSelectDatas = new List<LHLinkageSelectData>();
			LHLinkageSelectData LocationSelect = new LHLinkageSelectData();
			LocationSelect.FirstSwitchAction = homeMenuSwitch;
			LocationSelect.SecondSwitchAction = roomMenuSwitch;
			LocationSelect.ConfirmAction = ConfirmLocation;
			InitLocationMenu();
			flag = 1;
			BuildLocationMenuData(tempSelectHome?.HomeId,tempSelectAreaId);
			LocationSelect.FirstData = homeMenuItems;
			LocationSelect.SecondData = roomMenuItems;
			linkageSelectDatas.Add(LocationSelect);

			LHLinkageSelectData DeviceSelect = new LHLinkageSelectData();
			DeviceSelect.FirstSwitchAction = deviceTypeMenuSwitch;
			DeviceSelect.SecondSwitchAction = deviceMenuSwitch;
			DeviceSelect.ConfirmAction = ConfirmDevice;
			InitDeviceMenu();
			flag = 2;
			BuildDeviceTypeMenuData(selectDeviceType);
			DeviceSelect.FirstData = deviceTypeMenuItems;
			DeviceSelect.SecondData = deviceMenuItems;
			linkageSelectDatas.Add(DeviceSelect);

			LHLinkageSelectData ThenSelect = new LHLinkageSelectData();
			ThenSelect.FirstSwitchAction = thenTypeMenuSwitch;
			ThenSelect.ConfirmAction = ConfirmType;
			InitTypeMenuChoice();
			flag = 3;
			BuildTypeMenuData(selectThenType);
			ThenSelect.FirstData = thenTypeMenuItems;
			linkageSelectDatas.Add(ThenSelect);
		}

		/// <summary>
		/// With a single chosen location: a home becomes the query id and rooms is emptied; a room
		/// is kept in rooms. Either way the device filter is dropped. If the room menu has only one
		/// entry, rooms is emptied too.
		/// </summary>
		void ConfirmLocation()
		{
			if (roomMenuItems == null)
			{
				return;
			}
			curCommitType = CommitType_Location;

			rooms = viewModel.GetRooms(roomMenuItems);
			var checkId = "";
			if (rooms.Count == 1)
			{
				if (rooms[0].positionType.Equals("home"))
				{
					checkId = rooms[0].positionId;
					tempSelectAreaId = checkId;
					rooms.Clear();
			
					appIds.Clear();
				}
				else
				{
					tempSelectAreaId = tempRoomId = rooms[0].positionId;
				
					appIds.Clear();
				}
			

				if (roomMenuItems.Count == 1)
				{
					rooms.Clear();
				}
			}

			var description = viewModel.GetDescLocationSelect(roomMenuItems);

			DescObj obj = new DescObj("location", description);

			// The home comes from whichever home menu item is checked, looked up again in the
			// position cache.
			tempSelectHomeId =
				homeMenuItems.Find(item => item.IsChecked)?.Identify;
			tempSelectHome =
				LHPositionCache.GetHomeListCache().Find(home => home.HomeId.Equals(tempSelectHomeId));
			CofirmData(obj, checkId);
		}

		void ConfirmDevice()
		{
			if (deviceMenuItems == null)
			{
				return;
			}
			curCommitType = CommitType_Device;
			// Uses selectLHHome, the home last chosen in the popup, rather than tempSelectHome;
			// with none, "" is sent.
			appIds = viewModel.GetDids(deviceMenuItems);
	

			var description = viewModel.GetDescDeviceSelect(deviceMenuItems);
	
			DescObj obj = new DescObj("device", description);

			string homeId = "";
			if (selectLHHome!=null)
			{
				homeId = selectLHHome.HomeId;
			}
			CofirmData(obj, homeId);
		}

		void ConfirmType()
		{
			if (thenTypeMenuItems == null)
			{
				return;
			}
			curCommitType = CommitType_Type;
			// ChangeChannels must run after categorys is replaced, since it may clear that list
			// and set option.
			categorys = viewModel.GetCategorys(thenTypeMenuItems);
			ChangeChannels();

			var description = viewModel.GetDescTypeSelect(thenTypeMenuItems);
			DescObj obj = new DescObj("type", description);

			CofirmData(obj, tempSelectHome?.HomeId);
		}

		void CofirmData(DescObj desc,string homeId)
		{
			//每次筛选完成后都是需要重置下载的数量回到未下拉加载的最少数量
			ResetCount();
			// Uses the shared rooms, categorys, appIds and option fields, so each confirm keeps
			// the other groups' earlier choices.
			ChooseFilterLinkage(homeId, rooms, categorys, appIds, option, startCount, endCount);

			RebuildView(desc);

			if (!isFirst)
			{
				StartRefresh();
			}

			//添加步骤记录上次结果
			tempRooms = rooms;
			tempCategorys = categorys;
			tempAppIds = appIds;
		}

		private void InitLocationMenu()
		{
		}

		private void InitDeviceMenu()
		{
			// Resets the type choice to the all-types entry. The selected name becomes the first
			// device name under the first type key.
			var groupdevice = viewModel.GetDevicesByID(tempSelectHome, tempSelectAreaId);
			deviceTypeAndDevice = viewModel.GetDeviceTypeAndDeviceList(groupdevice);
			var keys = new List<string>();
			keys.AddRange(deviceTypeAndDevice.Keys);
			selectDeviceType = LHIFTResources.Filter_AllType;

			if (keys.Count > 0)
			{
				var value = new Dictionary<string, string>();
				var names = new List<string>();
				value = deviceTypeAndDevice[keys[0]];
				names.AddRange(value.Values);
				selectDeviceName = names[0];
			}
		}

		private void InitTypeMenuChoice()
		{
		}

		/// <summary>
		/// Builds the location menu data.
		/// </summary>
		/// <param name="homeID">Home id.</param>
		/// <param name="selectID">Selected position id.</param>
		/// <param name="isSecond">If set to <c>true</c> is second.</param>
		private void BuildLocationMenuData(string homeID, string selectID, bool isSecond = false)
		{
			// On a full build, an unknown home id falls back to the primary home, which is then
			// also selected. With no homes at all it returns and leaves both menus unchanged. A
			// second-column build rebuilds only the rooms of preSeletHome.
			if (!isSecond)
			{
				preSeletHome = LHPositionCache.GetHomeListCache()?.Find(obj => obj.HomeId.Equals(homeID));
				if (preSeletHome == null)
				{
					preSeletHome = LHPositionCache.GetPrimaryHome();
					if (preSeletHome == null)
					{
						return;
					}
					homeID = preSeletHome.HomeId;
					selectID = homeID;
				}
				homeMenuItems = viewModel?.GetHomeList(homeID);

			}
			roomMenuItems = viewModel?.GetRoomList(preSeletHome, selectID);
			if (isSecond)
			{
				linkagePopupPage?.SetSecondData(roomMenuItems, 0);

			}
			else
			{
				linkagePopupPage?.SetData(homeMenuItems, roomMenuItems);
			}
		}


		private void BuildDeviceTypeMenuData(string deviceTypeName)
		{
			// With no remembered home, the device menus use the primary home and primary position.
			if (tempSelectHome == null)
			{
				var lhhome = LHPositionCache.GetPrimaryHome();
				var lhposition = LHPositionCache.GetPrimaryPostion();
				viewModel?.GetDeviceTypeList(deviceTypeName, out deviceTypeMenuItems, out deviceMenuItems, lhhome, lhposition?.PositionId);
			}
			else
			{
				viewModel?.GetDeviceTypeList(deviceTypeName, out deviceTypeMenuItems, out deviceMenuItems, tempSelectHome, tempSelectAreaId);
			}
			linkagePopupPage?.SetData(deviceTypeMenuItems, deviceMenuItems);
		}

		/// <summary>
		/// 构建设备菜单数据
		/// </summary>
		private void BuildDeviceMenuData()
		{
			linkagePopupPage?.SetSecondData(deviceMenuItems, 1);
		}

		private void BuildTypeMenuData(string selectThenTypeId)
		{
			thenTypeMenuItems = viewModel.GetTypeList(selectThenTypeId);
			linkagePopupPage?.SetData(thenTypeMenuItems, null);
		}
		private void homeMenuSwitch(LHMenuData mH)
		{
			// Passes the home's own id as the selection, so the rebuilt room column starts with
			// the home chosen.
			selectHomeID = mH.Identify;
			var selectHome = LHPositionCache.GetHomeListCache().Find(homeIn => homeIn.HomeId.Equals(selectHomeID));
			if (selectHome != null)
			{
				selectLHHome = selectHome;
				selectAreaID = selectLHHome.HomeId;
			}
			BuildLocationMenuData(selectHomeID, mH.Identify, false);

		}

		private void roomMenuSwitch(LHMenuData mR)
		{

			// Searches only selectLHHome's rooms, which homeMenuSwitch or InitDescView set.
			var selectRoom = selectLHHome?.Rooms?.Find(roomIn => roomIn.RoomId.Equals(mR.Identify));

			if (selectRoom != null)
			{
				selectAreaID = selectRoom.RoomId;
			}
			BuildLocationMenuData(selectHomeID, mR.Identify, true);

		}

		private void deviceTypeMenuSwitch(LHMenuData mDTM)
		{
			selectDeviceType = mDTM.Title;
			BuildDeviceTypeMenuData(selectDeviceType);
		}

		private void deviceMenuSwitch(LHMenuData mD)
		{
			selectDeviceName = mD.Title;
			BuildDeviceMenuData();

		}

		private void thenTypeMenuSwitch(LHMenuData mTT)
		{
			selectThenType = mTT.Identify;
			BuildTypeMenuData(selectThenType);

		}

		async void Handle_Switched(object sender, SelectedItemChangedEventArgs e)
		{
			var cell = sender as LHSwitchCell;
			// Forwards the cell's linkage id and new switch state to the view model.
			await viewModel.LinakgeSwitchChanged(cell.Identify, cell.SwitchOn);
		}

		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			viewModel.pushLinkagePage(e.SelectedItem as LHIFTLinkageGroup);
		}
		public void OpenRecomLinkageList()
		{
			LHIFTRecomLinkListPage recomListPage = new LHIFTRecomLinkListPage();
			CustomPushAsync(recomListPage);
		}

		/// <summary>
		/// The linkage editor gets the current device's model, or "" in list mode. A successful
		/// save refreshes this list. A device page uses plain PushAsync, while the list page uses
		/// CustomPushAsync.
		/// </summary>
		public void AddNewLinkage()
		{
			string model = "";
			if (currentDevice != null)
			{
				model = currentDevice.model;
			}
			var linkagePage = new LHLinkagePage(model, null, currentDevice, "",false);
			linkagePage.LinkageSaveSuccessCallBack = () =>
			{
				OnRefresh(false);
			};

			if (device != null)
			{
				Navigation.PushAsync(linkagePage);
			}
			else
			{
				CustomPushAsync(linkagePage);
			}

		}

		public void OnIftttCaption()
		{
			var iftttWebPage = new LHBaseWebViewPage(LHIFTResources.Linkage_Instructions, LHBaseAIOTURL.AIOT_URLType.IFT_Caption, false, false);
			iftttWebPage.ReloadURL("");
			Navigation.PushAsync(iftttWebPage);

		}
		/// <summary>
		/// Pass false to start the refresh indicator here.
		/// </summary>
		public void OnRefresh(bool isShow = false)
		{
			if (!isShow)
			{
				StartRefresh();
			}

			//每次下拉加载都是重置下载的数量 用等待较多数量的情况下下拉就直接获取所有的数据
			ResetCount();

			// A device page ignores every filter field and queries only by the device's did, with
			// an empty location.
			if (currentDevice != null)
			{
				var locationId = "";
				var appIds = new List<string>();
				appIds.Add(currentDevice.did);
				ChooseFilterLinkage(locationId, null, null, appIds, "",startCount,endCount);
			}
			else
			{
				ChooseFilterLinkage(tempSelectHomeId, rooms, categorys, appIds, option, startCount, endCount);

			}
		}
		public void SetLoadMoreOk(bool b)
		{
			loadMoreOk = b;
		}
	}
}
