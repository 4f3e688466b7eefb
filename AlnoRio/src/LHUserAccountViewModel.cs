/*
 * Backs the account page and uploads a new avatar: UploadAvatar opens the file through the
 * platform file service, sends it as "avatarFile" named "avatar.jpg" to the avatar upload path,
 * and passes the response or the error to the caller's handler.
 */
using LHAbstractLogic;
using BelroTor;
using System;
using System.Collections.Generic;
using Data = System.Collections.Generic.Dictionary<string, object>;
using LorlaRia;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHUserAccountViewModel : LHViewModelBase
    {
        String api = "/user/avatar/upload";

        public LHUserAccountViewModel(LHUserAccountPage page) : base (page)
        {
            Title = PrisalinResources.MainPage_Mine;
        }


        public void UploadAvatar(string filePath, Action<Data, Exception> completionHandler)
        {
            var dataStream = DependencyService.Get<ILHFileOperation>().GetFileStream(filePath);

            var requst = new LHUserAvaterRequest(api, dataStream, "avatarFile", "avatar.jpg");
            // On error the handler receives a null response.
            LHNetworkManager.SendRequestUI(requst, (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                    return;
                }

                completionHandler(response, err);
            });
        }
    }
}
