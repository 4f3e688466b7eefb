/*
 * Drives an FM radio control page for a gateway device. The constructor loads the device's
 * favourite radios, then fetches the device status, then fills in the current radio's details and
 * redraws the page. The play, next and pause actions send commands through fmStatus and mirror the
 * play state into the grid item's "fm_status" attribute. favRadios stays null until the first
 * callback arrives, which is why NextRadio checks it with null-conditionals.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using MvvmHelpers;
using CynoRen;
using System.Linq;
using BelroTor;

namespace AlnoRio
{
	public class LHMainFmViewModel : BaseViewModel
	{
		private LHGatewayFmControlView currentPage;

		public LHDeviceBase fmDevice;

		public LHFmStaus fmStatus;

		private List<LHFmRadioItemData> favRadios;

		private LHGridItemData itemData;

		private string attrFmStatus = "fm_status";

		public LHMainFmViewModel(LHGatewayFmControlView page, LHDeviceBase device,
		LHFmStaus status, LHGridItemData data)
		{
			currentPage = page;
			fmDevice = device;
			fmStatus = status;
			itemData = data;


			// FetchStatus is nested inside the favourites callback, so favRadios is assigned
			// before UpdateRadio first runs.
			LHTellavioFmLibManager.Instance.GetCollRadios(device.did, (rst) => {
				favRadios = rst;

				fmStatus.FetchStatus(device, (err) => {
					if(err == null)
					{
						UpdateRadio();
					}
				});
			});
		}

		void UpdateRadio()
		{
			// When the device reports a radio id, its details are looked up by id; otherwise the
			// first favourite fills the status.
			if (fmStatus.nFmId > 0)
			{
				LHTellavioFmLibManager.Instance.GetRadiosByIds(new List<long> { fmStatus.nFmId }, (rst) => {
					if (rst.Count > 0)
					{
						var data = rst.First();
						fmStatus.ImgUrl = data.ImgUrlLarge;
						fmStatus.RadioName = data.RadioName;
						fmStatus.ProgramName = data.ProgramName;
						fmStatus.FmRate24Url = data.Rate24Url;
						fmStatus.FmRate64Url = data.Rate64Url;
					}

					currentPage.UpdateUI();
				});
				return;
			}

			if(favRadios.Count > 0)
			{
				var data = favRadios.First();
				fmStatus.ImgUrl = data.ImgUrlLarge;
				fmStatus.RadioName = data.RadioName;
				fmStatus.ProgramName = data.ProgramName;
				fmStatus.FmRate24Url = data.Rate24Url;
				fmStatus.FmRate64Url = data.Rate64Url;
			}
			currentPage.UpdateUI();
		}

		public void ChangeFmVolume()
		{
			var popup = new LHGatewayPageVolumSettingPopup("", fmDevice, null, "Fm_Volume");
			popup.callBackAction += (obj) => {
				// The popup value is unboxed as uint, so any other boxed type throws.
				fmStatus.Volume = (uint)obj;
				fmStatus.SendCmd(fmDevice, LHFmStaus.FmStuscmdType.volume, obj, null);
			};
			popup.Show();
		}

		public void NextRadio()
		{
			// Count >= 0 holds for any list, so num starts at 0 when favRadios exists and at -1
			// when it is null.
			int num = favRadios?.Count >= 0 ? 0 : -1;

			if (fmStatus == null)
				return;

			// Picks the favourite after the one playing and wraps at the end; with 3 favourites, a
			// match at index 2 gives 0 and a match at index 0 gives 1, and no match leaves 0.
			for (int i = 0; i < favRadios?.Count; i++)
			{
				var id = fmStatus.nFmId;
				if (id.Equals(favRadios[i].RadioId))
				{
					if (i + 1 >= favRadios.Count)
					{
						num = 0;
					}
					else
					{
						num = i + 1;
					}
				}
			}

			if (num >= 0 && num < favRadios?.Count)
			{
				var data = favRadios?[num];
				fmStatus.FmId = data?.RadioId.ToString();
				fmStatus.FmRate24Url = data?.Rate24Url;
				fmStatus.FmRate64Url = data?.Rate64Url;
				fmStatus.ImgUrl = data?.ImgUrlLarge;
				fmStatus.RadioName = data?.RadioName;
				PlayFmRadio();
			}else if(favRadios?.Count > 0)
			{
				var data = favRadios?[0];
				fmStatus.RadioName = data?.RadioName;
				fmStatus.FmId = data?.RadioId.ToString();
				fmStatus.FmRate24Url = data?.Rate24Url;
				fmStatus.FmRate64Url = data?.Rate64Url;
				PlayFmRadio();
			}
		}

		public void PlayFmRadio()
		{
			fmStatus.SendCmd(fmDevice, LHFmStaus.FmStuscmdType.fm, null, (rst) => {
				// A null result means the command succeeded.
				if (rst == null)
				{
					fmStatus.IsPlaying = true;
					itemData.SynchronAttrValue(attrFmStatus, "1");
					UpdateRadio();
				}
			});
		}

		public void PlayingStateChange()
		{
			// Without a radio id there is nothing to pause or resume.
			if (fmStatus.nFmId <= 0)
				return;

			fmStatus.SendCmd(fmDevice, LHFmStaus.FmStuscmdType.pause, null, async (rst) => {
				if (rst == null)
				{
					// The play state is toggled locally rather than read back from the device.
					fmStatus.IsPlaying = !fmStatus.IsPlaying;
					itemData.SynchronAttrValue(attrFmStatus, fmStatus.IsPlaying ? "1" : "0");
					currentPage.UpdateUI();
				}
				else
				{
					await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 1, true);
				}
			});
		}

		public void SubscribeAttr()
		{
			fmDevice?.SubscribeAttrV2(new List<string> { attrFmStatus }, (pair) => {
				var key = pair.ToString("key");

				if (key == attrFmStatus)
				{
					var fmvalue = pair.ToString(key);
					// Any value other than "0", including an empty one, counts as playing.
					fmStatus.IsPlaying = fmvalue != "0";

					itemData.SynchronAttrValue(key, fmvalue);
				}
			});
		}

		public void UnSubscribeAttr()
		{
			fmDevice?.UnsubscribeAttr(new List<string> { attrFmStatus });
		}

		void OnFmAttrChanged(Dictionary<string, object> pair)
		{
			var key = LHValidation.ToString(pair, "key");

			if (key == attrFmStatus)
			{
				var fmvalue = LHValidation.ToString(pair, key);
				fmStatus.IsPlaying = fmvalue != "0";

				itemData.SynchronAttrValue(key, fmvalue);                                
			}
		}
	}
}
