/*
 * Drives a curtain device for LHCurtainControlPage: it fetches the current level on construction,
 * subscribes to level pushes, and sends open, close and level commands, pushing results back into
 * the page. levelProgress is the shared record of the last known level and changes on the initial
 * fetch and on accepted level commands.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    /// <summary>
    /// 控制窗帘视图模型
    /// </summary>
    public class LHCurtainControlViewModel : LHViewModelBase
    {
        private LHCurtainControlPage curtainPage;

        private LHDeviceCtrlCurtain curtainDevice;

        /// <summary>
        /// Last known level on the 0 to 100 scale; the page reads it in OnAppearing.
        /// </summary>
        public int levelProgress;

        public int totalTime;

        private string cfgParam;

        public LHCurtainControlViewModel(LHCurtainControlPage page, LHDeviceCtrlCurtain device) 
            :base(page)
        {
            this.curtainDevice = device;
            this.curtainPage = page;
            // The reply maps attribute names to dictionaries; with no level entry, levelProgress
            // keeps its previous value (0 on a new instance) and the page is still redrawn.
            curtainDevice.FetchStatus((pair, error) =>
           {
               if (pair.ContainsKey("level"))
               {
                   var attr = (Dictionary<string, Object>)pair["level"];
                   levelProgress = LHValidation.ToInt(attr, "value");
               }
               this.totalTime = curtainDevice.totalTime;
               curtainPage.updateLevelView(levelProgress, false);
               curtainPage.updateAnimationView(levelProgress, false);
           });
        }

        //订阅属性
        public void SubscribeAttr(LHCurtainControlPage page=null)
        {
            // Replaces the stored page, so calling without an argument detaches it and later
            // pushes skip the page update.
            curtainPage = page;
            if (this.curtainDevice == null)
            {
                return;
            }
            this.curtainDevice.SubscribeAttrV2(new List<string> { "level", "status" }, (pair) =>
            {
                try
                {
                    // Only level pushes are handled, and they update the picker alone, not
                    // levelProgress or the animation; status pushes and any parse exception are
                    // ignored.
                    if (LHValidation.ToString(pair, "key") == "level")
                    {
                        var levelValue = LHValidation.ToInt(pair, "value");
                        curtainPage?.updateLevelView(levelValue, false);
                    }
                }
                catch (Exception)
                {

                }
            });
        }
        // 取消订阅
        public void UnSubscribeAttr()
        {
            if (this.curtainDevice == null)
            {
                return;
            }
            this.curtainDevice.UnsubscribeAttr(new List<string> { "level", "status" });
        }

        /// <summary>
        /// 窗帘开关
        /// </summary>
        public void controlCurtain(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Passes the command with a fixed first argument of 0 and hands the caller's handler
            // straight through.
            this.curtainDevice.ControlChnlState(0,cmdValue, completionHandler);
        }

        /// <summary>
        /// 调节窗帘位置
        /// </summary>
        public void controlCutainLevel(int cmdValue)
        {
            this.curtainDevice.ControlCurtainLevel(cmdValue, (arg1, arg2) =>
            {
                // On success the level is recorded and animated: a picker value of 60 sets
                // levelProgress to 60 and the animation progress to 0.4.
                if (arg2 == null)
                {
                    this.levelProgress = cmdValue;
                    if (this.curtainPage != null)
                    {
                        this.curtainPage.updateAnimationView(levelProgress, true);
                    }
                }
            });
        }

        /// <summary>
        /// 获取最新状态
        /// </summary>
        public void fetchCurtainStatus()
        {
            
            // The callback ignores the reply, so no local state or view changes.
            this.curtainDevice.FetchStatus((arg1, arg2) =>
            {
            });
        }
    }
}
