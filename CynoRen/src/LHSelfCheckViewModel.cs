/*
 * Drives the self-check flow for one device page. It subscribes to the device's write_info
 * attribute. When a pushed value equals the page's self-check command, it asks the user whether
 * the device buzzed and shows the success or failed view, but only while this page is on top of
 * its navigation stack. It also sends raw write_info and want_read commands. SubscribeAttr and
 * UnSubscribeAttr use the same one-item attribute list, and both do nothing when no device was
 * given.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHSelfCheckViewModel : LHViewModelBase
    {
        public static readonly string WRITE_INFO = "write_info";
        private LHSelfCheckPage currentPage;
        private LHDeviceBase currentDevice;

        public LHSelfCheckViewModel(LHSelfCheckPage currentPage, LHDeviceBase currentDevice) : base(currentPage)
        {
            this.currentPage = currentPage;
            this.currentDevice = currentDevice;
        }

        public void SubscribeAttr()
        {
            if (currentDevice == null)
            {
                return;
            }

            currentDevice.SubscribeAttrV2(new List<string>()
            {
                WRITE_INFO
            }, pair =>
            {
                if (LHValidation.ToString(pair, "value") == LHSelfCheckPage.SelfCheckCommond)
                {
                    // Both checks guard the index: a missing or empty stack is skipped, and only
                    // the topmost page reacts, so no prompt appears while another page covers this
                    // one.
                    if (currentPage?.Navigation?.NavigationStack?.Count>0)
                    {
                        if(currentPage?.Navigation?.NavigationStack?[currentPage.Navigation.NavigationStack.Count-1] == currentPage)
                        {
                            ShowSelfCheckTips();
                        }
                    }
                }
            });
        }

        public void UnSubscribeAttr()
        {
            if (currentDevice == null)
            {
                return;
            }

            currentDevice.UnsubscribeAttr(new List<string>()
            {
                WRITE_INFO
            });
        }

        public static readonly string WANT_READ = "want_read";

        public async void ShowSelfCheckTips()
        {
            Action SuccessAction = new Action(()=> {
                currentPage.ShowSuccessedView();
            });

            Action FailedAction = new Action(() => {
                currentPage.ShowFailedView();
            });

            await LHTipsWithAction.instance.ShowTipsWithTwoButton(LHDeviceResources.Device_Buzzing, SuccessAction, LHDeviceResources.Device_Buzzing_Yes, FailedAction, LHDeviceResources.Device_Buzzing_No);
            // This runs after the dialog completes, whichever button was chosen, so the flag is
            // set even when the user answered no.
            currentPage.checkSuccessed = true;
        }

        public void SendWrite_InfoCommand(string cmdValue)
        {
            // The reply and any error are discarded, so callers get no confirmation.
            currentDevice.SendCommand(WRITE_INFO, cmdValue, (result, ex) =>
            {

            });
        }

        public void SendWant_ReadCommand(string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler = null)
        {
            currentDevice.SendCommand(WANT_READ, cmdValue, (result, ex) =>
            {
                completionHandler?.Invoke(result, ex);
            });
        }
    }
}
