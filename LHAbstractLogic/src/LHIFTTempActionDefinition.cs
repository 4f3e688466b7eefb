/*
 * Holds one action definition of an application template, built from a server dictionary. It keeps
 * the app identity, display name and group, the definition id, the app id assignment type, toggle
 * and time-band settings, the resource ids, and the parameters as LHIFTParams objects.
 */
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
    public class LHIFTTempActionDefinition
    {
        /// <summary>
        /// Leaves Params and ResourceIdList null.
        /// </summary>
        public LHIFTTempActionDefinition() { }
        /// <summary>
        /// The lists are printed through their default ToString, which gives the type name rather
        /// than the entries.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[LHIFTTempActionDefinition: AppType={0}, AppId={1}, AppName={2}, Name={3}, ActionDefinitionId={4}, AppIdAssignType={5}, ResourceIdList={6}, Params={7}]", AppType, AppId, AppName, Name, ActionDefinitionId, AppIdAssignType, ResourceIdList, Params);
        }
        public LHIFTTempActionDefinition(Dictionary<string, object> rawData)
        {
            this.AppId = LHValidation.ToString(rawData, "appId");
            this.AppType = LHValidation.ToString(rawData, "appType");
            this.AppName = LHValidation.ToString(rawData, "appName");
            this.Name = LHValidation.ToString(rawData, "name");
            this.ShowGroup = LHValidation.ToString(rawData, "showGroup");
            this.isOpen = LHValidation.ToInt(rawData, "isOpen");
            this.ActionDefinitionId = LHValidation.ToString(rawData, "actionDefinitionId");

            this.AppIdAssignType = LHValidation.ToInt(rawData, "appIdAssignType");
            this.IsToggle = LHValidation.ToBool(rawData, "isToggle");
            this.BeginTimeBand = LHValidation.ToString(rawData, "beginTimeBand");
            this.EndTimeBand = LHValidation.ToString(rawData, "endTimeBand");

            Params = new List<LHIFTParams>();
            // The raw data must carry a "params" key whose value converts to a non-null list: the
            // dictionary indexer needs the key, and the loop below needs the list. Each entry
            // becomes one LHIFTParams, kept in order.
            List<Dictionary<string, object>> paraList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData["params"]);

            foreach (Dictionary<string, object> param in paraList)
            {
                Params.Add(new LHIFTParams(param));
            }

            ResourceIdList = LHValidation.ToList<string>(rawData, "resourceIdList");



        }



        #region property


        public string AppType { get; set; }

        public string AppId { get; set; }

        public string AppName { get; set; }

        public string Name { get; set; }

        public string ShowGroup { get; set; }

        public string ActionDefinitionId { get; set; }

        public int AppIdAssignType { get; set; }

        public int isOpen { get; set; }

        public List<string> ResourceIdList { get; set; }

        public List<LHIFTParams> Params { get; set; }

        public bool IsToggle { get; set; }

        public string BeginTimeBand { get; set; }

        public string EndTimeBand { get; set; }

        #endregion


    }
}
