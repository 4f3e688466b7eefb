/*
 * Shows the rooms of one home, passed in through the constructor, and lets the user add, rename or
 * delete a room. The view model gets this page and the home, and it is also the binding context.
 * Refresh, whether pulled or called, shows the spinner and runs the view model's GetRoomsCommand,
 * and StopRefresh ends the spinner. Each cell's action button opens a bottom menu. Its entries
 * close that menu first, then act on the underlying room.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using BelroTor;
using LHAbstractLogic;
using System.Threading.Tasks;

namespace LHPositionCOM
{
	/// <summary>
	/// 室内单击cell后的页面
	/// </summary>
	public partial class LHRoomListPage : LHBaseRootPage
	{
		LHRoomListViewModel viewModel;
		/// <summary>
		/// Supplies the HomeId under which new rooms are created.
		/// </summary>
		LHHome currentHome;
		LHBottomPopMenu popMenu;

		public Action EditRoomAction;
        public LHRoomListPage(LHHome home)
		{
			InitializeComponent();
			this.BindingContext = viewModel = new LHRoomListViewModel(this, home);
			currentHome = home;
			LHBaseRootToolBarItem rightItem = new LHBaseRootToolBarItem();
			rightItem.IconName = "dh_add.png";
			rightItem.ClickAction = toolBarItemClicked;
			rightItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
			this.BarItems.Add(rightItem);

			RoomListView.RefreshAction = OnRefresh;
			RoomListView.SetGroupHeader();
			RoomListView.CanPullToRefresh = true;

		}

		void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
		{
			LHTextActionCell cell = sender as LHTextActionCell;
			// Only the first group is searched, by matching Id to the cell's Identify.
			LHVirtualPositionList group = viewModel.RoomList[0];
			LHVirtualPosition room = group.Find(obj => {
				return obj.Id == cell.Identify;
			});
			List<LHBottomPopDataSource> actions = new List<LHBottomPopDataSource>();

			LHBottomPopDataSource rename = new LHBottomPopDataSource();
			rename.Title = BelroTorLangCode.Instance.rename;
			rename.IconName = "peizhi_ed.png";
			rename.ClickAction = async () =>
			{
				// The dialogs work on the underlying room, not on the list wrapper.
				await Rename(room.RealRoom);
			};
			actions.Add(rename);

			LHBottomPopDataSource delete = new LHBottomPopDataSource();
			delete.Title = BelroTorLangCode.Instance.delete;
			delete.IconName = "peizhi_del.png";
			delete.ClickAction = async () =>
			{
				await Delete(room.RealRoom);
			};
			actions.Add(delete);

			popMenu = new LHBottomPopMenu(cell.Title, actions);
			popMenu.Show();
		}

		public void OnRefresh()
		{
			RoomListView.IsRefreshing = true;
			viewModel.GetRoomsCommand.Execute(null);
		}

		public void StopRefresh()
		{
			RoomListView.StopRefresh();
		}

		async void toolBarItemClicked()
		{
			await LHTipsWithAction.instance.ShowTipsWithInput(
				 LHPositionResources.Home_Room_Add,
				 LHPositionResources.Home_Room_Add_Tip, result =>
					{
						// Unlike the home page, an empty name here is ignored with no tip.
						if (!string.IsNullOrEmpty(result))
						{
							viewModel.AddNewRoom(currentHome.HomeId, result);
						}
					}, null, null, null, "", false, 0);
		}

		async Task Rename(LHRoom room)
		{
			await popMenu.Close();
			await LHTipsWithAction.instance.ShowTipsWithInput(
				BelroTorLangCode.Instance.rename,
				room.Name, (obj) => {
					// A blank name leaves the room unchanged; otherwise the view model renames the
					// room in place, keeping its old name to restore if the update fails.
					if (obj.Length > 0)
					{
						viewModel.RenameRoom(obj,room);
					}
				},
			null, null, null, room.Name, true, 0);
		}

		async Task Delete(LHRoom room)
		{
			// The menu is closed before the confirm dialog opens; the deletion itself is awaited
			// inside the confirming callback.
			await popMenu.Close();
			await LHTipsWithAction.instance.ShowTipsWithTwoButton(
					 BelroTorLangCode.Instance.delete_confirm, async () =>
					 {
						 await viewModel.DeleteRoom(room);
					 });
		}

	}
}
