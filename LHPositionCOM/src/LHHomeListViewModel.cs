/*
 * Keeps the home rows for LHHomeListPage as a single group titled " " inside HomeList. The
 * constructor fills it at once from LHPositionCache and then calls GetRooms, which fetches homes
 * and replaces the group. AddHome, Delete and Rename call the matching LHHome operation, and on
 * success they call RefleshDataAndUI. Room-page changes and refetches both end in the page's
 * HomeChangeAction.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using MvvmHelpers;
using LorlaRia;


namespace LHPositionCOM
{
	/// <summary>
	/// 家列表页面
	/// </summary>
	public class LHHomeListViewModel : LHViewModelBase
	{



		LHHomeListPage homeListPage;

		public LHHomeListViewModel (LHHomeListPage page) : base (page)
		{
			homeListPage = page;

			this.Title = LHPositionResources.Home_Edit;

			this.HomeList = new ObservableRangeCollection<LHVirtualPositionList> ();

			// The cached homes are copied into a new list before they are wrapped as rows.
			var homes = new List<LHHome>(LHPositionCache.GetHomeListCache());
			var menu = new LHVirtualPositionList (" ");
			menu.AddRange (processHomes (homes));
			this.HomeList.Add (menu);
			GetRooms ();

		}


		public ObservableRangeCollection<LHVirtualPositionList> HomeList { get; set; }


		List<LHVirtualPosition> processHomes(List<LHHome> realHomes)
		{
			var homes = new List<LHVirtualPosition>();
			if (realHomes != null) {
				// Each row's Serial is its index in the input order, and
				// LHVirtualPosition.CompareTo sorts by it. For example, three homes get 0, 1 and
				// 2.
				var serial = 0;
				foreach (var h in realHomes) {
					homes.Add (new LHVirtualPosition (h,"home",serial++));
				}
			}

			this.SetCellRankByBaseDataList (homes);
			return homes;
		}

		public void pushRoomPage (LHHome home)
		{
			var roominfo = new LHRoomListPage(home);
			// Room changes on the pushed page are forwarded through editHome to this page's
			// HomeChangeAction.
			roominfo.EditRoomAction = editHome;
			homeListPage.Navigation.PushAsync (roominfo);
		}

		public async void AddHome(string homeName)
		{

			LHHome home = new LHHome ();
			home.Name = homeName;
			await LHTips.instance.ShowLoading (BelroTorLangCode.Instance.adding);

			home.CreateHome (async (error) => {
				
				await LHTips.instance.OnClose();

				if (error != null) {
					await LHTips.instance.ShowFailed (error.Message, 1.5);
				} else {

					RefleshDataAndUI ();

				}
			});
		}

		public  void Delete(LHVirtualPosition home)
		{
			LHTips.instance.ShowLoading ("");
			home.RealHome.DeleteHome ((error) => {
				if (error != null) {
					LHTips.instance.ShowFailed (error.Message, 1.5);
				} else {
					RefleshDataAndUI ();
				}
			});
		}

		public void Rename (string homeName,LHVirtualPosition h)
		{
			var home = h.RealHome;
			LHTips.instance.ShowLoading ("");
			home.UpdateHome (homeName,(error)=> {
				if (error != null) {
					LHTips.instance.ShowFailed (error.Message, 1.5);
				} else {
					RefleshDataAndUI ();
				}
			});
		}


		void RefleshDataAndUI()
		{
			// The page refresh is requested first, and then the home cache is refetched. A null
			// result shows HomeList_Fail; otherwise the loading tip opened by the caller is
			// closed.
			homeListPage.OnRefresh ();
			LHPositionCache.FetchHomesForCache ((homes) => {
				if (homes == null) {
					LHTips.instance.ShowFailed (LHPositionResources.HomeList_Fail, 1.5);
					return;
				}
				LHTips.instance.OnClose();

			});
		}


		public void GetRooms () {
		
			LHHome.FetchHomesForUI ((homeList,error) => {
				if (error != null || homeList == null) {
					// Both the failure and the success path run their page and collection updates
					// through LHThread2UIHandler.HandleAction.
					LHThread2UIHandler.HandleAction (() => {
						homeListPage.StopRefresh ();
					});
					return;
				}
				LHThread2UIHandler.HandleAction (() => {
					if (error == null) {
						// Clearing and adding a fresh group replaces the whole list rather than
						// merging rows.
						HomeList.Clear ();
						var menu = new LHVirtualPositionList (" ");
						menu.AddRange (processHomes (homeList));
						this.HomeList.Add (menu);
						editHome ();
					}
					homeListPage.StopRefresh ();
				});
			}, "");
		}


		void editHome()
		{
			homeListPage.HomeChangeAction?.Invoke ();
		}
	
	}
}
