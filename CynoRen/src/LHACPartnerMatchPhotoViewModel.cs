/*
 * Collects front and back photo paths for a remote, uploads each image, then submits a feedback
 * record that carries both returned URLs. Upload chains the steps: the front image first, then
 * UploadUrl2 for the back image, then UploadFeedback, with one loading tip spanning both uploads.
 * Once the front URL is obtained it is kept in url1, so a later Upload call after a back-image or
 * feedback failure goes straight to the back image. On success both temp files are deleted and the
 * page is popped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHACPartnerMatchPhotoViewModel : BelroTor.LHViewModelBase
    {
        /// <summary>
        /// Local paths of the chosen images; Upload treats null as not yet chosen.
        /// </summary>
        string frontImagePath;
        string backImagePath;

        /// <summary>
        /// Server URLs from each upload's response, read from the url key inside data.
        /// </summary>
        string url1;
        string url2;

        private static string feedbackAPI = "/user/feedback/submit";
        private LHACPartnerMatchPhotoPage photoPage;
        public string FrontImagePath
        {
            get
            {
                return frontImagePath;
            }

            set
            {
                frontImagePath = value;
            }
        }

        public string BackImagePath
        {
            get
            {
                return backImagePath;
            }

            set
            {
                backImagePath = value;
            }
        }

        public LHACPartnerMatchPhotoViewModel(LHACPartnerMatchPhotoPage page) : base(page)
        {
            photoPage = page;
            Title = LHDeviceResources.ACPartner_Brand_Scheme_PostBtn;
        }

        /// <summary>
        /// Opens the file as a stream through the platform file service and hands it to the photo
        /// request. The handler gets the response on success, or null and the error on failure.
        /// </summary>
        public void UploadPhoto(string filePath, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var ims = DependencyService.Get<ILHFileOperation>().GetFileStream(filePath);
            LHNetworkManager.SendRequestUI(new LHACRemoteCtrlPhotoRequest(ims), (response, err) => {

                if (err != null) {
                    completionHandler(null, err);
                    return;
				}

                completionHandler(response, err);

			});
        }

        public async void Upload()
        {
            // Both photos are required; otherwise a tip names the first missing side, checking
            // front before back.
            if (frontImagePath != null && backImagePath != null)
            {
                await LHTips.instance.ShowLoading("", true);
                    // A non-null url1 means the front image already went up on an earlier attempt.
                    if (url1 == null)
                    {

                    UploadPhoto(frontImagePath, async (dict, exc) =>
                        {
                            if (exc != null)
                            {
                            await LHTips.instance.ShowFailed(exc.ToString(), 2.0, true);
                            return;
						}
                            url1 = LHValidation.ToString(LHValidation.toDic(dict, "data"), "url");
                            if (backImagePath != null)
                            UploadUrl2();
                        });
                    }
                    else
                    {
                        UploadUrl2();

                    }
                
               
            }
            else
            {
                if (frontImagePath == null)
                {
                LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.ACPartner_Brand_Scheme_Photo_NeedFront);
                }
                else
                {
                LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.ACPartner_Brand_Scheme_Photo_NeedReverse);
                }
            }
        }

        /// <summary>
        /// Closes the loading tip opened by Upload before reporting either outcome. A failed
        /// feedback submit returns without a message, leaving the temp files and the page in place.
        /// </summary>
        private void UploadUrl2()
        {
            UploadPhoto(backImagePath, async (dict2, exc2) =>
            {
                await LHTips.instance.OnClose();
                if (exc2 != null)
                {
                    await LHTips.instance.ShowFailed(exc2.ToString(), 2.0, true);
                    return;
                }
                url2 = LHValidation.ToString(LHValidation.toDic(dict2, "data"), "url");

                UploadFeedback(url1, url2, (d, e) =>
                {
                    if (e != null)
                    {
                        return;
                    }
                    else
                    {
                        if (frontImagePath != null)
                        {
                            DependencyService.Get<ILHFileOperation>().RemoveTempFile(frontImagePath);
                        }

                        if (backImagePath != null)
                        {
                            DependencyService.Get<ILHFileOperation>().RemoveTempFile(backImagePath);
                        }
                        (photoPage?.Navigation)?.PopAsync();
                    }
                });
            });
        }

        /// <summary>
        /// Builds the feedback body from the user id, type 0, a fixed title and content string, and
        /// the two URLs in front-then-back order.
        /// </summary>
        public void UploadFeedback(string fileUrl1, string fileUrl2, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();

            dict.Add("userId", LHUser.instance.UserId);
            dict.Add("type", 0);
            dict.Add("title", "上传遥控器");
            dict.Add("content", "上传遥控器");

            List<string> urls = new List<string>();
            urls.Add(fileUrl1);
            urls.Add(fileUrl2);

            dict.Add("attachFileUrls", urls);
            // Contact info is the first non-empty value among phone number, WeChat id, email and
            // Facebook id; a user with none of them sends an empty string.
            dict.Add("contactInfo", !string.IsNullOrEmpty(LHUser.instance.PhoneNum) ? LHUser.instance.PhoneNum : !string.IsNullOrEmpty(LHUser.instance.WechatId) ? LHUser.instance.WechatId : !string.IsNullOrEmpty(LHUser.instance.Email) ? LHUser.instance.Email : !string.IsNullOrEmpty(LHUser.instance.FacebookId) ? LHUser.instance.FacebookId : "");

            LHCommonRequest request = new LHCommonRequest(feedbackAPI, dict);


            LHNetworkManager.SendRequestUI(request, (response, err) =>
            {

                if (err != null)
                {
                    completionHandler?.Invoke(null, err);
                    return;
                }
                completionHandler?.Invoke(response, err);

            });
        }
    }
}
