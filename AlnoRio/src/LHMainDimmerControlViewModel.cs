/*
 * Keeps the dimmer tile's switch icon and brightness in step with its service. The constructor
 * chains onto the service's SubscribeCallBack, so each push first runs the earlier handler. Then,
 * on the UI thread, it re-reads the switch and brightness attributes and refreshes the view.
 * Control calls re-invoke that callback when the command completes.
 */
using LHAbstractLogic;
using LorlaRia;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace AlnoRio
{
	public class LHMainDimmerControlViewModel: BaseViewModel
	{

		private bool isOpen;

		public string iconName { get; set; }

		public int brightValue { get; set; }

		private LHDeviceCtrlDimmer dimmerDevice;
		LHMainDimmerControlView dimmerView;
		LHBaseService Service;
		LHGridItemData itemData;
		LHBaseService cloneService;

		public LHMainDimmerControlViewModel(LHMainDimmerControlView view, LHGridItemData data = null)
		{
			// Without data, no service is stored and the callback is not wrapped.
			if (data == null) return;
			itemData = data;
			Service = itemData.Service;
		
			dimmerView = view;
			
			DealServieAttr(Service);

			var action = this.Service.SubscribeCallBack;
			this.Service.SubscribeCallBack = obj =>
			{
				LHThread2UIHandler.HandleAction(() =>
				{
					action?.Invoke(obj);

					DealServieAttr(obj);
				});
			};
		}

		private void DealServieAttr(LHBaseService service)
		{
			var swithAttr = service.ServiceType?.Attrs?.Find(obj =>
			{
				return obj.type == LHAttributeType.AType.LHAttributeType_AType_Switch;
			});
			// Any value other than "0" counts as on, including a missing switch attribute, because
			// null != "0" gives true.
			isOpen = swithAttr?.AttrValue != "0";
			iconName = getIconName(isOpen);

			var attr = service.ServiceType?.Attrs?.Find(obj =>
			{
				return obj.type == LHAttributeType.AType.LHAttributeType_AType_Brightness;
			});
			// Brightness keeps its last value when the attribute or its value is missing.
			if (attr != null && attr.AttrValue != null)
			{
				brightValue = Int32.Parse(attr.AttrValue);
			}
			UpdateViews();
		}

		public string getIconName(bool isOpen)
		{
			var iconName = "sl_11";
			if (isOpen)
			{
				iconName = "sl_12"; //开灯的按钮图片
			}
			return iconName;
		}

		public void controlLight()
		{
			Service.ServiceControl(LHAttributeType.AType.LHAttributeType_AType_Switch.ToString(), "2",
			exception =>
			{
				// Re-runs the subscribe callback with the current service whether or not the
				// command failed, so the handler chain redraws from the service's own attribute
				// values.
				Service.SubscribeCallBack?.Invoke(Service);
			}, null, 800);
		}

		public void controlBright(int brightValue)
		{
			Service.ServiceControl(LHAttributeType.AType.LHAttributeType_AType_Brightness.ToString(), brightValue.ToString(),
			exception =>
			{
				Service.SubscribeCallBack?.Invoke(Service);
			}, null, 800);

		}

		public void UpdateViews()
		{
			if (Device.RuntimePlatform == Device.Android)
			{
				dimmerView.lightSwitchImage.UpdateImageWithResource = iconName + ".png";
			}
			else
			{
				dimmerView.lightSwitchImage.Source = LHFetchImageFIle.FetchImageFromFile(iconName);
			}
			dimmerView.UpdatePickerValue(brightValue);
		}


		//页面消失后移除服务订阅
		public void UnsubscribeService()
		{
			List<LHBaseService> services = new List<LHBaseService>() { Service };
			LHBaseService.BatchServicesUnSubscribe(services);
		}

	}
}
