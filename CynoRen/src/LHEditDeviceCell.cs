/*
 * Defines a list cell whose state is held in bindable properties: the edit button icon type,
 * full-image mode, and new, IAM, online, offline and low-power markers. Data bindings and
 * renderers can read and set these values. The cell also carries localized offline and low-power
 * texts, plus a ButtonClicked event that NotifyButtonClicked raises with an item.
 */
using System;
using Xamarin.Forms;

using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
	public class LHEditDeviceCell : LHBaseCell
	{
		/// <summary> 编辑按钮的图标类型 </summary>
		public static readonly BindableProperty EditBtnIconTypeProperty =
			BindableProperty.Create("EditBtnIconType", typeof(int), typeof(LHBaseCell), 0);

		/// <summary>
		/// Holds one of the EditBtnType constants; the default 0 is EditBtn_Non.
		/// </summary>
		public int EditBtnIconType
		{
			get { return (int)GetValue(EditBtnIconTypeProperty); }
			set { SetValue(EditBtnIconTypeProperty, value); }
		}

		/// <summary> EditBtnIconType 的取值 (the Android renderer hides the button for EditBtn_Non) </summary>
		public static class EditBtnType
		{
			public const int EditBtn_Non = 0;
			public const int EditBtn_Edit = 1;
		}

		/// <summary> 是否显示满图模式 </summary>
		public static readonly BindableProperty IsFullImageProperty =
			BindableProperty.Create("IsFullImage", typeof(bool), typeof(LHEditDeviceCell), true);

		/// <summary>
		/// Defaults to true, unlike the other flags here, which default to false.
		/// </summary>
		public bool IsFullImage
		{
			get { return (bool)GetValue(IsFullImageProperty); }
			set { SetValue(IsFullImageProperty, value); }
		}

		/// <summary> 是否显示new </summary>
		public static readonly BindableProperty IsNewDeviceProperty =
			BindableProperty.Create("IsNewDevice", typeof(bool), typeof(LHEditDeviceCell), false);

		public bool IsNewDevice
		{
			get { return (bool)GetValue(IsNewDeviceProperty); }
			set { SetValue(IsNewDeviceProperty, value); }
		}

		/// <summary> 是否显示Indicator </summary>
		public static readonly BindableProperty IsIamProperty =
			BindableProperty.Create("IsIam", typeof(bool), typeof(LHEditDeviceCell), false);

		public bool IsIam
		{
			get { return (bool)GetValue(IsIamProperty); }
			set { SetValue(IsIamProperty, value); }
		}

		/// <summary> 是否显示indicator中的心跳图标 </summary>
		public static readonly BindableProperty IsOnlineProperty =
			BindableProperty.Create("IsOnline", typeof(bool), typeof(LHEditDeviceCell), false);

		public bool IsOnline
		{
			get { return (bool)GetValue(IsOnlineProperty); }
			set { SetValue(IsOnlineProperty, value); }
		}

		/// <summary> 是否显示offline图标 </summary>
		public static readonly BindableProperty IsShowOfflineProperty =
			BindableProperty.Create("IsShowOffline", typeof(bool), typeof(LHEditDeviceCell), false);

		public bool IsShowOffline
		{
			get { return (bool)GetValue(IsShowOfflineProperty); }
			set { SetValue(IsShowOfflineProperty, value); }
		}

		/// <summary> 是否显示低电量图标 </summary>
		public static readonly BindableProperty IsShowLowPowerProperty =
			BindableProperty.Create("IsShowLowPower", typeof(bool), typeof(LHEditDeviceCell), false);

		public bool IsShowLowPower
		{
			get { return (bool)GetValue(IsShowLowPowerProperty); }
			set { SetValue(IsShowLowPowerProperty, value); }
		}

		/// <summary>
		/// Both texts are read from LHDeviceResources when each cell is constructed.
		/// </summary>
		public string offlineStr = LHDeviceResources.Device_Offline;
		public string lowPowerStr = LHDeviceResources.Device_LowPower;

		public LHEditDeviceCell() : base()
		{
		}

		public event EventHandler<SelectedItemChangedEventArgs> ButtonClicked;
		/// <summary>
		/// Wraps the given item in SelectedItemChangedEventArgs with this cell as sender, so
		/// handlers can treat it like a list selection; nothing happens when no handler is
		/// attached.
		/// </summary>
		public void NotifyButtonClicked(Object item)
		{
			if (ButtonClicked != null)
				ButtonClicked(this, new SelectedItemChangedEventArgs(item));
		}
	}
}
