/*
 * Models a linkage group, the unit the server creates, renames, enables and deletes. It holds the
 * name, channel, notification options and home, plus a list of linkages. One relation value is
 * kept for the whole group: setting relation writes it into every linkage, and serialization
 * writes it into each linkage again before upload. CreateAndUpdateLinkage chooses between create
 * and update by whether linkageGroupId is set, and the request callbacks join any "warning"
 * entries of the server reply into one text for the caller.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 对应服务器接口 IFTTTLinkageGroup
    /// </summary>
    public class LHIFTLinkageGroup : LHBaseData
    {
        /// <summary>
        /// Backing field for relation; it stays ConditionsRelationOr (0) when the dictionary
        /// constructor finds no linkages.
        /// </summary>
        private LHIFTLinkage.ConditionsRelation relationValue;

        public LHIFTLinkageGroup()
        {
            // The list must exist before relation is assigned, because the relation setter walks
            // linkages. A new group defaults to And.
            this.linkages = new List<LHIFTLinkage>();
            relation = LHIFTLinkage.ConditionsRelation.ConditionsRelationAnd;
        }

        public LHIFTLinkageGroup(Dictionary<string, object> rawData)
        {
            this.linkageGroupId = LHValidation.ToString(rawData, "linkageGroupId");
            this.name = LHValidation.ToString(rawData, "name");
            this.enable = LHValidation.ToInt(rawData, "enable");
            this.option = LHValidation.ToString(rawData, "option");
            // The stored integer is cast directly to LHIFTLinkageChannelType.
            this.channel = (LHIFTLinkageChannelType)LHValidation.ToInt(rawData, "channel");
            this.notify = LHValidation.ToInt(rawData, "notify");
            this.createDate = LHValidation.ToString(rawData, "createDate");
            this.createTime = LHValidation.ToString(rawData, "createTime");
            this.homeId = LHValidation.ToString(rawData, "homeId");
            this.notifyMethod = LHValidation.ToString(rawData, "notifyMethod");
            this.isPush2Local = LHValidation.ToInt(rawData, "isPush2Local");

            linkages = new List<LHIFTLinkage>();
            // The "linkages" key must be present. When its value is non-null, each item must carry
            // a "conditions" object.
            if (rawData["linkages"] != null)
            {
                List<Dictionary<string, object>> linkageArray = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData["linkages"]);
                foreach (Dictionary<string, object> item in linkageArray)
                {
                    Dictionary<string, object> condition = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(item["conditions"]);
                    // relation is assigned before the current linkage is added, so it overwrites
                    // only the earlier linkages; the new linkage reads its own relation. Example:
                    // items with relation 1 and then 0 leave the group and both linkages at
                    // ConditionsRelationOr (0), because the last item wins.
                    this.relation = (LHIFTLinkage.ConditionsRelation)LHValidation.ToInt(condition, "relation");
                    linkages.Add(new LHIFTLinkage(item));
                }

            }
        }




        #region property


        /// <summary>
        /// Setting relation pushes the value into every current linkage. Linkages added later keep
        /// their own relation until relation is set again or the group is serialized.
        /// </summary>
        public LHIFTLinkage.ConditionsRelation relation
        {
            get
            {
                return relationValue;
            }
            set
            {
                relationValue = value;
                foreach (LHIFTLinkage linkage in linkages)
                {
                    linkage.relation = relationValue;
                }
            }
        }

        public string linkageGroupId { get; set; }

        public string recommendId { get; set; }

        public string name { get; set; }

        /// <summary>
        /// 联动对象
        /// </summary>
        /// <value>The option.</value>
        public string option { get; set; }

        /// <summary>Gets or sets the channel.</summary>
        /// <value>The channel.</value>
        public LHIFTLinkageChannelType channel { get; set; }

        /// <summary>Gets or sets the enable.</summary>
        public int enable { get; set; }

        /// <summary>Gets or sets the notify.</summary>
        /// <value>The notify.</value>
        public int notify { get; set; }

        /// <summary>
        /// Gets or sets the create date.对应created_at
        /// </summary>
        /// <value>The create date.</value>
        public string createDate { get; set; }

        /// <summary>
        /// Gets or sets the create time.对应servier_time
        /// </summary>
        /// <value>The create time.</value>
        public string createTime { get; set; }

        /// <summary>
        /// 所属家庭
        /// </summary>
        /// <value>The home identifier.</value>
        public string homeId { get; set; }

        /// <summary>
        /// 0：中央报警；1：一键报警；2：短信；3：APP；4：全部
        //double 类型  0~4
        /// </summary>
        public string notifyMethod { get; set; }
        public int isPush2Local { get; set; }

        public List<LHIFTLinkage> linkages { get; set; }

        /// <summary>
        /// An option of "alarm" selects the alarm icon name; any other value, null included,
        /// selects the general linkage icon name.
        /// </summary>
        public string IconName
        {
            get
            {
                if (option == "alarm")
                    return "ctrl_alert_default";
                else
                    return "ctrl_ifttt_default";
            }
        }
        #endregion


        #region Overrides

        /// <summary>
        /// Compares name, enable, notify, relation, notifyMethod and isPush2Local, then the
        /// linkages by index. linkageGroupId, option, channel and homeId take no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is LHIFTLinkageGroup))
            {
                return false;
            }

            LHIFTLinkageGroup objGroup = (LHIFTLinkageGroup)obj;
            if (this.name == objGroup.name
                && this.enable == objGroup.enable
                && this.notify == objGroup.notify
                && this.relation == objGroup.relation
                && this.notifyMethod == objGroup.notifyMethod
                && this.isPush2Local == objGroup.isPush2Local
                )
            {
                if (this.linkages.Count == objGroup.linkages.Count)
                {
                    for (int i = 0; i < this.linkages.Count; i++)
                    {
                        if (!this.linkages[i].Equals(objGroup.linkages[i]))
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
            return string.Format("[LHIFTLinkageGroup: linkageGroupId={0}, name={1}, option={2}, channel={3}, enable={4}, notify={5}, relation={8}, linkages Count={9}],notifyMethod={10},isPush2Local={11}",
                                 linkageGroupId, name, option, channel, enable, notify, createDate, createTime, relation, linkages.Count, notifyMethod, isPush2Local);
        }

        /// <summary>
        /// The copy shares every scalar field through MemberwiseClone but gets its own list of
        /// cloned linkages.
        /// </summary>
        public LHIFTLinkageGroup Clone()
        {
            LHIFTLinkageGroup group = new LHIFTLinkageGroup();
            group = (LHIFTLinkageGroup)this.MemberwiseClone();
            List<LHIFTLinkage> linkages = new List<LHIFTLinkage>();
            foreach (LHIFTLinkage linkage in this.linkages)
            {
                linkages.Add(linkage.Clone());
            }

            group.linkages = linkages;

            return group;
        }

        public override int GetHashCode()
        {
            // Uses only linkageGroupId, which must be non-null; a group that has not yet been
            // created has none.
            return this.linkageGroupId.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Appends the "content" of each entry in the reply's "warning" list, followed by a space.
        /// Example: contents "A" and "B" give "A B ". With no "warning" key the result is an empty
        /// string.
        /// </summary>
        public static string ProcessLinkageWarningTips(Dictionary<string, object> rltobj)
        {
            string warningMsg = "";
            rltobj.TryGetValue("warning", out var warning);

            if (warning != null)
            {
                var warningArr = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(warning);

                foreach (Dictionary<string, object> warnObj in warningArr)
                {
                    warningMsg = warningMsg + LHValidation.ToString(warnObj, "content") + " ";
                }
            }
            return warningMsg;
        }

        /// <summary>
        /// A null or empty linkageGroupId means the group is new: it is created, and the returned
        /// id is stored on this object so later calls update it. Otherwise an update is sent
        /// without homeId.
        /// </summary>
        public void CreateAndUpdateLinkage(Action<string, string> completionHandler)
        {
            if (string.IsNullOrEmpty(this.linkageGroupId))
            {
                LHIFTTTRequestManager.instance.CreateLinkage(this.jsonObjectForUpload(), (groupId, rltObj) =>
                {
                    // The returned id is stored without checking for success, so the handler gets
                    // whatever id the request returned.
                    this.linkageGroupId = groupId;
                    string warningTips = "";
                    if (rltObj != null)
                    {
                        warningTips = ProcessLinkageWarningTips(rltObj);
                    }

                    completionHandler(groupId, warningTips);
                });
            }
            else
            {
                LHIFTTTRequestManager.instance.UpdateLinkage(this.jsonObjectForUpload(true), (flag, rltObj) =>
                {
                    string warningTips = "";
                    if (flag)
                    {
                        if (rltObj != null)
                        {
                            warningTips = ProcessLinkageWarningTips(rltObj);
                        }
                        completionHandler(this.linkageGroupId, warningTips);
                    }
                    else
                    {
                        // A failed update reports an empty id and no warnings, which the caller
                        // can test for.
                        completionHandler("", warningTips);
                    }
                });
            }
        }

        public void RenameLinkage(Action<bool, string> completionHandler)
        {
            // Sends the current name, so name must be changed on this object before the call.
            LHIFTTTRequestManager.instance.RenameLinkage(this.linkageGroupId, this.name, (flag, rltObj) =>
            {
                string warningTips = "";
                if (rltObj != null)
                {
                    warningTips = ProcessLinkageWarningTips(rltObj);
                }
                completionHandler(flag, warningTips);
            });

        }

        /// <summary>
        /// completionHandler is optional; the request is sent either way.
        /// </summary>
        public void EnableLinkage(int enable, Action<bool, string> completionHandler = null)
        {
            LHIFTTTRequestManager.instance.EnableLinkage(this.linkageGroupId, enable, (flag, rltObj) =>
            {
                string warningTips = "";
                if (rltObj != null)
                {
                    warningTips = ProcessLinkageWarningTips(rltObj);
                }

                if (completionHandler != null)
                {
                    completionHandler(flag, warningTips);
                }
            });

        }

        /// <summary>
        /// The handler is required and receives only the success flag.
        /// </summary>
        public void DeleteLinkage(Action<bool> completionHandler)
        {
            LHIFTTTRequestManager.instance.DeleteLinkage(this.linkageGroupId, (flag) =>
            {
                completionHandler(flag);
            });
        }

        /// <summary>
        /// Returns the raw "result" dictionary of the detail request. A missing key or a failed
        /// conversion is reported through completion as the exception; a request error is passed on
        /// unchanged.
        /// </summary>
        public static void FetchLinkageGroupDetailById(string linkageGroupId, Action<Dictionary<string, object>, Exception> completion)
        {
            string linkageAPI = "/ifttt/query/linkage/group/detail";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("linkageGroupId", linkageGroupId);


            LHNetworkManager.SendRequestUI(new LHCommonRequest(linkageAPI, parameters), (result, error) =>
            {
                if (error == null)
                {
                    try
                    {
                        Dictionary<string, object> linkObj = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                        completion(linkObj, null);
                    }
                    catch (Exception e)
                    {
                        completion(null, e);
                    }
                }
                else
                {
                    completion(null, error);
                }
            });
        }




        #region  下载联动触发记录 暂时无用，待扩展
        public static void QueryLinkageLog(List<string> linkageId)
        {
        }
        #endregion


        #region upLoad
        /// <summary>
        /// With isUpdate true, homeId is left out; CreateAndUpdateLinkage passes true only for
        /// updates. notifyMethod and option are written even when null.
        /// </summary>
        public Dictionary<string, object> jsonObjectForUpload(bool isUpdate = false)
        {
            Dictionary<string, object> dicObj = new Dictionary<string, object>();
            if (this.linkageGroupId != null)
            {
                dicObj.Add("linkageGroupId", this.linkageGroupId);
            }
            if (name != null)
            {
                dicObj.Add("name", name);
            }

            dicObj.Add("channel", (int)channel);
            dicObj.Add("enable", enable);
            dicObj.Add("notify", notify);
            dicObj.Add("notifyMethod", notifyMethod);
            dicObj.Add("isPush2Local", isPush2Local);
            if (!isUpdate)
            {
                // A new group without homeId takes the primary home's id from the position cache
                // when the cache engine runs. That id is null if there is no primary home, and
                // without the cache engine no homeId key is written.
                if (string.IsNullOrEmpty(homeId))
                {
                    if (LHAbstractLogic.IsCacheEngineStart)
                    {
                        var primaryHome = LHPositionCache.GetPrimaryHome();
                        dicObj.Add("homeId", primaryHome?.HomeId);
                    }
                }
                else
                {
                    dicObj.Add("homeId", this.homeId);
                }
            }


            dicObj.Add("option", this.option);

            if (linkages != null)
            {
                dicObj.Add("linkages", parseLinkages());
            }

            return dicObj;
        }





        /// <summary>
        /// Copies the group relation into each linkage before serializing it, so the uploaded
        /// relations always match the group. This also changes the linkages held by this group.
        /// </summary>
        private List<Dictionary<string, object>> parseLinkages()
        {
            List<Dictionary<string, object>> linkageParams = new List<Dictionary<string, object>>();
            foreach (LHIFTLinkage linkage in this.linkages)
            {
                linkage.relation = this.relation;
                linkageParams.Add(linkage.jsonObjectForUpload());
            }
            return linkageParams;
        }
        #endregion
    }
}
