/*
 * Backs a device detail page: it fetches the device's linkages and scenes by its did, renames the
 * device, and reads or sets the on/off state of its services. GetServiceStatus and
 * ControlServiceStatus both choose the attribute to use from the service type and attribute list.
 * VRV air-conditioner services go through LHACState instead of a plain attribute. Successful
 * renames and switches broadcast MainPageRefresh so the main page reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
	public class LHDeviceViewModel : LHViewModelBase
	{
		public LHDeviceBase device;

		public LHDeviceViewModel(LHDevicePage page, LHDeviceBase device) : base(page)
		{
			Title = device.name;
			this.device = device;
		}

		public void FetchLinkageListBackground(Action<List<LHIFTLinkageGroup>, Exception> completionHandle)
		{
			// Queries only this device, with a key list that holds just 0. The handler gets either
			// the result or the error, never both.
			var keyList = new List<int>() { 0 };
			var didList = new List<string>() { device.did };
			LHIFTTTRequestManager.QueryLinkageListBackground(didList, keyList, (result, err) =>
			{
				if (err != null)
				{
					completionHandle.Invoke(null, err);
					return;

				}
				completionHandle.Invoke(result, null);
			});

		}

		public void FetchSceneList(Action<List<LHIFTScene>, Exception> completionHandle)
		{

			var didList = new List<string>() { device.did };

			LHIFTSceneRequestManager.FetchSceneListByDids(didList, completionHandle);
		}

		public void UpdateDeviceName(string name)
		{
			// An empty name is rejected locally with the format-error tip, and no request is sent.
			if (string.IsNullOrEmpty(name))
			{
				LHTips.instance.ShowFailed(BelroTorLangCode.Instance.Rename_Format_Error, 2.0, true);
				return;
			}
			device.UpdateDeviceName(name, async (rlt, error) =>
			{
				if (error == null)
				{
					(page as LHDevicePage)?.UpdateNameAndTitle(name);
					MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
					await LHTipsWithAction.instance.OnClose(true);
					await LHTips.instance.ShowSuccessed(BelroTorLangCode.Instance.modify_successed, 1.0, true);
				}
				else
				{
					// An error whose Source is "606" gets the repeated-name message; any other
					// error gets the generic failure message.
					if (error.Source == "606")
					{
						await LHTips.instance.ShowFailed(LHDeviceResources.Device_Name_Repeated, 2.0, true);
					}
					else
					{
						await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.modify_failed, 2.0, true);
					}
				}
			});
		}

		public bool HasSwitchButton(string model)
		{

			// Matching uses Contains, so any model string that includes one of these identifiers
			// has no switch button; every other model has one.
			if (model.Contains(LHDeviceModelInfo.LHDalvorixLockModel) ||
				model.Contains(LHDeviceModelInfo.LHNatgasSensorModel) ||
				model.Contains(LHDeviceModelInfo.LHSmokeSensorModel) ||
				model.Contains(LHDeviceModelInfo.LHWleakSensorModel) ||
				model.Contains(LHDeviceModelInfo.LHHTModel) ||
				model.Contains(LHDeviceModelInfo.LHSingleSwitchModel)||
				model.Contains(LHDeviceModelInfo.LHDuraSwtichModel)||
				model.Contains(LHDeviceModelInfo.LHSwitchModel) ||
				model.Contains(LHDeviceModelInfo.LHMotionModel) ||
				model.Contains(LHDeviceModelInfo.LHCubeModel) ||
				model.Contains(LHDeviceModelInfo.LHCameraModel) ||
				model.Contains(LHDeviceModelInfo.LHMagnetModel) ||
                model.Contains(LHDeviceModelInfo.LHDongleModel) ||
				 model.Contains(LHDeviceModelInfo.LHVirtualPositionDevice) ||
				model.Contains(LHDeviceModelInfo.LHWeatherModel)
				)
			{
				return false;
			}
			return true;
		}

		public bool GetServiceStatus(LHBaseService service)
		{
			if (service.ServiceType.type.Equals(LHServiceType.SType.VRVAirCondition))
			{
				// For VRV air conditioners the ACSwitch value is a numeric short command. It is
				// decoded into a fresh LHACState and the power flag is read from it; a missing or
				// blank value counts as off.
				LHAttributeType st = service?.ServiceType?.Attrs?.Find(obj => obj.type == LHAttributeType.AType.ACSwitch);
				if (st != null && !string.IsNullOrWhiteSpace(st?.AttrValue))
				{
					uint shortcmd = Convert.ToUInt32(st.AttrValue);
					LHACState state = new LHACState("", "prisalin.acpartner");
					state.getACStateFromShortCmd(shortcmd);
					return state.isPowerOn();
				}
				return false;
			}
			//关心panel开关状态，而非指示灯
			if (service.ServiceType.type.Equals(LHServiceType.SType.Panel))
			{
				LHAttributeType st = service.ServiceType?.Attrs?.Find(obj => obj.type == LHAttributeType.AType.Status);
				if (st == null ||
					string.IsNullOrWhiteSpace(st?.AttrValue))
				{
					return false;
				}
				return StringToInt(st?.AttrValue) > 0;
			}
			// Other services use the first attribute of type On, KeyState or Power, in list order.
			// Any nonzero value is on, so "1" is on and "0" or unparsable text is off.
			LHAttributeType s = service.ServiceType?.Attrs?.Find(obj => obj.type == LHAttributeType.AType.On || obj.type == LHAttributeType.AType.KeyState || obj.type == LHAttributeType.AType.Power);
			if (s == null ||
			   string.IsNullOrWhiteSpace(s?.AttrValue))
			{
				return false;
			}
			return StringToInt(s.AttrValue) != 0;
		}

		/// <summary>
		/// Returns 0 when the text does not parse, since TryParse sets the out value to 0 on
		/// failure.
		/// </summary>
		int StringToInt(string str)
		{
			int.TryParse(str, out int result);
			return result;
		}

		public void ControlServiceStatus(LHBaseService service, bool isOpen, Action<bool> completion)
		{
			string onoff = isOpen ? "1" : "0";
			List<LHAttributeType> attrList = service.ServiceType.Attrs;
			string key = "";

			// The key checks run in this order, and a later match overwrites an earlier one. A
			// service with both On and KeyState attributes is therefore controlled through the
			// KeyState name.
			if (attrList?.Find(at => { return at.type == LHAttributeType.AType.On; }) != null)
			{
				key = LHAttributeType.AttributeName[0];
			}

			if (attrList?.Find(at => { return at.type == LHAttributeType.AType.Sleep; }) != null)
			{
				key = LHAttributeType.AttributeName[9];
			}

			// ACSwitch services bypass the key path. A device is built from the service's app type
			// and id, its AC state is fetched, and the OnOff command is sent; a null state reports
			// false. MainPageRefresh is sent after the command whether or not it succeeded.
			if (attrList?.Find(at => { return at.type == LHAttributeType.AType.ACSwitch; }) != null)
			{
				LHDeviceBase baseD = LHFactory.CreateDeviceByModel(service.AppType);
				baseD.did = service.AppId;
				baseD.name = service.AppName;
				baseD.IsOnline = service.IsOnline;
				var currentState = new LHACState(baseD.did, baseD.model);
				currentState.FetchState(baseD, (rlt, err) =>
				{
					if (rlt == null)
					{
						completion(false);
						return;
					}
					currentState = rlt;
					currentState.SendCmd(baseD, LHACState.ACState_CMDType.ACState_CMD_OnOff, -1, error =>
					{
						completion?.Invoke(error == null);
						MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
					}, false);
				});
				return;
			}

			if (attrList?.Find(at => { return at.type == LHAttributeType.AType.Power; }) != null)
			{
				key = LHAttributeType.AttributeName[37];
			}

			if (attrList?.Find(at => { return at.type == LHAttributeType.AType.KeyState; }) != null)
			{
				key = LHAttributeType.AttributeName[38];
			}

			// With no matching attribute the key stays empty, and the call fails at once without a
			// request.
			if (string.IsNullOrEmpty(onoff) || string.IsNullOrEmpty(key))
			{
				completion?.Invoke(false);
				return;
			}
			service.ServiceControl(key, onoff, error => {
				completion?.Invoke(error == null);
				if (error == null)
				{
					MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
				}
			}, null, 1200);
		}
	}
}
