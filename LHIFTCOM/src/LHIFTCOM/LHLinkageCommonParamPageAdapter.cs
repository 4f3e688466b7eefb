/*
 * Opens the editor that fits a linkage parameter and reports the edited value through callbacks.
 * LinkageCommonAdapter chooses by parameter count and business type: an air-conditioner page, a
 * colour popup, or an LHTimePicker wheel built by one of the Show* helpers. Each helper writes the
 * chosen value into para.value in place and then invokes CommonCallBack; the ring-tone page
 * reports through TwoValueCallBack. Callers set the callback fields before calling, so the latest
 * assignment receives every result from that instance.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System;
using BelroTor;
using LHAbstractLogic;
using Newtonsoft.Json;

namespace LHIFTCOM
{
	public class LHLinkageCommonParamPageAdapter
	{
		/// <summary>
		/// Shared instance. The constructor is also public, and each instance keeps its own
		/// callbacks.
		/// </summary>
		public static readonly LHLinkageCommonParamPageAdapter instance = new LHLinkageCommonParamPageAdapter();

		public LHLinkageCommonParamPageAdapter()
		{
		}

		/// <summary>
		/// The Show* helpers pass the same para object they were given, with value already updated.
		/// </summary>
		public Action<LHIFTParams> CommonCallBack;

		public Action<LHIFTParams, LHIFTParams> TwoValueCallBack;

		public void LinkageCommonAdapter(Page page, List<LHIFTParams> paras, LHDeviceBase currentDevice = null,string triggerDef = null)//产品发布版统一调用接口
		{
			// A null list does nothing. So does a list of more than two, or a single parameter
			// that matches no branch.
			if (paras == null)
			{
				return;
			}
				
			// A single parameter is routed by businessType first; only parameters of value type
			// reach the picker branches.
			if (paras.Count == 1)
			{
				LHIFTParams para = paras[0];
				if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ACPARTNER || para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_HVAC)
				{
					LHACWorkModeParamPage ac_page = new LHACWorkModeParamPage(para, currentDevice?.did);
					ac_page.SelectedValue = (LHIFTParams selectValue) =>
					{
						CommonCallBack?.Invoke(selectValue);
					};
					page.Navigation.PushAsync(ac_page);
				}
				else if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_RGB || para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ARGB)
				{
					ShowRGBPicker(para, currentDevice);
				}
                else if (para.paramType == (LHIFTParams.ParamType)IFTTParamType.EIFTValue)
				{
					if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_HOUR_MINUTE)
					{
						ShowHourMinParm(para);
					}
					else if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_FINGER || para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_PSW || para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_CARD)
					{
						// The device is cast to LHDeviceDoor, so door parameters need a door-lock
						// device.
						ShowDoorUserParm((LHDeviceDoor)currentDevice, para);
					}
					else if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_MUSICLIST)
					{
						ShowEnumParm(para);
					}
					else
					{
						ShowNormalIntParm(para, triggerDef);
					}
				}
			}
			else if (paras.Count == 2)
			{
				//铃声和音量   目前仅铃声界面上边有音量
				LHIFTParams para1 = paras[0];
				LHIFTParams para2 = paras[1];

				if (para1.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_MUSICLIST && para2.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_VOLUME)
				{
					LHLinkageRingTonParamPage ringTon_page = new LHLinkageRingTonParamPage(para1, para2, currentDevice);
					ringTon_page.SelectedValue = (LHIFTParams selectValue1, LHIFTParams selectValue2) =>
					{
						TwoValueCallBack?.Invoke(selectValue1, selectValue2);
					};
					page.Navigation.PushAsync(ringTon_page);
				}
			}
		}

		/// <summary>
		/// ShowEnumParm
		/// </summary>
		/// <param name="para">Para.</param>
		private void ShowEnumParm(LHIFTParams para)
		{
			// Keys of para.enums are display labels and their values are the stored values. The
			// row whose value text equals para.value is preselected; otherwise the first row is.
			int selectIndex = 0;
			var enums = new List<string>();

			int index = 0;
			foreach (var item in para.enums)
			{
				if (para.value == item.Value.ToString())
				{
					selectIndex = index;
				}

				enums.Add(item.Key);
				index++;
			}

			var sources = new List<LHTimePicker.LHTimeSourceData>();
			sources.Add(new LHTimePicker.LHTimeSourceData(enums, selectIndex, ""));

			var lhTp = new LHTimePicker(sources, para.paramDesc);
			lhTp.ConfirmAction = () =>
			{
				// Maps the picked label back to its stored value through the same dictionary.
				para.value = para.enums[enums[lhTp.GetSelectIndex(0)]].ToString();
				CommonCallBack?.Invoke(para);
			};
			lhTp.Show();
		}

		/// <summary>
		/// ShowDoorUserParm
		/// </summary>
		/// <param name="device">Device.</param>
		/// <param name="para">Para.</param>
		private void ShowDoorUserParm(LHDeviceDoor device, LHIFTParams para)
		{
			// Fingerprint maps to type 1, password to 2 and card to 3.
			int uidType = 1;
			if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_FINGER)
			{
				uidType = 1;
			}
			else if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_PSW)
			{
				uidType = 2;
			}
			else if (para.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_DOOR_CARD)
			{
				uidType = 3;
			}
			Action<Dictionary<string, string>> userAction = async (userDic) =>
			{
				var users = new List<string>();
                int nDefault = 0;
				int _id = 0;
				foreach (var item in userDic)
				{
					// A user id carries its type above the low 16 bits: 131077 / 65536 = 2, so
					// that user is listed only for password parameters.
					if (long.Parse(item.Key) / 65536 == uidType)
					{
						if (item.Key == para.value)
						{
							// nDefault counts only listed users, so it indexes the filtered list.
							nDefault = _id;
						}
						users.Add(item.Value);
						_id++;
					}
				}
				// With no user of this type, a failure tip is shown and no picker opens, so
				// CommonCallBack is not called.
				if (users?.Count < 1)
				{
					await LHTips.instance.ShowFailed(LHIFTResources.Unlock_NoSettings_Tips, 2, true);
					return;
				}
				var sources = new List<LHTimePicker.LHTimeSourceData>();
				sources.Add(new LHTimePicker.LHTimeSourceData(users, nDefault, ""));

				var lhTp = new LHTimePicker(sources, para.paramDesc);
                lhTp.ConfirmAction = () =>
				{
					if (userDic != null && userDic.Count > 0 && lhTp.GetSelectIndex(0) >= 0 && users?.Count > lhTp.GetSelectIndex(0))
					{
						// Finds the id by display name across all types. The first entry with that
						// name wins, so duplicate names map to the earliest key.
						para.value = userDic.FirstOrDefault(obj=>obj.Value== users[lhTp.GetSelectIndex(0)]).Key;
					}
					CommonCallBack?.Invoke(para);
				};
				lhTp.Show();
			};

			Dictionary<string, Dictionary<string, string>> userNameDic = LHDoorLockManage.UserNameDic;
			// User names are cached per device id. When a device is missing, its names are loaded
			// first and the picker opens from that callback.
			if (userNameDic.ContainsKey(device.did))
			{
				userAction?.Invoke(userNameDic[device.did]);
			}
			else
			{
				LHDoorLockManage.UpdateDoorUserData(device.did, (userDic) =>
				{
					userAction?.Invoke(userDic);
				});
			}
		}

		/// <summary>
		/// ShowNormalIntParm
		/// </summary>
		/// <param name="para">Para.</param>
  		private void ShowNormalIntParm(LHIFTParams para, string triggerDef  = null)
		{
			// con is the step between rows; on confirm, the stored value is (row + minValue) ×
			// con.
			var con = 1;

			var datas = new List<string>();
			var minValue = 0;
			var maxValue = 0;
			// A missing or non-numeric bound parses as 0.
			Int32.TryParse(para.minValue, out minValue);
			Int32.TryParse(para.maxValue, out maxValue);
			int nDef = 0;

			if (para?.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ILLUMINATION)
			{
				if ("TD.prisalin.sensor_motion.motion_illumination_below".Equals(triggerDef))//传感器联动控制触发灯的场景特殊处理
				{

					con = 1;
					// For this trigger the list runs from 0 to 50 Lx in steps of 1, and defaults
					// to 25 when no value is set.
					Int32.TryParse(para.value?? "25", out nDef);
					for (int i = 0; i <= 50; i++)
					{
						if (String.IsNullOrWhiteSpace(para?.paramUnit))
						{
							// A blank unit is replaced with "Lx" on para itself, so the changed
							// unit goes back with the callback.
							para.paramUnit = "Lx";
						}
						datas.Add(String.Format("{0} {1}", i * con, para.paramUnit));
					}
				}
				else
				{
					// Other illumination values step by 50. With min 0 and max 1000 there are 21
					// rows, labelled 0 to 1000 Lx. A value of 300 opens at row 6, which confirms
					// as (6 + 0) × 50 = 300. Integer division floors values between steps.
					con = 50;
					Int32.TryParse(para.value ?? para.defaultValue, out nDef);
					nDef /= con;
					minValue /= con;
					for (int i = minValue; i <= maxValue / con; i++)
					{
						if (String.IsNullOrWhiteSpace(para?.paramUnit))
						{
							para.paramUnit = "Lx";
						}
						datas.Add(String.Format("{0} {1}", i * con, para.paramUnit));
					}
				}
			}
			else
			{
				// Plain integers in unit steps: with min 1, max 100 and value 30, row 29 is
				// selected.
				for (int i = minValue; i <= maxValue; i++)
				{
					datas.Add(String.Format("{0} {1}", i, para.paramUnit));
				}
			}
			var sources = new List<LHTimePicker.LHTimeSourceData>();
			// The preselected row is the default minus the minimum, both already scaled by con in
			// the stepped illumination case.
			sources.Add(new LHTimePicker.LHTimeSourceData(datas, nDef - minValue, ""));

			var lhTp = new LHTimePicker(sources, para.paramDesc);
			lhTp.ConfirmAction = () =>
			{
				if (para?.businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ILLUMINATION)
				{
					para.value = ((lhTp.GetSelectIndex(0) + minValue) * con).ToString();
				}
				else
				{
					para.value = (lhTp.GetSelectIndex(0) + minValue).ToString();
				}
				CommonCallBack?.Invoke(para);
			};
			lhTp.Show();

		}

		/// <summary>
		/// ShowHourMinParm
		/// </summary>
		/// <param name="para">Para.</param>
		private void ShowHourMinParm(LHIFTParams para)
		{
			int nDef = 0;
			// The value is minutes since midnight. For example, 450 opens at hour 7 (450 / 60) and
			// minute 30 (450 % 60), and confirms back as 7 × 60 + 30 = 450.
			Int32.TryParse(para.value ?? para.defaultValue, out nDef);

			var minValue = 0;
			Int32.TryParse(para.minValue, out minValue);

			var hours = new List<string>();
			var minutes = new List<string>();
			for (int i = 0; i < 24; i++)
			{
				hours.Add(i.ToString("00"));
			}
			for (int i = 0; i < 60; i++)
			{
				minutes.Add(i.ToString("00"));
			}

			var sources = new List<LHTimePicker.LHTimeSourceData>();
			sources.Add(new LHTimePicker.LHTimeSourceData(hours, nDef / 60, LHIFTResources.Timer_Hour));
			sources.Add(new LHTimePicker.LHTimeSourceData(minutes, nDef % 60, LHIFTResources.Timer_Minute_Tips));

			// The fourth argument is true only when the parameter's minimum is positive.
			var lhTimePicker = new LHTimePicker(sources, LHIFTResources.Timer_Title, null, minValue > 0);
			lhTimePicker.ConfirmAction = () =>
			{
				var hour = int.Parse(hours[lhTimePicker.GetSelectIndex(0)]);
				var minite = int.Parse(minutes[lhTimePicker.GetSelectIndex(1)]);
				para.value = (hour * 60 + minite).ToString();
                CommonCallBack?.Invoke(para);
			};
			lhTimePicker.Show();
		}

		private void ShowRGBPicker(LHIFTParams para, LHDeviceBase device)
		{
			LHColorLightPopupManager lhPopupManager = new LHColorLightPopupManager(new LHLinkageColorAndBrightMenuPopup(para.paramDesc, null, para,device) { CloseAnimation = false }, device);
			lhPopupManager.afterChosedCallBack = (arg1, arg2) =>
			{
				// The popup's first result is stored as the value, in its string form.
				para.value = arg1.ToString();
                CommonCallBack?.Invoke(para);
			};
			lhPopupManager.Show();
		}
	}
}
