/*
 * Drives the scene edit page: every method reads and writes the page's currentScene and, after any
 * change to its ActionList, rebuilds the page's data section from that list. Actions are found by
 * serialNum rather than by reference, so an edit made on a pushed page replaces the entry whose
 * serialNum matches. SaveScene validates the action list, passes the scene through
 * LHSceneEditManager.ProcessScene, then saves it and reports through tips and the caller's
 * completion. PushDeviceAction fetches the device first, then opens either a colour popup or
 * PushActionPage.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers;
using System.Threading.Tasks;
using LorlaRia;

namespace LHIFTCOM
{
    /// <summary>
    /// Ifttt场景编辑界面ViewModel
    /// </summary>
    public class LHIFTSceneEditViewModel : LHViewModelBase
    {
        private LHIFTSceneEditPage currentPage;

        public LHIFTSceneEditViewModel(LHIFTSceneEditPage page) : base(page)
        {
            currentPage = page;
        }

        public void DeleteAction(LHIFTAction action)
        {
            // A serialNum that matches no entry, for example after an earlier delete, leaves the
            // list and the page untouched.
            var actionIndex = currentPage.currentScene.ActionList.FindIndex(obj => obj.serialNum == action.serialNum);
            if (actionIndex != -1)
            {
                currentPage.currentScene.ActionList.RemoveAt(actionIndex);
                // The entry is removed before the list goes to ResetActionSerialNum, so the
                // remaining actions are handled in their new order before the page is rebuilt.
                LHSceneEditManager.ResetActionSerialNum(currentPage.currentScene.ActionList);
                currentPage.ReBuildDataSection(currentPage.currentScene.ActionList);
            }
        }

        public void DeleteScene()
        {
            // The page leaves before the delete request finishes; the refresh message and
            // DeleteSuccessCallBack fire only on success, and a failure gives no feedback here.
            currentPage.OnBack();
            LHSceneEditManager.DeleteScene(currentPage.currentScene, (isSuccess) =>
            {
                if(isSuccess)
                {
                    MessagingCenter.Send<object>(currentPage,LHSystemMessageManager.MainPageRefresh);
                    currentPage.DeleteSuccessCallBack?.Invoke();
                }
            });
        }

        public async Task SaveScene(string name, Action<LHIFTScene> completion)
        {
            currentPage.currentScene.Name = name;
            // The name is written to the scene before the check, so an empty name is stored even
            // though the save is then refused.
            if (string.IsNullOrEmpty(currentPage.currentScene.Name))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scene_Add_Name_None);
                return;
            }

            // A null or empty list, or one holding only a delay action, is refused with
            // Scene_Add_Actions_None.
            if (currentPage.currentScene.ActionList == null || currentPage.currentScene.ActionList.Count <= 0 || (currentPage.currentScene.ActionList?.Count == 1 && LHDelayTimer.APPTYPE.Equals(currentPage.currentScene.ActionList?[0]?.appType)))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scene_Add_Actions_None);
                return;
            }

            // Adjacent pairs are checked: [light, delay, delay, fan] stops at i = 1 with
            // Linkage_Edit_Multiple_Delay, while [delay, light, delay, fan] passes this step.
            if (currentPage.currentScene.ActionList?.Count >= 2)
            {
                for (int i = 0; i < currentPage.currentScene.ActionList.Count - 1; ++i)
                {
                    LHIFTAction current = currentPage.currentScene.ActionList[i];
                    LHIFTAction next = currentPage.currentScene.ActionList[i + 1];
                    if (current.appType == LHDelayTimer.APPTYPE && next.appType == LHDelayTimer.APPTYPE)
                    {
                        await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Multiple_Delay);
                        return;
                    }
                }
            }
            

            // This is reached only with at least one action, so the last index is in range; for
            // example, [light, delay] is refused with Linkage_Edit_Last_Delay.
            if (currentPage.currentScene.ActionList[currentPage.currentScene.ActionList.Count - 1].appType == LHDelayTimer.APPTYPE)
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Last_Delay);
                return;
            }

            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.saving);

            // ProcessScene's result replaces the page's scene and can empty its list, so the
            // emptiness check is repeated on the processed scene.
            currentPage.currentScene = LHSceneEditManager.ProcessScene(currentPage.currentScene);
            if (currentPage.currentScene?.ActionList?.Count == 0)
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scene_Add_Actions_None);
                return;
            }


            // On error the message is shown for 1.5 and completion is not called; after a
            // successful save there is a wait of about two seconds before the tip closes and
            // completion gets the scene.
            currentPage.currentScene.Save(async (error) =>
            {
                if (null != error)
                {
                    await LHTips.instance.ShowFailed(error.Message, 1.5);
                }
                else
                {
                    await Task.Run(async () =>
                    {
                        await Task.Delay(2000);
                    });
                    await LHTips.instance.OnClose();
                    completion?.Invoke(currentPage.currentScene);
                }
            });
        }

        public void PushDelayPage(LHIFTAction delayAction)
        {
            // The delay page starts from the action's delay time, type and unit; a selection is
            // written into delayAction itself by result.modifyAction and stored back at the index
            // found by serialNum.
            LHDelayTimePage delayTimerPage = new LHDelayTimePage(new LHDelayTimer(delayAction.delayTime, delayAction.delayType, delayAction.delayTimeUnit));
            delayTimerPage.TimerSelectd = (result) =>
            {
                var actionIndex = currentPage.currentScene.ActionList.FindIndex(obj => obj.serialNum == delayAction.serialNum);
                if (actionIndex != -1)
                {
                    result.modifyAction(delayAction);
                    currentPage.currentScene.ActionList[actionIndex] = delayAction;
                    currentPage.ReBuildDataSection(currentPage.currentScene.ActionList);
                }
            };
        }

        public void PushActionPage(LHIFTAction action, LHDeviceBase device, bool isRecomDevice = false)
        {
            var appList = LHIFTApplicationCache.FetchSceneApplicationTemplate(); // 不存在缓存则读本地静态
            LHIFTApplication selectedApp;
            // For an appType with at least two dotted parts, mod keeps only the first two parts,
            // e.g. "a.b.c" gives "a.b". Types containing "prisalin.plug.sgwa" keep their full value.
            var appTypeArray = action.appType.Split('.');
            var mod = action.appType;
            if (appTypeArray.Length >= 2 && !action.appType.Contains("prisalin.plug.sgwa"))
            {
                mod = appTypeArray[0] + "." + appTypeArray[1];
            }
            // A recommended device is matched by mod only; otherwise the full appType is tried
            // first and mod is the fallback, so for "x.y.z" a template containing "x.y.z" wins
            // over one containing only "x.y".
            if (isRecomDevice)
            {
                selectedApp = appList.Find(obj => obj.AppType.Contains(mod));
            }
            else
            {
                selectedApp = appList.Find(obj => obj.AppType.Contains(action.appType));
                if (selectedApp == null)
                {
                    selectedApp = appList.Find(obj => obj.AppType.Contains(mod));
                }
            }
            if (selectedApp == null)
            {
                return;
            }

            selectedApp.AppId = action.appId;
            selectedApp.Name = action.appName;

            // show the common action page...
            LHLinkageActionPage actionPage = new LHLinkageActionPage(action, true, device);
            actionPage.Application = selectedApp;
            actionPage.OnSelected = (callbackAction) =>
            {
                // replace the selected action item in the action(actionlist) array
                var actionIndex = currentPage.currentScene.ActionList.FindIndex(obj => obj.serialNum == action.serialNum);
                if (actionIndex != -1)
                {
                    // The returned action takes over the edited action's serialNum, so later
                    // lookups by serialNum still find it in the same slot; the page is popped even
                    // when that slot is gone.
                    callbackAction.serialNum = action.serialNum;
                    currentPage.currentScene.ActionList[actionIndex] = callbackAction;
                    currentPage.ReBuildDataSection(currentPage.currentScene.ActionList);
                }
                currentPage.Navigation.PopAsync();
            };
            currentPage.Navigation.PushAsync(actionPage);
        }

        public void PushDeviceAction(LHIFTAction act,bool isRecomDevice = false)
        {
            LHDevicesListManager.FetchDeviceByDid(act.appId, (device, err) =>
            {
                if (err == null)
                {
                    // A fetch error does nothing; an action with exactly one parameter of RGB or
                    // ARGB business type opens the colour and brightness popup instead of the
                    // action page.
                    if (act.Params?.Count == 1)
                    {
                        if (act.Params?[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_ARGB ||
                            act.Params?[0].businessType == LHIFTParams.BusinessType.BUSINESS_TYPE_RGB)
                        {
                            currentPage.ShowColorAndBrightMenuPopup(act, device);
                            return;
                        }
                    }

                    PushActionPage(act, device, isRecomDevice);
                }
            });
        }
    }
}
