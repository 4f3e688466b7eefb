/*
 * Keeps a linkage's ordered Then list (actionScenes) consistent with its actionList and
 * conditionList while the linkage is edited. ParseActionScenes splits each scene that carries a
 * delay into a separate delay-timer action followed by the same step without delay.
 * ProcessLinkageData does the reverse: it folds each delay-timer action into the step after it and
 * removes the timer entries. ResetLinkageSerialNum renumbers scenes, their matching actions and
 * conditions from zero; it runs after folding, after a removal, and when the edit page resumes
 * through CheckLinkage. The remaining methods fetch a group by id and show an And/Or picker.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using LorlaRia;

namespace LHIFTCOM
{
    /// <summary>
    /// The class keeps no fields of its own; each method works on the objects it is given and
    /// changes them in place.
    /// </summary>
    public class LHLinkageEditManager
    {

        public static void FetchCurrentLinkageById(string linkageId , Action<LHIFTLinkageGroup> ResultAction)
        {
            LHIFTLinkageGroup.FetchLinkageGroupDetailById(linkageId, (result,ex) =>
            {
                // On an error or a null result the callback still fires, with an empty
                // LHIFTLinkageGroup, so callers must tell an empty group apart from a real one.
                if(ex == null && result != null){
                    var linkageGroup = new LHIFTLinkageGroup(result);
                    ResultAction?.Invoke(linkageGroup);
                }
                else{
                    ResultAction?.Invoke(new LHIFTLinkageGroup());
                    return;
                }
            });
        }




        //重排actionScenes的SerialNum
        public static void ResetLinkageSerialNum(LHIFTLinkage linkage)
        {
            List<LHIFTActionScene> actionScenes = linkage.actionScenes;
            List<LHIFTAction> actionList = linkage.actionList;
            List<LHIFTCondition> conditionList = linkage.conditionList;

            // Each scene gets its list position as SerialNum, so scenes A, B, C become 0, 1, 2.
            // For an action scene, the actionList entry that matches on appId, serialNum, appName
            // and appType is given the same number and stored as the scene's RealData, so both
            // refer to one object.
            for (int i = 0; i < actionScenes.Count; i++)
            {
                actionScenes[i].SerialNum = i;
                // Scenes whose RealData is not an LHIFTAction, such as raw JSON or a scene, are
                // renumbered, but no actionList entry is updated for them.
                if (actionScenes[i].RealData is LHIFTAction)
                {
                    var action = actionScenes[i].RealData as LHIFTAction;
                    //find the action in the actionList
                    int index = actionList.FindIndex(obj => obj.appId == action?.appId && obj.serialNum == action?.serialNum && obj.appName == action?.appName && obj.appType == action?.appType);
                    if (index != -1)
                    {
                        //set the action serialNum
                        actionList[index].serialNum = i;
                        actionScenes[i].RealData = actionList[index];
                    }
                }
            }
            // Conditions are numbered 0 to n-1 separately from the scenes.
            for (int i = 0; i < conditionList.Count; i++)
            {
                conditionList[i].serialNum = i;
            }
            //refresh data
            linkage.actionScenes = actionScenes;
            linkage.actionList = actionList;
            linkage.conditionList = conditionList;
        }


        //when the edit page resume , use to refresh the current data
        public static LHIFTLinkageGroup CheckLinkage(LHIFTLinkageGroup linkageGroup)
        {


            // Only a group holding exactly one linkage is renumbered; with zero or several
            // linkages it is returned unchanged. The same object that was passed in is returned.
            LHIFTLinkageGroup group = linkageGroup;
            //here the device linkage has a linkage ,so we use the first linkage 
            if (linkageGroup.linkages.Count == 1)
            {
                ResetLinkageSerialNum(linkageGroup.linkages[0]);
            }
            return group;
        }

        //build the scene to the Then List
        public static LHIFTLinkage ParseActionScenes(LHIFTLinkage linkage)
        {
            LHIFTLinkage tmpLinkage = linkage;
            List<LHIFTAction> actionList = linkage.actionList;
            // A new list is built. Each entry's serial number is the new list's Count at the
            // moment the entry is added, which is its index in that list.
            List<LHIFTActionScene> actionScenes = new List<LHIFTActionScene>();
            foreach (LHIFTActionScene actionScene in linkage.actionScenes)
            {
                // A scene with a positive delayTime becomes two entries: first a delay-timer
                // action built from its delay fields, then the step itself with its delay cleared.
                // For example, A delayed by 5 followed by B becomes timer 0, A 1, B 2.
                if (actionScene.delayTime > 0)
                {
                    //the timeDelayHasValue action must before the extra action   
                    LHDelayTimer delayTime = new LHDelayTimer(actionScene.delayTime, actionScene.delayType, actionScene.delayTimeUnit);
                    LHIFTAction timeDelayAction = new LHIFTAction();
                    delayTime.modifyAction(timeDelayAction);
                    actionScenes.Add(new LHIFTActionScene(timeDelayAction, actionScenes.Count));

                    //the real scene action|| delete the delay config 
                    if (actionScene.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action)
                    {
                        LHIFTAction action = actionScene.RealData as LHIFTAction;
                        // RealData may still be raw JSON. It is converted to an LHIFTAction so its
                        // actionId can be looked up.
                        if (action == null && actionScene.RealData is Newtonsoft.Json.Linq.JToken)
                        {
                            var realData = LHJsonParser.JsonObjectToObject<Dictionary<string, Object>>(actionScene.RealData);
                            action = new LHIFTAction(realData);
                        }
                        if (action != null)
                        {
                            // The step is re-added only when actionList holds an entry with the
                            // same actionId. Otherwise the new list keeps the timer entry but not
                            // the action.
                            int actionIndex = actionList.FindIndex(obj => obj.actionId.Equals(action.actionId));
                            if (actionIndex != -1)
                            {
                                // The delay is cleared on the actionList entry because the timer
                                // entry before it now carries the delay.
                                actionList[actionIndex].delayTime = 0;
                                actionList[actionIndex].delayType = 0;
                                actionList[actionIndex].delayTimeUnit = 0;
                                actionList[actionIndex].serialNum = actionScenes.Count;
                                actionScenes.Add(new LHIFTActionScene(actionList[actionIndex], actionScenes.Count));
                            }
                        }

                    }
                    else
                    {
                        // A non-action scene is read as an LHIFTScene, from JSON if needed, and
                        // gets its time band copied from the wrapper. If it cannot be read, the
                        // original wrapper is kept with its delay cleared.
                        LHIFTScene scene = actionScene.RealData as LHIFTScene;
                        if(scene == null && actionScene.RealData is Newtonsoft.Json.Linq.JToken){
                            scene = new LHIFTScene(LHJsonParser.JsonObjectToObject<Dictionary<string, Object>>(actionScene.RealData));
                        }
                        if(scene != null)
                        {
                            scene.delayTime = 0;
                            scene.delayType = 0;
                            scene.delayTimeUnit = 0;
                            scene.beginTimeBand = actionScene.beginTimeBand;
                            scene.endTimeBand = actionScene.endTimeBand;
                            actionScenes.Add(new LHIFTActionScene(scene, actionScenes.Count));
                        }else{
                            actionScene.delayTime = 0;
                            actionScene.delayType = 0;
                            actionScene.delayTimeUnit = 0;
                            actionScenes.Add(actionScene);
                        }

                    }

                }
                else
                {
                    // A scene without delay keeps its place. An action step is re-wrapped with its
                    // new serial number even when actionList has no entry for it; the matching
                    // entry is renumbered only when found.
                    actionScene.SerialNum = actionScenes.Count;
                    if (actionScene.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action)
                    {
                        LHIFTAction action = actionScene.RealData as LHIFTAction;
                        if(action == null && actionScene.RealData is Newtonsoft.Json.Linq.JToken){
                            var realData = LHJsonParser.JsonObjectToObject<Dictionary<string, Object>>(actionScene.RealData);
                            action = new LHIFTAction(realData);
                        }
                        if (action != null)
                        {
                            action.serialNum = actionScene.SerialNum;
                            actionScenes.Add(new LHIFTActionScene(action, actionScene.SerialNum));
                            int actionIndex = actionList.FindIndex(obj => obj.actionId.Equals(action.actionId));
                            if (actionIndex != -1)
                            {
                                actionList[actionIndex].serialNum = actionScene.SerialNum;
                            }
                        }
                    }
                    else
                    {
                        actionScene.SerialNum = actionScenes.Count;
                        actionScenes.Add(actionScene);
                    }
                }
            }
            tmpLinkage.actionList = actionList;
            tmpLinkage.actionScenes = actionScenes;
            return tmpLinkage;
        }


        //use to build the actionScenes with the editlinkage.actionList
        public static LHIFTLinkage ProcessLinkageData(LHIFTLinkage currentLinkage)
        {
            LHIFTLinkage tmpLinkage = currentLinkage;
            List<LHIFTAction> actionList = currentLinkage.actionList;
            List<LHIFTActionScene> actionScenes = currentLinkage.actionScenes;

            // The loop starts at 1 because each step looks at the entry before it. When that entry
            // is a delay-timer action, its delay is copied onto the current scene, onto that
            // scene's action and onto the actionList entry equal to it.
            for (int i = 1; i < actionScenes.Count; i++)
            {
                LHIFTAction lastAction = actionScenes[i - 1].RealData as LHIFTAction;
                Object curRealData = actionScenes[i].RealData;
                if (lastAction != null && curRealData != null)
                {
                    int index = actionList.FindIndex(obj => obj.Equals(curRealData));
                    if (lastAction.appType == LHDelayTimer.APPTYPE)
                    {
                        //there is a delay timer for the action
                        LHDelayTimer delayTimer = new LHDelayTimer(lastAction.delayTime, lastAction.delayType, lastAction.delayTimeUnit);
                        delayTimer.modifyAction(actionScenes[i]);
                        if (actionScenes[i].RealData is LHIFTAction)
                        {
                            delayTimer.modifyAction(actionScenes[i].RealData as LHIFTAction);
                        }
                        if (index != -1)
                        {
                            delayTimer.modifyAction(actionList[index]);
                        }
                    }
                }
            }
            // After folding, every delay-timer entry is removed, so timer, A, B becomes A, B with
            // A carrying the delay. ResetLinkageSerialNum then renumbers the list from 0.
            List<LHIFTActionScene> timerActionScenes = actionScenes.FindAll((obj) =>
            {
                return obj.RealData is LHIFTAction && LHDelayTimer.APPTYPE == (obj.RealData as LHIFTAction)?.appType;
            });
            if (timerActionScenes?.Count > 0)
            {
                //remove the real data is delay
                foreach (var timerActionScene in timerActionScenes)
                {
                    actionScenes.Remove(timerActionScene);
                }
            }

            tmpLinkage.conditionList = currentLinkage.conditionList;
            tmpLinkage.actionList = actionList;
            tmpLinkage.actionScenes = actionScenes;

            ResetLinkageSerialNum(tmpLinkage);


            // Action scenes are sorted by SerialNum and paired with actionList by position. Only
            // pairs whose appName matches get the scene's delay and serial number, so delays carry
            // over only where actionList is in the same order as the action scenes.
            List<LHIFTActionScene> actionSceneActions = actionScenes.FindAll((obj) =>
            {
                return obj.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action;
            });
            actionSceneActions.Sort((x, y) => x.SerialNum.CompareTo(y.SerialNum));

            for (int i = 0; i < actionSceneActions.Count; i++)
            {
                if ((actionSceneActions[i].RealData as LHIFTAction)?.appName == actionList?[i].appName)
                {
                    actionList[i].delayTime = actionSceneActions[i].delayTime;
                    actionList[i].delayType = actionSceneActions[i].delayType;
                    actionList[i].delayTimeUnit = actionSceneActions[i].delayTimeUnit;
                    actionList[i].serialNum = actionSceneActions[i].SerialNum;
                }
            }

            tmpLinkage.actionList = actionList;

            return tmpLinkage;
        }


        //remove the action in the actionScene && the action must also remove
        public static void RemoveActionScene(LHIFTLinkage currentLinkage, LHIFTActionScene actionScene, Action<List<LHIFTActionScene>> RebuildThenSectionAction)
        {
            // The scene is found by SerialNum, so serial numbers must be current and unique. If
            // none matches, actionScenes is left as it is, but the actionList removal below still
            // runs.
            var index = currentLinkage.actionScenes.FindIndex(obj => obj.SerialNum == actionScene.SerialNum);
            if (index != -1)
            {
                currentLinkage.actionScenes.RemoveAt(index);
            }

            LHIFTAction action = actionScene.RealData as LHIFTAction;
            if (action == null && actionScene.RealData is Newtonsoft.Json.Linq.JToken)
            {
                var realData = LHJsonParser.JsonObjectToObject<Dictionary<string, Object>>(actionScene.RealData);
                action = new LHIFTAction(realData);
            }
            if (action != null)
            {


                // The action is removed from actionList by Equals, so which entry matches depends
                // on how LHIFTAction defines equality.
                int actionIndex = currentLinkage.actionList.FindIndex(obj => obj.Equals(action));
                if (actionIndex != -1)
                {
                    currentLinkage.actionList.RemoveAt(actionIndex);
                }
            }
            // The remaining scenes are renumbered from 0 before the caller rebuilds the Then
            // section from them.
            ResetLinkageSerialNum(currentLinkage);
            if (RebuildThenSectionAction != null)
            {
                RebuildThenSectionAction(currentLinkage.actionScenes);
            }
        }


        //choose the action or condition relationship
        public static void ChooseIFRelation(Action<int> RelationAction)
        {
            // This shows a two-item sheet with And first and Or second, and passes the index the
            // sheet reports to RelationAction unchanged.
            LHActionSheetPopup actionSheet = LHActionSheetPopup.instance;
            actionSheet.ShowActionSheetWithItemList(null, new List<string>() { LHIFTResources.Linkage_Trigger_ConditionAnd, LHIFTResources.Linkage_Trigger_ConditionOr });
            // The handler is set on the shared popup instance and replaces any handler set
            // earlier.
            LHActionSheetPopup.instance.ActionSheetClickAtIndex = (clickIndex) =>
            {
                RelationAction?.Invoke(clickIndex);
            };
        }


    }
}
