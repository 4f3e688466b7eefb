/*
 * Drives an air-conditioner card: it holds the device, its current state and the grid item that
 * mirrors the "ac_state" attribute. The constructor shows the given state at once, then replaces
 * it with a fetched state when one arrives. Power and temperature commands show a loading tip,
 * snapshot the state into oldState, and roll back on failure. updateUI shows or hides named page
 * elements by remote_id and power. SubscribeAttr and UnSubscribeAttr bracket push updates, and
 * unsubscribing also caches the last state.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHMainAcPartnerViewModel : BaseViewModel
    {
        LHMainAcPartnerView currentPage;
        public LHDeviceBase acDevice;
        public LHACState currentState;
        /// <summary>
        /// Grid item whose "ac_state" attribute is kept in step after a successful power command
        /// and after each pushed update.
        /// </summary>
        LHGridItemData itemData;
        /// <summary>
        /// Snapshot taken before each command; it is used only by that command's failure path.
        /// </summary>
        LHACState oldState;
        public LHMainAcPartnerViewModel(LHMainAcPartnerView page, LHDeviceBase device,LHACState acState,LHGridItemData data)
        {
            currentPage = page;
            acDevice = device;
            currentState = acState;
            itemData = data;
            // Drawing before the fetch shows the passed state immediately. The fetched state
            // replaces it only when it is non-null, and fetch errors are ignored.
            updateUI();
            currentState.FetchState(acDevice, (state, err) => {
                if(state != null)
                {
                    currentState= state;
                    updateUI();
                }
            });
        }
		/// <summary>
		/// Sends a power command with value -1. On success the UI is redrawn and the item receives
		/// CmdValue as text.
		/// </summary>
		public void ChangePower()
		{
            LHTips.instance.ShowLoading("",true);
            // oldState is a clone of currentState, so restoring it on failure undoes changes
            // SendCmd made to the current object.
            oldState = currentState.Clone();
            currentState.SendCmd(acDevice, LHACState.ACState_CMDType.power, -1, async error =>
			{
				if (error == null)
				{
                    updateUI();
                    itemData.SynchronAttrValue("ac_state", currentState.CmdValue.ToString());
                    await LHTips.instance.OnClose();
				}
				else
				{
                    currentState = oldState;
                    await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 2d, true);
				}
			},false);
		}

        /// <summary>
        /// A true flag sends tempInc and false sends tempDec. On failure, resetFailedCmd is applied
        /// with the snapshot instead of replacing currentState, and the item data is not
        /// synchronized on success.
        /// </summary>
        public void tempChange(bool flag)
        {
            LHTips.instance.ShowLoading("",true);
            oldState = currentState.Clone();
            if (flag == true)
            {
                currentState.SendCmd(acDevice, LHACState.ACState_CMDType.tempInc, -1, async error =>
                {
                    if (error == null)
                    {
                        updateUI();
                        await LHTips.instance.OnClose();
                    }
                    else
                    {
                        currentState.resetFailedCmd(oldState);
                        await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 1d, true);
                    }
                }, false);
            }
            else
            {
                currentState.SendCmd(acDevice, LHACState.ACState_CMDType.tempDec, -1, async error =>
                {
                    if (error == null)
                    {
                        updateUI();
                        await LHTips.instance.OnClose();
                    }
                    else
                    {
                        currentState.resetFailedCmd(oldState);
                        await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 1d, true);
                    }
                }, false);
            }
        }

        /// <summary>
        /// An optional new state replaces the current one first, and a null state leaves the view
        /// unchanged. A remote_id of 0 shows only the match area. Otherwise labels are filled, and
        /// powered-on devices show the central or the normal mode area depending on whether the
        /// model contains LHCtrlAc.
        /// </summary>
        public void updateUI(LHACState newAcstate = null)
        {
            if(newAcstate != null)
            {
                currentState = newAcstate;
            }
            if(currentState == null)
            {
                return;
            }
            var isPowerOn = currentState.isPowerOn();
            try
            {
                //绑定的遥控器
                if (currentState.remote_id == 0)
                {
                    (currentPage.FindByName("OnArea") as RelativeLayout).IsVisible = false;
                    (currentPage.FindByName("AcIconClose") as Image).IsVisible = false;
                    (currentPage.FindByName("ModeArea") as StackLayout).IsVisible = false;
                    (currentPage.FindByName("CentralModeArea") as StackLayout).IsVisible = false;
                    (currentPage.FindByName("ModeArea") as StackLayout).IsVisible = false;
                    (currentPage.FindByName("MatchArea") as RelativeLayout).IsVisible = true;
                }else
                {
                    (currentPage.FindByName("MatchArea") as RelativeLayout).IsVisible = false;
                    (currentPage.FindByName("AcTemp") as LHLabel).Text = currentState.GetTemp();
                    (currentPage.FindByName("CentralAcModeMode") as Label).Text = currentState.GetModeType();
                    (currentPage.FindByName("CentralAcModeSpeed") as Label).Text = currentState.GetSpeedType();
                    (currentPage.FindByName("AcModeMode") as Label).Text = currentState.GetModeType();
                    (currentPage.FindByName("AcModeSweep") as Label).Text = currentState.GetSweepType();
                    (currentPage.FindByName("AcModeSpeed") as Label).Text = currentState.GetSpeedType();
                    if (isPowerOn == true)
                    {
                        // This stays false when the device or its model is null, so the normal
                        // mode area is shown.
                        var isControler = false;
                        if (acDevice != null && acDevice.model != null)
                        {
                            isControler = acDevice.model.Contains(LHDeviceModelInfo.LHCtrlAc);
                        }
                        (currentPage.FindByName("OnArea") as RelativeLayout).IsVisible = true;
                        (currentPage.FindByName("CentralModeArea") as StackLayout).IsVisible = isControler;
                        (currentPage.FindByName("ModeArea") as StackLayout).IsVisible = !isControler;
                        (currentPage.FindByName("AcIconClose") as Image).IsVisible = false;
                    }
                    else
                    {
                        (currentPage.FindByName("ModeArea") as StackLayout).IsVisible = false;
                        (currentPage.FindByName("CentralModeArea") as StackLayout).IsVisible = false;
                        (currentPage.FindByName("AcIconClose") as Image).IsVisible = true;
                        (currentPage.FindByName("OnArea") as RelativeLayout).IsVisible = false;
                    }
                    (currentPage.FindByName("refresh") as Image).IsVisible = true;
                }
            }
            catch (Exception err)
            {
                // A named element that is missing or of another type makes its cast null, and the
                // resulting exception lands here. Only the stack trace is logged.
                LHLog.Log(LHLog.Error, "LHMainAcPartnerViewModel  updateUI:" + err.StackTrace);
            }
        }

        /// <summary>
        /// Each pushed "value" is converted with Convert.ToUInt32 and decoded into currentState
        /// before the UI and item are updated. Pushes without a value are ignored.
        /// </summary>
        public void SubscribeAttr()
        {
            if (acDevice == null)
            {
                return;
            }
            acDevice.SubscribeAttrV2(new System.Collections.Generic.List<string>() { "ac_state" }, dbody =>
            {
                var msg = LHValidation.ToObject(dbody, "value");
                if (msg != null)
                {
                    currentState.getACStateFromShortCmd(Convert.ToUInt32(msg));
                    updateUI();
                    itemData.SynchronAttrValue("ac_state",msg.ToString());
                }
                
            });
        }

        public void UnSubscribeAttr()
        {
            if (acDevice == null)
            {
                return;
            }
            // The state is cached under the device id before unsubscribing, so the latest pushed
            // state is kept.
            LHACStateCache.SetACStateCache(currentState, acDevice.did);
            acDevice.UnsubscribeAttr(new System.Collections.Generic.List<string>() { "ac_state" });
        }
    }
}
