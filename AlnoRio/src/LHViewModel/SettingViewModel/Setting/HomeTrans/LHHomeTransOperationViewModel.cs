/*
 * Drives the page shown after a home transfer has been sent. It can resend the transfer notice to
 * the receiver, and it listens for the transfer result of a home id, pushing a result page when
 * one arrives.
 */
using System;
using MvvmHelpers;
using Xamarin.Forms;
using AlnoRio.LHLogic;
using BelroTor;
using LorlaRia;

namespace AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans
{
    public class LHHomeTransOperationViewModel : LHViewModelBase
    {
        LHHomeTransOperationPage currentPage;

        public LHHomeTransOperationViewModel(LHHomeTransOperationPage page):base(page)
        {
            currentPage = page;
        }

        /// <summary>
        /// A receiver containing "@" is sent as an email address, anything else as a phone number.
        /// Success or failure shows a short tip.
        /// </summary>
        public void UrgeReceive(string homeId, string phone)
        {
            var isEmail = false;
            if (phone.Contains("@"))
            {
                isEmail = true;
            }
            LHHomeTransferManager.TransferPositionNotify(homeId, phone, async (rst, err) => {
                if (err is null)
                {
                    await LHTips.instance.ShowSuccessed(PrisalinResources.excute_successed, 2, true);
                }
                else 
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.excute_failed, 2, true);
                }
            }, "home", isEmail? "email":"phoneNum");
        }

        /// <summary>
        /// A result of 0 pushes a success page and any other code pushes a refused page.
        /// UnSubscribeResult takes the same home id to stop listening.
        /// </summary>
        public void SubscribeResult(string homeId)
        {
            LHHomeTransferManager.SubscribeTransferResult(async (transRst) => {
                if (transRst == 0) {
                    await currentPage.Navigation.PushAsync(new LHHomeTransResultPage(true, PrisalinResources.Home_Transfer_Success, false, false));
                }else{
                    await currentPage.Navigation.PushAsync(new LHHomeTransResultPage(false, PrisalinResources.Home_Transfer_Refuse_Accept, false, true));
                }
            }, homeId);
        }

        public void UnSubscribeResult(string homeId)
        {
            LHHomeTransferManager.UnSubscribeTransferResult(homeId);
        }
    }
}
