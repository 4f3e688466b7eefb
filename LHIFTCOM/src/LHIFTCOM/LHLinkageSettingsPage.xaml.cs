/*
 * Settings page for one linkage group, offering an enable switch, the execution method and a
 * delete button. The constructor copies enable and isPush2Local and creates the view model. It
 * then installs BuildCellView as the table's reload action and runs it once. Switch changes go
 * through the view model, which updates CurrentLinkage.enable only after the server accepts them.
 * Deletion asks for confirmation, is guarded by a locked flag, and on success removes the cache
 * entry, reports through DeleteLinkageCallback and pops the page.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;
using LHAbstractLogic;
using System.Threading.Tasks;

namespace LHIFTCOM
{
	public partial class LHLinkageSettingsPage : LHBaseRootPage
	{
		LHLinkageSettingsViewModel viewModel;
		public LHIFTLinkageGroup CurrentLinkage;
		public Action<Boolean> DeleteLinkageCallback;
		public Action OpenOrCloseLinkageRefreshCallback;

		/// <summary>
		/// These are copies taken at construction. BuildCellView reads them rather than
		/// CurrentLinkage.
		/// </summary>
		int enable = 0;
		int isPush2Local = 0;
		bool switchStatus = false;
		object Lock;
		bool isDelete;

		public LHLinkageSettingsPage(LHIFTLinkageGroup CurrentLinkage)
		{
			Lock= new object();
			InitializeComponent();

			this.enable = CurrentLinkage.enable;
			this.isPush2Local = CurrentLinkage.isPush2Local;
			this.CurrentLinkage = CurrentLinkage;
			BindingContext = viewModel = new LHLinkageSettingsViewModel(this,enable);

			// Invoking the reload once here sets the switch and the detail text before the page is
			// shown.
			SettingsTable.ReloadTable = new Action(BuildCellView);
			SettingsTable.ReloadTable?.Invoke();

			DeleteBtn.Text = BelroTorLangCode.Instance.delete;
		}

		private void BuildCellView()
		{
			if (string.IsNullOrEmpty(CurrentLinkage.linkageGroupId))
			{//新建联动
				OpenCell.SwitchOn = true;
				SettingsTableSection.Remove(ExecuteCell);

			}
			else
			{ //编辑联动
				// Only a value of exactly 1 counts as on, and any other value shows the switch
				// off. Likewise, isPush2Local of 1 shows local, and anything else shows cloud.
				if (enable == 1)
				{
					OpenCell.SwitchOn = true;
				}
				else
				{
					OpenCell.SwitchOn = false;
				}

				if (isPush2Local == 1)
				{
					ExecuteCell.Detail = LHIFTResources.LinkageSettings_Execute_Method_Local;
				}
				else 
				{
					ExecuteCell.Detail = LHIFTResources.LinkageSettings_Execute_Method_Cloud;
				}
				ExecuteCell.HasSeperator = false;
			}
			switchStatus = OpenCell.SwitchOn;
		}

		void Handle_Switched(object sender, SelectedItemChangedEventArgs e)
		{
			var cell = sender as LHSwitchCell;
			switchStatus = cell.SwitchOn;
			// The new state is sent at once, but the view model drops it while an earlier change
			// is still pending.
			viewModel?.LinakgeSwitchChanged (CurrentLinkage.linkageGroupId, cell.SwitchOn);
		}

		async void Handle_Clicked(object sender, EventArgs e)
		{
			// Deletion is offered only for a saved linkage. For a new one the tap does nothing.
			if (CurrentLinkage != null && !string.IsNullOrEmpty (CurrentLinkage.linkageGroupId)) {
				await LHTipsWithAction.instance.ShowTipsWithTwoButton (LHIFTResources.Linkage_Delete_Confirm_Tips,
					async () => {
						await DeleteConfirm ();
					},
					null,
					null);
			}
		}

		private async Task DeleteConfirm()
		{
			// The lock makes the check and set of isDelete one step, so a second confirmation
			// during a deletion returns. The flag is cleared only in the completion callback.
			lock (Lock) {
				if (isDelete) {
					return;
				} else {
					isDelete = true;
				}
			}
			await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.deleteing, true);
			// The loading tip is closed before the page pops or the failure tip appears. The
			// callback receives the same result either way.
			viewModel?.DeleteLinakge (async (bool obj) => {
				await LHTips.instance.OnClose ();
				if (obj) {
					DeleteLinkageCallback?.Invoke (true);
					await Navigation.PopAsync ();
				} else {
					await LHTips.instance.ShowFailed (BelroTorLangCode.Instance.delete_failed, 2, true);
					DeleteLinkageCallback?.Invoke (false);
				}
				isDelete = false;
			});
		}

	}

	public class LHLinkageSettingsViewModel : LHViewModelBase
	{
		int enable;
		LHLinkageSettingsPage currentPage;
		Boolean isSwitching;

		public LHLinkageSettingsViewModel (LHLinkageSettingsPage currentPage,int enable) : base(currentPage)
		{
			Title = LHIFTResources.LinkageSettings_More;
			this.enable = enable;
			this.currentPage = currentPage;
		}

		public void DeleteLinakge(Action<bool> completion)
		{
			// The cache entry is removed only after the group reports a successful delete.
			currentPage.CurrentLinkage.DeleteLinkage (new Action<bool>((flag) => {
				if (flag) {
					LHIFTCache.DeleteLinakge (currentPage.CurrentLinkage.linkageGroupId);
				}
				completion?.Invoke (flag);
			}));
		}

		public async Task LinakgeSwitchChanged(string linakgeId,Boolean isOn)
		{
			// A change is ignored while another is pending. The flag is reset at the start of the
			// callback, before any UI work.
			if (!isSwitching) {
				isSwitching = true;
				await LHTips.instance.ShowLoading (BelroTorLangCode.Instance.saving, true);

				// The request is sent from a fresh group that carries only the id.
				LHIFTLinkageGroup operation_linkageGroup = new LHIFTLinkageGroup ();
				operation_linkageGroup.linkageGroupId = linakgeId;
				operation_linkageGroup.EnableLinkage (isOn ? 1 : 0, new Action<bool, string>(async (flag,warningTips) => {
					this.isSwitching = false;
					if (flag)
					{
						currentPage.OpenOrCloseLinkageRefreshCallback?.Invoke();
						currentPage.CurrentLinkage.enable = isOn ? 1 : 0;
						await LHTips.instance.OnClose ();
						// A warning is shown only when it is non-empty, and only after the loading
						// tip has closed.
						if (!string.IsNullOrEmpty(warningTips)) {
							await LHTipsWithAction.instance.ShowTipsWithClose (warningTips);
						}
					}
					else
					{
						await LHTips.instance.ShowFailed (BelroTorLangCode.Instance.send_failed, 2, true);
					}
				}));
			}
		}
	}
}
