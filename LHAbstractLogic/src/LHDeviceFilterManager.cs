/*
 * Sorts devices for the device page using only substring tests on their model strings.
 * GetFilterTypeByDevice puts one device into a coarse class, trying gateway, then virtual, then
 * control, with sensor as the fallback. The two grouping methods share one scheme: first collect
 * unique group prefixes from the first two dot-separated parts of each model, with plug gateways
 * and roll curtains given their own groups. Then rescan the devices per group and key the result
 * by the name GetTypeNameByModel returns, skipping groups with no name.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 设备页面筛选类
	/// </summary>
	public static class LHDeviceFilterManager
	{
		#region 筛选大类

		/// <summary>
		/// Gets or sets the filter type name.
		/// </summary>
		/// <value>The filter type name.</value>
		public static Dictionary<LHCommonFilterType, string> FilterTypeNameDic = new Dictionary<LHCommonFilterType, string> {
			{ LHCommonFilterType.All, LHAbstractLogicResources.Filter_All },
			{ LHCommonFilterType.Auto, LHAbstractLogicResources.Filter_Auto },
			{ LHCommonFilterType.Scene, LHAbstractLogicResources.Filter_Scene },
			{ LHCommonFilterType.Device, LHAbstractLogicResources.Filter_Device },
			{ LHCommonFilterType.Other, LHAbstractLogicResources.Filter_Other } };

		/// <summary>
		/// Gets the filter type by device.
		/// </summary>
		/// <returns>The filter type by device.</returns>
		/// <param name="device">Device.</param>
		public static LHFilterDeviceType GetFilterTypeByDevice(LHDeviceBase device)
		{
			// Branches are tried in order, so a model matching both a gateway entry and a control
			// entry is classed as Gateway.
			var model = device.model;
			if (model.Contains(LHDeviceModelInfo.LHGatewayModel) || model.Contains(LHDeviceModelInfo.LHDongleModel)
				|| model.Contains(LHDeviceModelInfo.LHACpartnerModel) || model.Contains(LHDeviceModelInfo.LHPlugGateway)
				|| model.Contains(LHDeviceModelInfo.LHHubModel))
			{
				return LHFilterDeviceType.Gateway;
			}

			if (model.Contains(LHDeviceModelInfo.LHVirtualPositionDevice))
			{
				return LHFilterDeviceType.Virtual;
			}

			if (model.Contains(LHDeviceModelInfo.LHPlugModel) || model.Contains(LHDeviceModelInfo.LHWallPlugModel)
				|| model.Contains(LHDeviceModelInfo.LHSingleNeturalModel) || model.Contains(LHDeviceModelInfo.LHDuraNeutralModel)
				|| model.Contains(LHDeviceModelInfo.LHSingleWithNeutrlModel) || model.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel)
				|| model.Contains(LHDeviceModelInfo.LHCtrlDualChn) || model.Contains(LHDeviceModelInfo.LHCtrlAc)
				|| model.Contains(LHDeviceModelInfo.LHCtrlCTModel) || model.Contains(LHDeviceModelInfo.LHCurtainModel)
				|| model.Contains(LHDeviceModelInfo.LHCtrlDimmerModel) || model.Contains(LHDeviceModelInfo.LHCtrlRGBLightModel))
			{
				return LHFilterDeviceType.Ctrl;
			}

			// Every model not matched above, including unknown ones, ends up as Sensor.
			return LHFilterDeviceType.Sensor;
		}

		#endregion

		/// <summary>
		/// Filters the type device list dic.
		/// </summary>
		/// <returns>The type device list dic.</returns>
		/// <param name="deviceList">Device list.</param>
		public static Dictionary<string, List<string>> GetDeviceTypeAndDeviceModelList(List<LHDeviceBase> deviceList)
		{
			var dic = new Dictionary<string, List<string>>();

			// Any exception is logged and the method returns dic as it stands, possibly only
			// partly filled.
			try
			{
				var list = new List<string>();
				foreach (var item in deviceList)
				{
					// A model with no dot leaves temp empty. Every string contains the empty
					// string, so that group collects all models, and it survives only if
					// GetTypeNameByModel names it.
					var dlist = item.model.Split('.');
					string temp = "";
					if (dlist.Length > 1)
					{
						// For example, a model "a.b.c" gives the group prefix "a.b".
						temp = dlist[0] + "." + dlist[1];
					}

					// These two models use their full constant instead of the prefix, so each
					// forms a separate group.
					if (item.model.Contains(LHDeviceModelInfo.LHPlugGateway))
					{
						temp = LHDeviceModelInfo.LHPlugGateway;
					}
					else if (item.model.Contains(LHDeviceModelInfo.LHRollCurtainModel))
					{
						temp = LHDeviceModelInfo.LHRollCurtainModel;
					}

					if (!list.Contains(temp))
					{
						list.Add(temp);
					}
				}

				// Each group rescans the whole device list, so the cost is groups times devices.
				foreach (var group in list)
				{
					var groupModels = new List<string>();
					foreach (var device in deviceList)
					{
						var model = device.model;
						// Membership is by substring, and a distinct model string is added once
						// per group.
						if (!model.Contains(group) || groupModels.Contains(model))
						{
							continue;
						}

						// Plug gateways are kept out of the plug group, and roll curtains are kept
						// out of every group except their own, so each lands only in the group
						// built for it in the first pass.
						if (group == LHDeviceModelInfo.LHPlugModel)
						{
							if (model.Contains(LHDeviceModelInfo.LHPlugGateway))
							{
								continue;
							}
						}
						else
						{
							if (model.Contains(LHDeviceModelInfo.LHRollCurtainModel) && (!group.Contains(LHDeviceModelInfo.LHRollCurtainModel)))
							{
								continue;
							}
						}

						groupModels.Add(model);
					}

					var key = LHDeviceModelInfo.GetTypeNameByModel(group);
					if (string.IsNullOrEmpty(key))
					{
						continue;
					}

					// Several groups can map to one display name; their model lists are then
					// merged under that key.
					if (!dic.ContainsKey(key))
					{
						dic.Add(key, groupModels);
					}
					else
					{
						dic[key].AddRange(groupModels);
					}
				}
			}
			catch (Exception e)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHDeviceListPageViewModel GetDeviceTypeAndDeviceList: " + e.ToString());
			}

			return dic;
		}

		/// <summary>
		/// Gets the control device list.
		/// </summary>
		/// <returns>The control device list.</returns>
		/// <param name="deviceList">Device list.</param>
		public static List<LHDeviceBase> GetCtrlDeviceList(List<LHDeviceBase> deviceList)
		{
			var list = new List<LHDeviceBase>();

			// Input order is kept, and a device is dropped if its model contains any of the four
			// fixed substrings.
			foreach (var dev in deviceList)
			{
				if (!dev.model.Contains("prisalin.sensor") && !dev.model.Contains("prisalin.weather")
					&& !dev.model.Contains("prisalin.lock") && !dev.model.Contains("prisalin.vibration"))
				{
					list.Add(dev);
				}
			}

			return list;
		}

		/// <summary>
		/// Gets the device list dic.
		/// </summary>
		/// <returns>The device list dic.</returns>
		/// <param name="deviceList">Device list.</param>
		public static Dictionary<string, Dictionary<string, string>> GetDeviceListDic(List<LHDeviceBase> deviceList)
		{
			var list = new List<string>();
			foreach (var item in deviceList)
			{
				var dlist = item.model.Split('.');
				// Unlike the method above, this indexes dlist[1] directly, so every model needs at
				// least one dot or this line throws, with no catch here.
				string temp = dlist[0] + "." + dlist[1];

				//把天气传感器合并在温湿度传感器里
				if (temp.Equals(LHDeviceModelInfo.LHWeatherModel))
				{
					temp = LHDeviceModelInfo.LHHTModel;
				}
				else if (item.model.Contains(LHDeviceModelInfo.LHPlugGateway))
				{
					temp = LHDeviceModelInfo.LHPlugGateway;
				}
				else if (item.model.Contains(LHDeviceModelInfo.LHRollCurtainModel))
				{
					temp = LHDeviceModelInfo.LHRollCurtainModel;
				}

				if (!list.Contains(temp))
				{
					list.Add(temp);
				}
			}

			var dic = new Dictionary<string, Dictionary<string, string>>();
			foreach (var group in list)
			{
				// Maps device did to device name; a did already present keeps its first name.
				var groupDevices = new Dictionary<string, string>();
				foreach (var item in deviceList)
				{
					var model = item.model;
					if (group == LHDeviceModelInfo.LHPlugModel)
					{
						if (model.Contains(LHDeviceModelInfo.LHPlugGateway))
						{
							continue;
						}
					}
					else
					{
						if (model.Contains(LHDeviceModelInfo.LHRollCurtainModel) && (!group.Contains(LHDeviceModelInfo.LHRollCurtainModel)))
						{
							continue;
						}
					}

					// Weather models are swapped for the HT model before the test below, so they
					// join the HT group rather than their own.
					if (model.Contains(LHDeviceModelInfo.LHWeatherModel))
					{
						model = LHDeviceModelInfo.LHHTModel;
					}

					if (model.Contains(group) == true && !groupDevices.ContainsKey(item.did))
					{
						groupDevices.Add(item.did, item.name);
					}
				}

				var key = LHDeviceModelInfo.GetTypeNameByModel(group);

				// Unlike the model-list method, a later group that has the same display name is
				// dropped here instead of merged.
				if (!string.IsNullOrEmpty(key) && !dic.ContainsKey(key))
				{
					dic.Add(key, groupDevices);
				}
			}

			return dic;
		}
	}
}
