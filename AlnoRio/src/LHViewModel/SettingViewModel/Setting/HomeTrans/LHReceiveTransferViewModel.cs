/*
 * Handles the receiving side of a home transfer for one position id. ConfirmReceive asks for the
 * confirmation code, then registers result and progress handlers before sending the code, so both
 * are in place when pushes arrive. The progress field keeps the highest reported value and is
 * reset when a step ends. RejectReceive declines the transfer and, on success, leaves the page and
 * runs its reject callback.
 */
using System;
using AlnoRio.LHLogic;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;

namespace AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans
{
    public class LHReceiveTransferViewModel : LHViewModelBase
    {
        private string positionId;
        private LHReceiveTransferPage currentPage;
        /// <summary>
        /// Highest progress reported so far; lower or repeated values are ignored.
        /// </summary>
        private int progerss = 0;

        public LHReceiveTransferViewModel(LHReceiveTransferPage page,string id):base(page)
        {
            currentPage = page;
            positionId = id;
        }

        public async void ConfirmReceive()
        {
            await BelroTor.LHTipsWithAction.instance.ShowTipsWithInput(PrisalinResources.Home_Transfer_Confirm_Code,PrisalinResources.Home_Transfer_Enter_Confirm_Code,  async (input) =>
            {
                // A blank code shows an error and clears IsConfirm, and nothing is sent.
                if(string.IsNullOrWhiteSpace(input)){
                    await LHTips.instance.ShowFailed(PrisalinResources.Home_Transfer_Confirm_Code_NoEmpty, 2, true);
                    LHTipsWithAction.IsConfirm = false;
                }else{
                    // The result handler closes the dialog. Only result 0 pushes the success page
                    // and sets the isShowingPageNow preference to NO; other results just close it.
                    LHHomeTransferManager.SubscribeTransferResult(async (transRst) =>
                    {
                        await BelroTor.LHTipsWithAction.instance.OnClose(true);
                        progerss = 0;
                        if (transRst == 0)
                        {  
                            currentPage.IsAppearing = false;
                            await currentPage.Navigation.PushAsync(new LHHomeTransResultPage(true, PrisalinResources.Home_Transfer_Receive_Success, currentPage.IsModel, false));
                            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
                        }
                    }, positionId);
                    LHHomeTransferManager.SubscribeTransferProgress((transRst) => {
                        // Only larger values reach the dialog, so a progress of 30 followed by 20
                        // leaves it at 30.
                        if (transRst > progerss)
                        {
                            progerss = transRst;
                            BelroTor.LHTipsWithAction.instance.UpdateProgress(transRst);
                        }
                    }, positionId);
                    // The confirm reply closes the input dialog. On success, a progress dialog
                    // with a cancel button stays up until the result handler closes it.
                    LHHomeTransferManager.TransferPositionConfirm(positionId, input, async (rst, error) =>
                    {
                        progerss = 0;
                        await BelroTor.LHTipsWithAction.instance.OnClose(true);
                        if (error is null) {
                            await LHTipsWithAction.instance.ShowLoaingWithProgress(BelroTorLangCode.Instance.Cancel, async () =>
                            {
                                await BelroTor.LHTipsWithAction.instance.OnClose(true);
                            });
                        }
                        else
                        {
                            // On failure the result subscription is dropped. An expired code shows
                            // the long-time text and other codes the network text. A wrong code
                            // instead shows a short tip, clears IsConfirm and returns without a
                            // result page.
                            LHHomeTransferManager.UnSubscribeTransferResult(positionId);
                            string errString = PrisalinResources.Home_Transfer_Network_Error;
                            if (error.Source.Equals(LHHomeTransferManager.ERROR_PERMISSION_TRANSFER_TCODE_EXPIRED.ToString()))
                            {
                                errString = PrisalinResources.Home_Transfer_Noreceive_LongTime;
                            }
                            else if(error.Source.Equals(LHHomeTransferManager.ERROR_PERMISSION_TRANSFER_TCODE_WRONG.ToString()))
                            {
                                await LHTips.instance.ShowFailed(PrisalinResources.Home_Transfer_Confirm_Code_Error, 2, true);
                                LHTipsWithAction.IsConfirm = false;
                                return;
                            }
                            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
                            await currentPage.Navigation.PushAsync(new LHHomeTransResultPage(false, errString, currentPage.IsModel, false));
                            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
                            currentPage.IsAppearing = false;
                        }
                    });
                }
            }, PrisalinResources.Confirm, null, PrisalinResources.Cancel);
           
        }

        public void RejectReceive()
        {
            // Nothing happens on error. On success the page goes back first, then RejectAction
            // lets the record list reload.
            LHHomeTransferManager.TransferPositionReject(positionId, async (obj, error) => {
                if (error is null)
                {
                    currentPage.OnBack();
                    currentPage.RejectAction?.Invoke();
                }
            });
        }

    }
}
