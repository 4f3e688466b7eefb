/*
 * Drives a single upload of a recorded audio file to a gateway device and shows how it ends. The
 * constructor stacks three full-page layouts in one RelativeLayout: a progress view, a hidden
 * success view and a hidden failure view. It then wires their buttons and calls startUpload.
 * startUpload subscribes to the device's progress and result pushes and sends the file, and the
 * response supplies musicId, which the push handlers need before they act on anything. Toggling
 * IsVisible on the three layouts is the only way the page changes view, and isFailed makes the
 * push handlers ignore input after a request error until Retry clears it.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    /// <summary>
    /// Needs a non-null device: the constructor, the button handlers and the finalizer all
    /// dereference currentDevice.
    /// </summary>
    public class LHDeviceUploadRecordPage : LHBaseRootPage
    {
        private Label progressLabel;
        private LHDeviceGateway currentDevice;
        private LHCircleWidget progressCircle;
        private RelativeLayout progressLayout;
        private RelativeLayout successLayout;
        private RelativeLayout failureLayout;
        private LHEntry nameEntry;
        /// <summary>
        /// Set only when the upload request itself returns an exception, and while true both push
        /// handlers return at once. A nonzero result push shows the failure view without setting
        /// it, and the Retry button resets it to false.
        /// </summary>
        private bool isFailed = false;
        private int clickIndex;

        /// <summary>
        /// Identifier the device gives this upload, read from the upload response. It stays null
        /// until then, so a cancel before the response sends a null musicId and the confirm button
        /// does nothing.
        /// </summary>
        private String musicId;
        private String filePath;
        private String fileName;

        /// <summary>
        /// seconds is passed to every startUpload call, retries included, where it becomes
        /// musicLength. The button handlers also read device directly for its did.
        /// </summary>
        public LHDeviceUploadRecordPage(String filePath, String fileName, Int32 seconds, LHDeviceGateway device)
        {
            Title = LHIFTResources.Linkage_Record_UploadRecord;
            currentDevice = device;
            this.filePath = filePath;
            this.fileName = fileName;

            var contentLayout = new RelativeLayout();
            Content = contentLayout;


            // The progress view fills the whole content area and is the only view visible at
            // first.
            progressLayout = new RelativeLayout();
            contentLayout.Children.Add(progressLayout,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height; }));

            progressCircle = new LHCircleWidget();
            progressCircle.BackgroundColor = Color.Transparent;
            progressCircle.currentValue = 0;
            progressCircle.totalValue = 100;
            progressCircle.roundValue = 100;
            progressCircle.progressWidth = 200f * (float)BelroTorConstants.ScaleWidth;
            progressCircle.progressHeight = 200f * (float)BelroTorConstants.ScaleWidth;
            progressCircle.title = "";
            // The circle and progressLabel get identical frames so the percentage text sits inside
            // the ring; the label is added second, so it draws on top.
            progressLayout.Children.Add(progressCircle,
                Constraint.RelativeToParent((parent) => { return (parent.Width - 200) / 2; }),
                Constraint.RelativeToParent((parent) => { return 80 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth; }));


            progressLabel = new Label
            {
                FontSize = 60
            };

            progressLayout.Children.Add(progressLabel,
                Constraint.RelativeToParent((parent) => { return (parent.Width - 200) / 2; }),
                Constraint.RelativeToParent((parent) => { return 80 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth; }));
            progressLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            progressLabel.HorizontalTextAlignment = TextAlignment.Center;
            progressLabel.VerticalTextAlignment = TextAlignment.Center;

            // The starting text is 0 at size 60, and updateProgressLaelText later rebuilds it with
            // the number at size 84, so the digits grow once the first progress value arrives.
            FormattedString fs = new FormattedString();
            fs.Spans.Add(new Span { Text = "0", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 60, FontFamily = "DINCond-Regular" });
            fs.Spans.Add(new Span { Text = "%", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 18, FontFamily = "DINCond-Regular" });
            progressLabel.FormattedText = fs;


            var contentLabel = new Label();
            contentLabel.TextColor = Color.FromRgba(0, 0, 0, 0.8);
            contentLabel.FontSize = 14;
            contentLabel.HorizontalTextAlignment = TextAlignment.Center;
            contentLabel.Text = LHIFTResources.Linkage_Record_UploadRecordTip1;
            progressLayout.Children.Add(contentLabel,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 281 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return 17; }));

            var cancelUploadBtn = new LHButton();
            cancelUploadBtn.Text = LHIFTResources.Linkage_Record_CancelUpload;
            cancelUploadBtn.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            cancelUploadBtn.BorderWidth = 1;
            cancelUploadBtn.BorderColor = Color.FromRgba(0, 0, 0, 0.5);
            // The top edge sits 70 scaled units above the bottom and the height is 50, which
            // leaves a 20-unit margin below. For example, with ScaleWidth 1.5 the button spans
            // from Height-105 to Height-30.
            progressLayout.Children.Add(cancelUploadBtn,
                Constraint.RelativeToParent((parent) => { return 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Height - 70 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width - 40 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 50 * BelroTorConstants.ScaleWidth; }));


            successLayout = new RelativeLayout();
            successLayout.IsVisible = false;
            var image = new Image();
            var fileName1 = "tjwg_7.png";
            // Device.OnPlatform takes the iOS, Android and Windows Phone values in that order, so
            // only Android loads the image without the Images/ folder prefix.
            image.Source = Device.OnPlatform(ImageSource.FromFile("Images/" + fileName1), ImageSource.FromFile(fileName1), ImageSource.FromFile("Images/" + fileName1));
            successLayout.Children.Add(image,
                Constraint.RelativeToParent((parent) => { return (parent.Width - 151 * BelroTorConstants.ScaleWidth) / 2; }),
                Constraint.RelativeToParent((parent) => { return 81 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 151 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 151 * BelroTorConstants.ScaleWidth; }));


            var successLabel = new Label();
            successLabel.TextColor = Color.FromRgba(0, 0, 0, 0.8);
            successLabel.FontSize = 14;
            successLabel.HorizontalTextAlignment = TextAlignment.Center;
            successLabel.Text = LHIFTResources.Linkage_Record_UploadRecordSuccessTip;
            successLayout.Children.Add(successLabel,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 263 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return 17; }));


            var nameLabel = new Label();
            nameLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            nameLabel.Text = LHIFTResources.Linkage_Record_NameRecord;
            nameLabel.FontSize = 12;
            nameLabel.HorizontalTextAlignment = TextAlignment.Start;
            successLayout.Children.Add(nameLabel,
                Constraint.RelativeToParent((parent) => { return 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 342 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width - 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 15; }));


            nameEntry = new LHEntry
            {
                Border_Width = 0.5f,
                Border_Color = Color.FromRgba(0, 0, 0, 0.2),
                HeightRequest = 40,
                HasLeftMarin = true
            };
            // BecomeFirstResponse is a delegate on the entry and runs only if something has
            // already assigned it by this point; otherwise the entry gets no focus here.
            if (nameEntry.BecomeFirstResponse != null)
                nameEntry.BecomeFirstResponse();

            successLayout.Children.Add(nameEntry,
                Constraint.RelativeToParent((parent) => { return 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 365 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width - 40 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 40 * BelroTorConstants.ScaleWidth; }));
            var successSureBtn = new LHButton
            {
                Text = BelroTorLangCode.Instance.Confirm,
                BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                TextColor = Color.White
            };
            successLayout.Children.Add(successSureBtn,
                Constraint.RelativeToParent((parent) => { return 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Height - 70 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width - 40 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 50 * BelroTorConstants.ScaleWidth; }));

            // The success view stops 70 scaled units short of the page bottom, and its confirm
            // button is again placed 70 units above the view's own bottom, so it sits higher than
            // the cancel and retry buttons.
            contentLayout.Children.Add(successLayout,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height - 70 * BelroTorConstants.ScaleWidth; }));

            failureLayout = new RelativeLayout();
            failureLayout.IsVisible = false;
            var image_1 = new Image();
            var fileName1_1 = "tjwg_6.png";
            image_1.Source = Device.OnPlatform(ImageSource.FromFile("Images/" + fileName1_1), ImageSource.FromFile(fileName1_1), ImageSource.FromFile("Images/" + fileName1_1));
            failureLayout.Children.Add(image_1,
                Constraint.RelativeToParent((parent) => { return (parent.Width - 151 * BelroTorConstants.ScaleWidth) / 2; }),
                Constraint.RelativeToParent((parent) => { return 81 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 151 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 151 * BelroTorConstants.ScaleWidth; }));


            var failureLabel = new Label();
            failureLabel.TextColor = Color.FromRgba(0, 0, 0, 0.8);
            failureLabel.FontSize = 14;
            failureLabel.HorizontalTextAlignment = TextAlignment.Center;
            failureLabel.Text = LHIFTResources.Linkage_Record_UploadRecordFailureTip;
            failureLayout.Children.Add(failureLabel,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 263 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return 17; }));

            var failureSureBtn = new LHButton
            {
                Text = BelroTorLangCode.Instance.retry,
                BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                TextColor = Color.White
            };
            failureLayout.Children.Add(failureSureBtn,
                Constraint.RelativeToParent((parent) => { return 20 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Height - 70 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return parent.Width - 40 * BelroTorConstants.ScaleWidth; }),
                Constraint.RelativeToParent((parent) => { return 50 * BelroTorConstants.ScaleWidth; }));

            contentLayout.Children.Add(failureLayout,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height; }));

            // Unsubscribes first so that no late progress or result push can switch views while
            // the cancel request is pending. On failure a tip is shown and the page stays open,
            // now without push updates; on success the page leaves through OnBack.
            cancelUploadBtn.Clicked += async (sender, e) =>
            {
                currentDevice.UnSubscribeMusicProgress();
                currentDevice.UnSubscribeMusicResult();

                Dictionary<String, Object> payload = new Dictionary<String, Object>();
                payload.Add("did", device.did);
                payload.Add("musicId", musicId);

                await LHTips.instance.ShowLoading("", true);

                currentDevice.SettingGateWayCustomMusic(LHDeviceGateway.CancelUploadGateWayCustomMiusicApi, payload, async (Dictionary<string, object> arg1, Exception arg2) =>
                {
                    await LHTips.instance.OnClose();
                    if (arg2 != null)
                    {
                        await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Record_CancelUploadFailed, 2, true);
                        return;
                    }
                    await LHTips.instance.ShowSuccessed(LHIFTResources.Linkage_Record_CancelUploadSucceed, 2, true);
                    OnBack();
                });

            };

            successSureBtn.Clicked += async (sender, e) =>
            {
                // Nothing happens unless there is both a non-empty name and a musicId. The null
                // check covers an entry that was never typed into.
                if (nameEntry.Text != null && !nameEntry.Text.Equals("") && musicId != null && !musicId.Equals(""))
                {
                    Dictionary<String, Object> payload = new Dictionary<String, Object>();
                    payload.Add("did", device.did);
                    payload.Add("newMusicName", nameEntry.Text);
                    payload.Add("musicId", musicId);

                    await LHTips.instance.ShowLoading("", true);

                    currentDevice.SettingGateWayCustomMusic(LHDeviceGateway.RenameGateWayCustomMiusicApi, payload, (response, err) =>
                    {
                        LHTips.instance.OnClose();
                        if (err != null)
                        {
                            LHTips.instance.ShowLoading(err.ToString(), 2);
                            return;
                        }
                        // Pops twice, removing this page and the one beneath it.
                        Navigation.PopAsync();
                        Navigation.PopAsync();

                    });
                }
            };

            // Retry restores the progress view and clears isFailed. It then calls startUpload with
            // the original arguments, which subscribes the push handlers again and resends the
            // whole file.
            failureSureBtn.Clicked += (sender, e) =>
            {
                progressLayout.IsVisible = true;
                successLayout.IsVisible = false;
                failureLayout.IsVisible = false;
                isFailed = false;

                startUpload(filePath, fileName, seconds);

            };
            // The upload starts while the page is being constructed, before it is shown.
            startUpload(filePath, fileName, seconds);

        }

        #region 主要操作

        /// <summary>
        /// Rebuilds the label text as two spans, the number and a smaller percent sign. For
        /// example, 45 gives 45 at size 84 followed by % at size 18.
        /// </summary>
        private void updateProgressLaelText(int progressNum)
        {

            FormattedString fs = new FormattedString();
            fs.Spans.Add(new Span { Text = progressNum.ToString(), ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 84, FontFamily = "DINCond-Regular" });
            fs.Spans.Add(new Span { Text = "%", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 18, FontFamily = "DINCond-Regular" });
            progressLabel.FormattedText = fs;
        }


        /// <summary>
        /// Runs on the finalizer thread when the page is collected and drops both device
        /// subscriptions. It runs even if the cancel handler has already removed them.
        /// </summary>
        ~LHDeviceUploadRecordPage()
        {
            currentDevice.UnSubscribeMusicProgress();
            currentDevice.UnSubscribeMusicResult();
        }

        /// <summary>
        /// 上传进度回调
        /// </summary>
        private void MusicUploadProgress(string did, string musId, int progress)
        {
            if (isFailed)
            {
                return;
            }
            // Pushes for another device or another clip are ignored. Until the upload response
            // sets musicId it is null, so musId.Equals(null) is false and every early push is
            // skipped.
            if (did.Equals(currentDevice.did) && musId.Equals(musicId))
            {
                updateProgressLaelText(progress);
                // The raw value is measured against totalValue 100, so a push of 45 fills 45
                // percent of the ring.
                progressCircle.currentValue = progress;
                progressCircle.beginProgress();
            }
        }

        /// <summary>
        /// 上传完成回调
        /// </summary>
        /// <param name="result">0成功，其他失败</param>
        private void MusicUploadComplete(string did, string musId, int result)
        {
            if (isFailed)
            {
                return;
            }

            // A result of 0 counts as success only for this device and clip. Any other result
            // for this device and clip switches to the failure view; pushes for others are ignored.
            if (!did.Equals(currentDevice.did) || !musId.Equals(musicId))
            {
                return;
            }
            if (result == 0)
            {
                progressLayout.IsVisible = false;
                failureLayout.IsVisible = false;
                successLayout.IsVisible = true;
            }
            else
            {
                progressLayout.IsVisible = false;
                failureLayout.IsVisible = true;
                successLayout.IsVisible = false;
            }
        }


        /// <summary>
        /// Subscribes before sending so that pushes arriving right after the response are caught.
        /// Those pushes still count only once musicId has been set from the response.
        /// </summary>
        private void startUpload(String filepath, String filename, Int32 seconds)
        {
            currentDevice.SubscribeMusicResult(MusicUploadComplete);

            currentDevice.SubscribeMusicProgress(MusicUploadProgress);

            LHTips.instance.ShowLoading("", true);
            Dictionary<String, Object> payload = new Dictionary<string, object>();
            payload.Add("did", currentDevice.did);
            // The clip name is the localized title, a dash, and the current local date and time in
            // the current culture's default string format.
            payload.Add("musicName", LHIFTResources.Linkage_Record_Title + "-" + DateTime.Now);
            payload.Add("musicLength", seconds);

            // The file is read through the platform's ILHFileOperation service, which is resolved
            // from DependencyService.
            var bytes = DependencyService.Get<ILHFileOperation>().GetFileStream(filePath);

            currentDevice.UploadGateWayCustomMusic(payload, bytes, filename, async (Dictionary<string, object> obj, Exception exception) =>
            {
                await LHTips.instance.OnClose();
                if (exception != null)
                {
                    // A request error marks the page as failed, so later pushes are ignored, and
                    // shows the failure view directly.
                    isFailed = true;
                    progressLayout.IsVisible = false;
                    failureLayout.IsVisible = true;
                    successLayout.IsVisible = false;
                }
                else
                {
                    // The response's result entry is converted to a dictionary and musicId is read
                    // from it. The view then shows 1 percent so the upload appears started before
                    // the first push arrives.
                    var result = LHJsonParser.JsonObjectToObject<Dictionary<String, Object>>(obj["result"]);
                    musicId = LHValidation.ToString(result, "musicId");
                    updateProgressLaelText(1);
                    progressCircle.currentValue = 1;
                    progressCircle.beginProgress();
                }
            });
        }

        #endregion

        /// <summary>
        /// Same completion logic as the rename callback: it closes the tip, shows the error text on
        /// failure, and otherwise pops two pages.
        /// </summary>
        void ack(Dictionary<String, Object> response, Exception err)
        {
            LHTips.instance.OnClose();
            if (err != null)
            {
                LHTips.instance.ShowLoading(err.ToString(), 2);
                return;
            }

            Navigation.PopAsync();
            Navigation.PopAsync();

        }
    }
}
