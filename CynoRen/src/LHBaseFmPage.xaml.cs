/*
 * Runs an FM mini-player strip: it shows the current radio's name, cover image and play/pause icon
 * from the status object, and sends play, toggle, volume and next-station commands for the device
 * through that same object. OnAppearing redraws through UpdateFmInfo, which also resyncs the play
 * icon. Command callbacks treat a null result as success before changing IsPlaying. The static
 * radio list is read by NextFm and saved to the cache when the page disappears.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;

namespace CynoRen
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHBaseFmPage : LHBaseRootPage
	{
		protected LHFmStaus FmStatus;
		protected LHDeviceBase FmDevice;

		/// <summary>
		/// Shared by every instance of this page; NextFm reads Count without a null check, so this
		/// must be assigned before a next-station tap.
		/// </summary>
		public static List<LHFmRadioItemData> CollRadioDatas;

		public RelativeLayout MainRelaLy
		{
			get
			{
				return MainRelativeLayout;
			}
		}

		public StackLayout PlayingLayout
		{
			get
			{
				return PlayLayout;
			}
		}

		public LHBaseFmPage(LHDeviceBase device, LHFmStaus status)
		{
			InitializeComponent();
			FmStatus = status;
			FmDevice = device;
			FmName.WidthRequest = BelroTorConstants.ScreenWidth - 160;
			FmImg.BoxBorderColor = BelroTorConstants.LHLightBlackColor;
			FmName.Text = LHDeviceResources.Fm_No_Radio;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			LHFmRadioCache.SaveCollList(CollRadioDatas);
		}

		protected virtual void UpdateFmInfo()
		{
			// An empty name keeps whatever text is already shown, initially the no-radio text; an
			// empty image url falls back to the default image.
			if (!string.IsNullOrEmpty(FmStatus.RadioName))
			{
				FmName.Text = FmStatus.RadioName;
			}
			if (!string.IsNullOrEmpty(FmStatus.ImgUrl))
			{
				FmImg.UpdateImageUrl = FmStatus.ImgUrl;
			}
			else
			{
				FmImg.Source = LHFetchImageFIle.FetchImageFromFile("fm_default.png");
			}

			FmImg.HeightRequest = 42;
			FmImg.WidthRequest = 42;
			FmImg.VerticalOptions = LayoutOptions.Center;
			FmName.VerticalOptions = LayoutOptions.CenterAndExpand;
			FmName.VerticalTextAlignment = TextAlignment.Center;

			SetPlayingChange(FmStatus.IsPlaying);
		}

		public async void FmDetailTaped(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new LHFmRadioDetailPage(FmStatus, FmDevice));
		}

		public void SetPlayingChange(bool isPlaying)
		{
			if (isPlaying)
			{
				PlayImg.Source = LHFetchImageFIle.FetchImageFromFile("fm_pause_s.png");
			}
			else
			{
				PlayImg.Source = LHFetchImageFIle.FetchImageFromFile("fm_play_s.png");
			}
		}

		public void ChangeFmVolume(object sender, EventArgs e)
		{
			var volSettingPopup = new LHGatewayPageVolumSettingPopup("", FmDevice, null, "Fm_Volume");
			// The cast only succeeds if the popup passes a boxed uint.
			volSettingPopup.callBackAction += (obj) =>
			{
				FmStatus.Volume = (uint)obj;
				FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Volmue, null);
			};
			volSettingPopup.Show();
		}

		public async void PlayFmRadio()
		{
			await LHTips.instance.ShowLoading("", true);
			// The callback closes the loading tip whether or not the command succeeded.
			FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Url, null,async (rst) =>
				{
					if (rst == null)
					{
						FmStatus.IsPlaying = true;
						SetPlayingChange(FmStatus.IsPlaying);
						UpdateFmInfo();
					}
					await LHTips.instance.OnClose();
				}
			);
		}

		void ChangePlayStatus(object sender, EventArgs e)
		{
			FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Toggle, null, (rst) => 
				{
					if (rst == null)
					{
						// UpdateFmInfo still runs on failure, so the icon is redrawn from the
						// unchanged state.
						FmStatus.IsPlaying = !FmStatus.IsPlaying;
					}
					UpdateFmInfo();
				}
			);
		}

		void NextFm(object sender, EventArgs e)
		{
			// Picks the entry after the current id, wrapping around: with 3 entries and the
			// current one at index 2, index becomes 0. If no entry matches, index stays -1 and the
			// first entry is played instead.
			var index = -1;
			for (int i = 0; i < CollRadioDatas.Count; i++)
			{
				if (FmStatus.nFmId.Equals(CollRadioDatas[i].RadioId))
				{
					if (i + 1 >= CollRadioDatas.Count)
					{
						index = 0;
					}
					else
					{
						index = i + 1;
					}
				}
			}

			if (index >= 0)
			{
				FmStatus.RadioName = CollRadioDatas?[index]?.RadioName;
				// Prefers the small image url and uses the large one only when the small one is
				// null.
				FmStatus.ImgUrl = CollRadioDatas?[index]?.ImgUrlSmall ?? CollRadioDatas?[index]?.ImgUrlLarge;
				FmStatus.FmId = CollRadioDatas?[index]?.RadioId.ToString();
				FmStatus.FmRate24Url = CollRadioDatas?[index]?.Rate24Url;
				FmStatus.FmRate64Url = CollRadioDatas?[index].Rate64Url;

				PlayFmRadio();

			}else if(CollRadioDatas.Count > 0)
			{
				FmStatus.RadioName = CollRadioDatas?[0]?.RadioName;
				FmStatus.FmId = CollRadioDatas?[0]?.RadioId.ToString();
				FmStatus.ImgUrl = CollRadioDatas?[0]?.ImgUrlSmall ?? CollRadioDatas?[0]?.ImgUrlLarge;
				FmStatus.FmRate24Url = CollRadioDatas?[0]?.Rate24Url;
				FmStatus.FmRate64Url = CollRadioDatas?[0].Rate64Url;
				PlayFmRadio();
			}

		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			UpdateFmInfo();
		}
	}
}
