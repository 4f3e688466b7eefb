/*
 * Sends a chosen virtual device to the configuration page that fits its type and passes the result
 * back to the linkage editor. InitLinkageConfigPushManager must run first: it stores the host
 * page, device list, application list, detail type and edited linkage in static fields that the
 * Push methods read. DeviceSelected branches on the device type. Most Push methods build a page,
 * attach a selection callback and push the page on the host page's navigation stack. When the user
 * picks, the callback passes the built condition or action to the caller's delegate and pops back
 * toward the host page.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace LHIFTCOM
{
    /// <summary>
    /// All state is held in static fields, so only one linkage edit session can be configured at a
    /// time; a second Init call replaces the references stored by the first.
    /// </summary>
    public class LHLinkageConfigPushManager
    {
        //current page
        public static LHLinkageAdapterApplicationPage currentPage;
        //current device list
        public static ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList;
        //AppInfo List
        public static List<LHIFTApplication> applications;
        //current detail view type
        public static LHIFTApplication.AppDetailType applicationDetailType;
        //current linkage
        public static LHIFTLinkage editLinkage;

        //init the linkage config view manager
        public static void InitLinkageConfigPushManager(LHLinkageAdapterApplicationPage page,
                ObservableRangeCollection<LHIFTPositionVirtualDevice> devices, List<LHIFTApplication> app,
                LHIFTApplication.AppDetailType detailType, LHIFTLinkage linkage)
        {
            // The Push methods change these objects in place, for example AppId and Name on
            // applications entries and actionScenes on editLinkage.
            currentPage = page;
            DeviceList = devices;
            applications = app;
            applicationDetailType = detailType;
            editLinkage = linkage;
        }

        #region public method

        //the device selected
        public static void DeviceSelected(LHIFTVirtualDevice deviceSelected,
                Action<LHIFTCondition> EditCondition, Action<LHIFTAction> EditAction, Action<LHIFTAction> EditMessageAction)
        {
            // A device type that matches no branch does nothing. Device, timer and linkage devices
            // can use EditCondition; device, delay, message and linkage devices can use
            // EditAction; scene devices use none of the delegates.
            if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Device)
            {
                //datalist device
                PushDeviceConfigPage(deviceSelected, EditCondition, EditAction);
                return;
            }
            else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Timer)
            {
                //time trigger
                //timer list
                PushTimerConfigPage(EditCondition);
                return;
            } else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_DelayTimer)
            {
                PushDelayConfigPage(EditAction);

            }
            else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_PushLinkageMessage)
            {
                PushMessageConfigPage(deviceSelected, EditAction, EditMessageAction);
            } else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Scene)
            {
                //scene device not config show the scene model list
                PushSceneConfigPage(deviceSelected);
            } else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Linkage)
            {
                PushLinkageConfigPage(deviceSelected, EditCondition, EditAction);
            }
        }

        //The App Push Configuration
        public static void PushDeviceConfigPage(LHIFTVirtualDevice virtualDevice, Action<LHIFTCondition> EditCondition, Action<LHIFTAction> EditAction)
        {
            //the real device
            LHDeviceBase device = (LHDeviceBase)virtualDevice.RealDevice;
            //config the device with the model type, the id is device.did
            LHIFTApplication selectApp = applications.Find(obj => device.model == obj.AppType);
            // A device whose model has no matching application entry is ignored, and no page is
            // pushed.
            if (selectApp == null)
            {
                //device type not supported
                return;
            }
            // The shared application entry for this model is reused, so its AppId is overwritten
            // with this device's did; the next device of the same model overwrites it again.
            selectApp.AppId = device.did;

            // The page depends on whether the editor is collecting triggers or actions; any other
            // detail type pushes nothing.
            if (applicationDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
            {
                //condition page
                LHLinkageTriggerPage triggerPage = new LHLinkageTriggerPage(null, device);
                triggerPage.Application = selectApp;
                triggerPage.OnSelected += (condition) =>
                {
                    if (device != null && device.name != null)
                    {
                        // The condition is labelled with the device name only when one is set;
                        // otherwise appName keeps whatever value the trigger page gave it.
                        condition.appName = device.name;

                    }
                    try
                    {
                        EditCondition?.Invoke(condition);
                        // There are two pops, the first without animation and the second animated,
                        // so two pages leave the stack. An exception from the delegate or from
                        // navigation is caught and logged so it does not escape the event handler.
                        currentPage.Navigation.PopAsync(false);
                        currentPage.Navigation.PopAsync();
                    }catch(Exception ex)
                    {
                        LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHLinkageConfigPushManager PushDeviceConfigPage AppDetailTrigger :" + ex.Message);

                    }

                };
                currentPage.Navigation.PushAsync(triggerPage);
            }
            else if (applicationDetailType == LHIFTApplication.AppDetailType.AppDetailAction)
            {
                // This mirrors the trigger branch, except that the action's appName is not
                // overwritten with the device name.
                LHLinkageActionPage actionPage = new LHLinkageActionPage(null, false, device);
                actionPage.Application = selectApp;
                actionPage.OnSelected += (action) =>
                {
                    try
                    {
                        EditAction?.Invoke(action);
                        currentPage.Navigation.PopAsync(false);
                        currentPage.Navigation.PopAsync();
                    }
                    catch (Exception ex)
                    {
                        LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHLinkageConfigPushManager PushDeviceConfigPage AppDetailAction :" + ex.Message);

                    }
                };
                currentPage.Navigation.PushAsync(actionPage);
            }
        }

        //the push message configuration
        public static void PushMessageConfigPage(LHIFTVirtualDevice virtualDevice, Action<LHIFTAction> EditAction, Action<LHIFTAction> EditMessageAction)
        {
            //the real device
            LHAppMessage appMessage = (LHAppMessage)virtualDevice.RealDevice;
            // This opens a message-type picker whose callback chooses between an interactive
            // action and a plain push message.
            var selectPushMsgTypePage = new LHPushMessageSelectPage("");
            selectPushMsgTypePage.SelectedMessageTypeCallback = (selectType) =>
            {
                // The "n" type builds an action from the first action template of the application
                // whose AppType matches the message, then passes it to EditAction. Every other
                // type is forwarded unchanged to the host page's SelectedMessageTypeCallback.
                if(selectType == "n")
                {
                    //interactive info
                    LHIFTApplication selectApp = applications.Find(obj => appMessage.AppType == obj.AppType);

                    LHIFTAction action = LHIFTAction.GetActionFromActionTemplate(selectApp.Actions[0]);
                    action.appType = selectApp.AppType;
                    EditAction?.Invoke(action);

                } else
                {
                    //push info
                    currentPage.SelectedMessageTypeCallback?.Invoke(selectType);
                }

                // Only one page is popped here, and only when the navigation stack is not empty.
                if (currentPage.Navigation.NavigationStack.Count > 0)
                {
                    //first close the action list
                    currentPage.Navigation.PopAsync();
                }
            };
            // The picker is pushed without animation.
            currentPage.Navigation.PushAsync(selectPushMsgTypePage, false);
        }

        //add the scene device as a scene action to the current linkage
        public static void PushSceneConfigPage(LHIFTVirtualDevice device)
        {
            // innerIndex becomes a group's position in DeviceList and outerIndex the device's
            // position inside that group; both stay -1 when nothing is found.
            int outerIndex = -1, innerIndex = -1;
            LHIFTPositionVirtualDevice virtualDeviceList = null;
            // The loop stops at the first group for which DeviceList.IndexOf returns a position,
            // and the device is looked up only inside that group.
            foreach (var obj in DeviceList)
            {
                innerIndex = DeviceList.IndexOf(obj);
                if (innerIndex != -1)
                {
                    virtualDeviceList = obj;
                    outerIndex = obj.IndexOf(device);
                    break;
                }
            }
            if (innerIndex != -1 && outerIndex != -1)
            {
                // The same device and the same group are removed and reinserted at the same index.
                // The contents end unchanged, but the observable DeviceList raises remove and
                // insert notifications that bound views react to.
                virtualDeviceList.RemoveAt(outerIndex);
                virtualDeviceList.Insert(outerIndex, device);
                DeviceList.RemoveAt(innerIndex);
                DeviceList.Insert(innerIndex, virtualDeviceList);
            }

            //scene action
            int sceneNum = editLinkage.actionScenes.Count;
            // The new scene's serial number is the scene count before adding. For example, with 2
            // existing scenes it gets 2, the next position at the end of the list.
            LHIFTActionScene actionScene = new LHIFTActionScene(device.RealDevice, sceneNum);


            //add the scene to the List
            editLinkage.actionScenes.Add(actionScene);
            // Without a LinkageAdapterCallBack, the scene is still added to editLinkage, but the
            // host is not told and no page is popped.
            if (currentPage.LinkageAdapterCallBack != null)
            {
                currentPage.LinkageAdapterCallBack(editLinkage);
                currentPage.Navigation.PopAsync();
            }

        }

        //another linkage
        public static void PushLinkageConfigPage(LHIFTVirtualDevice deviceSelected, Action<LHIFTCondition> EditCondition, Action<LHIFTAction> EditAction)
        {
            LHDeviceBase tmpDevice;
            LHIFTLinkageGroup device = (LHIFTLinkageGroup)deviceSelected.RealDevice;
            // A linkage group whose option is "alarm" is wrapped as an LHAlarmDevice and any other
            // group as an LHIFTTTDevice. The wrapper's model then picks the application entry.
            if (device.option == "alarm")
            {
                tmpDevice = new LHAlarmDevice(device);
            }
            else
            {
                tmpDevice = new LHIFTTTDevice(device);
            }
            //config the device with the model type, the id is device.did
            LHIFTApplication selectApp = applications.Find(obj => tmpDevice.model == obj.AppType);
            selectApp.AppId = tmpDevice.did;
            // Besides AppId, this path also copies the wrapper's name onto the shared application
            // entry.
            selectApp.Name = tmpDevice.name;
            // Unlike PushDeviceConfigPage, any detail type other than trigger opens the action
            // page here.
            if (applicationDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
            {
                //condition page
                LHLinkageTriggerPage triggerPage = new LHLinkageTriggerPage(null, tmpDevice);
                triggerPage.Application = selectApp;
                triggerPage.OnSelected += (condition) =>
                {
                    // These handlers have no exception handling, unlike the device page handlers.
                    if (EditCondition != null)
                    {
                        EditCondition(condition);
                    }
                    currentPage.Navigation.PopAsync(false);
                    currentPage.Navigation.PopAsync();
                };
                currentPage.Navigation.PushAsync(triggerPage);
            }
            else
            {
                LHLinkageActionPage actionPage = new LHLinkageActionPage(null, false, tmpDevice);
                actionPage.Application = selectApp;
                actionPage.OnSelected += (action) =>
                {
                    if (EditAction != null)
                    {
                        EditAction(action);
                    }
                    currentPage.Navigation.PopAsync(false);
                    currentPage.Navigation.PopAsync();
                };
                currentPage.Navigation.PushAsync(actionPage);
            }
        }

        public static void PushTimerConfigPage(Action<LHIFTCondition> EditCondition)
        {
            // The condition is prepared before the page opens and is filled in later by the page's
            // result.
            LHIFTCondition selectCondition = new LHIFTCondition();
            LHIFTApplication App = applications.Find(obj => LHDataTimer.TimerAppType == obj.AppType);
            {
                // Without a timer application entry, the method returns before any page is pushed.
                if (App == null)
                {
                    return;
                }

                // Only the first trigger definition is used, because the loop breaks after copying
                // its id and its first parameter. If there are no triggers, the condition gets
                // only appName.
                foreach (LHIFTTempTriggerDefinition Trigger in App.Triggers)
                {
                    selectCondition.triggerDefinitionId = Trigger.TriggerDefinitionId;
                    selectCondition.Params.Add(Trigger.Params[0]);
                    break;
                }
                selectCondition.appName = App.Name;
                LHTimerDetailPage TimerDetailPage = new LHTimerDetailPage(true, false, true, false, null);
                TimerDetailPage.TimerSelectd = (result) =>
                {
                    if (selectCondition != null)
                    {
                        // modifyCondition writes the chosen timer settings into the prepared
                        // condition before it is handed to EditCondition; two pops then return
                        // toward the host.
                        result.modifyCondition(selectCondition);

                        EditCondition?.Invoke(selectCondition);
                        currentPage.Navigation.PopAsync(false);
                        currentPage.Navigation.PopAsync();
                    }

                };
                currentPage.Navigation.PushAsync(TimerDetailPage);
            }
        }


        public static void PushDelayConfigPage(Action<LHIFTAction> EditAction)
        {
            LHDelayTimePage timerActionListPage = new LHDelayTimePage();
            // A fresh, empty action becomes the delay step once the page's result is applied to it
            // with modifyAction.
            LHIFTAction selectTimeAction = new LHIFTAction();
            timerActionListPage.TimerSelectd = (result) =>
            {
                try
                {
                    if (selectTimeAction != null)
                    {
                        result.modifyAction(selectTimeAction);
                        EditAction?.Invoke(selectTimeAction);
                        // Only one page is popped here, whereas the trigger and action pages pop
                        // two.
                        currentPage.Navigation.PopAsync(false);
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is logged, not only the
                    // message.
                    LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, string.Format("pushTimerDelayPage:{0}", ex.ToString()));
                }
            };
            currentPage.Navigation.PushAsync(timerActionListPage);
        }


        #endregion



    }
}
