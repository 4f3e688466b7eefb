/*
 * Matches an air-conditioner gateway to one of a brand's remote-control schemes by trying each
 * scheme in turn. FetchRemoteList loads the brand's schemes into remoteList and moves
 * CurrentScheme to 0. SetACModel writes the chosen scheme into acDevice.currentState and pushes it
 * to the device. schemeFirstCmd then sends a test command, and a check popup asks the user what
 * the AC did: every box ticked leads to schemeSecondCmd and then to success, while anything less
 * moves to the next scheme, or to the fail page after the last one. Every callback checks
 * isInvalid and, when it is set, calls SetOriginACModel to restore the brand, remote and state
 * type captured in the constructor.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace CynoRen
{
    public class LHACManualMatchNewViewModel : LHViewModelBase
    {
        /// <summary>
        /// Supplies the brandID used to fetch the scheme list and written into the device state
        /// before each scheme is applied.
        /// </summary>
        protected LHACBrandItem brandItem;
        /// <summary>
        /// Filled only by FetchRemoteList, which appends to it; CurrentScheme, MaxMatch and
        /// oldScheme all index into it.
        /// </summary>
        protected List<LHRemoteItem> remoteList;
        /// <summary>
        /// The device whose currentState this view model changes in place for every scheme it tries
        /// and every command it sends.
        /// </summary>
        public LHDeviceACGateway acDevice;

        #region properties

        /// <summary>
        /// Index of the applied scheme in remoteList; -1 means no scheme has been chosen yet.
        /// changeMatchScheme(true, ...) moves it from -1 to 0 only when the list has at least one
        /// item.
        /// </summary>
        public int CurrentScheme { get; set; }
        /// <summary>
        /// One-based scheme number for display, e.g. "3" when CurrentScheme is 2; recomputed by
        /// updateMatchStatesUI.
        /// </summary>
        public string CurSchemeNumber { get; set; }
        /// <summary>
        /// Total shown beside CurSchemeNumber: "/" plus the list count plus a resource suffix, e.g.
        /// "/5" followed by that suffix.
        /// </summary>
        public string SumSchemeNumber { get; set; }

        /// <summary>
        /// Page that receives arrow visibility changes and OnResponse step notifications; the base
        /// class keeps its own page reference for navigation.
        /// </summary>
        LHACPartnerMatchNewPage currentPage;
        /// <summary>
        /// Snapshot of currentState taken just before each command, passed to resetFailedCmd when
        /// that command fails.
        /// </summary>
        protected LHACState oldState;

        /// <summary>
        /// The three origin fields hold the device's brand, remote and state type from before
        /// matching began, so SetOriginACModel can put them back.
        /// </summary>
        private ulong originRemoteId;
        private int originBrandId = -1;
        private int originStateType = -1;

        /// <summary>
        /// Largest number of ticked boxes seen in any second-step popup; a scheme becomes MaxMatch
        /// only when it beats this count.
        /// </summary>
        private int secondMatch;

        /// <summary>
        /// CurrentScheme as it was before the latest changeMatchScheme call.
        /// </summary>
        protected int oldScheme;

        /// <summary>
        /// Best partially matching scheme, offered on the fail page; -1 until ShowSchemeCheckSecond
        /// or a better second-step answer sets it.
        /// </summary>
        protected int MaxMatch = -1;
        /// <summary>
        /// Nothing in this class sets this flag; while it is true, every entry point and callback
        /// calls SetOriginACModel(2) instead of continuing.
        /// </summary>
        public bool isInvalid = false;
        /// <summary>
        /// Set by SetACModel when the applied scheme's type is AC_NONE_STATE; it chooses the button
        /// popup over the check popup.
        /// </summary>
        public bool isACNoneState = false;
        /// <summary>
        /// Set once the second check passes with every box ticked; SetOriginACModel then leaves the
        /// matched scheme in place.
        /// </summary>
        public bool isSuccess = false;

        /// <summary>
        /// True once any test command has been sent; after the origin is restored, CoolCmd is
        /// resent only in that case.
        /// </summary>
        public bool hasSendCmd = false;
        #endregion

        /// <summary>
        /// Shared counter raised by each constructor call; curViewModelCount keeps this instance's
        /// number, and SetOriginACModel does nothing unless the two still match, so only the newest
        /// instance can restore the device.
        /// </summary>
        public static int viewModelCount = 0;
        public int curViewModelCount = 0;

        public LHACManualMatchNewViewModel(LHACPartnerMatchNewPage page, LHDeviceACGateway device, LHACBrandItem brand)
            : base(page)
        {
            Title = LHDeviceResources.ACPartner_Match_Title;

            currentPage = page;
            viewModelCount += 1;
            curViewModelCount = viewModelCount;

            brandItem = brand;
            remoteList = new List<LHRemoteItem>();
            acDevice = device;
            // The origin values are read before the try block below changes brand_id, so they hold
            // the device's settings from before matching.
            originBrandId = acDevice.currentState.brand_id;
            originStateType = acDevice.currentState.status_type;
            originRemoteId = acDevice.currentState.remote_id;
            // Starts every match in cool mode with the chosen brand; an exception here, for
            // example from a null brand, is logged and the constructor carries on.
            try
            {
                acDevice.currentState.Mode = LHACState.AC_MODE_COOL;
                acDevice.currentState.brand_id = brandItem.brandID;
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error, ex);
            }
            CurrentScheme = -1;
            CurSchemeNumber = "1";
            // remoteList is still empty here, so the total reads "/0" until FetchRemoteList fills
            // the list and updates the UI.
            SumSchemeNumber = "/" + remoteList?.Count + LHDeviceResources.ACPartner_Brand_Scheme_Proposal;
        }

        /// <summary>
        /// Only moves the displayed index forward, and only from a chosen scheme that is not the
        /// last one; it does not apply the scheme to the device. With 3 schemes and CurrentScheme
        /// 2, nothing happens.
        /// </summary>
        public void NextCurScheme()
        {
            if (remoteList != null && CurrentScheme >= 0 && CurrentScheme < remoteList.Count - 1)
            {
                CurrentScheme += 1;
                updateMatchStatesUI(true);
            }
        }

        /// <summary>
        /// Moves the displayed index back one place and refreshes the arrows, without sending the
        /// scheme to the device.
        /// </summary>
        public void PreCurScheme()
        {
            if (remoteList != null && CurrentScheme >= 0 && CurrentScheme < remoteList.Count)
            {
                CurrentScheme -= 1;
                updateMatchStatesUI(true);
            }
        }

        /// <summary>
        /// Returns the remote ID of the current scheme, or -1 when no valid scheme is selected or
        /// the list is null.
        /// </summary>
        public int GetCurRemoteID()
        {
            if (remoteList != null && remoteList.Count > CurrentScheme && CurrentScheme >= 0)
            {
                return remoteList[CurrentScheme].remoteID;
            }
            return -1;
        }

        #region - Check Box - 

        LHBottomPopCheckBox checkBox;
        LHBottomPopButtonBox checkButBox;

        /// <summary>
        /// Entry point for the first check after the first test command; schemes of the none-state
        /// type get the four-button popup instead of the three-item check list.
        /// </summary>
        internal void ShowSchemeCheckFirst(LHACState.ACState_CMDType type, bool isShowFormRight, bool horizontalAnim)
        {
            if (isInvalid)
            {
                SetOriginACModel(2);
                return;
            }
            if (!isACNoneState)
                showCheckBox(type, true, isShowFormRight, horizontalAnim);
            else
                showCheckBoxNoneState(type, isShowFormRight, horizontalAnim);
        }

        /// <summary>
        /// Entry point for the second check. The first time any scheme reaches this step it becomes
        /// MaxMatch, so the fail page has a fallback even if no second check is ever fully ticked.
        /// None-state schemes get no popup here.
        /// </summary>
        internal void ShowSchemeCheckSecond(LHACState.ACState_CMDType type)
        {
            if (isInvalid)
            {
                SetOriginACModel(2);
                return;
            }
            if (MaxMatch == -1)
            {
                MaxMatch = CurrentScheme;
            }
            if (!isACNoneState)
                showCheckBox(type, false, false, false);
        }

        /// <summary>
        /// Builds the three check items for the given step and closes any check popup still showing
        /// first, so only one is on screen. The second step adds a heat description line, and the
        /// animation flag is passed to the popup inverted.
        /// </summary>
        void showCheckBox(LHACState.ACState_CMDType type, bool isFirst, bool isShowFormRight, bool horizontalAnim)
        {
            List<LHBottomPopDataSource> data = getBoxList(isFirst, type);

            List<string> imageTextList = null;
            if (!isFirst)
            {
                imageTextList = new List<string>();
                imageTextList.Add(LHDeviceResources.ACPartner_Brand_Scheme_Pop_Heat_Description);
            }

            if (checkBox != null && checkBox.isShow)
            {
                checkBox.Close();
            }
            
            checkBox = new LHBottomPopCheckBox(
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_State_Title,
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_State_Description,
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_State_Cancel,
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_State_Confirm,
                data, GetButClickAction(type, isFirst), null, !horizontalAnim, isShowFormRight, imageTextList);

            checkBox.Disappearing += (sender, e) =>
            {
            };
            
            checkBox.Show();
        }

        /// <summary>
        /// Four-button popup for none-state schemes; each button sends its command as soon as it is
        /// tapped, and the confirm or cancel result goes to GetButClickAction as a non-first,
        /// none-state answer.
        /// </summary>
        void showCheckBoxNoneState(LHACState.ACState_CMDType type, bool isShowFormRight, bool horizontalAnim)
        {
            List<LHBottomPopDataSource> data = getNoneStateBoxList();
            if (checkButBox != null && checkButBox.isShow)
            {
                checkButBox.Close();
            }
            checkButBox = new LHBottomPopButtonBox(
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_NoneState_Title,
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_NoneState_Cancel,
                LHDeviceResources.ACPartner_Brand_Scheme_Pop_NoneState_Confirm,
                data, GetButClickAction(type, false, false), null, !horizontalAnim, isShowFormRight);

            checkButBox.Disappearing += (sender, e) =>
            {
            };
            checkButBox.Show();
        }

        /// <summary>
        /// Returns the popup callback. A null list goes straight to the next scheme. When every box
        /// is ticked, the first step sends the second command, and the second step marks success,
        /// sends cool and opens the success page. Otherwise a second-step answer may replace
        /// MaxMatch and the next scheme is tried. Example: ticks [true, false, true] give a count
        /// of 2, which beats a secondMatch of 0, so MaxMatch becomes CurrentScheme and secondMatch
        /// becomes 2.
        /// </summary>
        Action<List<bool>> GetButClickAction(LHACState.ACState_CMDType type, bool isFirst, bool isNoneState = false)
        {
            return (isCheckList) =>
            {
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (isCheckList != null)
                {
                    if (CanNextStep(isCheckList))
                    {
                        if (isFirst)
                        {
                            schemeSecondCmd(type);
                        }
                        else
                        {
                            isSuccess = true;
                            CoolCmd();
                            page?.Navigation.PushAsync(new LHACPartnerMatchSuccessPage(CurrentScheme));
                        }
                    }
                    else
                    {
                        // Partial answers are ranked only on the second step of a normal scheme;
                        // first-step and none-state answers never change MaxMatch.
                        if (!isFirst && !isNoneState)
                        {
                            int selectCount = 0;
                            foreach (var isSelect in isCheckList)
                            {
                                if (isSelect)
                                    selectCount += 1;
                            }
                            if (selectCount > secondMatch)
                            {
                                MaxMatch = CurrentScheme;
                                secondMatch = selectCount;
                            }
                        }
                        sendChangeMatchScheme(true, true);
                    }
                }
                else
                {
                    sendChangeMatchScheme(true, true);
                }
            };
        }

        /// <summary>
        /// Labels for the three check items. The first step lists power on, 28℃ and cool. The
        /// second lists the mode label, 18℃ and high wind speed; only Auto and Heat get their own
        /// mode labels, and any other type shows the cool label.
        /// </summary>
        List<LHBottomPopDataSource> getBoxList(bool isFirst, LHACState.ACState_CMDType type = LHACState.ACState_CMDType.Heat)
        {
            List<LHBottomPopDataSource> data = new List<LHBottomPopDataSource>();
            string temp1, temp2, temp3;
            if (isFirst)
            {
                temp1 = LHDeviceResources.ACPartner_Brand_Scheme_Pop_PowerOn;
                temp2 = "28℃";
                temp3 = LHDeviceResources.ACPartner_Brand_Scheme_Pop_Cool;
            }
            else
            {
                temp1 = type == LHACState.ACState_CMDType.Auto ? LHDeviceResources.ACPartner_Brand_Scheme_Pop_Auto : (type == LHACState.ACState_CMDType.Heat ? LHDeviceResources.ACPartner_Brand_Scheme_Pop_Heat : LHDeviceResources.ACPartner_Brand_Scheme_Pop_Cool);
                temp2 = "18℃";
                temp3 = LHDeviceResources.ACPartner_Brand_Scheme_Pop_WindSpeed_High;
            }
            data.Add(new LHBottomPopDataSource() { Title = temp1 });
            data.Add(new LHBottomPopDataSource() { Title = temp2 });
            data.Add(new LHBottomPopDataSource() { Title = temp3 });
            return data;
        }

        /// <summary>
        /// Unlike getBoxList, each item here carries a ClickAction that sends a live command: power
        /// toggle, temperature up, temperature down or mode change.
        /// </summary>
        List<LHBottomPopDataSource> getNoneStateBoxList()
        {
            List<LHBottomPopDataSource> data = new List<LHBottomPopDataSource>();
            data.Add(new LHBottomPopDataSource() { Title = LHDeviceResources.ACPartner_Brand_Scheme_Pop_PowerOnClose, ClickAction = () =>
            {
                openCmd();
            }} );

            data.Add(new LHBottomPopDataSource() { Title = LHDeviceResources.ACPartner_Temp_Plus, ClickAction = () =>
            {
                tempChange(true);
            }} );

            data.Add(new LHBottomPopDataSource() { Title = LHDeviceResources.ACPartner_Temp_Minus, ClickAction = () =>
            {
                tempChange(false);
            }});

            data.Add(new LHBottomPopDataSource() { Title = LHDeviceResources.ACPartner_Mode, ClickAction = () =>
            {
                modeChange();
            }});

            return data;
        }

        #endregion

        #region 多次匹配

        /// <summary>
        /// Retry path: re-applies the given scheme index. The completion is built as a forward
        /// move, so a null result leads to the fail page.
        /// </summary>
        public async void sendChangeMatchScheme(int curScheme)
        {
            await LHTips.instance.ShowLoading("", true);

            Action<Dictionary<string, object>, Exception> modelAction = initModelAction(true, false);
            changeMatchScheme(curScheme, modelAction);
        }

        /// <summary>
        /// The loading tip is shown before the isInvalid check. The index moves one place in the
        /// given direction and the scheme is applied; initModelAction decides what happens next.
        /// </summary>
        public async void sendChangeMatchScheme(bool isNext, bool horizontalAnim = false)
        {
            await LHTips.instance.ShowLoading("", true);
            if (isInvalid)
            {
                SetOriginACModel(2);
                return;
            }
            Action<Dictionary<string, object>, Exception> modelAction = initModelAction(isNext, horizontalAnim);
            changeMatchScheme(isNext, true, modelAction);
        }

        #endregion

        #region - Multiple sending-  next -

        /// <summary>
        /// Builds the completion for applying a scheme. A null result, which changeMatchScheme
        /// passes when the index did not move, means the start or end of the list was reached:
        /// going back shows the "already first" tip and going forward opens the fail page. Any
        /// other success sends the first test command. An error opens a three-button tip with
        /// cancel, try next or no fit, and retry.
        /// </summary>
        public virtual Action<Dictionary<string, object>, Exception> initModelAction(bool isNext, bool horizontalAnim)
        {
            // Used by the error tip's middle button: advances to the next scheme, or opens the
            // fail page when the current scheme is the last.
            Action tryNextAction = () =>
            {
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                bool isGray = false;
                if (CurrentScheme >= remoteList.Count - 1)
                {
                    isGray = true;
                }
                if (!isGray)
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
                if (error == null)
                {
                    updateMatchStatesUI(true);
                    if (obj == null)
                    {
                        if (!isNext)
                        {
                            await LHTips.instance.ShowFailed(LHDeviceResources.ACPartner_Brand_Scheme_LHTips_Now_Is_First, 2d, true);
                        }
                        else
                        {
                            showFailPage();
                        }
                    }
                    else
                    {
                        schemeFirstCmd(isNext, horizontalAnim);
                    }
                }
                else
                {
                    bool isGray = false;
                    if (CurrentScheme >= remoteList.Count - 1)
                    {
                        isGray = true;
                    }
                    // isGray marks the middle button when no later scheme exists, and its label
                    // switches from try next to no fit for the same case.
                    await LHTipsWithAction.instance.ShowCornerTipsWithThreeButton(
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_FailIsRetry,
                        isGray,
                        false,
                        () =>
                        {
                            LHTipsWithAction.instance.OnClose(true);
                        },
                        LHDeviceResources.Device_SelfCheck_Cancel,
                        tryNextAction,
                        CurrentScheme < remoteList.Count - 1 ? LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_TryNext : LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_NoFit,
                        () =>
                        {
                            if (isInvalid)
                            {
                                SetOriginACModel(2);
                                return;
                            }
                            // Retries the scheme whose application just failed, using the
                            // index-based overload so the position does not move again.
                            sendChangeMatchScheme(CurrentScheme);
                        },
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_Retry
                        );
                    updateMatchStatesUI(false);
                }
            };
        }

        #endregion
        /// <summary>
        /// Same reset as the constructor's; run before each scheme is applied so mode and brand are
        /// never left over from a command sent earlier.
        /// </summary>
        void initACState(){
            try
            {
                acDevice.currentState.Mode = LHACState.AC_MODE_COOL;
                acDevice.currentState.brand_id = brandItem.brandID;
            }
            catch (Exception ex)
            {
                LHLog.Log(LHLog.Error, ex);
            }
        }

        public virtual void showFailPage()
        {
            if (isInvalid)
            {
                SetOriginACModel(2);
                return;
            }
            // The fail page offers to apply the best partial match (MaxMatch). If MaxMatch is
            // still -1, nothing is applied and a failure tip is shown.
            page?.Navigation.PushAsync(new LHACPartnerMatchFailPage(MaxMatch, async () =>
                                                                           {
                                                                               // Guards against a MaxMatch of -1 and against an
                                                                               // index outside the current list before it is
                                                                               // applied.
                                                                               if (MaxMatch < 0 || MaxMatch >= remoteList.Count)
                                                                               {
                                                                                   await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2d, true);
                                                                                   return;
                                                                               }
                                                                               await LHTips.instance.ShowLoading(LHDeviceResources.ACPartner_Brand_Scheme_LHTips_Setting_Model, true);
                                                                               // Applies the best partial scheme; on success it
                                                                               // sends cool and broadcasts ACMatchCellUpdate
                                                                               // through MessagingCenter so other views can
                                                                               // refresh.
                                                                               SetACModel(MaxMatch, async (dict, e) =>
                                                                               {
                                                                                   await LHTips.instance.OnClose();
                                                                                   if (e != null)
                                                                                   {
                                                                                       await LHTips.instance.ShowFailed(e.ToString(), 2d, true);
                                                                                   }
                                                                                   else
                                                                                   {
                                                                                       CoolCmd();
                                                                                       MessagingCenter.Send<object>(this, LHSystemMessageManager.ACMatchCellUpdate);
                                                                                   }
                                                                               });
                                                                           }));
        }

        /// <summary>
        /// True only when every entry is ticked: [true, true, false] counts 2, which is less than
        /// 3, so it is false. An empty list counts 0 &gt;= 0 and returns true.
        /// </summary>
        bool CanNextStep(List<bool> list)
        {
            int righeCount = 0;
            foreach (var isSelect in list)
            {
                if (isSelect)
                    righeCount += 1;
            }
            if (righeCount >= list.Count)
                return true;
            else
                return false;
        }

        #region - Fetch Remote List -

        /// <summary>
        /// Loads the brand's remotes, then handles the reply on the UI thread. On success the list
        /// is appended to and the index moves from -1 to 0 without applying the scheme, since
        /// isRunSetModel is false; the arrows are refreshed and the loading tip closed.
        /// completionHandler gets the raw result either way, and exceptions are only logged.
        /// </summary>
        public async void FetchRemoteList(Action<List<LHRemoteItem>, Exception> completionHandler)
        {
            await LHTips.instance.ShowLoading("", true);
            acDevice?.FechRemoteList((obj, error) =>
            {
                LHThread2UIHandler.HandleAction(async () =>
                {
                    if (isInvalid)
                    {
                        SetOriginACModel(2);
                        return;
                    }
                    try
                    {
                        if (error == null)
                        {
                            if (obj != null)
                                remoteList.AddRange(obj);
                            // With isRunSetModel false this completes at once with (null, null),
                            // so nothing is sent to the device until a later call applies a
                            // scheme.
                            changeMatchScheme(true, false, (dict, e) => 
                            {
                                updateMatchStatesUI(false); 
                                LHTips.instance.OnClose();
                            });
                        }
                        else
                        {
                            await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.get_failed, 3d, true);
                        }
                        completionHandler?.Invoke(obj, error);
                    }
                    catch (Exception ex)
                    {
                        LHLog.Log(LHLog.Error, $"LHACManualMatchViewModel.FetchRemoteList{ex.ToString()}");
                    }
                });
            }, brandItem.brandID);
        }

        #endregion

        #region - Switch Left and Right -

        /// <summary>
        /// Moves CurrentScheme one step while staying inside the list: forward stops at the last
        /// index and back stops at 0. The scheme is applied only if the index changed and
        /// isRunSetModel is true; otherwise the completion gets (null, null). Example: with 3
        /// schemes and CurrentScheme 2, a forward move leaves it at 2, so the completion receives
        /// (null, null).
        /// </summary>
        public void changeMatchScheme(bool flag, bool isRunSetModel, Action<Dictionary<string, object>, Exception> completionHandler = null)
        {
            oldScheme = CurrentScheme;
            if (flag)
            {
                if (CurrentScheme <= remoteList.Count - 2)
                {
                    CurrentScheme += 1; 
                }
            }
            else
            {
                if (CurrentScheme > 0)
                {
                    CurrentScheme -= 1;
                }
            }

            if (oldScheme != CurrentScheme && CurrentScheme >= 0 && CurrentScheme < remoteList.Count && isRunSetModel)
            {
                SetACModel(CurrentScheme, completionHandler);
            }
            else
            {
                completionHandler?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Jumps straight to a scheme and applies it, even if it is the current one; an
        /// out-of-range index completes with (null, null) and changes nothing.
        /// </summary>
        public void changeMatchScheme(int scheme, Action<Dictionary<string, object>, Exception> completionHandler = null)
        {
            if (scheme >= 0 && scheme < remoteList.Count)
            {
                oldScheme = CurrentScheme;
                CurrentScheme = scheme;
                SetACModel(CurrentScheme, completionHandler);
            }
            else
            {
                completionHandler?.Invoke(null, null);
            }
        }

        /// <summary>
        /// The remote ID and type are written before the device call, and isACNoneState is set from
        /// the type so the next popup matches the scheme. The caller must pass a valid index,
        /// because remoteList is indexed without a check.
        /// </summary>
        public void SetACModel(int currentScheme, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            initACState();
            acDevice.currentState.remote_id = Convert.ToUInt64(remoteList[currentScheme].remoteID);

            acDevice.currentState.status_type = Convert.ToInt32(remoteList[currentScheme].type);
            if (acDevice.currentState.status_type == LHACState.AC_NONE_STATE)
            {
                isACNoneState = true;
            }
            else
            {
                isACNoneState = false;
            }

            // Once the device replies, remote_id and status_type are rewritten from the decimal
            // text of the item's values read as hexadecimal; for example, 10 becomes "10", which
            // reads as 16. The completion is called whether or not the device reported an error.
            acDevice.SetACModel((arg1, arg2) =>
            {
                acDevice.currentState.Mode = LHACState.AC_MODE_COOL;
                acDevice.currentState.remote_id = Convert.ToUInt64(Convert.ToString(remoteList[currentScheme].remoteID), 16);
                acDevice.currentState.status_type = Convert.ToInt32(Convert.ToString(remoteList[currentScheme].type), 16);
                completionHandler?.Invoke(arg1, arg2);
            });
        }

        /// <summary>
        /// Restores the device settings captured in the constructor, but only for the newest
        /// instance and only when matching has not succeeded. failRepeatTime sets how many times a
        /// device error is retried; 2 allows up to three attempts before the error message is
        /// shown.
        /// </summary>
        public void SetOriginACModel(int failRepeatTime = 0)
        {
            if (curViewModelCount != viewModelCount)
                return;
            if (!isSuccess)
            {
                if (originBrandId != -1 || originRemoteId != 0 || originStateType != 0)
                {
                    try
                    {
                        // Values sent to the device are each origin's hexadecimal text read back
                        // as decimal; for example, 16 becomes "10", which reads as 10. Any
                        // exception from this block is caught and nothing is sent.
                        acDevice.currentState.brand_id = (int)uint.Parse(originBrandId.ToString("x"));
                        acDevice.currentState.remote_id = Convert.ToUInt64(originRemoteId.ToString("x"));
                        acDevice.currentState.status_type = (int)uint.Parse(originStateType.ToString("x"));

                        acDevice.SetACModel((arg1, arg2) =>
                        {
                            if (arg2 == null)
                            {
                                // After the device accepts the change, the plain origin values go
                                // back into currentState.
                                acDevice.currentState.Mode = LHACState.AC_MODE_COOL;
                                acDevice.currentState.brand_id = originBrandId;
                                acDevice.currentState.remote_id = originRemoteId;
                                acDevice.currentState.status_type = originStateType;
                                if (hasSendCmd)
                                {
                                    CoolCmd();
                                }
                            }
                            else
                            {
                                if (failRepeatTime > 0)
                                {
                                    SetOriginACModel(failRepeatTime - 1);
                                    return;
                                }
                                LHTips.instance.ShowFailed(arg2.Message, 1d, true);
                            }
                        });
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The left arrow is hidden at index 0 or -1 and the right arrow at the last index. The
        /// number strings are then recomputed, and PropertyChanged is raised by hand because these
        /// are plain auto-properties.
        /// </summary>
        public virtual void updateMatchStatesUI(bool succeed)
        {
            if (CurrentScheme == 0 || CurrentScheme == -1)
            {
                currentPage?.ShowOrHideLeftIcon(false);
                currentPage?.ShowOrHideRightIcon(true);
            }
            else if (CurrentScheme == remoteList.Count - 1)
            {
                currentPage?.ShowOrHideLeftIcon(true);
                currentPage.ShowOrHideRightIcon(false);
            }
            else
            {
                currentPage?.ShowOrHideRightIcon(true);
                currentPage?.ShowOrHideLeftIcon(true);
            }
            CurSchemeNumber = (CurrentScheme + 1) + "";
            SumSchemeNumber = "/" + remoteList?.Count + LHDeviceResources.ACPartner_Brand_Scheme_Proposal;
            OnPropertyChanged("CurSchemeNumber");
            OnPropertyChanged("SumSchemeNumber");
        }

        #region - Cmd -

        /// <summary>
        /// Sends the first test command for the applied scheme. The state is snapshotted first so a
        /// failure can be undone with resetFailedCmd. On success the page is told about step one
        /// with the move direction and animation; on failure the three-button tip offers try next
        /// (next scheme, or the fail page at the last one) and retry (the same command again).
        /// </summary>
        public async void schemeFirstCmd(bool isNext = true, bool horizontalAnim = false)
        {
            hasSendCmd = true;
            await LHTips.instance.ShowLoading(LHDeviceResources.ACPartner_Brand_Scheme_LHTips_Sending_First, true);
            oldState = acDevice.currentState.Clone();
            acDevice.currentState.SendSchemeCmd(acDevice, LHACState.ACState_CMDType.MatchFirst, -1, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (err == null)
                {
                    currentPage?.OnResponse(LHACPartnerMatchNewPage.Step_One, isNext, horizontalAnim);
                }
                else
                {
                    acDevice.currentState.resetFailedCmd(oldState);
                    bool isGray = false;
                    if (CurrentScheme >= remoteList.Count - 1)
                    {
                        isGray = true;
                    }

                    await LHTipsWithAction.instance.ShowCornerTipsWithThreeButton(
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_FailIsRetry,
                        isGray,
                        false,
                        () =>
                        {
                            LHTipsWithAction.instance.OnClose(true);
                        },
                        LHDeviceResources.Device_SelfCheck_Cancel,
                        () =>
                        {
                            if (isInvalid)
                            {
                                SetOriginACModel(2);
                                return;
                            }
                            if (!isGray)
                            {
                                sendChangeMatchScheme(true, false);
                            }
                            else
                            {
                                showFailPage();
                            }
                        },
                        CurrentScheme < remoteList.Count - 1 ? LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_TryNext : LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_NoFit,
                        () =>
                        {
                            if (isInvalid)
                            {
                                SetOriginACModel(2);
                                return;
                            }
                            schemeFirstCmd(true, false);
                        },
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_Retry
                        );
                }
            });
        }

        /// <summary>
        /// Same flow as schemeFirstCmd for the second test command of the chosen type; success
        /// reports step two to the page, and retry resends the same type.
        /// </summary>
        public async void schemeSecondCmd(LHACState.ACState_CMDType type)
        {
            hasSendCmd = true;
            await LHTips.instance.ShowLoading(LHDeviceResources.ACPartner_Brand_Scheme_LHTips_Sending_Second, true);
            oldState = acDevice.currentState.Clone();
            acDevice.currentState.SendSchemeCmd(acDevice, type, -1, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (err == null)
                {
                    currentPage?.OnResponse(LHACPartnerMatchNewPage.Step_Two);
                }
                else
                {
                    acDevice.currentState.resetFailedCmd(oldState);

                    bool isGray = false;
                    if (CurrentScheme >= remoteList.Count - 1)
                    {
                        isGray = true;
                    }

                    await LHTipsWithAction.instance.ShowCornerTipsWithThreeButton(
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_FailIsRetry,
                        isGray,
                        false,
                        () =>
                        {
                            LHTipsWithAction.instance.OnClose(true);
                        },
                        LHDeviceResources.Device_SelfCheck_Cancel,
                        () =>
                        {
                            if (isInvalid)
                            {
                                SetOriginACModel(2);
                                return;
                            }
                            if (!isGray)
                            {
                                sendChangeMatchScheme(true, false);
                            }
                            else
                            {
                                showFailPage();
                            }
                        },
                        CurrentScheme < remoteList.Count - 1 ? LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_TryNext : LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_NoFit,
                        () =>
                        {
                            if (isInvalid)
                            {
                                SetOriginACModel(2);
                                return;
                            }
                            schemeSecondCmd(type);
                        },
                        LHDeviceResources.ACPartner_Brand_Scheme_LHTipsAction_Retry
                        );
                }
            });
        }

        //本地匹配开机
        public virtual async void openCmd()
        {
            hasSendCmd = true;
            await LHTips.instance.ShowLoading("", true);
            oldState = acDevice.currentState.Clone();
            // Toggles power: a device marked off gets Open, and any other power value gets Off.
            int curPower = acDevice.currentState.Power;
            acDevice.currentState.SendCmd(acDevice, curPower == LHACState.AC_POWER_OFF ? LHACState.ACState_CMDType.Open : LHACState.ACState_CMDType.Off, -1, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (err != null)
                {
                    acDevice.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2d, true);
                }
            }, true);
        }

        //本地匹配温度改变
        public async void tempChange(bool flag)
        {
            hasSendCmd = true;
            // true raises the temperature (TempAdd) and false lowers it (TempRed); a failed
            // command rolls back to the snapshot and shows the setting-failed tip.
            var type = LHACState.ACState_CMDType.TempAdd;
            if (flag == false)
            {
                type = LHACState.ACState_CMDType.TempRed;
            }
            await LHTips.instance.ShowLoading("", true);
            oldState = acDevice.currentState.Clone();
            acDevice.currentState.SendCmd(acDevice, type, -1, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (err != null)
                {
                    acDevice.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2d, true);
                }
            }, true);
        }

        //本地匹配模式
        public async void modeChange()
        {
            hasSendCmd = true;
            await LHTips.instance.ShowLoading("", true);
            oldState = acDevice.currentState.Clone();
            // Sends a Mode command to cycle the mode; the snapshot and rollback work as in the
            // other none-state commands.
            acDevice.currentState.SendCmd(acDevice, LHACState.ACState_CMDType.Mode, -1, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (isInvalid)
                {
                    SetOriginACModel(2);
                    return;
                }
                if (err != null)
                {
                    acDevice.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2d, true);
                }
            }, true);
        }

        //制冷
        public async void CoolCmd()
        {
            // Sends cool after a successful match and after the origin is restored. It checks
            // neither isInvalid nor hasSendCmd; a failure rolls back to the snapshot taken just
            // before the command.
            await LHTips.instance.ShowLoading("", true);
            oldState = acDevice.currentState.Clone();
            acDevice.currentState.SendCmd(acDevice, LHACState.ACState_CMDType.Cool, -1, async (err)=> 
            {
                await LHTips.instance.OnClose();
                if (err != null)
                {
                    acDevice.currentState.resetFailedCmd(oldState);
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2d, true);
                } 
            }, true);
        }
        #endregion
    }
}
