/*
 * Turns a service record into a grid item descriptor for display, or makes a placeholder item.
 * BuildServiceData refreshes the service through LHServiceInfo, picks an info or control type from
 * the access flag and fills the common fields. Info items get a subtitle prefixed with their
 * newest attribute time. Control items of the listed model families go to buildCertainService,
 * which overwrites the display type and clears loading and the click action. addTimeToInfoSubtitle
 * serves both paths.
 */
using System;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;

namespace AlnoRio
{
	public static class LHGridItemDataBuild
	{
		public static LHGridItemData BuildServiceData(LHBaseService service)
		{
			// Every later field is read from the rebuilt service, not from the argument as passed
			// in.
			service = LHServiceInfo.ReBuildServiceInfo(service);
			var dataType = LHGridItemDataType.LHGridItemDataType_Ctrl;
			// Only an access value of exactly "r" makes an info item; any other value, or a
			// missing service type, leaves it as a control item.
			if (service?.ServiceType?.Access == "r")
			{
				dataType = LHGridItemDataType.LHGridItemDataType_Info;
			}
			// 数据类型
			var serviceGridData = new LHGridItemData
			{
				Identify = service.ServiceId,
				Sid = service.ServiceId,
				Name = service.Name,
				DataType = dataType,
				DeviceDid = service.AppId,
				Title = service.ShowTitle ?? "",
				InfoLevel = (LHGridItemDataInfoLevel)service.ShowLevel,
				Service = service,
				IconImage = LHServiceIconManager.GetFullPath(service.ShowIconName)
			};
			// This replaces the icon path set in the initializer, so the theme manager's path is
			// the one kept.
			serviceGridData.IconImage = LHAppThemeManager.Instance.GetFullPath(service.ShowIconName);

			if (dataType == LHGridItemDataType.LHGridItemDataType_Info)
				serviceGridData.SubTitle = addTimeToInfoSubtitle(service.Name, service);
			else
			{
				serviceGridData.SubTitle = service.Name;
				// Control items whose AppType contains none of these model identifiers keep the
				// plain name as subtitle and the Ctrl type.
				if (service.AppType.Contains(LHDeviceModelInfo.LHACpartnerModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCtrlAc) ||
					service.AppType.Contains(LHDeviceModelInfo.LHGatewayModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHHubModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCtrlRGBLightModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHAlarmDevice) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCtrlDimmerModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCurtainModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCameraModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCtrlCTModel) ||
					service.AppType.Contains(LHDeviceModelInfo.LHCtrlVRVModel))
				{
					//Insert model specified attributes to header grid data constructed
					buildCertainService(service, serviceGridData);
				}
			}

			return serviceGridData;
		}

		/// <summary>
		/// Returns the given subtitle unchanged for the three excluded model families, or when no
		/// attribute has a positive time; otherwise returns the formatted newest time followed by
		/// the shortened name.
		/// </summary>
		static string addTimeToInfoSubtitle(string currentSubtitle, LHBaseService service)
		{
			var subTitle = currentSubtitle;
			if (!service.AppType.Contains(LHDeviceModelInfo.LHHTModel) &&
			   !service.AppType.Contains(LHDeviceModelInfo.LHWeatherModel) &&
			   !service.AppType.Contains(LHDeviceModelInfo.LHVirtualPositionDevice))
			{
				var itemLabel = service.Name;
				// A name longer than five characters is cut to five plus an ellipsis, for example
				// "LivingRoom" becomes "Livin..."; a name of five or fewer is kept whole.
				if (itemLabel.Length > 5)
				{
					itemLabel = itemLabel.Remove(5);
					itemLabel += "...";
				}
				// Starting from zero means attributes with zero or negative times never count, and
				// an empty attribute list leaves the subtitle as given.
				long maxTime = 0;
				if (service?.ServiceType?.Attrs != null)
                foreach (var attr in service?.ServiceType?.Attrs)
				{
					if (attr.AttrValueTime > maxTime)
						maxTime = attr.AttrValueTime;
				}
				if (maxTime > 0)
				{
					subTitle = LHServiceInfo.AttrTimeToString(LHTimeUtils.JavaTimeMills2DateTime(maxTime)) + " " + itemLabel;
					return subTitle;
				}
			}
			return subTitle;
		}
		/// <summary>
		/// Checks run top to bottom and a later match overwrites the type set by an earlier one, so
		/// an AppType matching both dimmer and curtain ends as Curtain. The nightlight and FM cases
		/// return before the AC, VRV and camera branch.
		/// </summary>
		static LHGridItemData buildCertainService(LHBaseService service, LHGridItemData oldGridData = null)
		{
			var serviceGridData = oldGridData ?? new LHGridItemData();
			if (oldGridData.DataType == LHGridItemDataType.LHGridItemDataType_Info)
			{
				serviceGridData.SubTitle = addTimeToInfoSubtitle(service.Name, service);
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHAlarmDevice))
			{
				serviceGridData.IsLoading = false;
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Ctrl;
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHCtrlRGBLightModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_RGBlight;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHCtrlCTModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_CT;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHCtrlDimmerModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Dimmer;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHCurtainModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Curtain;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
			}
			if (service.ServiceType?.type == LHServiceType.SType.NightlightSensor)
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Nightlight;
				serviceGridData.Title = service.Name;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
				return serviceGridData;
			}
			// FM needs both a gateway or AC partner model and an FM service type.
			if ((service.AppType.Contains(LHDeviceModelInfo.LHGatewayModel) ||
				service.AppType.Contains(LHDeviceModelInfo.LHACpartnerModel)) &&
					service.ServiceType?.type == LHServiceType.SType.Fm)
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_FM;
				serviceGridData.Title = service.Name;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
				return serviceGridData;
			}
			if (service.AppType.Contains(LHDeviceModelInfo.LHACpartnerModel) ||
				service.AppType.Contains(LHDeviceModelInfo.LHCtrlAc))
			{
				// Within the AC families, only the air-condition service stays a Ctrl item; every
				// other service becomes Acpartner, replacing any type set above.
				if (service.ServiceType?.type == LHServiceType.SType.Air_aircondition)
				{
					serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Ctrl;
					serviceGridData.IsLoading = false;
					serviceGridData.ClickAction = null;
				}
				else
				{
					serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Acpartner;
					serviceGridData.IsLoading = false;
					serviceGridData.ClickAction = null;
				}
			}
			else if (service.AppType.Contains(LHDeviceModelInfo.LHCtrlVRVModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_VRV;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
				return serviceGridData;
			}
			else if (service.AppType.Contains(LHDeviceModelInfo.LHCameraModel))
			{
				serviceGridData.DataType = LHGridItemDataType.LHGridItemDataType_Camera;
				serviceGridData.IsLoading = false;
				serviceGridData.ClickAction = null;
				return serviceGridData;
			}
			return serviceGridData;
		}

		/// <summary>
		/// Builds a placeholder with a fixed identifier and Sid "0"; isInfo chooses between the
		/// fake info type and the fake control type.
		/// </summary>
		public static LHGridItemData BuildFakeData(bool isInfo)
		{
			var data = new LHGridItemData
			{
				Identify = "[LHGridData: fake]",
				DataType = isInfo ? LHGridItemDataType.LHGridItemDataType_Info_Fake : LHGridItemDataType.LHGridItemDataType_Ctrl_Fake,
				DeviceDid = "",
				Sid = "0",
				lastEditTime = ""
			};
			return data;
		}
	}
}
