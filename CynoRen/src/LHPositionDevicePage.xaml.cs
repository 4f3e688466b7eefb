/*
 * Runs a settings page for a virtual position device: a table holding a magnet cell, the inherited
 * link cell and, for rooms only, a cell for other devices, plus a save toolbar item and a grey tip
 * label. The constructor binds a view model, builds the view, then calls FetchSettingInfo. Cell
 * taps hand the current device id to the view model's fetch methods. The two public Processed
 * methods write a chosen name into a cell's detail and reload the table. Save passes the room flag
 * to SetInfo.
 */
using System;
using LHAbstractLogic;
using Xamarin.Forms;
using BelroTor;
using Rg.Plugins.Popup.Extensions;
using System.Collections.Generic;

namespace CynoRen
{
	public partial class LHPositionDevicePage : LHDevicePage
	{
		private LHPositionDeviceViewModel viewModel;
		/// <summary>
		/// Decides whether the other-devices cell is built, and is passed to SetInfo on save.
		/// </summary>
		private bool isRoom;

		LHTextCell magnetCell;
		/// <summary>
		/// Stays null unless isRoom is true; ProcessedSelectedDevice returns early in that case.
		/// </summary>
		LHTextCell otherCell;

		public LHPositionDevicePage(LHVirtualPositionDevice positionDevice, bool isRoom) : base(positionDevice)
		{
			this.InitializeComponent();

			// Must be set before RebuildSubView, which reads it to decide on the other-devices
			// cell.
			this.isRoom = isRoom;
			this.viewModel = new LHPositionDeviceViewModel(this, positionDevice);

			this.BindingContext = viewModel;

			this.RebuildSubView();


			this.viewModel.FetchSettingInfo();
		}

		protected void RebuildSubView()
		{
			this.ContentSection.Clear();

			// Removing the old save item first keeps repeated rebuilds from stacking several save
			// items in the bar.
			this.BarItems.Remove(addNewItem);
			this.addNewItem = new LHBaseRootToolBarItem();
			this.addNewItem.ClickAction = save;
			this.addNewItem.Title = BelroTorLangCode.Instance.save;

			this.BarItems.Add(addNewItem);

			this.magnetCell = new LHTextCell();
			this.magnetCell.Height = 60;
			this.magnetCell.Title = LHDeviceResources.Device_Virtual_Position_MagnetCell;
			this.magnetCell.Indicator = true;
			this.magnetCell.Tapped -= magnetTapped;
			this.magnetCell.Tapped += magnetTapped;
			this.ContentSection.Add(this.magnetCell);

			this.ContentSection.Add(this.linkCell);

			if (this.isRoom)
			{
				this.otherCell = new LHTextCell();
				this.otherCell.Title = LHDeviceResources.Device_Virtual_Position_OtherCell;
				this.otherCell.Height = 60;
				this.otherCell.Indicator = true;
				this.otherCell.Tapped += OtherTapped;
				this.ContentSection.Add(this.otherCell);
			}

			this.SettingCellRankByTableSection(ContentSection);


			this.ContentSection.Title = null;

			this.ContentTable.SectionHeaderHeight = 0;
			this.ContentTable.ScrollAble = false;

			// The table is re-added 50 units down, leaving the top 50 units for the tip label
			// added below.
			this.layout.Children.Remove(this.ContentTable);

			layout.Children.Add(
				ContentTable,
				Constraint.RelativeToParent((parent) => { return 0; }),
				Constraint.RelativeToParent((parent) => { return 50; }),
				Constraint.RelativeToParent((parent) => { return parent.Width; }),
				Constraint.RelativeToParent((parent) => { return parent.Height - 30; })
			);

			var last = new Label();
			last.Text = LHDeviceResources.Device_Virtual_Position_Tips;
			last.HeightRequest = 50;
			last.VerticalTextAlignment = TextAlignment.End;
			last.FontSize = 13;
			last.Margin = new Thickness(10, 0);
			last.TextColor = Color.Gray;
			last.BackgroundColor = BelroTorConstants.PageBackgroundColor;
			last.LineBreakMode = LineBreakMode.WordWrap;

			layout.Children.Add(
				last,
				Constraint.RelativeToParent((parent) => { return 0; }),
				Constraint.RelativeToParent((parent) => { return 0; }),
				Constraint.RelativeToParent((parent) => { return parent.Width; }),
				Constraint.RelativeToParent((parent) => { return 50; })
			);
		}


		private void showLog(object sender, EventArgs e)
		{
			// The log page gets user id, token, device id, model, culture name and fullscreen=1 as
			// query parameters.
			var vc = new LHBaseWebViewPage(this.CurrentDevice.name + "-" + BelroTorLangCode.Instance.Log, LHBaseAIOTURL.AIOT_URLType.Logging_Alarm, false, false);
			var param = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + this.CurrentDevice.did
				+ "&model=" + this.CurrentDevice.model + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name + "&fullscreen=1";
			vc.ReloadURL(param);

			this.Navigation.PushAsync(vc);
		}

		void magnetTapped(object sender, EventArgs e)
		{
			var did = this.CurrentDevice.did;
			this.viewModel?.FetchCurrentPositionManget(did);
		}

		void OtherTapped(object sender, EventArgs e)
		{
			var did = this.CurrentDevice.did;
			this.viewModel?.FetchCurrentPositionOthers(did);
		}

		void save()
		{
			viewModel?.SetInfo(isRoom);
		}

		public void ProcessedSelectedManget(LHDeviceBase manget)
		{
			// A null selection clears the detail to null.
			this.magnetCell.Detail = manget?.name;
			this.ContentTable.ReloadTable?.Invoke();
		}

		public void ProcessedSelectedDevice(List<LHDeviceBase> devices = null)
		{
			if (otherCell == null) return;

			// None gives an empty detail, one device its name, and three devices the first name
			// plus the moreValue suffix.
			if (devices == null || devices.Count == 0)
			{
				otherCell.Detail = "";
			}
			else {
				var name = devices?[0].name;

				if (devices?.Count > 1) {
					name += BelroTorLangCode.Instance.moreValue;
				}

				otherCell.Detail = name;
			}

			this.ContentTable.ReloadTable?.Invoke();
		}
	}
}
