/*
 * Shows the rooms of one LHHome on LHRoomListPage. The constructor first fills RoomList from the
 * home's Rooms and then runs GetRoomsCommand. That command fetches rooms, swaps Home for the
 * cached home with the same HomeId, rebuilds RoomList and calls the page's EditRoomAction.
 * AddNewRoom, RenameRoom and DeleteRoom call the LHRoom operation; on success they call the page's
 * OnRefresh and close the loading tip, and on error they show its message for 1.5 seconds. IsBusy,
 * together with the command's CanExecute, keeps fetches from overlapping.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using MvvmHelpers;
using LorlaRia;
using System.Threading.Tasks;


namespace LHPositionCOM
{
	/// <summary>
	/// 房间列表VM
	/// </summary>
	public class LHRoomListViewModel : LHViewModelBase
	{
		LHRoomListPage roomListPage;


		LHHome Home;

		public LHRoomListViewModel (LHRoomListPage page,LHHome home) : base (page)
		{
			roomListPage = page;
			Home = home;
			this.Title = Home.Name;

			this.RoomList = new ObservableRangeCollection<LHVirtualPositionList> ();

			var rooms = Home.Rooms;
			var menu = new LHVirtualPositionList (" ");
			menu.AddRange (processRooms (rooms));
			this.RoomList.Add (menu);

			// The command is created lazily on this first access, and Execute runs the fetch right
			// away.
			this.GetRoomsCommand.Execute (null);

		}


		public ObservableRangeCollection<LHVirtualPositionList> RoomList { get; set; }


		List<LHVirtualPosition> processRooms (List<LHRoom> rooms)
		{
			var homes = new List<LHVirtualPosition>();
			if (rooms != null) {
				var serial = 0;
				foreach (var h in rooms) {
					homes.Add (new LHVirtualPosition (h,"room",serial++));
				}
			}

			this.SetCellRankByBaseDataList (homes);
			return homes;
		}


		public async void AddNewRoom (string homeId ,string roomName)
		{
			LHRoom room = new LHRoom ();
			room.Name = roomName;

			await LHTips.instance.ShowLoading (BelroTorLangCode.Instance.adding);

			room.CreateRoom (homeId, async (error) => {

				if (error != null) {
					
					await LHTips.instance.ShowFailed (error.Message, 1.5);
					// A failed create resets LHTipsWithAction.IsConfirm to false. A successful one
					// closes both the loading tip and the LHTipsWithAction dialog, passing true.
					LHTipsWithAction.IsConfirm = false;
				} else {
					
					roomListPage.OnRefresh ();
					await LHTips.instance.OnClose();
					await LHTipsWithAction.instance.OnClose (true);

				}
				
			});

		}

		public async void RenameRoom(string roomName, LHRoom room)
		{

			var oldName = room.Name;
			// The new name is set on the object before UpdateRoom runs. If the update fails, the
			// old name is put back.
			room.Name = roomName;

			await LHTips.instance.ShowLoading (BelroTorLangCode.Instance.setting);

			room.UpdateRoom (async (error) => {
				if (error != null) {
					room.Name = oldName;
					await LHTips.instance.ShowFailed (error.Message, 1.5);
				} else {
					roomListPage.OnRefresh ();
					await LHTips.instance.OnClose();
				}
			});
						
		}

		public async Task DeleteRoom (LHRoom room)
		{

			await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.deleteing);
			room.DeleteRoom (async (error) => {
				if (error != null) {
					await LHTips.instance.ShowFailed (error.Message, 1.5);
				} else {
					roomListPage.OnRefresh ();
					await LHTips.instance.OnClose();
				}

			});
						
		}



		Command getRoomsCommand;

		public Command GetRoomsCommand {
			get { 
				if (getRoomsCommand == null) {
					getRoomsCommand = new Command (ExecuteGetRoomsCommand, () => {
						// CanExecute is simply !IsBusy. Each IsBusy change is followed by
						// ChangeCanExecute so bound controls re-query it.
						return !IsBusy;
					});
				}
				return getRoomsCommand; 
			}
		}


		void ExecuteGetRoomsCommand()
		{

			// Xamarin.Forms Command.Execute does not consult CanExecute, so calls such as the one
			// in the constructor rely on this check.
			if (IsBusy) 
				return;

			IsBusy = true;
			this.GetRoomsCommand.ChangeCanExecute ();
			if (Home != null && Home.HomeId != null) {
				LHRoom.FetchRoomsForUI (Home, async (roomList, error) => {
					if (error != null) {
						await LHTips.instance.ShowFailed (error.Message, 1.5);
						IsBusy = false;
						this.GetRoomsCommand.ChangeCanExecute ();
						roomListPage.StopRefresh();
					} else {
						var allHomes = LHPositionCache.GetHomeListCache();

						// After a fetch, Rooms is read from the cached home matching the current
						// HomeId, not from the object passed to the constructor.
						this.Home = allHomes.Find((home)=> {
							return home.HomeId == this.Home.HomeId;
						});

						this.RoomList.Clear ();
						var rooms = Home.Rooms;
						var menu = new LHVirtualPositionList (" ");
						menu.AddRange (processRooms (rooms));
						this.RoomList.Add (menu);

						if (roomListPage.EditRoomAction != null)
						{
							roomListPage.EditRoomAction();
						}
						
					}

					IsBusy = false;
					this.GetRoomsCommand.ChangeCanExecute ();
					roomListPage.StopRefresh();
				});


			}
				

		}





	}
}
