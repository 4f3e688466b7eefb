/*
 * Shows a two-item action sheet (take photo or pick photo) and reports the chosen image path
 * through a stored callback. The bool argument is false for the camera and true for the library,
 * and a cancel reports an empty string with false. Only one callback is held, so each
 * ShowImageSelDialog call replaces the previous one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaRia;
using BelroTor;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace AlnoRio
{
	public class LHPhotoSelectManager
	{
		public static LHPhotoSelectManager instance = new LHPhotoSelectManager();

		private Action<string, bool> callBack;

		public void ShowImageSelDialog(Action<string, bool> pathAction)
		{
			callBack = pathAction;
			LHActionSheetPopup.instance.ShowActionSheetWithItemList(null, new List<string> { PrisalinResources.User_Center_ChangePhoto_TakePhoto, PrisalinResources.User_Center_ChangePhoto_PickPhoto }, null, () => {
				pathAction?.Invoke("", false);
			});
			// Index 0 takes a photo; any other index opens the picker.
			LHActionSheetPopup.instance.ActionSheetClickAtIndex = async (int clickIndex) => {
				if (clickIndex == 0)
				{
					await TakePhoto();
				}
				else
				{
					await PickPhoto();
				}
			};
		}

		private async Task TakePhoto()
		{
			try
			{
				await CrossMedia.Current.Initialize();
				var canTakePhoto = CrossMedia.Current.IsCameraAvailable;
				var isSupport = CrossMedia.Current.IsTakePhotoSupported;
				// Returns without invoking the callback, so the caller hears nothing when no
				// camera is available.
				if (!isSupport || !canTakePhoto)
				{
					return;
				}
				MediaFile file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
				{
					PhotoSize = PhotoSize.Large,
					Directory = "PRISALIN/temp",
					Name = "photo.jpg",
					SaveToAlbum = false,
					AllowCropping = true,
				});
				// A null file shows the failure tip and does not invoke the callback.
				if (file == null)
				{
					await LHTips.instance.ShowFailed(PrisalinResources.TakePhoto_Failed_Tips, 4, true);
					return;
				}
				callBack?.Invoke(file.Path, false);
			}
			catch (Exception ex)
			{
				await LHTips.instance.ShowFailed(PrisalinResources.TakePhoto_Failed_Tips, 4, true);
				LHLog.Log(LHLog.Error, "TakePhoto:" + ex.Message);
				callBack?.Invoke(null, false);
			}
		}

		private async Task PickPhoto()
		{
			// Exceptions from the picker are logged and reported through the callback with a null
			// path.
			try
			{
				await CrossMedia.Current.Initialize();
				if (!CrossMedia.Current.IsPickPhotoSupported)
				{
					// Returns without invoking the callback when picking is not supported.
					return;
				}
				MediaFile file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
				{
					PhotoSize = PhotoSize.Medium
				});
				if (file == null)
				{
					callBack?.Invoke(null, true);
					return;
				}
				callBack?.Invoke(file.Path, true);
			}
			catch (Exception ex)
			{
				LHLog.Log(LHLog.Error, "PickPhoto:" + ex.Message);
				callBack?.Invoke(null, true);
			}
		}
	}
}
