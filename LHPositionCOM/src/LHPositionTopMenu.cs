/*
 * Shows a drop-down popup with a title bar at the top, a list of homes in the left half, a list of
 * rooms in the right half and a dimmed area below. Setting PlainDataSource builds the home list
 * and its two buttons, and setting PlainRoomSource builds the room list; each set builds new
 * views. Tapping a home checks it and reports it through HomeSwitchAction while the menu stays
 * open. Tapping a room checks it, closes the menu and reports it through ConfirmAction. Show
 * pushes the page as a popup, and Close pops it and calls CancelAction.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace LHPositionCOM
{
	public class LHPositionTopMenu : PopupPage
	{
		StackLayout contentStackLayout;
		RelativeLayout listRelative;
		private RelativeLayout _topRelative;
		protected LHLabel titleLabel;
		protected LHImage centerImg;

		protected StackLayout centerSl;
		BoxView topLayer;
		/// <summary>
		/// Height of the list area, not counting the 70 units added below it for the button row.
		/// </summary>
		private double tableHeight;
		private double startPoint;
		public BoxView bottomLayer;

		/// <summary>
		/// Set by Show and cleared by Close; nothing in this class reads it.
		/// </summary>
		public bool isShow = false;

		public Action<LHMenuData> ConfirmAction;
		public Action<LHMenuData> HomeSwitchAction;
		public Action CancelAction;

		public Action FavoriteManageAction;

		/// <summary>
		/// Row of the home cell that currently has the highlighted background, so that cell can be
		/// reset when another home is tapped.
		/// </summary>
		int firstPreSelectIndex = 0;

		public LHBaseRootToolBarItem CenterItem { get; set; }



		public LHPositionTopMenu(double contentHeight, double startPoint)
		{
			// The custom animation slides the content in from above instead of using the popup's
			// default animation.
			this.Animation = new LHPositionTopMenuAnimation();

			this.startPoint = startPoint;
			tableHeight = contentHeight;

			BackgroundColor = Color.Transparent;
			// The same recognizer is attached to the whole stack and to bottomLayer, so a tap that
			// reaches either one closes the menu.
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				Close();
			};
			contentStackLayout = new StackLayout();
			contentStackLayout.Spacing = 0;
			contentStackLayout.Orientation = StackOrientation.Vertical;
			contentStackLayout.BackgroundColor = Color.Transparent;
			contentStackLayout.HeightRequest = BelroTorConstants.ScreenHeight;

			contentStackLayout.GestureRecognizers.Add(tapGestureRecognizer);

			_topRelative = new RelativeLayout();
			_topRelative.BackgroundColor = Color.White;
			_topRelative.VerticalOptions = LayoutOptions.Start;
			// On iOS the bar is 64 high and is pulled up 20 to cover the status bar;
			// BuildCenterItem pushes the title down by 20 to match.
			if (Device.RuntimePlatform == "iOS")
			{
				_topRelative.HeightRequest = 64;
				_topRelative.Margin = new Thickness(0, -20, 0, 0);
			}
			else
			{
				_topRelative.HeightRequest = 44;
			}
			// BuildCenterItem reads CenterItem, so CenterItem must be assigned before that call.
			CenterItem = new LHBaseRootToolBarItem() { Title = "客厅", ItemColor = Color.Black, IconName = "nav_1.png" };
			BuildCenterItem();
			contentStackLayout.Children.Add(_topRelative);

			BoxView boxView = new BoxView();
			boxView.WidthRequest = BelroTorConstants.ScreenWidth;
			boxView.HeightRequest = 0.3;
			boxView.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
			boxView.VerticalOptions = LayoutOptions.End;
			contentStackLayout.Children.Add(boxView);

			listRelative = new RelativeLayout();
			listRelative.BackgroundColor = Color.White;
			listRelative.WidthRequest = BelroTorConstants.ScreenWidth;
			// The extra 70 holds the button row: tables stop at parent height minus 65, and
			// buttons start at parent height minus 55.
			listRelative.HeightRequest = tableHeight + 70;
			listRelative.HorizontalOptions = LayoutOptions.FillAndExpand;
			contentStackLayout.Children.Add(listRelative);

			bottomLayer = new BoxView();
			bottomLayer.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
			// Example: with screen height 800, tableHeight 300 and startPoint 64, the height is
			// 800 - 300 - 64 - 20 + 1000 = 1416, which reaches past the bottom of the screen.
			bottomLayer.HeightRequest = BelroTorConstants.ScreenHeight - tableHeight - startPoint - 20 + 1000;
			bottomLayer.VerticalOptions = LayoutOptions.FillAndExpand;
			bottomLayer.GestureRecognizers.Add(tapGestureRecognizer);

			contentStackLayout.Children.Add(bottomLayer);

			this.Content = contentStackLayout;
		}

		public void Show()
		{
			isShow = true;
			Application.Current.MainPage.Navigation.PushPopupAsync(this, true);
		}
		public void Close()
		{
			try
			{
				isShow = false;
				// The pop isn't awaited, so CancelAction runs right away. Close is also called on
				// every room pick and on both buttons, so CancelAction fires on those paths too.
				PopupNavigation.PopAsync(true);

				CancelAction?.Invoke();
			}
			catch (Exception ex)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHPositionTopMenuPopup Close " + ex.Message);
			}
		}

		/// <summary>
		/// Builds the title and a 12x12 icon side by side and makes the pair fill _topRelative.
		/// </summary>
		void BuildCenterItem()
		{
			titleLabel = new LHLabel()
			{
				Text = CenterItem.Title,
				FontSize = 17,
				TextColor = CenterItem.ItemColor,
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.Center,
			};

			centerImg = new LHImage()
			{
				VerticalOptions = LayoutOptions.Center,
				HeightRequest = 12,
				WidthRequest = 12
			};

			centerImg.UpdateImageWithResource = CenterItem.IconName;
			centerSl = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 44,
				BackgroundColor = Color.White
			};

			// Only off iOS does tapping the title close the menu.
			if (Device.RuntimePlatform == "iOS")
			{
				centerSl.Margin = new Thickness(0, 20, 0, 0);
			}
			else
			{
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
				tapGestureRecognizer.Tapped += (s, e) =>
				{
					Close();
				};
				centerSl.GestureRecognizers.Add(tapGestureRecognizer);
			}
			centerSl.Children.Add(titleLabel);
			centerSl.Children.Add(centerImg);

			_topRelative.Children.Add(centerSl,
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 0;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 0;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Width;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Height;
									  }));
		}

		/// <summary>
		/// Updates both CenterItem and the views already built from it, so it must only be called
		/// after the constructor has run.
		/// </summary>
		public void UpdateCenterItem(string title, string imgName)
		{
			CenterItem.Title = title;
			CenterItem.IconName = imgName;
			titleLabel.Text = CenterItem.Title;
			centerImg.UpdateImageWithResource = CenterItem.IconName;
		}

		LHBaseTableView homeTable;
		TableSection homeTableSection;

		/// <summary>
		/// Puts the home table in the left half, above two buttons, and then fills it from
		/// plainDataSource.
		/// </summary>
		void buildHomeTableSubView()
		{
			homeTable = new LHBaseTableView();
			homeTable.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
			homeTable.BouncesAble = false;
			homeTable.Intent = TableIntent.Data;

			homeTableSection = new TableSection();

			homeTable.Section = homeTableSection;
			homeTable.SectionHeaderHeight = 0;

			listRelative.Children.Add(homeTable,
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 0;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 0;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return BelroTorConstants.ScreenWidth / 2;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Height - 65;
									  }));

			LHButton button1 = new LHButton();
			button1.BorderRadius = BelroTorConstants.BottomButtonRedious;
			button1.BorderWidth = 1f;
			button1.BackgroundColor = Color.White;
			button1.BorderColor = BelroTorConstants.BackgroundBlueColor;
			button1.TextColor = BelroTorConstants.BackgroundBlueColor;
			button1.Text = LHPositionResources.Home_Edit;
			button1.FontSize = 18;
			// Closes the menu first, then pushes the home list page onto the main page's
			// navigation stack.
			button1.Clicked += (sender, e) =>
			{
				Close();
				LHHomeListPage homeListPage = new LHHomeListPage();
				Application.Current.MainPage.Navigation.PushAsync(homeListPage, true);
			};

			// A width of 105 and an x of W/4 - 55 roughly centre the button in the left half.
			// Example: W = 360 gives x = 35, so the button spans 35 to 140.
			listRelative.Children.Add(button1,
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Width / 4 - 55;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Height - 55;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 105;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return BelroTorConstants.BottomRoundBtnHeight;
									  }));

			LHButton button2 = new LHButton();
			button2.BorderRadius = BelroTorConstants.BottomButtonRedious;
			button2.BorderWidth = 1f;
			button2.BackgroundColor = Color.White;
			button2.BorderColor = BelroTorConstants.BackgroundBlueColor;
			button2.TextColor = BelroTorConstants.BackgroundBlueColor;
			button2.Text = LHPositionResources.Favourite_Manage;
			button2.FontSize = 18;
			button2.Clicked += (sender, e) =>
			{
				Close();
				FavoriteManageAction?.Invoke();
			};

			// Same as the first button, but centred on the right half: for W = 360, x = 270 - 55 =
			// 215.
			listRelative.Children.Add(button2,
											Constraint.RelativeToParent((parent) =>
											{
												return parent.Width / 4 * 3 - 55;
											}),
											Constraint.RelativeToParent((parent) =>
											{
												return parent.Height - 55;
											}),
											Constraint.RelativeToParent((parent) =>
											{
												return 105;
											}),
											Constraint.RelativeToParent((parent) =>
											{
												return BelroTorConstants.BottomRoundBtnHeight;
											}));

			rebuildHomeTable();
		}

		LHBaseTableView roomTable;
		TableSection roomTableSection;

		/// <summary>
		/// Puts the room table in the right half, at the same height as the home table, and fills
		/// it from plainRoomSource.
		/// </summary>
		void buildRoomTableSubView()
		{
			roomTable = new LHBaseTableView();
			roomTable.BackgroundColor = BelroTorConstants.PageBackgroundColor;
			roomTable.Intent = TableIntent.Data;

			roomTableSection = new TableSection();

			roomTable.Section = roomTableSection;
			roomTable.BouncesAble = false;
			roomTable.SectionHeaderHeight = 0;

			listRelative.Children.Add(roomTable,
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Width * 0.5;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return 0;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return BelroTorConstants.ScreenWidth / 2;
									  }),
									  Constraint.RelativeToParent((parent) =>
									  {
										  return parent.Height - 65;
									  }));

			rebuildRoomTable();
		}

		/// <summary>
		/// Each assignment builds a new home table and new buttons and adds them to listRelative.
		/// </summary>
		public List<LHMenuData> PlainDataSource
		{
			get
			{
				return plainDataSource;
			}
			set
			{
				plainDataSource = value;
				buildHomeTableSubView();
			}
		}

		/// <summary>
		/// Each assignment builds a new room table and adds it to listRelative.
		/// </summary>
		public List<LHMenuData> PlainRoomSource
		{
			get
			{
				return plainRoomSource;
			}
			set
			{
				plainRoomSource = value;
				buildRoomTableSubView();
			}
		}

		List<LHMenuData> plainDataSource;
		List<LHMenuData> plainRoomSource;

		/// <summary>
		/// Adds one cell per home, in list order, with the row number as its index. A checked home
		/// gets the lighter background and is recorded in firstPreSelectIndex; if several homes are
		/// checked, the last one wins. A null source leaves the section empty.
		/// </summary>
		void rebuildHomeTable()
		{
			if (plainDataSource == null)
			{
				return;
			}
			int index = 0;
			foreach (var md in plainDataSource)
			{
				LHTextActionCell cell = new LHTextActionCell();

				cell.IndexPath = new LHBaseCell.CellIndexPath(0, index);

				if (md.IsChecked)
				{
					cell.BackColor = BelroTorConstants.PageBackgroundColor;
					firstPreSelectIndex = index;
				}
				else
				{
					cell.BackColor = BelroTorConstants.BackgroundGrayColor;
				}

				cell.IsIam = md.IsIam;
				cell.HasSeperator = false;
				cell.HasBackground = false;
				cell.Icon = md.IconName;
				cell.Title = md.Title;
				cell.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
				cell.Tapped += (sender, e) =>
				{
					int ind = cell.IndexPath.Row;
					// Resets the previously highlighted row before homeCellClicked paints the
					// tapped one; firstPreSelectIndex is then moved to the tapped row.
					var preCell = homeTableSection?[firstPreSelectIndex] as LHTextActionCell;

					if (preCell != null)
					{
						preCell.BackColor = BelroTorConstants.BackgroundGrayColor;
					}
					homeCellClicked(md, (LHTextActionCell)sender);
					firstPreSelectIndex = ind;
				};

				homeTableSection.Add(cell);
				index++;
			}
		}

		/// <summary>
		/// Adds one cell per room. A checked room is shown in blue text, and both Clicked and
		/// Tapped lead to roomCellClicked.
		/// </summary>
		void rebuildRoomTable()
		{
			if (plainRoomSource == null)
			{
				return;
			}
			int index = 0;
			foreach (var md in plainRoomSource)
			{
				LHTextActionCell cell = new LHTextActionCell();

				cell.Icon = md.IconName;

				if (md.IsChecked)
				{
					cell.TextColor = BelroTorConstants.BackgroundBlueColor;
				}
				else
				{
					cell.TextColor = BelroTorConstants.LHMiddleUpBlackColor;
				}

				cell.IsIam = md.IsIam;
				cell.Title = md.Title;
				cell.HasBackground = false;
				cell.HasSeperator = false;
				cell.Clicked += (obj, e) =>
				{
					roomCellClicked(md, (LHTextActionCell)obj);
				};
				cell.Tapped += (sender, e) =>
				{
					roomCellClicked(md, (LHTextActionCell)sender);
				};

				roomTableSection.Add(cell);
				index++;
			}
		}

		/// <summary>
		/// Clears IsIam on every home, then marks the first unchecked home whose Identify equals
		/// homeId, rebuilds the home table and returns without touching the rooms. If no home
		/// matches, it clears IsIam on every room. It then marks the first room that matches
		/// roomId, or that matches homeId when roomId is blank, and rebuilds the room table. If
		/// nothing matches, no table is rebuilt. Both sources must be set first, because the loops
		/// have no null check.
		/// </summary>
		public void IamRefreshTable(string homeId, string roomId)
		{
			foreach (var md in plainDataSource)
			{
				md.IsIam = false;
			}
			foreach (var md in plainDataSource)
			{
				if (!md.IsChecked)
				{
					if (md.Identify.Equals(homeId))
					{
						md.IsIam = true;
						homeTableSection.Clear();
						rebuildHomeTable();
						return;
					}
				}
			}

			foreach (var md in plainRoomSource)
			{
				md.IsIam = false;
			}

			foreach (var md in plainRoomSource)
			{
				if (md.Identify.Equals(roomId))
				{
					md.IsIam = true;
					roomTableSection.Clear();
					rebuildRoomTable();
					return;
				}
				else if (md.Identify.Equals(homeId) && string.IsNullOrWhiteSpace(roomId))
				{
					md.IsIam = true;
					roomTableSection.Clear();
					rebuildRoomTable();
					return;
				}
			}
		}

		/// <summary>
		/// Tapping the home that is already checked does nothing. Otherwise every home is
		/// unchecked, and the toggle leaves this one checked and painted white. The table is then
		/// reloaded and HomeSwitchAction is called.
		/// </summary>
		private void homeCellClicked(LHMenuData md, LHTextActionCell cell)
		{
			if (md.IsChecked)
			{
				return;
			}
			if (PlainDataSource != null)
			{
				foreach (var data in PlainDataSource)
				{
					data.IsChecked = false;
				}
			}

			md.IsChecked = !md.IsChecked;

			if (md.IsChecked)
			{
				cell.BackColor = Color.White;
			}
			else
			{
				cell.BackColor = BelroTorConstants.BackgroundGrayColor;
			}
			homeTable.ReloadTable?.Invoke();

			HomeSwitchAction?.Invoke(md);
		}

		/// <summary>
		/// The loop also clears md, so the toggle always leaves the tapped room checked, even if it
		/// was checked before.
		/// </summary>
		void roomCellClicked(LHMenuData md, LHTextActionCell cell)
		{
			if (plainRoomSource != null)
			{
				foreach (var data in plainRoomSource)
				{
					data.IsChecked = false;
				}

			}

			md.IsChecked = !md.IsChecked;

			if (md.IsChecked)
			{
				cell.BackColor = Color.Gray;
			}
			else
			{
				cell.BackColor = Color.White;
			}
			roomTable.ReloadTable?.Invoke();

			// Close runs before the callback, so CancelAction is called before ConfirmAction on a
			// room pick.
			Close();

			ConfirmAction?.Invoke(md);
		}
	}
}
