/*
 * Lets the user choose how a push message is delivered from five option cells and returns the
 * choice through SelectedMessageTypeCallback when Done is tapped. The notifyMethod passed in picks
 * the mode. An empty value shows every option with nothing marked, "n" is read-only with only
 * normal push shown as selected, and any other value marks the cell whose Identify equals it.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;


namespace LHIFTCOM
{
	public partial class LHPushMessageSelectPage : LHBaseRootPage
	{
		string notifyMethod;
		string selectedType;

		public Action<string> SelectedMessageTypeCallback;


		public List<LHTextActionCell> cellList;
		
		public LHPushMessageSelectPage(String notifyMethod = "")
		{
			InitializeComponent();

			LHBaseRootToolBarItem item = new LHBaseRootToolBarItem();
			item.Title = BelroTorLangCode.Instance.done;
			item.ClickAction = OnDoneBtnClicked;
			this.BarItems.Add(item);

			this.notifyMethod = notifyMethod;
			this.cellList = new List<LHTextActionCell>() { this.NormalPushCell, this.AlarmPushCell, this.PushAndSMSCell, this.PushAndTelCell, this.PushAndSMSAndTelCell };

			if (String.IsNullOrWhiteSpace(notifyMethod))
			{
				foreach (LHTextActionCell textActionCell in cellList)
				{
					textActionCell.TextColor = Color.Black;
				}

				MessageListView.ReloadTable?.Invoke();
			}else if (notifyMethod == "n"){
				//Read Only
				foreach (LHTextActionCell textActionCell in cellList)
				{
					textActionCell.TextColor = Color.Gray;
				}
				this.NormalPushCell.TextColor = Color.Black;
				this.NormalPushCell.ActionIcon = "ld_0.png";

				MessageListView.ReloadTable?.Invoke();
			}
			else
			{ //Update
				this.InitView();
			}

			SettingCellRankByTableSection(tableSection);
		}

		private void Handle_Tapped(object sender, EventArgs e)
		{
			// In read-only mode taps are ignored and the selection cannot change.
			if(notifyMethod != "n")
			{
				foreach (LHTextActionCell textActionCell in cellList)
				{
					textActionCell.ActionIcon = "";
				}
				LHTextActionCell tappedCell = (LHTextActionCell)sender;
				tappedCell.ActionIcon = "ld_0.png";

				MessageListView.ReloadTable?.Invoke();

				// selectedType is set only here, so if no cell is tapped, Done passes null even
				// when InitView marked a cell.
				selectedType = tappedCell.Identify;
			}
			
		}

		void InitView(){
			foreach (LHTextActionCell textActionCell in cellList)
			{
				if(notifyMethod.Equals(textActionCell.Identify)){
					textActionCell.ActionIcon = "ld_0.png";
					MessageListView.ReloadTable?.Invoke();
				}
			}
		}

		void OnDoneBtnClicked()
		{
			SelectedMessageTypeCallback?.Invoke(selectedType);

			// The page is closed without animation after the callback has run.
			Navigation.PopAsync(false);
		}

	}

}
