/*
 * Drives manual remote-scheme matching for an AC gateway. On creation it fetches the remote list
 * and sends the current scheme, and each send result comes back through the callback that
 * initModelAction builds. On failure that callback offers retry, next-scheme or give-up choices,
 * and it leaves success to the base class. updateMatchStatesUI keeps the page's arrows and its
 * "n/total" label in step with CurrentScheme. Once the last scheme fails, showFailPage lets the
 * user apply the MaxMatch scheme instead.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHACManualMatchViewModel:LHACManualMatchNewViewModel
    {
        LHACPartnerManualMatchPage currentPage;
        /// <summary>
        /// Passes null as the first base argument and keeps the page in currentPage, which every UI
        /// call in this class goes through. The fetch callback sends CurrentScheme whether or not
        /// the fetch reported an error.
        /// </summary>
        public LHACManualMatchViewModel(LHACPartnerManualMatchPage page, LHDeviceACGateway device, LHACBrandItem brand):base(null, device, brand)
        {
            Title = LHDeviceResources.ACPartner_Match_Title;
            currentPage = page;
            FetchRemoteList((List<LHRemoteItem> arg1, Exception arg2) =>
            {
                sendChangeMatchScheme(CurrentScheme);
            });
        }

        public override void updateMatchStatesUI(bool succeed)
        {
            // Index 0 or -1 counts as the first scheme, so there is no left arrow. The right
            // arrow shows only when there is more than one scheme.
            if(CurrentScheme == 0 || CurrentScheme == -1)
            {
                currentPage?.ShowOrHideLeftIcon(false);
                currentPage?.ShowOrHideRightIcon(remoteList?.Count > 1);
            }
            else
            {
                // Reaching here means CurrentScheme is at least 1. At the last index only the left
                // arrow shows; otherwise both show. With 3 schemes and CurrentScheme 1, both
                // arrows show and the label reads 2 and /3 plus the proposal text.
                if (CurrentScheme == remoteList.Count - 1)
                {
                    currentPage?.ShowOrHideLeftIcon(true);
                    currentPage.ShowOrHideRightIcon(false);
                }
                else
                {
                    currentPage?.ShowOrHideRightIcon(true);
                    currentPage?.ShowOrHideLeftIcon(true);
                }
            }

            // The label is one-based, so index 0 shows 1 and the -1 case shows 0.
            CurSchemeNumber = ""+ (CurrentScheme + 1);
            SumSchemeNumber = "/" + remoteList?.Count + LHDeviceResources.ACPartner_Brand_Scheme_Proposal;
            OnPropertyChanged("CurSchemeNumber");
            OnPropertyChanged("SumSchemeNumber");
        }

        public override Action<Dictionary<string, object>, Exception> initModelAction(bool isNext, bool horizontalAnim)
        {

            // Runs when the user picks the middle button of the failure tip. It advances to the
            // next scheme while one remains, and at or past the last index it opens the fail page
            // instead.
            Action tryNextAction = () =>
            {
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                var failOnLast = false;
                if (CurrentScheme >= remoteList.Count - 1)
                {
                    failOnLast = true;
                }
                if (!failOnLast)
                {
                    sendChangeMatchScheme(true, true);
                }
                else
                {
                    showFailPage();
                }
            };

            return async (obj, error) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }

                // Only failures are handled here. failOnLast is true at the last index, and the
                // middle button's text switches from try-next to no-fit on the same test. With 4
                // schemes and CurrentScheme 3, the tip shows no-fit and that button leads to
                // showFailPage.
                if (error != null)
                {
                    var failOnLast = false;
                    if (CurrentScheme >= remoteList.Count - 1)
                    {
                        failOnLast = true;
                    }
                    await LHTipsWithAction.instance.ShowCornerTipsWithThreeButton(LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_FailIsRetry, failOnLast, false, () =>
                    {
                        LHTipsWithAction.instance.OnClose(true);
                    }, LHDeviceResources.Device_SelfCheck_Cancel, tryNextAction,
                    CurrentScheme < remoteList.Count - 1 ? LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_TryNext : LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_NoFit, () =>
                    {
                        if (isInvalid)
                        {
                            SetOriginACModel(2);
                            return;
                        }
                        sendChangeMatchScheme(CurrentScheme);
                    }, LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_Retry, true);

                    updateMatchStatesUI(false);
                }
            };
        }

        public async void SendCmd(LHACState.ACState_CMDType type)
        {
            // The clone is taken before sending, so resetFailedCmd can roll a failed command back
            // to the pre-send state before the failure tip shows.
            oldState = this.acDevice.currentState.Clone();
            acDevice.currentState.SendCmd(acDevice, type, -1, async err =>
            {

                if (err != null)
                {
                    this.acDevice.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);
                }
            }, true);
        }

        public override void showFailPage()
        {
            if (isInvalid)
            {
                SetOriginACModel(2);
                return;
            }
            // The fail page receives MaxMatch and a callback that applies that scheme. On success
            // it runs CoolCmd and broadcasts ACMatchCellUpdate; on failure it shows the exception
            // text.
            currentPage?.Navigation.PushAsync(new LHACPartnerMatchFailPage(MaxMatch, async () =>
            {
                await LHTips.instance.ShowLoading(LHDeviceResources.ACPartner_Brand_Scheme_LHTips_Setting_Model, true);
                SetACModel(MaxMatch, async (dict, e) =>
                {
                    await LHTips.instance.OnClose();

                    if (e != null)
                    {
                        await LHTips.instance.ShowFailed(e.ToString(), 2.0, true);
                    }
                    else
                    {
                        CoolCmd();
                        MessagingCenter.Send<Object>(this, LHSystemMessageManager.ACMatchCellUpdate);
                    }
                });
            }));
        }
    }
}
