/*
 * Trigger definition model filled from a raw dictionary. Scalar fields are read through validation
 * helpers, each params entry becomes a parameter object, and ToString prints the main fields for
 * logging.
 */
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHIFTTempTriggerDefinition
	{
		public LHIFTTempTriggerDefinition ()
		{
		}

		public string AppType{ get; set; }
		public string AppId { get; set; }
		public string AppName { get; set; }
		public string Name { get; set; }
		public string ShowGroup { get; set; }
		public int isOpen { get; set; }
		public string TriggerDefinitionId {get ;set;}
		public int AppIdAssignType { get; set; }
		public List<string> ResourceIdList{get ;set;}
		public List<LHIFTParams> Params{ get ; set;}

		public override string ToString ()
		{
			return string.Format ("[LHIFTTempTriggerDefinition: AppType={0}, AppId={1}, AppName={2}, Name={3}, TriggerDefinitionId={4}, AppIdAssignType={5}, ResourceIdList={6}, Params={7}]", AppType, AppId, AppName, Name, TriggerDefinitionId, AppIdAssignType, ResourceIdList,Params);
		}

		public LHIFTTempTriggerDefinition (Dictionary<string,object> rawData){
			AppId = LHValidation.ToString (rawData, "appId");
			AppType = LHValidation.ToString (rawData, "appType");
			AppName = LHValidation.ToString (rawData, "appName");
			Name = LHValidation.ToString (rawData, "name");
			ShowGroup = LHValidation.ToString (rawData, "showGroup");
			isOpen = LHValidation.ToInt (rawData, "isOpen");
			TriggerDefinitionId = LHValidation.ToString (rawData, "triggerDefinitionId");
			AppIdAssignType = LHValidation.ToInt (rawData, "appIdAssignType");
			Params = new List<LHIFTParams> ();

			// The "params" key must be present, because the dictionary indexer throws when it is
			// missing. Its value is converted through the JSON parser into a list of dictionaries
			// before each one is wrapped.
			var paramsListArr = new List<Dictionary<string, object>>(LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData ["params"]));

			foreach (var item in paramsListArr) {
				Params.Add (new LHIFTParams(item));
			}

			ResourceIdList = LHValidation.ToList<string> (rawData, "resourceIdList");
		}
	}
}
