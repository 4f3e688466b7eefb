/*
 * Static helpers that load, validate, test and delete scenes, and that convert action lists
 * between two shapes. In the editing shape, each delay is a separate action of type
 * LHDelayTimer.APPTYPE placed before the action it delays. In the inline shape, each action
 * carries its own delay fields. ParseScene goes from inline to editing, and ProcessScene goes back
 * while dropping actions whose device is not in the primary home.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;
using LHIFTCOM.Pages;

namespace LHIFTCOM
{
	public class LHSceneEditManager
	{
		//获取场景详情
		public static void FetchScene(string sceneId, Action<LHIFTScene> Completion)
		{
			LHIFTSceneRequestManager.FetchSceneDetailById(sceneId, (result, ex) =>
			{
				// Completion always gets a scene: the parsed result on success, or an empty
				// LHIFTScene on any error, never null.
				if (ex == null)
				{
					var currentScene = new LHIFTScene(result);
					Completion?.Invoke(currentScene);
				}
				else
				{
					Completion?.Invoke(new LHIFTScene());
				}
			});
		}


		//验证场景
		public static async void TryScene(LHIFTScene currentScene)
		{
			if (string.IsNullOrEmpty(currentScene.Name))
			{
				await LHTips.instance.ShowFailed(LHIFTResources.Scene_Add_Name_None);
				return;
			}

            // Rejects a null or empty list, and a list whose only action is a delay.
            if (currentScene.ActionList == null || currentScene.ActionList.Count <= 0 || ((currentScene.ActionList?.Count == 1 && LHDelayTimer.APPTYPE.Equals(currentScene.ActionList?[0]?.appType))))
			{
				await LHTips.instance.ShowFailed(LHIFTResources.Scene_Add_Actions_None);
				return;
            }

            // Two delays in a row are rejected; for example, [A, delay, delay, B] fails at i = 1.
            if (currentScene.ActionList?.Count >= 2)
            {
                for (int i = 0; i < currentScene.ActionList.Count - 1; i++)
                {
                    LHIFTAction curAction = currentScene.ActionList[i];
                    LHIFTAction nextAction = currentScene.ActionList[i + 1];
                    if (curAction.appType == LHDelayTimer.APPTYPE && nextAction.appType == LHDelayTimer.APPTYPE)
                    {
                        await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Multiple_Delay);
                        return;
                    }
                }
            }


            // A trailing delay would have no action to attach to in ProcessScene. The list is
            // known to be non-empty here because of the earlier check.
            if (currentScene.ActionList[currentScene.ActionList.Count - 1].appType == LHDelayTimer.APPTYPE)
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Linkage_Edit_Last_Delay);
                return;
            }
            // ProcessScene returns the same instance, so currentScene itself loses its delay
            // actions and any action whose device is gone.
            LHIFTScene scene = ProcessScene(currentScene);

			await LHTips.instance.ShowLoading("", true);

			scene.TryScene(async (code, err) => {
				if (err != null)
				{
					await LHTips.instance.ShowFailed(err.Message);
				}
				else
				{
					// Only code 0 counts as success, and it also broadcasts MainPageRefresh with
					// the scene as the sender.
					if (code == 0)
					{
						MessagingCenter.Send((object)currentScene, LHSystemMessageManager.MainPageRefresh);
						await LHTips.instance.ShowSuccessed(LHIFTResources.Scene_Try_Success);
					}
					else
					{
						await LHTips.instance.ShowFailed(LHIFTResources.Scene_Try_Failure);
					}
				}
			});
		}


		//删除场景
		public static void DeleteScene(LHIFTScene currentScene, Action<bool> DeleteSuccessAction)
		{
			currentScene.Delete(async (err) =>
			{
				if (err == null)
				{
					// The scene is removed from the cache under the primary position id before the
					// callback gets true; on failure the tip is awaited before the callback gets
					// false.
					var positionid = LHPositionCache.GetPrimaryPostionId();
					LHIFTSceneCache.DelPositionScene(currentScene, positionid);
					DeleteSuccessAction?.Invoke(true);
				}
				else
				{
					await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.send_failed);
					DeleteSuccessAction?.Invoke(false);
				}
			});

			
		}

		/* 场景解析
		 * 推荐场景先匹配家中的设备
		 * 每个带延时的 action 前插入一个 delay action, 并把 action 里面的 delaytime 全部清0
		 */
		public static LHIFTScene ParseScene(LHIFTScene curScene, bool isRecomScene)
		{
			// scene aliases curScene, so the input is changed in place and then returned.
			LHIFTScene scene = curScene;
			List<LHIFTAction> parseActionList = new List<LHIFTAction>();
			if (isRecomScene)
			{
				if (curScene?.ActionList != null)
				{
					curScene.ActionList = ParseRecomScene(curScene.ActionList);
				}
			}
			if (curScene.ActionList?.Count > 0)
			{
				foreach (var action in curScene.ActionList)
				{
					if (action.delayTime > 0)
					{
						// Each delayed action gets a delay action inserted in front of it that
						// carries its delay values; for example, [A, B with 10] becomes [A #0,
						// delay #1, B #2].
						LHDelayTimer delayTimer = new LHDelayTimer(action.delayTime, action.delayType, action.delayTimeUnit);
						LHIFTAction ifttAction = new LHIFTAction();
						delayTimer.modifyAction(ifttAction);
						ifttAction.appType = LHDelayTimer.APPTYPE;
						ifttAction.serialNum = parseActionList.Count;
						parseActionList.Add(ifttAction);
					}

					// actionClone is the same object as action, so the delay fields are cleared on
					// the input action itself.
					var actionClone = action;
					actionClone.delayTime = 0;
					actionClone.delayType = 0;
					actionClone.delayTimeUnit = 0;
					actionClone.serialNum = parseActionList.Count;
					parseActionList.Add(actionClone);
				}
			}
			scene.ActionList = parseActionList;
			return scene;
		}

		public static List<LHIFTAction> ParseRecomScene(List<LHIFTAction> recomActions)
		{
			List<LHIFTAction> actionList = new List<LHIFTAction>();
			List<LHDeviceBase> positionDeviceList = LHDeviceCache.GetPositionDeviceListCache(LHPositionCache.GetPrimaryHome().PositionId);
			List<LHIFTApplication> appTemplateList = LHIFTApplicationCache.FetchSceneApplicationTemplate();
			foreach (var item in recomActions)
			{
				// An appType is matched by its first two dot segments, so x.y.z gives x.y; an
				// appType with no dot is used whole.
				string[] cutStr = item.appType.Split('.');
				string curMod = item.appType;
				if(cutStr.Length >= 2)
				{
					curMod = cutStr[0] + "." + cutStr[1];
				}

				// Substring match: takes the first cached device of the primary home whose model
				// contains the prefix, and the first template whose AppType contains it.
				var realDevice = positionDeviceList.Find(obj => obj.model.Contains(curMod));
				var deviceTemp = appTemplateList.Find(obj => obj.AppType.Contains(curMod));
				// The action is rebound to the real device only when both a device and a template
				// are found; otherwise it is kept unchanged.
				if (realDevice != null && deviceTemp != null)
				{
					item.appName = realDevice.name;
					item.appId = realDevice.did;
					item.appType = realDevice.model;

                    var actionTemp = deviceTemp.Actions?.Find(obj => obj.ActionDefinitionId == item.actionDefinitionId);
					if (actionTemp != null)
					{
						item.name = actionTemp.Name;
					}
				}
				actionList.Add(item);
			}
			return actionList;
		}

		/* ActionList 整体处理-- 过滤不存在的设备 -- 处理Delay 行为
		 * 
		 */
		public static LHIFTScene ProcessScene(LHIFTScene curScene)
		{
			LHIFTScene scene = curScene;
			var tmpActionList = curScene.ActionList;

			//过滤不存在的设备
			var filterActions = tmpActionList.FindAll(obj => !CheckSceneDeviceExist(obj.appType));
			// Delay actions are kept whatever CheckSceneDeviceExist returns for them.
			foreach (var item in filterActions)
			{
				if (!(LHDelayTimer.APPTYPE.Equals(item.appType)))
				{
					tmpActionList.Remove(item);
				}
			}

			if(tmpActionList?.Count > 0)
			{
				//处理延时
				for (int i = 1; i < tmpActionList.Count; i++)
				{
					var curAction = tmpActionList[i - 1];
					if (curAction.appType == LHDelayTimer.APPTYPE)
					{
						var ifttAction = tmpActionList[i];
						LHDelayTimer delayTimer = new LHDelayTimer(curAction.delayTime, curAction.delayType, curAction.delayTimeUnit);
						delayTimer.modifyAction(ifttAction);
					}
				}
				//清除当前的Delay
				var delayList = tmpActionList.FindAll(obj => LHDelayTimer.APPTYPE == obj.appType);
				if (delayList?.Count > 0)
				{
					foreach (var item in delayList)
					{
						tmpActionList.Remove(item);
					}
				}
				//修改serialNum
				ResetActionSerialNum(tmpActionList);
				scene.ActionList = tmpActionList;
			}
			
			return scene;
		}

		public static bool CheckSceneDeviceExist(string appType)
		{
			// These two app types are not looked up as devices and always count as present.
			if(appType == "app.ifttt.v1" || appType == "app.alert.v1")
			{
				return true;
			}
			var posDs = LHDeviceCache.GetPositionDeviceListCache(LHPositionCache.GetPrimaryHome().PositionId);
			string[] cutStr = appType.Split('.');
			string curMod = appType;
			if (cutStr.Length >= 2)
			{
				curMod = cutStr[0] + "." + cutStr[1];
			}
			var realDevice = posDs.Find(obj => obj.model.Contains(curMod));
			if (realDevice != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets each serialNum to the action's list position, starting at 0.
		/// </summary>
		public static void ResetActionSerialNum(List<LHIFTAction> actions)
		{
			for (int i = 0; i < actions.Count; i++)
			{
				actions[i].serialNum = i;
			}
		}
	}
}
