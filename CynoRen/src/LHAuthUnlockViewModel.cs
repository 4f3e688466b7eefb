/*
 * Shows and changes a door device's authorized-unlock setting. FetchAuthStatus reads two device
 * properties into IsAllowAuth and AuthCode and asks the page to redraw. SetAuthStatus and
 * SetAuthCode each send one value back as a device command. The constructor starts the first
 * fetch, so the page passed in must already be an LHAuthUnlockPage.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHAuthUnlockViewModel : LHViewModelBase
    {
        LHDeviceDoor curDevice;
        public string AuthCode;
        public bool IsAllowAuth;
        LHAuthUnlockPage curPage;


        public LHAuthUnlockViewModel(Page page, LHDeviceDoor device) : base(page)
        {
            curDevice = device;
            // The cast throws InvalidCastException for any other page type. curPage must be set
            // before FetchAuthStatus is called below, because that call's callback uses it.
            curPage = (LHAuthUnlockPage)page;
            Title = LHDeviceResources.Authorized_Unlock;
            FetchAuthStatus();
        }

        public void FetchAuthStatus()
        {
            // Both keys are requested in one call and each is read on its own. A key that is
            // missing or is not a dictionary leaves its field unchanged, and the page is redrawn
            // whatever the outcome.
            curDevice.FetchStatus(new List<string> { curDevice.enRemoteQuery, curDevice.regPswQuery }, (rst, exp) =>
            {
                object status;
                rst.TryGetValue(curDevice.enRemoteQuery, out status);
                Dictionary<string, object> openDict = status as Dictionary<string, object>;
                if (openDict != null)
                {
                    int val = LHValidation.ToInt(openDict, "value");
                    // Only a value of exactly 1 allows authorized unlock; 0 or any other number
                    // gives false.
                    this.IsAllowAuth = val == 1;
                }
                rst.TryGetValue(curDevice.regPswQuery, out status);
                Dictionary<string, object> codeDict = status as Dictionary<string, object>;
                if (codeDict != null)
                {
                    AuthCode = LHValidation.ToString(codeDict, "value");
                }
                curPage.UpdateCell();
            });
        }

        public void SetAuthStatus(bool value)
        {
            curDevice.SendCommand(curDevice.enRemoteQuery, value ? 1 : 0, async (rst, exp) =>
            {
                if (exp != null)
                {
                    // On failure the flag is set to the opposite of the requested value. On
                    // success it is left as it is, and the page is not redrawn here.
                    this.IsAllowAuth = !value;
                    await LHTips.instance.ShowFailed(exp.Message);
                }
            });
        }

        public void SetAuthCode(string value)
        {
            curDevice.SendCommand(curDevice.regPswQuery, new List<string>() { value }, async (rst, exp) =>
             {
                 if (exp != null)
                 {
                     await LHTips.instance.ShowFailed(exp.Message);
                 }
                 else
                 {
                     // AuthCode is stored only after the device accepts the command, so a failed
                     // send keeps the previous code on screen.
                     AuthCode = value;
                     curPage.UpdateCell();
                 }
             });
        }


    }
}
