/*
 * Shows either a device list or a scene list, chosen by a two-item title switch, and filters them
 * by home, room and device type through a popup. The filter lives in fields (filterPosition,
 * selectLHHome, deviceModels) that are copied into currParam before each fetch, and currParam is
 * also handed to both list views. The popup's home, room and type handlers only change pending
 * choices; FilterConfirm commits them and refetches. InitSelectMenu must run before the popup
 * opens, because the handlers read deviceSelectDatas[0] for location and [1] for type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using LHIFTCOM;
using System.Linq;
using LHFastLink;
using CynoRen;
namespace AlnoRio
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHDeviceListPage : LHCustomNaviBarPage
	{
		#region init
		public System.Action<LHTitleSwitch> ReloadTitleItem;
        /// <summary>
        /// 0 selects the device tab; any other value selects the scene tab, and each refresh and
        /// fetch branches on it.
        /// </summary>
        public int selectedIndex = 0;

        /// <summary>
        /// Forwards to the device list only; the scene list's refresh action is not touched.
        /// </summary>
        public System.Action FreshAction
        {
            get
            {
                return DeviceListView.FreshAction;
            }
            set
            {
                DeviceListView.FreshAction = value;
            }
		}
		LHAddDevicePage adPage; // add device page
		bool isFirst = true;
		private string tempPositionId = "";
		/// <summary>
		/// Committed location filter; currSelectPosition holds the pending popup choice until
		/// FilterConfirm copies it here.
		/// </summary>
		public LHPosition filterPosition; //location in common list, is onll the primary pos or the currSelectPosition
        public LHPosition currSelectPosition;
        string selectDeviceType;
        public LHHome selectLHHome;
        private List<LHDeviceSelectData> deviceSelectDatas;
        private List<string> deviceModels;
		LHCommandParam currParam;
		public static List<LHMenuData> RoomMenuItems;
		public static List<LHMenuData> HomeMenuItems;
		public static List<LHMenuData> TypeMenuItems;
		private LHDeviceListPageViewModel viewModel;
		private bool firstScene;
		private bool isFirstScene;
		private LHDeviceSelectPopup devicePopupPage;


		public LHDeviceListPage(string type = "info")
		{
			isFirstScene = true;
			InitializeComponent();
			BindingContext = viewModel = new LHDeviceListPageViewModel(this, type);
			SceneListView.IsVisible = false;
            
			DeviceListView.StopFreshAction = () =>
			{
				StopRefresh();
            };
            SceneListView.StopFreshAction = () =>
            {
                StopRefresh();
			};
			FirstDescLabel.LineBreakMode = LineBreakMode.TailTruncation;
			SecondDescLabel.LineBreakMode = LineBreakMode.TailTruncation;

			// Fields still hold their defaults here, so this first parameter has no position,
			// models or home until RefreshOnBackground fills them.
			currParam = new LHCommandParam()
			{
				position = filterPosition,
				models = deviceModels,
				home = selectLHHome
			};
			SceneListView.CurParam = DeviceListView.curParam = currParam;
			BuildItem();
			MainLayout.HeightRequest = BelroTorConstants.ScreenHeight - CustomBarHeight;
			MainLayout.WidthRequest = BelroTorConstants.ScreenWidth; 
			List<string> lhTitleModels = new List<string>();
			lhTitleModels.Add(PrisalinResources.Device_Default);
			lhTitleModels.Add(PrisalinResources.Scene);
			SwitchTitle = new LHTitleSwitch(lhTitleModels);
			SwitchTitle.SelectedAction = SwitchTitleChanged;
			ReloadTitleItem?.Invoke(SwitchTitle);
            
			if(Device.RuntimePlatform == "iOS")
			{
				AddCustomBar(MainRelative);
			}

			// After a device is replaced, the app returns to the root page, shows a loading tip
			// for two seconds, closes it and refreshes the data.
			LHMessagingCenterManager.SubReplaceDeviceSuccess(this,async ()=> 
			{
				await Navigation.PopToRootAsync();
				await LHTips.instance.ShowLoading();
				await Task.Run(async () =>
				{
					await Task.Delay(2000);
					await LHTips.instance.OnClose();
					OnRefresh();
				});

			});
		}
		void BuildItem()
		{
			this.LeftItem.IconName = "nav_3.png";
			this.LeftItem.ClickAction = LeftItemClick;

			this.RightItem.IconName = "nav_2.png"; 
			this.RightItem.ClickAction = () =>
			{
				if (selectedIndex == 0)
					OnAddDevice();
				else
					OnAddScene();
			};
		}

		/// <summary>
		/// With no home selected yet, RefreshOnBackground sets the label and loads data, so the
		/// early return skips setLabelName. Otherwise the scene list is refreshed only on the first
		/// appearance.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();
            this.ChangeToCustomBar();
			DeviceListView.isShow = true;
			if (selectLHHome == null)
			{
				RefreshOnBackground();
				DeviceListView.SubscribeAllDeviceIam();
				return;
			}
			else
			{
				DeviceListView.SubscribeAllDeviceIam();
                if (isFirstScene)
                {
                    SceneListView?.OnRefresh();
                    isFirstScene = false;
                }
            }
			filterPosition = DeviceListView?.curParam?.position;
			setLabelName();
		}
		/// <summary>
		/// Shows the primary position's name when it is the filter. Otherwise it searches the
		/// primary home's rooms by id. For example, a filter on room R2 of the primary home shows
		/// R2's name. If several rooms share the id, the last one's name stays.
		/// </summary>
		void setLabelName()
		{
			if (filterPosition != null)
			{
				if (LHPositionCache.GetPrimaryPostion() is LHPosition primaryPos)
				{
					if (filterPosition.PositionId == primaryPos.PositionId)
					{
						FirstDescLabel.Text = primaryPos?.Name;
					}
					else if (primaryPos is LHHome home)
					{
						if (home.Rooms != null)
						{
							for (int i = 0; i < home.Rooms.Count; i++)
							{
								var room = home.Rooms[i];
								if (room.RoomId == filterPosition.PositionId)
								{
									FirstDescLabel.Text = room.Name;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// On Android inside a tabbed page, the parent's native bar is hidden and the custom bar is
		/// added. DontSetNaviBar skips this once and is then cleared, so the next call acts
		/// normally.
		/// </summary>
		public override void ChangeToCustomBar()
		{
			var parent = this.Parent as TabbedPage;
			//Android special
			if (parent != null && Device.RuntimePlatform == Device.Android && !LorlaRia.LorlaRia.DontSetNaviBar)
			{
				NavigationPage.SetHasNavigationBar(parent, false);
				AddCustomBar(MainRelative);
			}

			if (LorlaRia.LorlaRia.DontSetNaviBar)
			{
				LorlaRia.LorlaRia.DontSetNaviBar = false;
			}
			base.ChangeToCustomBar();
		}

		public override void OnResume() //means this page finish all its subpage operation and go into front now
		{
			base.OnResume();
		}
		public override void OnResign() //means this page will go subpage
		{
			base.OnResign();
		}
		public override SizeRequest GetSizeRequest(double widthConstraint, double heightConstraint)
		{
			return base.GetSizeRequest(widthConstraint, heightConstraint);
		}

		#endregion

		#region io

		/// <summary>
		/// tempPositionId remembers the primary position the filters were last reset for. A new
		/// primary id, or mustRefresh, resets the filters to all types at the primary position.
		/// With no primary position, "".Equals(null) is false, so every call resets.
		/// </summary>
		public void RefreshOnBackground(bool mustRefresh = false)
		{
			var primaryPos = LHPositionCache.GetPrimaryPostion();
			if (!tempPositionId.Equals(primaryPos?.PositionId) || mustRefresh)
			{
				isFirst = true;
				tempPositionId = primaryPos == null ? "" : primaryPos.PositionId;
			}

			FirstDescLabel.Text = primaryPos?.Name;

			if (isFirst)
			{
				isFirst = false;
				selectDeviceType = PrisalinResources.Filter_AllType;
				deviceModels?.Clear();

				SecondDescLayout.IsVisible = false;
				currSelectPosition = filterPosition = primaryPos;
				selectLHHome = LHPositionCache.GetPrimaryHome();
				DeviceListView.FilterPosition = filterPosition;
				currParam = new LHCommandParam()
				{
					position = filterPosition,
					models = deviceModels,
					home = selectLHHome
				};
				SceneListView.CurParam = DeviceListView.curParam = currParam;
				OnRefresh();
			}
			else
			{
				OnRefresh();
			}
		}
		/// <summary>
		/// Swaps filterPosition for the matching object in the fresh home cache and sets
		/// selectLHHome to the home that holds it. Home ids are checked before each home's rooms,
		/// and the first match wins. With no cache or no match, both are left as they were.
		/// </summary>
		private void UpdateFilterPosition()
		{
            List<LHHome> homes = LHPositionCache.GetHomeListCache();
            if (homes == null)
            {
                return;
            }
            foreach (var home in homes)
            {
				if (home.HomeId == filterPosition?.PositionId)
                {
					filterPosition = home;
					currParam.home = selectLHHome = home;
					return;
                }
				if (home?.Rooms?.Count > 0)
                {
					foreach (var room in home.Rooms)
                    {
						if (room.RoomId == filterPosition?.PositionId)
                        {
							filterPosition = room;
							currParam.home = selectLHHome = home;
							return;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Clears only the type filter; the location filter is kept.
		/// </summary>
		void SecondHandle_Clicked(object sender, EventArgs e)
		{
			selectDeviceType = PrisalinResources.Filter_AllType;
			SecondDescLayout.IsVisible = false;
			deviceModels?.Clear();
			RefreshDataWithCache();
		}
		/// <summary>
		/// Reverses ChangeToCustomBar: it restores the parent's native bar, removes the custom bar
		/// and ends the device subscriptions.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			StopRefresh();
			var parent = this.Parent as TabbedPage;
			if (parent != null && Device.RuntimePlatform == Device.Android && !LorlaRia.LorlaRia.DontSetNaviBar)
			{

				NavigationPage.SetHasNavigationBar(parent, true);
				if (MainRelative.Children.Contains(barRelative) && barRelative != null)
				{
					MainRelative.Children.Remove(barRelative);
				}
			}
			if (DeviceListView != null)
			{
				DeviceListView.UnSubscribeAllDeviceIam();
				DeviceListView.isShow = false;
			}
		}

		/// <summary>
		/// Fetches the selected home's data, then remaps the filter to the fresh cached objects
		/// before the visible list reloads.
		/// </summary>
		public void OnRefresh() //Refresh all data
		{
			if (selectLHHome == null)
            {
				selectLHHome = LHPositionCache.GetPrimaryHome();
			}
			LHHome.FetchHomesForUI((List<LHHome> homes, Exception error) =>
			{
				UpdateFilterPosition();
				if (selectedIndex == 0)
					DeviceListView?.OnRefresh();
				else
					SceneListView?.OnRefresh();
			}, selectLHHome?.HomeId);
		}
		/// <summary>
		/// Rewrites currParam from the committed filter and refetches the visible list. Device
		/// subscriptions are renewed even while the scene tab is shown.
		/// </summary>
		public void RefreshDataWithCache() //Refresh data with saved filter
		{
			currParam.position = filterPosition;
			currParam.models = deviceModels;
			currParam.home = selectLHHome;
			if (selectedIndex == 0)
				DeviceListView?.FetchDeviceListWithCache(currParam);
			else
				SceneListView?.FetchSceneListWithCache(currParam);

			DeviceListView.SubscribeAllDeviceIam();

		}
		public void StopRefresh()
		{
			DeviceListView?.StopRefresh();
			SceneListView?.StopRefresh();
		}

		void ChangeListViewData()
		{
			currParam.position = filterPosition;
			currParam.models = deviceModels;
			currParam.home = selectLHHome;
			if (selectedIndex == 0)
			{
				DeviceListView?.FetchDeviceListWithCache(currParam);
			}
			else
			{
				SceneListView?.FetchSceneListWithCache(currParam);
			}
		}

		public async void OnAddDevice()
		{
			try
            { 
				// One add-device page is created and then reused on later taps.
				adPage = adPage ?? new LHAddDevicePage();
				await CustomPushAsync(adPage);
			}
			catch (Exception ex)
            {
				// Because the method is async void, exceptions are logged here and not passed to
				// the caller.
				LHLog.Log(LorlaRia.LHLog.Error, "LHDeviceListPage OnAddDevice:" + ex);
			}
		}

		#endregion

		#region filter data

		public void LeftItemClick()
		{
			InitSelectMenu();
			// Takes the filter from the device list's current parameter and falls back to the
			// primary home, so the popup opens on the list's actual state.
			devicePopupPage = new LHDeviceSelectPopup(300, CustomBarHeight, PrisalinResources.Linkage_FilterByLocation, PrisalinResources.Linkage_FilterByType);
			filterPosition = DeviceListView?.curParam?.position ?? LHPositionCache.GetPrimaryHome();
			selectLHHome = DeviceListView?.curParam?.home ?? LHPositionCache.GetPrimaryHome();
			// currSelectPosition is null when there is no primary position; the room list is then
			// left as built by InitSelectMenu.
			if (currSelectPosition != null)
			{
				viewModel.GetRoomList(selectLHHome, currSelectPosition.PositionId, out RoomMenuItems);
			}
			// Sets the location entry's room column, which the GetRoomList call above may have
			// replaced.
			deviceSelectDatas[0].SecondData = RoomMenuItems;
			devicePopupPage.SetAllData(deviceSelectDatas);
			devicePopupPage.FilterByLocation();
			devicePopupPage.Show();
		}

		public void BuildMenuData(string currentId)
		{
			if (selectLHHome == null)
            {
				selectLHHome = LHPositionCache.GetPrimaryHome();
			}
			if (viewModel != null)
            {
				viewModel.GetHoomList(selectLHHome, out HomeMenuItems);
				if (currSelectPosition != null)
				{
					viewModel.GetRoomList(selectLHHome, currSelectPosition.PositionId, out RoomMenuItems);
				}
			}

		}

		public void HomeMenuSwitch(LHMenuData md)
		{
			var homeCaches = LHPositionCache.GetHomeListCache();
			if (homeCaches == null)
            {
				return;
            }
			// The chosen home becomes the pending position, and its room list replaces the popup's
			// second column.
			selectLHHome = homeCaches.Find(obj => obj.HomeId.Equals(md.Identify));
			currSelectPosition = selectLHHome;
			viewModel.GetRoomList(selectLHHome, currSelectPosition.PositionId, out RoomMenuItems);
			devicePopupPage?.SetData(RoomMenuItems, true);

			deviceSelectDatas[0].SecondData = RoomMenuItems;
			// A new home voids the earlier type choice, so the type list is rebuilt for it.
			UpdateSecondSouce();
		}

		public void RoomMenuSwitch(LHMenuData md)
		{
			// An id that matches no room, such as the home's own entry, falls back to the whole
			// home.
			currSelectPosition = selectLHHome?.Rooms.Find(roomIn => roomIn.RoomId.Equals(md.Identify));
			if (currSelectPosition == null)
            {
                currSelectPosition = selectLHHome;
            }
			// Only the chosen entry stays checked.
			foreach (var item in RoomMenuItems)
			{
				if (item.Identify == md.Identify)
					item.IsChecked = true;
				else
					item.IsChecked = false;
			}
			devicePopupPage?.SetData(RoomMenuItems, false);
			UpdateSecondSouce();
		}

		/* Update second source, need call after select item */
		void UpdateSecondSouce()
		{
			selectDeviceType = PrisalinResources.Filter_AllType;
			// The type list reflects the pending position; the last argument is true on the scene
			// tab.
			viewModel.GetDeviceTypeList(selectDeviceType, out TypeMenuItems, currSelectPosition, selectedIndex != 0);
			deviceSelectDatas[1].FirstData = TypeMenuItems;
		}

		public void DeviceTypeMenuSwitch(LHMenuData md)
		{
			// Only recorded here; FilterConfirm applies it.
			selectDeviceType = md.Identify;
		}

		public void FilterConfirm()
		{
			DeviceListView.FilterPosition = filterPosition = currSelectPosition;
            // Subscriptions end before the refetch, and RefreshDataWithCache renews them for the
            // new list.
            DeviceListView.UnSubscribeAllDeviceIam();
            // Maps the chosen type name to its model list; if the dictionary is null, deviceModels
            // keeps its previous value.
            viewModel.DicCurrentTypes?.TryGetValue(selectDeviceType, out deviceModels);
			RefreshDataWithCache();
			FirstDescLabel.Text = filterPosition?.Name;
			// Any chosen type, including the all-types entry, shows the second label.
			if (!string.IsNullOrEmpty(selectDeviceType))
			{
				SecondDescLayout.IsVisible = true;
				SecondDescLabel.Text = selectDeviceType;
			}

		}

		/// <summary>
		/// Builds two entries in a fixed order: location at index 0, with homes first and rooms
		/// second, and type at index 1.
		/// </summary>
		private void InitSelectMenu()
		{
			deviceSelectDatas = new List<LHDeviceSelectData>();
			BuildMenuData(filterPosition?.PositionId);
			LHDeviceSelectData findLinkSelectData = new LHDeviceSelectData()
			{
				FirstSwitchAction = HomeMenuSwitch,
				SecondSwitchAction = RoomMenuSwitch,
				ConfirmAction = FilterConfirm
			};
			findLinkSelectData.FirstData = HomeMenuItems;
			findLinkSelectData.SecondData = RoomMenuItems;
			deviceSelectDatas.Add(findLinkSelectData);
			LHDeviceSelectData conditionsSelectData = new LHDeviceSelectData()
			{
				FirstSwitchAction = DeviceTypeMenuSwitch,
				ConfirmAction = FilterConfirm
			};
			viewModel?.GetDeviceTypeList(selectDeviceType, out TypeMenuItems, filterPosition, selectedIndex != 0);
			conditionsSelectData.FirstData = TypeMenuItems;
			deviceSelectDatas.Add(conditionsSelectData);
		}

		#endregion
		#region
		public void OnAddScene()
        {
			// The push is not awaited.
			CustomPushAsync(new LHIFTCOM.LHIFTRecomSceneListPage());
        }

		/// <summary>
		/// Stops any running refresh and refetches the new tab with the committed filter. The first
		/// switch to the scene tab also runs a full OnRefresh, and firstScene keeps it from running
		/// again.
		/// </summary>
		void SwitchTitleChanged(int index)
		{
			StopRefresh();
			selectedIndex = index;
			ChangeListViewData();
			if (selectedIndex == 0)
			{
				SceneListView.IsVisible = false;
				DeviceListView.IsVisible = true;
				return;
			}
			if (!firstScene)
			{
				OnRefresh();
			}
			firstScene = true;
			SceneListView.IsVisible = true;
			DeviceListView.IsVisible = false;
		}
		#endregion
	}
}
