/*
 * Models an application template from the server. The dictionary constructor turns the raw
 * "triggers" and "actions" arrays into definition objects, and DetailType classifies the template
 * by which of those two lists have entries. The two static fetch methods request all templates and
 * pass a successful result to the application cache when the cache engine is running.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 暂时没业务功能 老接口相关 ,使用新的激励与响应 详见IFTTTTempServices
    /// </summary>
    public class LHIFTApplication
    {
        public enum AppDetailType
        {
            AppDetailTrigger = 0,
            AppDetailAction = 1,
            AppDetailAll = 2,
            AppDetailNone = 3
        }
        /// <summary>
        /// Leaves Triggers and Actions null, so both must be assigned before DetailType or ToString
        /// is read.
        /// </summary>
        public LHIFTApplication()
        {
        }

        /// <summary>
        /// A missing or null "triggers" or "actions" value gives an empty list rather than null, so
        /// DetailType can read both counts on objects built here.
        /// </summary>
        public LHIFTApplication(Dictionary<string, object> rawData)
        {
            this.AppType = LHValidation.ToString(rawData, "appType");
            this.AppId = LHValidation.ToString(rawData, "appId");
            this.Name = LHValidation.ToString(rawData, "name");

            List<LHIFTTempTriggerDefinition> triggers = new List<LHIFTTempTriggerDefinition>();

            // The raw value is converted to a list of dictionaries, one per trigger, and each
            // dictionary is handed whole to the trigger definition constructor.
            List<Dictionary<string, object>> triggersArray = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(LHValidation.ToObject(rawData, "triggers"));

            if (triggersArray != null)
            {
                foreach (Dictionary<string, object> dicObj in triggersArray)
                {
                    triggers.Add(new LHIFTTempTriggerDefinition(dicObj));
                }
            }

            this.Triggers = triggers;

            List<LHIFTTempActionDefinition> actions = new List<LHIFTTempActionDefinition>();
            List<Dictionary<string, object>> actionsArray = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(LHValidation.ToObject(rawData, "actions"));
            if (actionsArray != null)
            {
                foreach (Dictionary<string, object> dicObj in actionsArray)
                {
                    actions.Add(new LHIFTTempActionDefinition(dicObj));
                }
            }
            this.Actions = actions;
        }

        public override string ToString()
        {
            // The lists are printed through List's default ToString, which gives the type name
            // rather than the entries; DetailType needs both lists to be set.
            return string.Format("[LHIFTApplication: AppType={0}, AppId={1}, Name={2}, Triggers={3}, Actions={4}, DetailType={5}]", this.AppType, this.AppId, this.Name, this.Triggers, this.Actions, this.DetailType);
        }
        #region property

        public string AppType { get; set; }

        public string AppId { get; set; }

        public string Name { get; set; }

        public List<LHIFTTempTriggerDefinition> Triggers { get; set; }

        public List<LHIFTTempActionDefinition> Actions { get; set; }

        /// <summary>
        /// Example: 2 triggers and 0 actions gives AppDetailTrigger, 1 of each gives AppDetailAll,
        /// and two empty lists give AppDetailNone.
        /// </summary>
        public AppDetailType DetailType
        {
            get
            {
                if (Triggers.Count > 0 && Actions.Count > 0)
                {
                    return AppDetailType.AppDetailAll;
                }
                else if (Triggers.Count > 0 && Actions.Count == 0)
                {
                    return AppDetailType.AppDetailTrigger;
                }
                else if (Triggers.Count == 0 && Actions.Count > 0)
                {
                    return AppDetailType.AppDetailAction;
                }
                return AppDetailType.AppDetailNone;
            }
        }

        #endregion

        /// <summary>
        /// 业务相关与具体使用方相关
        /// </summary>
        /// <param name="completion">Completion.</param>
        public static void FetchTemplates(Action completion = null)
        {
            // The cache is filled only when the request reports no error and the cache engine has
            // started; completion runs in every case but receives neither the data nor the error.
            LHIFTTTRequestManager.instance.FetchAllApplicationTemplate((applications, error) =>
              {
                  if (error == null)
                  {
                      if (LHAbstractLogic.IsCacheEngineStart)
                      {
                          LHIFTApplicationCache.CacheApplications(applications);
                      }
                  }
                  if (completion != null)
                  {
                      completion();
                  }
              });
        }

        public static void FetchTemplatesForUI(Action<List<LHIFTApplication>, Exception> completion)
        {
            // Unlike FetchTemplates, completion is required here and receives the list and the
            // error unchanged, after any caching.
            LHIFTTTRequestManager.instance.FetchAllApplicationTemplateForUI((applications, error) =>
              {
                  if (error == null)
                  {
                      if (LHAbstractLogic.IsCacheEngineStart)
                      {
                          LHIFTApplicationCache.CacheApplications(applications);
                      }
                  }
                  completion(applications, error);
              });
        }
    }
}
