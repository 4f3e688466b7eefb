/*
 * A popup page that sits over the current screen and shows two tab headers above a picker list, a
 * confirm button and a dimmed area. Tapping the transparent top strip, the dimmed bottom or the
 * content stack closes it; the confirm button closes it and then runs Confirm. SetAllData stores
 * one LHDeviceSelectData per tab: the first tab shows entry 0 in two columns and the second tab
 * shows entry 1 in one full-width column. Assigning PlainFirstSource or PlainSecondSource rebuilds
 * the matching table section, so the constructor builds the sections before any data arrives. The
 * isShow flag makes a second Show do nothing until Close runs, and a Close without a prior Show do
 * nothing.
 */
using System;
using System.Collections.Generic;

using LorlaRia;
using BelroTor;

using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Animations;


namespace CynoRen
{
	public class LHDeviceSelectPopup : PopupPage
	{
		BoxView bottomLayer;
		BoxView topLayer;
		/// <summary>
		/// Static, so it is shared by every popup; each tab is parent.Width / count wide, so with 2
		/// each tab takes half the row.
		/// </summary>
		public static int count = 2;
		StackLayout contentStackLayout;

		RelativeLayout listRelative;
		double tableHeight = 0;
		double startPoint =0;

		public LHTabView titleMenu1;
		public LHTabView titleMenu2;
		/// <summary>
		/// These handlers and Confirm are replaced with the matching LHDeviceSelectData entry
		/// whenever a tab is chosen.
		/// </summary>
		public System.Action<LHMenuData> firstSwitchAction;
		public System.Action<LHMenuData> secondSwitchAction;
		public System.Action Confirm { get; set;}
		public System.Action<LHMenuData> ConfirmAction;
		public System.Action CloseAction;

		LHBaseTableView firstTable;
		TableSection firstTableSection;

		LHBaseTableView secondTable;
		TableSection secondTableSection;
		/// <summary>
		/// Flipped only when an already-checked first-column row is tapped in multi-select mode,
		/// and then copied into every second-column item.
		/// </summary>
		public bool IsAllSelect =true;
		bool isMultiSelect=false;
		/// <summary>
		/// Gates rebuildsecondTableSection: while false, assigning PlainSecondSource stores the
		/// list but leaves the shown cells unchanged.
		/// </summary>
		bool isReloadTable = true;
		public String title1;
		public String title2;
		bool isShow = false;
		List<LHMenuData> plainFirstSource = null;
		List<LHMenuData> plainSecondSource = null;
		/// <summary>
		/// Row of the checked first-column item; the tap handler clears this row before checking
		/// the new one.
		/// </summary>
		int firstPreSelectIndex = 0;

		List<LHDeviceSelectData> linkageSelectDatas;


		/// <summary>
		/// contentHeight sets the list area height and startPoint the height of the transparent
		/// strip above the tabs. The children are stacked top to bottom as strip, tab row, list
		/// area, confirm area, dimmed layer.
		/// </summary>
		public LHDeviceSelectPopup (double contentHeight,double startPoint, String t1, String t2)
		{
			this.startPoint = startPoint;
			tableHeight = contentHeight;
			title1 = t1;
			title2 = t2;
			this.BackgroundColor = Color.Transparent;

			contentStackLayout = new StackLayout {
				Spacing = 0,
				Orientation = StackOrientation.Vertical,
				BackgroundColor = Color.Transparent,
				HeightRequest = BelroTorConstants.ScreenHeight,
			};
			topLayer = new BoxView ();
			topLayer.BackgroundColor = Color.Transparent;
			topLayer.HeightRequest = startPoint;
			contentStackLayout.Children.Add (topLayer);

			var topLayertap = new TapGestureRecognizer ();
			topLayertap.Tapped +=  (sender, e) => 
			{
				Close();
			};
			topLayer.GestureRecognizers.Add (topLayertap);
			BuildTabViews ();
			listRelative = new RelativeLayout ();
			listRelative.BackgroundColor = Color.Transparent;
			listRelative.WidthRequest = BelroTorConstants.ScreenWidth;
			listRelative.HeightRequest = tableHeight;
			contentStackLayout.Children.Add(listRelative);
			var ctap = new TapGestureRecognizer ();
			ctap.Tapped +=  (sender, e) => 
			{
				Close();
			};
			contentStackLayout.GestureRecognizers.Add (ctap);


			var serviceLayout = new StackLayout ();
			serviceLayout.BackgroundColor = Color.White;
			serviceLayout.HeightRequest = 80;
			serviceLayout.WidthRequest = BelroTorConstants.ScreenWidth;
			serviceLayout.Orientation = StackOrientation.Vertical;
			var confirmBtn = new LHButton ();
			confirmBtn.Text = BelroTorLangCode.Instance.Confirm;
			confirmBtn.TextColor = Color.White;
			confirmBtn.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			confirmBtn.HeightRequest = BelroTorConstants.BottomRoundBtnHeight;
			confirmBtn.BorderRadius = BelroTorConstants.BottomButtonRedious;
			confirmBtn.Margin = new Thickness (30, 20, 30, 20);
			confirmBtn.VerticalOptions = LayoutOptions.EndAndExpand;

			// Close runs first, so CloseAction fires before Confirm.
			confirmBtn.Clicked += (object sender, EventArgs e) => {
				Close();
				if (Confirm != null) {
					Confirm ();
				}
			};
			serviceLayout.Children.Add (confirmBtn);
			contentStackLayout.Children.Add(serviceLayout);


			bottomLayer = new BoxView ();
			bottomLayer.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
			// The dimmed layer fills what is left, e.g. ScreenHeight 800, tableHeight 400,
			// startPoint 100 gives 800 - 400 - 100 - 20 - 50 = 230.
			bottomLayer.HeightRequest = BelroTorConstants.ScreenHeight - tableHeight -startPoint -20 - 50;
			bottomLayer.VerticalOptions = LayoutOptions.FillAndExpand;
			contentStackLayout.Children.Add (bottomLayer);
			// Reuses the top strip's recognizer, so a tap on the dimmed area also closes the
			// popup.
			bottomLayer.GestureRecognizers.Add (topLayertap);
			BuildTwoColViews ();
			Content = contentStackLayout;
		}


		/// <summary>
		/// The first tab sits at x 0 and the second at parent.Width / count, each parent.Width /
		/// count wide and as tall as the row.
		/// </summary>
		private void BuildTabViews ()
		{
			var msgs1 = new List<string> {title1 };
			var msgs2 = new List<string> {title2 };
			var motorActions = new List<Action> { FilterByLocation };
			var engineActions = new List<Action> { FilterByDevice };
			if (titleMenu1 == null) {
				titleMenu1 = new LHTabView (msgs1, motorActions,count, false);
			}
			if (titleMenu2 == null) {
				titleMenu2 = new LHTabView(msgs2, engineActions,count, false);
			}
			var tabMenus = new List<LHTabView> {titleMenu1, titleMenu2};

			var titleR = new RelativeLayout ();
			titleR.HeightRequest = LHTabView.ControlHeight;
			titleR.WidthRequest = BelroTorConstants.ScreenWidth;

			titleR.Children.Add (titleMenu1,
				Constraint.RelativeToParent((parent) => { 
					return 0;
				}),
				Constraint.RelativeToParent((parent) => { 
					return 0;
				}),
				Constraint.RelativeToParent((parent) => { 
					return parent.Width/count;
				}),
				Constraint.RelativeToParent((parent) => { 
					return parent.Height;
				})
			);
			titleR.Children.Add (titleMenu2,
				Constraint.RelativeToParent((parent) => { 
					return parent.Width/count;
				}),
				Constraint.RelativeToParent((parent) => { 
					return 0;
				}),
				Constraint.RelativeToParent((parent) => { 
					return parent.Width/count;
				}),
				Constraint.RelativeToParent((parent) => { 
					return parent.Height;
				})
			);
			contentStackLayout.Children.Add (titleR);

		}

		void BuildTwoColViews()
		{
			buildFirstTableSubView ();
			buildSecondTableSubView ();
		}

		void BuildOneColViews()
		{
			buildFirstTableSubView (1);
		}

		/// <summary>
		/// Clears the other tab's selection and loads entry 0. If linkageSelectDatas is null every
		/// value becomes null and the sources are not rebuilt; a list with no entries throws here.
		/// The setters refill the current sections, then BuildTwoColViews builds fresh tables and
		/// sections and refills them from the sources just assigned.
		/// </summary>
		public void FilterByLocation()
		{
			titleMenu2.CancelAll ();
			isReloadTable = true;
			isMultiSelect = false;
			PlainFirstSource = this.linkageSelectDatas?[0].FirstData;
			PlainSecondSource = this.linkageSelectDatas?[0].SecondData;
			firstSwitchAction = this.linkageSelectDatas?[0].FirstSwitchAction;
			secondSwitchAction = this.linkageSelectDatas?[0].SecondSwitchAction;
			Confirm = this.linkageSelectDatas?[0].ConfirmAction;
			BuildTwoColViews ();

		}


		/// <summary>
		/// Loads entry 1, so the list must hold at least two entries. Only the first column is
		/// rebuilt, at full screen width.
		/// </summary>
		void FilterByDevice()
		{
			titleMenu1.CancelAll ();
			isReloadTable = true;
			isMultiSelect = false;
			PlainFirstSource = this.linkageSelectDatas?[1].FirstData;
			PlainSecondSource = this.linkageSelectDatas?[1].SecondData;
			firstSwitchAction = this.linkageSelectDatas?[1].FirstSwitchAction;
			secondSwitchAction = this.linkageSelectDatas?[1].SecondSwitchAction;
			Confirm = this.linkageSelectDatas?[1].ConfirmAction;
			BuildOneColViews ();

		}



		public void Show()
		{
			if (isShow) {
				return;
			}
			isShow = true;
			// Pushed without animation onto the app's main page.
			Application.Current.MainPage.Navigation.PushPopupAsync(this,false);
		}



		/// <summary>
		/// CloseAction runs before the pop; any exception from it or the pop is logged, not thrown.
		/// </summary>
		public void Close()
		{
			try {
				if (!isShow) {
					return;
				}
				isShow = false;
					
				if (CloseAction != null) {
					CloseAction ();
				}
				PopupNavigation.PopAsync(false);
			} catch (Exception ex) {
				LHLog.Log (LHLog.Error, "LHLinkageSelectPopup Close:" + ex);
			}
		}

		#region  First Table

		public List<LHMenuData> PlainFirstSource {
			get{ 
				return plainFirstSource;
			}
			set {
				plainFirstSource = value;
				rebuildFirstTableSection ();
			}
		}

		public List<LHMenuData> PlainSecondSource {
			get{ 
				return plainSecondSource;
			}
			set {
				plainSecondSource = value;
				rebuildsecondTableSection ();
			}
		}


		/// <summary>
		/// Creates one cell per item, with row index i in its IndexPath, which the tap handler uses
		/// as the position in plainFirstSource. Checked rows get the page background, the others
		/// gray.
		/// </summary>
		void rebuildFirstTableSection()
		{
			if (plainFirstSource == null) {
				return;
			}
			firstTableSection.Clear ();
			int i = 0;
			foreach (var md in plainFirstSource) {
				var cell = new LHTextActionCell ();
				cell.IndexPath=new LHBaseCell.CellIndexPath (0, i);

				cell.Icon = md.IconName;
				cell.HasBackground = false;
				cell.HasSeperator = false;
				if (md.IsChecked) {
					cell.BackColor = BelroTorConstants.PageBackgroundColor;
					// If several items are checked, the last one becomes the remembered selection.
					firstPreSelectIndex = i;
				} else {
					cell.BackColor = BelroTorConstants.BackgroundGrayColor;
				}
				cell.Title = md.Title;
				cell.TextColor = BelroTorConstants.LHHardBlackColor;
				cell.Tapped += (sender, e) => {
					int index = cell.IndexPath.Row;
					// Tapping the row that is already selected changes no selection; in
					// multi-select mode it toggles every second-column item and redraws that
					// column.
					if (firstPreSelectIndex == index && md.IsChecked) {
						if (isMultiSelect) {
							IsAllSelect = !IsAllSelect;
							foreach (var item in plainSecondSource) {
								item.IsChecked = IsAllSelect;
							}
							isReloadTable = true;
							rebuildsecondTableSection();
						}
						return;
					}
					// The bound check keeps a stale index from reading past a section that now has
					// fewer cells.
					if (firstPreSelectIndex < firstTableSection.Count) {
						var lastVcell = firstTableSection [firstPreSelectIndex] as LHTextActionCell;
						if (lastVcell != null) {
							lastVcell.BackColor = BelroTorConstants.BackgroundGrayColor;
							plainFirstSource [firstPreSelectIndex].IsChecked = false;
						}
					}
					// firstCellClicked runs before the index is updated, and IsAllSelect resets so
					// the next toggle on the new row clears all second items.
					firstCellClicked (md, (LHTextActionCell)sender);
					firstPreSelectIndex = index;
					IsAllSelect = true;


				};
				firstTableSection.Add (cell);
				i++;
			}
		}


		/// <summary>
		/// Checked rows get blue text, unchecked rows black text; the first row gets CellRank "13"
		/// and the rest "3".
		/// </summary>
		void rebuildsecondTableSection()
		{
			if (plainSecondSource == null) {
				return;
			}

			if (!isReloadTable) {
				return;
			}
			secondTableSection.Clear ();
			int i = 0;
			foreach (var md in plainSecondSource) {
				var cell = new LHTextActionCell ();
				cell.IndexPath=new LHBaseCell.CellIndexPath (0, i);
				cell.Icon = md.IconName;
				cell.HasBackground = false;
				cell.HasSeperator = false;
				if (md.IsChecked) {
					cell.TextColor = BelroTorConstants.BackgroundBlueColor;
				} else {
					cell.TextColor = BelroTorConstants.LHHardBlackColor;
				}
				cell.Title = md.Title;
				cell.CellRank = i==0?"13":"3";
				cell.Tapped += (sender, e) => {
					secondCellClicked (md, (LHTextActionCell)sender);
				};
				secondTableSection.Add (cell);
				i++;
			}

		}



		/// <summary>
		/// divCnt divides the screen width: 2 gives the left half for the two-column view, 1 the
		/// full width.
		/// </summary>
		void buildFirstTableSubView(int divCnt = 2)
		{
			firstTable = new LHBaseTableView ();
			firstTable.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
			firstTable.BouncesAble = false;
			firstTable.Intent = TableIntent.Menu;

			firstTableSection = new TableSection ();
			firstTable.Section =firstTableSection;
			firstTable.SectionHeaderHeight = 0;

			listRelative.Children.Add(firstTable,
				Constraint.RelativeToParent ((parent) => {
					return 0;
				}),
				Constraint.RelativeToParent ((parent) => {
					return 0;
				}),
				Constraint.RelativeToParent ((parent) => {
					return BelroTorConstants.ScreenWidth/divCnt;
				}),
				Constraint.RelativeToParent ((parent) => {
					return parent.Height;
				})
			);
			rebuildFirstTableSection ();

		}



		void buildSecondTableSubView()
		{
			secondTable = new LHBaseTableView ();
			secondTable.BackgroundColor = BelroTorConstants.PageBackgroundColor;
			secondTable.Intent = TableIntent.Menu;

			secondTableSection = new TableSection ();
			secondTable.Section =secondTableSection;
			secondTable.BouncesAble = false;
			secondTable.SectionHeaderHeight = 0;

			// Placed at half the parent's width, beside the first table.
			listRelative.Children.Add(secondTable,
				Constraint.RelativeToParent ((parent) => {
					return parent.Width/2;
				}),
				Constraint.RelativeToParent ((parent) => {
					return 0;
				}),
				Constraint.RelativeToParent ((parent) => {
					return BelroTorConstants.ScreenWidth/2;
				}),
				Constraint.RelativeToParent ((parent) => {
					return parent.Height;
				})
			);
			rebuildsecondTableSection ();
		}


		/// <summary>
		/// Keeps the first column single-select: every item is unchecked, then md is checked and
		/// its cell recolored, the table reloaded and firstSwitchAction told of md.
		/// </summary>
		void firstCellClicked(LHMenuData md , LHTextActionCell cell)
		{
			if (md.IsChecked) {
				return;
			}

			if (PlainFirstSource != null) {
				foreach (var item in PlainFirstSource) {
					item.IsChecked = false;
				}
			}
			md.IsChecked = !md.IsChecked;
			if (md.IsChecked) {
				cell.BackColor = BelroTorConstants.PageBackgroundColor;
			} else {
				cell.BackColor = BelroTorConstants.BackgroundGrayColor;
			}
			if (firstTable!=null && firstTable.ReloadTable!=null) {
				firstTable.ReloadTable ();
			}
			if (firstSwitchAction!=null) {
				firstSwitchAction (md);
			}
		}

		/// <summary>
		/// Second-column items toggle on their own, so several can be checked. The callback runs
		/// before the recolor loop, so any IsChecked changes it makes to other items show too; the
		/// loop stops at the shorter of the section and the list.
		/// </summary>
		void secondCellClicked(LHMenuData md , LHTextActionCell cell)
		{
			md.IsChecked = !md.IsChecked;
			if (secondSwitchAction != null) {
				secondSwitchAction (md);
			}
			for (int i = 0; plainSecondSource != null && i < secondTableSection.Count && i < plainSecondSource.Count; i++) {
				var vcell =secondTableSection [i] as LHTextActionCell;
				vcell.TextColor = plainSecondSource [i].IsChecked ? BelroTorConstants.BackgroundBlueColor : BelroTorConstants.LHHardBlackColor;
			}
			if (secondTable.ReloadTable!=null) {
				secondTable.ReloadTable ();
			}
		}

		/// <summary>
		/// Forces a rebuild and shows entry 0 in both columns; a null list leaves both columns as
		/// they are, while an empty one throws.
		/// </summary>
		public void SetAllData(List<LHDeviceSelectData> datas)
		{
			isReloadTable = true;
			this.linkageSelectDatas = datas;
			this.PlainFirstSource = datas?[0].FirstData;
			this.PlainSecondSource = datas?[0].SecondData;
		}

		/// <summary>
		/// Replaces only the second column. With reload left false the old cells stay on screen
		/// while PlainSecondSource already returns the new list, and the flag stays false for later
		/// assignments.
		/// </summary>
		public void SetData(List<LHMenuData> secondData =null, bool reload=false)
		{
			isReloadTable = reload;
			this.PlainSecondSource = secondData;
		}
		#endregion

	}

	/// <summary>
	/// One tab's configuration: the items for the left and right columns plus the callbacks the
	/// popup takes over when that tab is selected; its position in the list passed to SetAllData
	/// picks the tab.
	/// </summary>
	public class LHDeviceSelectData
	{
		public List<LHMenuData> FirstData;
		public List<LHMenuData> SecondData;
		public System.Action ConfirmAction;
		public System.Action<LHMenuData> FirstSwitchAction;
		public System.Action<LHMenuData> SecondSwitchAction;

		public LHDeviceSelectData()
		{
		}
	}


}
