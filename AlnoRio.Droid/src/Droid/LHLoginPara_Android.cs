/*
 * Supplies Android login parameters: the push client id stored under the preference key "ClientId"
 * (empty string when unset), phone type 1, and an empty device token.
 */
using LHAbstractLogic;
using Xamarin.Forms;
using LorlaRia;
using Android.Content;
using Android.OS;

namespace AlnoRio.Droid
{
	public class LHLoginPara_Android:ILHLoginPara
    {
        public LHLoginPara_Android()
        {
        }

        public string GetPushClientId()
        {
            string clientId = null;
            if(string.IsNullOrEmpty(clientId))
            {
                clientId =  LHPreferencesHelper.GetStringValue("ClientId", "");
            }
            return clientId;
        }

        public int GetPhoneType()
        {
            return 1;
        }

        public string GetGetuiDeviceToken()
        {
            return "";
        }

    }
}
