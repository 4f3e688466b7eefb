/*
 * Drives a roll curtain device for one grid item and sends its level to up to two views: a
 * LHMainRollCurtainView and an Android-specific view, whichever the constructor received.
 * Construction fetches the status once and pushes the level to the views it has. SubscribeAttr
 * then keeps level pushed and status synced into the item data until UnSubscribeAttr drops the
 * same two attributes. Commands go straight to the device, and a failed level change shows a tip
 * and moves the views back.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using MvvmHelpers;
using MvvmHelpers.Commands;
using CynoRen;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHMainCurtainRollViewModel : BaseViewModel
    {
        LHDeviceCtrlCurtain curtainDevice;
        LHMainRollCurtainView controlView;
        LHMainRollCurtain_Android androidView;
        /// <summary>
        /// Last known level: set from the fetched status and again only when a level command
        /// succeeds; subscription updates reach the views without changing it.
        /// </summary>
        public int levelProgress = 0;
        public int totalTime = 0;

        private string cfgParam;

        private LHGridItemData itemData;
        // 用于android版pageview切换过来时的构造函数
        public LHMainCurtainRollViewModel(LHGridItemData data, LHMainRollCurtainView view = null, LHMainRollCurtain_Android androidView = null)
        {
            itemData = data;
            // The device is addressed by the service's AppId and AppType from the grid item.
            curtainDevice = new LHDeviceCtrlCurtain() { did = data.Service.AppId, model = data.Service.AppType };
            controlView = view;
            this.androidView = androidView;
            curtainDevice.FetchStatus((arg1, arg2) =>
            {
                // A status without a level entry leaves levelProgress as it was; otherwise the
                // entry is treated as a dictionary and its value field read.
                if (arg1.ContainsKey("level"))
                {
                    Dictionary<string, object> dic = (Dictionary<string, object>)arg1["level"];
                    levelProgress = LHValidation.ToInt(dic, "value");
                }
                totalTime = curtainDevice.totalTime;
                if (controlView != null)
                {
                    controlView.updateLevelPickValue(levelProgress);
                }
                if (androidView != null)
                {
                    androidView.updateLevelPickValue(levelProgress);
                }
            });
        }
        /// <summary>
        /// Level pushes prefer androidView over controlView; passing a page does not change that
        /// order. Status pushes are copied into itemData, and any exception in the callback is
        /// swallowed, so a bad push is ignored.
        /// </summary>
        public void SubscribeAttr(LHCurtainControlPage page = null)
        {
            if (curtainDevice == null)
            {
                return;
            }
            List<string> list = new List<string>();
            list.Add("level");
            list.Add("status");
            curtainDevice.SubscribeAttrV2(list, (Dictionary<string, object> pair) =>
            {
                try
                {
                    string key = LHValidation.ToString(pair, "key");
                    if ("level" == key)
                    {
                        int num = LHValidation.ToInt(pair, "value");
                        if (page != null)
                        {
                            // 整合5.6.7切换带新判断
                            if (androidView != null)
                            {
                                androidView.updateLevelPickValue(num);
                            }
                            else if (controlView != null)
                            {
                                controlView.updateLevelPickValue(num);
                            }
                        }
                        else if (androidView != null)
                        {
                            androidView.updateLevelPickValue(num);
                        }
                        else if (controlView != null)
                        {
                            controlView.updateLevelPickValue(num);
                        }
                    }
                    else if ("status" == key)
                    {
                        itemData.SynchronAttrValue(key, LHValidation.ToString(pair, "value"));
                    }
                }
                catch (Exception)
                {
                }
            }) ;
        }
        /// <summary>
        /// Drops the same two attributes SubscribeAttr registered; both methods return at once when
        /// there is no device.
        /// </summary>
        public void UnSubscribeAttr()
        {
            if (curtainDevice == null)
            {
                return;
            }
            List<string> list = new List<string>();
            list.Add("level");
            list.Add("status");
            curtainDevice.UnsubscribeAttr(list) ;
        }

        /// <summary>
        /// Sends the command value with 0 as the first argument and passes the result to the
        /// caller's handler.
        /// </summary>
        public void controlCurtain(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            curtainDevice.ControlChnlState(0, cmdValue, completionHandler);
        }
        public void controlCutainLevel(int cmdValue)
        {
            // preLevel is captured before the request. Example: level 30, a request for 70 that
            // fails shows the tip for 2.0 and returns controlView to 30; on success levelProgress
            // becomes 70.
            int preLevel = levelProgress;
            curtainDevice.ControlCurtainLevel(cmdValue, async (Dictionary<string, object> arg1, Exception arg2) =>
            {
                if (arg2 == null)
                {
                    levelProgress = cmdValue;
                }
                else
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed, 2.0, true);
                    if (controlView != null)
                    {
                        controlView.updateLevelPickValue(preLevel);
                    }
                    if (androidView != null)
                    {
                        androidView.updateLevelPickValue(levelProgress);
                    }
                }
            });
        }
    }
}
