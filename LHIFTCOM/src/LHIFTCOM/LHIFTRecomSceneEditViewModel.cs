/*
 * Holds a working scene, built from scene.Clone(), that the edit page displays; every change to
 * its ActionList is followed by a call to the page's reBuildDataSection. reBuildRecomScene expands
 * template actions into one action for each cached device whose model matches. Save and TryScene
 * wrap the working scene in an LHIFTScene and report the result through LHTips. The delay, colour
 * and action pages return edited actions through callbacks, which write them back by position in
 * ActionList.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;
using System.Threading.Tasks;

namespace LHIFTCOM
{
    public class LHIFTRecomSceneEditViewModel:LHViewModelBase
    {

        /// <summary>
        /// Used both to rebuild rows and to push or pop pages.
        /// </summary>
        private LHIFTRecomSceneEditPage currentPage;

        public LHIFTRecomScene currentRecomScene;

        public LHIFTRecomSceneEditViewModel(LHIFTRecomSceneEditPage page,LHIFTRecomScene scene): base(page)
        {
            currentPage = page;
            // Edits go to the clone returned by scene.Clone() and not to the scene object passed
            // in.
            currentRecomScene = scene.Clone();
            Title = currentRecomScene.Name;
        }


        /// <summary>
        /// Expands template actions using the devices cached for the primary position. An action
        /// whose appType is found in two device models becomes two actions, each taking appName,
        /// appId and appType from one device. Actions with no matching device are kept as they are.
        /// The order follows the templates, and within each template it follows the devices.
        /// </summary>
        public void reBuildRecomScene()
        {
            List<LHDeviceBase> devices = LHDeviceCache.FetchDeviceListCache(LHPositionCache.GetPrimaryPostion(null), null);
            List<LHIFTAction> recomsenceActions = currentRecomScene.ActionList;
            if (recomsenceActions == null)
            {
                recomsenceActions = new List<LHIFTAction>();
            }
            List<LHIFTAction> newRecomSenceActions = new List<LHIFTAction>();
            //当前登录账户设备模板
            foreach (LHIFTAction act in recomsenceActions)
            {
                // Contains makes this a substring match of the action's appType within the device
                // model string.
                List<LHDeviceBase> tempDevices = devices.FindAll((LHDeviceBase device) => { return device.model.Contains(act.appType); });
                // FindAll returns a list, so this is a plain empty check; such actions keep an
                // empty appId if they had none and show as not added.
                if (tempDevices?.Count == 0)
                {
                    newRecomSenceActions.Add(act);
                    continue;
                }
                foreach (LHDeviceBase dv in tempDevices)
                {
                    LHIFTAction newAction = act.Clone();
                    newAction.appName = dv.name;
                    newAction.appId = dv.did;
                    newAction.appType = dv.model;
                    newRecomSenceActions.Add(newAction);
                }
            }
            currentRecomScene.ActionList = newRecomSenceActions;
            // Replaces the whole list and then redraws, so no earlier row refers to an old action.
            currentPage.reBuildDataSection(currentRecomScene.ActionList);
        }

        public void EntryNewName(string name)
        {
            currentRecomScene.Name = name;
        }

        /// <summary>
        /// Saves only when at least one action has isNotExist equal to 0. A trailing timer is
        /// dropped, the scene is created, and on success completion runs after a 2-second pause. On
        /// error the message is shown and completion is not called.
        /// </summary>
        public async void Save(Action completion)
        {
            LHIFTScene currentScene = new LHIFTScene(currentRecomScene);
            //至少拥有一个动作
            if (!(currentScene.ActionList.Count > 0 && currentScene.ActionList.Exists((LHIFTAction act) => { return act.isNotExist == 0;})))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scene_Recom_NoActions, 2, true);
                return;
            }

            //如果情景动作组最后一个动作为延时器则去掉
            if (currentScene.ActionList[currentScene.ActionList.Count - 1] != null && LHDelayTimer.APPTYPE.Equals(currentScene.ActionList[currentScene.ActionList.Count - 1].appType))
            {
                currentScene.ActionList.Remove(currentScene.ActionList[currentScene.ActionList.Count - 1]);
            }
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.saving, true);
            currentScene.Create(async (Exception error)=>
            {
                if (error != null)
                {
                    await LHTips.instance.ShowFailed(error.Message, 2, true);
                    return;
                }
                else
                {
                    // Waits 2000 ms while the loading tip is still shown, before closing it.
                    await Task.Run(async () =>
                        {
                            await Task.Delay(2000);
                        });
                    await LHTips.instance.OnClose();
                    completion?.Invoke();
                }
            });
        }

        public void ConfigDelayTimer(LHIFTAction selectAction)
        {
            int actionIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction action) => { return action.Equals(selectAction); });
            // The index is found before the dialog opens; the callback applies the chosen timer to
            // the same action object and writes it back at that index.
            LHDelayTimePage dlgPage = new LHDelayTimePage(new LHDelayTimer(selectAction.delayTime, 1, 1));
            dlgPage.TimerSelectd = new Action<LHDelayTimer>((result) =>
            {
                if (selectAction != null)
                {
                    result.modifyAction(selectAction);
                    currentRecomScene.ActionList[actionIndex] = selectAction;
                    currentPage.reBuildDataSection(currentRecomScene.ActionList);
                }
            });
        }

        public void DeleteAction(LHIFTAction action)
        {
            // Removes the first entry equal to the given action, then redraws.
            currentRecomScene.ActionList.Remove(action);
            currentPage.reBuildDataSection(currentRecomScene.ActionList);
        }

        /// <summary>
        /// Clears the delay on the passed action and on the list entry at its index. If the action
        /// is not found, the index is -1 and the indexer throws, which is caught and logged before
        /// the redraw.
        /// </summary>
        public void RemoveDelayTime(LHIFTAction action)
        {
            //删除后刷新界面
            int index = currentRecomScene.ActionList.FindIndex((LHIFTAction inObj) => { return inObj.Equals(action); });
            action.delayTime = 0;
            try
            {
                currentRecomScene.ActionList[index].delayTime = 0;
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHIFTRecomSceneEditViewModel RemoveDelayTime " + e.Message);
            }
            currentPage.reBuildDataSection(currentRecomScene.ActionList);
        }

        public void ActionDelayTimer(LHIFTAction selectAction)
        {
            // Stays 0 when ActionList is null; otherwise it is the position of the first equal
            // action.
            int selectedIndex = 0;
            if (currentRecomScene.ActionList != null)
            {
                selectedIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction act) => { return act.Equals(selectAction); });
            }
            LHDelayTimePage dlgPage = new LHDelayTimePage(new LHDelayTimer(selectAction.delayTime, 1, 1));
            dlgPage.TimerSelectd = new Action<LHDelayTimer>((result) =>
            {
                if (selectAction != null)
                {
                    result.modifyAction(selectAction);
                    currentRecomScene.ActionList[selectedIndex] = selectAction;
                    currentPage.reBuildDataSection(currentRecomScene.ActionList);
                }
            });
        }

        /// <summary>
        /// Adds or replaces by the pair appId and actionDefinitionId: a match is replaced in place,
        /// so it keeps its position, and otherwise the action is appended. For example, adding an
        /// action with the same pair as the second entry replaces the second entry.
        /// </summary>
        public void AddAction(LHIFTAction action)
        {
            if (currentRecomScene.ActionList == null)
            {
                currentRecomScene.ActionList = new List<LHIFTAction>();
            }
            int replaceIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction actionIn) => { return object.Equals(actionIn.appId, action.appId) && object.Equals(actionIn.actionDefinitionId, action.actionDefinitionId); });
            if (replaceIndex >= 0)
            {
                currentRecomScene.ActionList.RemoveAt(replaceIndex);
                currentRecomScene.ActionList.Insert(replaceIndex, action);
            }
            else
            {
                currentRecomScene.ActionList.Add(action);
            }
            currentPage.reBuildDataSection(currentRecomScene.ActionList);
        }

        /// <summary>
        /// Unlike Save, this checks only that the list is not empty and keeps any trailing timer. A
        /// code of 0 with no error counts as success, and any other code shows the failure tip.
        /// </summary>
        public async void TryScene()
        {

            LHIFTScene currentScene = new LHIFTScene(currentRecomScene);

            //至少拥有一个动作
            if (currentScene.ActionList.Count <= 0)
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scene_Recom_NoActions, 2, true);
                return;
            }
            await LHTips.instance.ShowLoading(null, true);
            currentScene.TryScene(async (int code, Exception err) =>
            {
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(err.Message, 2, true);
                }
                else if (code == 0)
                {
                    await LHTips.instance.ShowSuccessed(LHIFTResources.Scene_Try_Success, 2, true);
                }
                else
                {
                    await LHTips.instance.ShowFailed(LHIFTResources.Scene_Try_Failure, 2, true);
                }


            });

        }

        public void pushActionPage(LHIFTAction action, LHDeviceBase device)
        {
            //定位app模板

            LHIFTApplication actionApp = LHIFTApplicationCache.FetchSceneApplicationTemplate().Find((LHIFTApplication obj) => { return obj.AppType.Contains(action.appType); });
            if (actionApp == null || action.isNotExist != 0)
            {
                return;
            }
            actionApp.AppId = action.appId;
            actionApp.Name = action.appName;
            LHLinkageActionPage linkageActionViewController = new LHLinkageActionPage(action, true, device);
            linkageActionViewController.Application = actionApp;
            linkageActionViewController.OnSelected = new Action<LHIFTAction>((callbackAction) =>
            {
                // The key for finding the entry to replace depends on the returned action: with no
                // actionId and no appId it is actionDefinitionId, with no actionId it is appId
                // plus actionDefinitionId, and otherwise it is the original action's actionId. The
                // values compared are taken from the original action.
                int replaceIndex = -1;
                if (string.IsNullOrEmpty(callbackAction.actionId))
                {

                    if (string.IsNullOrEmpty(callbackAction.appId))
                    {
                        //ifttt /闹钟
                        replaceIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction obj) => { return object.Equals(obj.actionDefinitionId, action.actionDefinitionId); });
                    }
                    else
                    {
                        replaceIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction obj) => { return object.Equals(obj.appId, action.appId) && object.Equals(obj.actionDefinitionId, action.actionDefinitionId); });
                    }

                }
                else
                {
                    replaceIndex = currentRecomScene.ActionList.FindIndex((LHIFTAction obj) => { return obj.actionId != null && obj.actionId.Equals(action.actionId); });
                }
                // The returned action keeps the original's serialNum.
                callbackAction.serialNum = action.serialNum;
                if (replaceIndex >= 0)
                {
                    currentRecomScene.ActionList.RemoveAt(replaceIndex);
                    currentRecomScene.ActionList.Insert(replaceIndex, callbackAction);
                }
                else
                {
                    currentRecomScene.ActionList.Add(callbackAction);

                }

                currentPage.reBuildDataSection(currentRecomScene.ActionList);
                // Redraws the rows, then leaves the action page that was pushed below.
                currentPage.Navigation.PopAsync();
            });
            currentPage.Navigation.PushAsync(linkageActionViewController);
        }
    }
}
