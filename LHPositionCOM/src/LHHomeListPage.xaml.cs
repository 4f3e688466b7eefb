/*
 * Shows the user's homes in a grouped list with pull-to-refresh, and lets the user add, open,
 * rename or delete a home. The constructor makes a view model from this page and sets it as the
 * binding context. It also adds a toolbar add button and wires the list's refresh action to
 * OnRefresh. Every appearance and every pull calls OnRefresh, which shows the spinner and asks the
 * view model for data. StopRefresh is the matching call that ends the spinner. Tapping a cell's
 * action button builds a bottom menu, and its rename and delete entries close that menu before
 * showing their own dialog.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using BelroTor;

using LHAbstractLogic;
using System.Threading.Tasks;

namespace LHPositionCOM
{
	public partial class LHHomeListPage : LHBaseRootPage
	{
		LHHomeListViewModel viewModel;
		/// <summary>
		/// Set only by Handle_Clicked; Rename and Delete close this menu, so they rely on
		/// Handle_Clicked having run first.
		/// </summary>
		LHBottomPopMenu popMenu;

		public Action HomeChangeAction;
        public LHHomeListPage ()
		{
			InitializeComponent();

			this.BindingContext =  viewModel = new LHHomeListViewModel(this);

			LHBaseRootToolBarItem rightItem = new LHBaseRootToolBarItem ();
			rightItem.IconName = "dh_add.png";
			rightItem.ClickAction = toolBarItemClicked;
			rightItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
			this.BarItems.Add (rightItem);

			HomeListView.RefreshAction = OnRefresh;
			HomeListView.SetGroupHeader ();
			HomeListView.CanPullToRefresh = true;
        }

		void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			LHVirtualPosition position = (LHVirtualPosition)e.SelectedItem;
			// SelectedItem is null when the selection is cleared, so nothing is pushed then.
			if (position == null)
				return;
			viewModel.pushRoomPage(position.RealHome);
		}

		void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
		{
			LHTextActionCell cell = sender as LHTextActionCell;
			// Only the first group is searched, matching the cell's Identify against each home's
			// Id.
			LHVirtualPositionList group = viewModel.HomeList[0];
			LHVirtualPosition home = group.Find (obj => {
				return obj.Id==cell.Identify;
			});
			List<LHBottomPopDataSource> actions = new List<LHBottomPopDataSource>();

			LHBottomPopDataSource rename = new LHBottomPopDataSource();
			rename.Title = BelroTorLangCode.Instance.rename;
			rename.IconName = "peizhi_ed.png";
			rename.ClickAction = async () => {
				await Rename(home);
			};
			actions.Add(rename);

			LHBottomPopDataSource delete = new LHBottomPopDataSource();
			delete.Title = BelroTorLangCode.Instance.delete;
			delete.IconName = "peizhi_del.png";
			delete.ClickAction = async () => {
				await Delete(home);
			};
			actions.Add(delete);

			popMenu = new LHBottomPopMenu(cell.Title, actions);
			popMenu.Show();
		}


		protected override void OnAppearing()
		{
			base.OnAppearing();
			OnRefresh();
		}

		public void OnRefresh()
		{
			// The spinner is turned on before the request; StopRefresh is what turns it off.
			HomeListView.IsRefreshing = true;
			viewModel.GetRooms();
		}

		public void StopRefresh()
		{
			HomeListView.StopRefresh();
		}

		async void toolBarItemClicked()
		{
			await LHTipsWithAction.instance.ShowTipsWithInput(
                    LHPositionResources.Home_AddNew,
				    LHPositionResources.Home_AddNew_Hint, result =>
						{
							// A null or empty name adds nothing and shows a close-only tip
							// instead.
							if (!string.IsNullOrEmpty(result))
							{								
								viewModel.AddHome(result);
						  }
							else
							{
								LHTipsWithAction.instance.ShowTipsWithClose(LHPositionResources.Linkage_Create_Name_None);
							}
				}, null, null, null, "", true, 0);
		}

		public void OnMore(object sender, EventArgs e)
		{
			TappedEventArgs eventArgs = (TappedEventArgs)e;
			LHHome cell = (LHHome)eventArgs.Parameter;
		}

		async Task Rename(LHVirtualPosition home)
		{
			await popMenu.Close();
			await LHTipsWithAction.instance.ShowTipsWithInput(
				BelroTorLangCode.Instance.rename,
				home.Name, (obj) => {
					// Empty input keeps the old name. Otherwise both the list entry and its
					// underlying home get the new name before the view model is told.
					if (obj.Length > 0)
					{
						home.Name = obj;
						home.RealHome.Name = obj;
						viewModel.Rename(obj,home);
					}
				}
			,null,null,null,home.Name, true, 0);
		}

		async Task Delete(LHVirtualPosition home)
		{
			await popMenu.Close();
			// Deleting is refused when exactly one home remains, for example one group holding one
			// home. With two homes the confirm dialog appears.
			if (viewModel.HomeList.Count == 1 &&
				viewModel.HomeList[0].Count == 1)
			{
				//弹出提示 至少保留一个家
				await LHTipsWithAction.instance.ShowTipsWithClose(
					LHPositionResources.Home_Delete_OneHome);
			}
			else
			{
				await LHTipsWithAction.instance.ShowTipsWithTwoButton(
					BelroTorLangCode.Instance.delete_confirm, () =>
					{
						// Runs only from the dialog's confirming button.
						viewModel.Delete(home);
					});
			}

		}
	}
}
