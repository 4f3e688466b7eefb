/*
 * Lets the user supply a front photo and a back photo, each taken with the camera or picked from
 * the album, and hands them to a view model for upload. Tapping either layout opens a bottom popup
 * whose first callback starts camera capture and whose second starts an album pick, with a flag
 * choosing the side. Both paths store the file path on the shared view model and show the image in
 * the matching Image; a later choice replaces the earlier one. Confirm calls Upload on that same
 * view model.
 */
using System;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using LorlaRia.Marketing.ServiceCall;
using LorlaRia.Marketing.Entity;
using LorlaRia.Marketing.Entity.JsonEntity;
using System.IO;
using Newtonsoft.Json;
using LorlaRia;
using BelroTor;

namespace CynoRen
{
	public partial class LHACPartnerMatchPhotoPage : LHBaseRootPage
    {
        /// <summary>
        /// Created once in the constructor and also used as the BindingContext; both photo paths
        /// are written here.
        /// </summary>
        LHACPartnerMatchPhotoViewModel model;
		public LHACPartnerMatchPhotoPage()
		{
			InitializeComponent();

            // The front and back handlers differ only in the flag they pass, true for front and
            // false for back.
            var frontTap = new TapGestureRecognizer();
            frontTap.Tapped += (s, e) =>
            {
                new LHBottomPopPhotoBox(
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_Title,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_TakePhoto,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_FromAlbum,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_Cancel,
                    () =>
                    {
                        // Failures are handled inside, so the popup callback returns at once.
                        TakePhotoReported(true);
                    },
                    () =>
                    {
                        PickPhoto(true);
                    }).Show();
            };
            FrontLayout.GestureRecognizers.Add(frontTap);

            var backTap = new TapGestureRecognizer();
            backTap.Tapped += async (s, e) =>
            {
                new LHBottomPopPhotoBox(
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_Title,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_TakePhoto,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_FromAlbum,
                    LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_Cancel,
                    () =>
                    {
                        TakePhotoReported(false);
                    },
                    () =>
                    {
                        PickPhoto(false);
                    }).Show();
            };
            BackLayout.GestureRecognizers.Add(backTap);

            // The page passes itself to the view model. Taps can only fire after the constructor
            // finishes, so model is already set when any photo callback runs.
            BindingContext = model = new LHACPartnerMatchPhotoViewModel(this);
		}

        public async void OnConfirm(Object sender, EventArgs args)
        {
            model.Upload();
        }

        /// <summary>
        /// Catches exceptions from the awaited capture so they surface as an alert. TakePhoto may
        /// throw while its loading overlay is still open, so the overlay is closed before the
        /// message is shown with the cancel text as the button.
        /// </summary>
        async void TakePhotoReported(bool isFront)
        {
            try
            {
                await TakePhoto(isFront);
            }
            catch (Exception ex)
            {
                await BelroTor.LHTips.instance.OnClose();
                await DisplayAlert("", ex.Message, LHDeviceResources.ACPartner_Brand_Scheme_Photo_Pop_Cancel);
            }
        }

        async Task TakePhoto(bool isFront)
        {

            await BelroTor.LHTips.instance.ShowLoading("", true);

            await CrossMedia.Current.Initialize();
            bool canTakePhoto = CrossMedia.Current.IsCameraAvailable;
            bool canSavePhoto = CrossMedia.Current.IsTakePhotoSupported;
            // Both a camera and photo capture support are required. This early return closes the
            // loading overlay opened above.
            if (!canTakePhoto || !canSavePhoto)
            {
                await BelroTor.LHTips.instance.OnClose();
                return;
            }
            // Each side gets its own fixed file name in the same directory: photo1.jpg for front,
            // photo2.jpg for back. The photo is not saved to the album, and cropping is allowed.
            MediaFile file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
            {
                PhotoSize = PhotoSize.Medium,
                Directory = "PRISALIN/temp",
                Name = isFront ? "photo1.jpg" : "photo2.jpg",
                SaveToAlbum = false,
                AllowCropping = true
            });
            // The overlay is closed before the result is checked, so it also closes when no file
            // comes back.
            await BelroTor.LHTips.instance.OnClose();
            // With no file or an empty path, the model and the image keep their previous values.
            if (file == null || String.IsNullOrEmpty(file.Path))
            {
                return;
            }
            if (isFront)
            {
                model.FrontImagePath = file.Path;
                FrontImage.Source = ImageSource.FromFile(file.Path);
            }
            else
            {
                model.BackImagePath = file.Path;
                BackImage.Source = ImageSource.FromFile(file.Path);
            }
        }

        /// <summary>
        /// Unlike TakePhoto, this shows no loading overlay, has no catch, and does not check for an
        /// empty path. An unsupported device or a null result simply returns.
        /// </summary>
        async Task PickPhoto(bool isFront)
        {
            await CrossMedia.Current.Initialize();
            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                return;
            }

            var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
            {
                PhotoSize = PhotoSize.Medium
            });
            if (file == null)
                return;

            // For example, isFront false sets BackImagePath and BackImage, leaving the front
            // untouched.
            if (isFront)
            {
                model.FrontImagePath = file.Path;
                FrontImage.Source = ImageSource.FromFile(file.Path);
            }
            else
            {
                model.BackImagePath = file.Path;
                BackImage.Source = ImageSource.FromFile(file.Path);
            }
        }
    }
}
