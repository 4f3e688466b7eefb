/*
 * Represents one linkage: a set of conditions joined by an and/or relation, plus the device
 * actions and scenes it runs. The dictionary constructor parses the server's "conditions" and
 * "actions" objects into condition, action and scene wrappers, and jsonObjectForUpload reverses
 * this: actions are written from actionList and scenes from the scene entries of actionScenes.
 * Equals compares identifiers, names, relation and the condition and action lists element by
 * element, while Clone copies those lists so the copy can be edited on its own.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 对应服务器接口 IFTTTLinkage
    /// </summary>
    public class LHIFTLinkage : LHBaseData
    {
        private static readonly string logLinkageAPI = "/ifttt/query/linkage/log";

        //服务器定义的获取触发激励接口
        //"/ifttt/query/linkage/log"
        //chanelType:
        //app触发:0
        //定时器:1
        //系统:2

        //relation
        //and:1
        //or:0

        public LHIFTLinkage()
        {
            // Starts with empty lists so an object built here can be filled in and uploaded;
            // linkageId and the name fields stay null and are then left out of the upload.
            conditionList = new List<LHIFTCondition>();
            actionList = new List<LHIFTAction>();

            actionScenes = new List<LHIFTActionScene>();
        }

        public LHIFTLinkage(Dictionary<string, object> rawData)
        {
            linkageId = LHValidation.ToString(rawData, "linkageId");

            //condition fetch begin
            if (rawData["conditions"] != null)
            {
                // The value is converted with ToString and then parsed as a JSON string, so it is
                // expected to hold JSON text.
                Dictionary<string, object> conditions = LHJsonParser.JsonStringToDictionary(rawData["conditions"].ToString());
                this.conditionsName = LHValidation.ToString(conditions, "name");
                this.conditionListId = LHValidation.ToString(conditions, "conditionListId");
                // The stored integer is cast directly: 0 becomes ConditionsRelationOr and 1
                // becomes ConditionsRelationAnd.
                this.relation = (ConditionsRelation)LHValidation.ToInt(conditions, "relation");

                // conditionList is only assigned inside this block, so a null "conditions" value
                // leaves it null; Equals, ToString and Clone read it and need it set.
                conditionList = new List<LHIFTCondition>();
                if (conditions.ContainsKey("content"))
                {
                    // A "content" value that does not convert to a list leaves conditionList
                    // empty.
                    List<Dictionary<string, object>> ifttconditions = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(conditions["content"]);

                    if (ifttconditions != null)
                    {
                        foreach (Dictionary<string, object> dicObj in ifttconditions)
                        {
                            conditionList.Add(new LHIFTCondition(dicObj));
                        }
                    }
                }
            }
            //condition fetch end

            //Action fetch begin
            actionList = new List<LHIFTAction>();
            actionScenes = new List<LHIFTActionScene>();
            if (rawData.ContainsKey("actions") && rawData["actions"] != null)
            {
                Dictionary<string, object> actions = LHJsonParser.JsonStringToDictionary(rawData["actions"].ToString());
                this.actionsName = LHValidation.ToString(actions, "name");
                this.actionListId = LHValidation.ToString(actions, "actionListId");

                // If "actions" is absent or null, these two lists stay empty, because they are
                // also created before this block.
                actionList = new List<LHIFTAction>();
                actionScenes = new List<LHIFTActionScene>();

                if (actions.ContainsKey("content"))
                {
                    List<Dictionary<string, object>> actionlist = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(actions["content"]);
                    // Each action goes into actionList and also into actionScenes, wrapped with
                    // its serialNum, so actionScenes holds actions and scenes in one list.
                    foreach (Dictionary<string, object> di in actionlist)
                    {
                        LHIFTAction act = new LHIFTAction(di);
                        actionList.Add(act);
                        actionScenes.Add(new LHIFTActionScene(act, act.serialNum));
                    }
                }

                // Scenes go only into actionScenes, never into actionList. After parsing,
                // actionScenes is sorted with LHIFTActionScene's own comparison, which places
                // actions and scenes in one order.
                if (actions.ContainsKey("scenes"))
                {
                    List<Dictionary<string, object>> sceneList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(actions["scenes"]);

                    foreach (Dictionary<string, object> sdi in sceneList)
                    {
                        LHIFTScene scene = new LHIFTScene(sdi);
                        actionScenes.Add(new LHIFTActionScene(scene, scene.serialNum));
                    }
                }

            }
            //Action fetch end
            actionScenes.Sort();
        }

        public string linkageId { get; set; }

        public ConditionsRelation relation { get; set; }

        public string conditionsName { get; set; }

        public string conditionListId { get; set; }

        public List<LHIFTCondition> conditionList { get; set; }

        public string actionsName { get; set; }

        public string actionListId { get; set; }

        public List<LHIFTAction> actionList { get; set; }

        public List<LHIFTActionScene> actionScenes { get; set; }

        #region Overrides

        /// <summary>
        /// List order matters because items are matched by index. actionScenes is not compared, so
        /// two linkages that differ only in their scenes are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is LHIFTLinkage))
            {
                return false;
            }

            LHIFTLinkage objLinkage = (LHIFTLinkage)obj;
            if (this.linkageId == objLinkage.linkageId
                && this.relation == objLinkage.relation
                && this.conditionListId == objLinkage.conditionListId
                && this.actionListId == objLinkage.actionListId
                && this.conditionsName == objLinkage.conditionsName
                && this.actionsName == objLinkage.actionsName
                )
            {
                if (this.conditionList.Count == objLinkage.conditionList.Count)
                {
                    for (int i = 0; i < this.conditionList.Count; i++)
                    {
                        if (!this.conditionList[i].Equals(objLinkage.conditionList[i]))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }

                if (actionList.Count == objLinkage.actionList.Count)
                {
                    for (int i = 0; i < actionList.Count; i++)
                    {
                        if (!this.actionList[i].Equals(objLinkage.actionList[i]))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            return string.Format("[LHIFTLinkage: linkageId={0}, relation={1}, conditionList Count={2}, actionList Count={3}]", linkageId, relation, conditionList.Count, actionList.Count);
        }

        /// <summary>
        /// MemberwiseClone copies the ids, names and relation. The three lists are then replaced
        /// with new lists of cloned items, so edits to the copy's conditions, actions or scenes
        /// leave this object as it was.
        /// </summary>
        public LHIFTLinkage Clone()
        {
            LHIFTLinkage linkage = new LHIFTLinkage();
            linkage = (LHIFTLinkage)this.MemberwiseClone();
            List<LHIFTCondition> conditionList = new List<LHIFTCondition>();
            foreach (LHIFTCondition condition in this.conditionList)
            {
                conditionList.Add(condition.Clone());
            }

            linkage.conditionList = conditionList;

            List<LHIFTAction> actionList = new List<LHIFTAction>();
            foreach (LHIFTAction action in this.actionList)
            {
                actionList.Add(action.Clone());
            }

            linkage.actionList = actionList;

            List<LHIFTActionScene> actionScenes = new List<LHIFTActionScene>();
            foreach (LHIFTActionScene scene in this.actionScenes)
            {
                actionScenes.Add(scene.Clone());
            }

            linkage.actionScenes = actionScenes;

            return linkage;
        }

        public override int GetHashCode()
        {
            // Uses only linkageId, which must be non-null here; linkages that are Equal share an
            // id and therefore a hash.
            return this.linkageId.GetHashCode();
        }

        #endregion

        #region upLoad
        /// <summary>
        /// Each key is added only when its source is non-null, so a new linkage without linkageId
        /// is uploaded without that key.
        /// </summary>
        public Dictionary<string, object> jsonObjectForUpload()
        {
            Dictionary<string, object> dicObj = new Dictionary<string, object>();
            if (linkageId != null)
            {
                dicObj.Add("linkageId", linkageId);
            }
            if (conditionList != null)
            {
                dicObj.Add("conditions", parseConditions());
            }
            if (actionList != null)
            {
                dicObj.Add("actions", parseActions());
            }
            return dicObj;
        }

        /// <summary>
        /// Builds the conditions block. content holds each condition's own upload dictionary in
        /// list order, relation is added as the enum value, and name and conditionListId are added
        /// only when set.
        /// </summary>
        private Dictionary<string, object> parseConditions()
        {
            Dictionary<string, object> dicObj = new Dictionary<string, object>();
            //parse content
            List<Dictionary<string, object>> conditionParams = new List<Dictionary<string, object>>();
            foreach (LHIFTCondition condition in conditionList)
            {
                conditionParams.Add(condition.jsonObjectForUpload());
            }
            dicObj.Add("content", conditionParams);
            //parse relation
            dicObj.Add("relation", relation);

            if (conditionsName != null)
            {
                dicObj.Add("name", conditionsName);
            }

            if (conditionListId != null)
            {
                dicObj.Add("conditionListId", conditionListId);
            }
            return dicObj;
        }

        /// <summary>
        /// Reads actionScenes as well as actionList, so both must be set.
        /// </summary>
        private Dictionary<string, object> parseActions()
        {
            Dictionary<string, object> dicObj = new Dictionary<string, object>();
            //parse content
            List<Dictionary<string, object>> actionParams = new List<Dictionary<string, object>>();
            foreach (LHIFTAction action in actionList)
            {
                actionParams.Add(action.jsonObjectForUpload());
            }
            dicObj.Add("content", actionParams);
            if (actionsName != null)
            {
                dicObj.Add("name", actionsName);
            }

            if (actionListId != null)
            {
                dicObj.Add("actionListId", actionListId);
            }

            List<Dictionary<string, object>> sceneParams = new List<Dictionary<string, object>>();
            // Only scene entries are written under "scenes", each with its id, serial number,
            // delay and time-band fields. Action entries of actionScenes are skipped here; actions
            // are sent under "content" from actionList.
            foreach (LHIFTActionScene actionScene in actionScenes)
            {
                if (actionScene.Type == LHIFTActionScene.ActionSceneType.ActionSceneType_Scene)
                {
                    var sceneObj = new Dictionary<string, object>();
                    sceneObj.Add("sceneId", actionScene.ActionSceneId);
                    sceneObj.Add("serialNum", actionScene.SerialNum);
                    sceneObj.Add("delayTime", actionScene.delayTime);
                    sceneObj.Add("delayType", actionScene.delayType);
                    sceneObj.Add("delayTimeUnit", actionScene.delayTimeUnit);
                    sceneObj.Add("beginTimeBand", actionScene.beginTimeBand);
                    sceneObj.Add("endTimeBand", actionScene.endTimeBand);
                    sceneParams.Add(sceneObj);
                }
            }

            dicObj.Add("scenes", sceneParams);

            return dicObj;
        }
        #endregion

        #region enums
        public enum ChannelType
        {
            ChannelTypeAPP = 0,
            ChannelTypeTimer = 1,
            ChannelTypeSystem = 2
        }

        public enum ConditionsRelation
        {
            ConditionsRelationOr = 0,
            ConditionsRelationAnd = 1
        }


        #endregion

    }
}
