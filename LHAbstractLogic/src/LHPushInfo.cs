/*
 * Keeps one shared push client id for the app. The id is resolved lazily from a stored preference,
 * from the platform's ILHLoginPara service, or from a push subscription. The ClientId getter
 * prefers the stored preference, then the cached field, then asks the service. FetchClient asks
 * the service directly and falls back to LHPushManager when no id comes back, reporting the result
 * through its callback.
 */
using LorlaRia;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    public class LHPushInfo
    {
        private string clientId;

        public string ClientId
        {
            get
            {
                // A non-empty stored preference wins over the cached field; an empty one keeps it.
                string storedId = LHPreferencesHelper.GetStringValue("ClientId", "");
                if (!string.IsNullOrEmpty(storedId))
                {
                    clientId = storedId;
                }
                if (string.IsNullOrEmpty(clientId))
                {
                    try
                    {
                        // Reached only when neither the preference nor the cache holds an id. A
                        // thrown exception is logged and leaves the cached id empty, so the next
                        // read tries again.
                        clientId = DependencyService.Get<ILHLoginPara>().GetPushClientId();
                    }
                    catch(Exception ex)
                    {
                        LHLog.Log(LHLog.Error, "LHPushInfo ClientId:" + ex.Message);
                        clientId = "";
                    }
                }
                return clientId;
            }
            set
            {
                clientId = value;
            }
        }
        public void FetchClient(Action<string> callback)
        {
            try
            {

                clientId = DependencyService.Get<ILHLoginPara>().GetPushClientId();
            }
            catch(Exception ex)
            {
                    LHLog.Log(LHLog.Error, ex.Message);
                callback("");
            }
            if (!string.IsNullOrEmpty(clientId))
            {
                // The setter only updates the field; the stored preference is not written here.
                ClientId = clientId;
                callback(clientId);
            }
            else
            {
                // With no id from the service, the callback runs later, when LHPushManager
                // delivers a result whose "clientId" entry becomes the cached id.
                LHPushManager.SubscribeGetClientId((pushResult) =>
                {

                    ClientId = LHValidation.ToString((Dictionary<string, Object>)pushResult, "clientId");
                    callback(ClientId);

                });
            }
        }
        /// <summary>
        /// Singleton: the private constructor means all callers share this instance and its cached
        /// id.
        /// </summary>
        public static readonly LHPushInfo Instance = new LHPushInfo();
        private LHPushInfo()
        {
        }
    }
}
