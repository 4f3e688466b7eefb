/*
 * Turns server data for recommended scenes and recommended linkage groups into typed objects, and
 * converts them into the forms the rest of the logic works with. Scene and group constructors read
 * raw dictionaries key by key and build their action or linkage lists from nested JSON arrays.
 * FetchRecomSceneListForUI requests scene dictionaries, builds scenes, may store them in the scene
 * cache and then passes them to the caller. RecomLinkageListResponse does the same for a linkage
 * group response, and FetchLinkageGroup copies a recommendation into an editable
 * LHIFTLinkageGroup. Both Clone methods copy the object, then give the copy its own cloned list.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using System.Linq;
using Newtonsoft.Json;

namespace LHAbstractLogic
{
	/// <summary>
	/// 推荐情景类
	/// </summary>
	public class LHIFTRecomScene : LHBaseData
	{

		/// <summary>
		/// 情景Id
		/// </summary>
		public string RecomSceneId
		{ get; set; }

		/// <summary>
		/// 情景名称
		/// </summary>
		public string Name
		{ get; set; }
		/// <summary>
		/// 情景推荐图标Url
		/// </summary>
		public string IconUrl
		{ get; set; }
		/// <summary>
		/// 情景推荐图标Id
		/// </summary>
		public string IconId
		{ get; set; }
		/// <summary>
		/// 情景推荐描述
		/// </summary>
		public string Description
		{ get; set; }

		/// <summary>
		/// 情景执行动作集合
		/// </summary>
		public List<LHIFTAction> ActionList
		{ get; set; }

		//定时情景新加的字段
		public string beginTimeBand { get; set; }

		public string endTimeBand { get; set; }

		public LHIFTRecomScene()
		{
		}

        /// <summary>
        /// Builds a scene from one server dictionary; scalar fields are read through LHValidation,
        /// and the action list starts empty so a null content still leaves a usable list.
        /// </summary>
        public LHIFTRecomScene(Dictionary<string, object> rawData)
        {
            this.Name = LHValidation.ToString(rawData, "name");
            this.RecomSceneId = LHValidation.ToString(rawData, "sceneId");
            this.Description = LHValidation.ToString(rawData, "description");
			this.IconUrl = LHValidation.ToString(rawData, "iconUrl");
			this.IconId = LHValidation.ToString(rawData, "iconId");
			this.ActionList = new List<LHIFTAction>();
			this.beginTimeBand = LHValidation.ToString(rawData, "beginTimeBand");
			this.endTimeBand = LHValidation.ToString(rawData, "endTimeBand");
            // The indexer needs the "content" key to be present; a present but null value skips
            // parsing and leaves ActionList empty.
            if(rawData["content"] != null){
                // content holds a JSON array whose elements are each converted to a dictionary and
                // wrapped as one LHIFTAction, keeping server order.
                var arrayInfo = LHJsonParser.JsonObjectToObject<List<object>>(rawData["content"]);
                foreach(var item in arrayInfo){
                    var actionValue = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(item);
                    var action = new LHIFTAction(actionValue);
                    this.ActionList.Add(action);
                }
            }
        }


		/// <summary>
		/// 判断是否相等
		/// </summary>
		/// <returns><c>true</c>, if equals was valided, <c>false</c> otherwise.</returns>
		/// <param name="obj">Object.</param>
		public override bool Equals(object obj)
		{
			// Two scenes are equal when id and name match and their actions are pairwise equal in
			// the same order; icon, description and time bands are ignored.
			if (obj is LHIFTRecomScene) {
				LHIFTRecomScene recomScene = (LHIFTRecomScene)obj;
				if (this.RecomSceneId == recomScene.RecomSceneId
					&& this.Name == recomScene.Name
					) {
					// A count check first lets the loop below index both lists with the same i.
					if (this.ActionList.Count == recomScene.ActionList.Count) {
						for (int i = 0; i < this.ActionList.Count; i++) {
							if (!this.ActionList[i].Equals(recomScene.ActionList[i])) {
								return false;
							}
						}
					} else {
						return false;
					}
					return true;
				}
				return false;
			}
			return false;
		}

		public override string ToString()
		{
			return string.Format("[LHIFTRecomScene: Name={0}, SceneId={1}, IconUrl={2}, ActionList={3}]", Name, RecomSceneId, IconUrl, ActionList);
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>The clone.</returns>
		public LHIFTRecomScene Clone()
		{
			 var newRecomScene = new LHIFTRecomScene();
			 // MemberwiseClone copies every field, strings included, so the copy shares the same
			 // ActionList until it is replaced below.
			 newRecomScene = (LHIFTRecomScene)this.MemberwiseClone();
			 var actionList = new List<LHIFTAction>();
			 // Each action is cloned so that edits to the copy's actions do not reach this scene.
			 foreach(var action in this.ActionList){
				actionList.Add(action.Clone());
			 }
			 newRecomScene.ActionList = actionList;
			 return newRecomScene;
		}

		/// <summary>
		/// hash值
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Hashes only the id, which matches Equals: scenes that are equal always share an id
			// and so a hash.
			return RecomSceneId.GetHashCode();
		}

		/// <summary>
		/// Asynchronous; completion runs once from the request callback, getting the built list and
		/// the request's exception.
		/// </summary>
		public static void FetchRecomSceneListForUI(Action<List<LHIFTRecomScene>, Exception> completion)
		{
			  	LHIFTSceneRequestManager.FetchRecomSceneDicList((arg1, arg2) => {
					List<LHIFTRecomScene> sceneList = new List<LHIFTRecomScene>();
					// Scenes are built only when there is no error and data arrived; otherwise the
					// caller gets an empty list plus the error.
					if(arg2 == null && arg1 != null){
						 foreach(var item in arg1){
						 
								var scene = new LHIFTRecomScene(item);
								sceneList.Add(scene);
							
						}
						// The cache is written only on success and only when the cache engine is
						// running.
						if(LHAbstractLogic.IsCacheEngineStart == true){
							LHIFTSceneCache.SetRecomSceneListCache(sceneList); 
						}
					}
						completion(sceneList,arg2);
			
				});
		}

	}

	/// <summary>
	/// A recommended linkage group as the server sends it, which FetchLinkageGroup can turn into a
	/// regular linkage group.
	/// </summary>
	public class LHIFTLinkageGroupRecom : LHBaseData
    {

	    /// <summary>
		/// 推荐联动组唯一标示
		/// </summary>
		public string RecomLinkageGroupId
		{ get; set; }

        /// <summary>
        /// 联动组名称。
        /// </summary>
        public string Name
        { get; set; }

        /// <summary>
		/// 		条件逻辑匹配类型。
		/// 		0: 条件全部满足；
		///       2: 满足任一条件
        /// </summary>
        public string Option
		{ get; set; }

        /// <summary>
        /// 联动类型。
        ///     0. 网关设备联动
        ///     1. IFTTT联动
        ///     3. 设备型联动
        /// </summary>
        public LHIFTLinkageChannelType Channel
		{ get; set; }

        /// <summary>
        /// 联动使能状态。0：disable；1： enable
        /// </summary>
        public int Enable
		{ get; set; }

        /// <summary>
        /// 是否推送。0: 不推送; 1: 推送；
        /// </summary>
        public int Notify
		{ get; set; }
        /// 创建日期
        public string CreateDate
		{ get; set; }
        /// 创建时间
        public string CreateTime
		{ get; set; }
        /// 家庭Id
        public string HomeId
		{ get; set; }
        /// <summary>
        /// 安防推送协议。默认：all。 其他：angela表示天使推送联动
        /// </summary>
        public string NotifyMethod
		{ get; set; }

        /// 是否推送到本地？ 1 表示推送；0 表示不推送。
        public int IsPush2Local
		{ get; set; }

        /// 联动集合
        public List<LHIFTLinkage> linkages
		{ get; set; }

        /// <summary>
        /// 条件关系。
        // 		0：满足所有；1：任一满足。
        /// </summary>
        public LHIFTLinkage.ConditionsRelation relation
		{ get; set; }

		/// <summary>
		/// 联动图标
		/// </summary>
		public string IconName
		{
			get
			{
				// Gateway-function recommendations get control_2.png; every other channel, unknown
				// values included, gets control_7.png.
				if (this.Channel == LHIFTLinkageChannelType.ChannelTypeRecomLink_GatewayFunc)
				{
					return "control_2.png";
				}
				else
				{
					return "control_7.png";
				}
			}
		}

        /// <summary>
        /// Starting with an empty list lets Clone and FetchLinkageGroup loop over linkages on an
        /// object made this way.
        /// </summary>
        public LHIFTLinkageGroupRecom() {
            this.linkages = new List<LHIFTLinkage>();
        }
        
		public LHIFTLinkageGroupRecom(Dictionary<string,object> rawData)
		{
            this.RecomLinkageGroupId = LHValidation.ToString(rawData,"linkageGroupId"); 
            this.Name = LHValidation.ToString(rawData,"name"); 
            this.Enable = LHValidation.ToInt(rawData,"enable"); 
            this.Option = LHValidation.ToString(rawData,"option");
            // The integer is cast straight to the enum, so a number with no named member is kept
            // as is.
            this.Channel = (LHIFTLinkageChannelType)LHValidation.ToInt(rawData,"channel"); 
            this.Notify = LHValidation.ToInt(rawData,"notify"); 
            this.CreateDate = LHValidation.ToString(rawData,"createDate"); 
            this.CreateTime = LHValidation.ToString(rawData,"createTime"); 
            this.HomeId = LHValidation.ToString(rawData,"homeId"); 
            this.NotifyMethod = LHValidation.ToString(rawData,"notifyMethod"); 
            this.IsPush2Local = LHValidation.ToInt(rawData,"isPush2Local");
            linkages = new List<LHIFTLinkage>();
            // The "linkages" key must be present; when its value is null the group has no
            // linkages.
            if (rawData["linkages"] != null) {
                var arrayInfo = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(rawData["linkages"]);
                foreach(var item in arrayInfo){
                    // Every linkage item must carry a "conditions" object, since its relation is
                    // read before the linkage is built.
                    Dictionary<string, object> conditions = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(item["conditions"]);
                    // Assigned on every pass, so the group's relation ends up holding the last
                    // linkage's value, e.g. relations 0 then 1 give 1.
                    this.relation = (LHIFTLinkage.ConditionsRelation)LHValidation.ToInt(conditions, "relation");
                    this.linkages.Add(new LHIFTLinkage(item));


                }
            }
		}

        /// <summary>
        /// 拉取联动组Fetch linkage group.
        /// </summary>
        /// <returns>The <see cref="LHIFTLinkageGroup"/>.</returns>
        public LHIFTLinkageGroup FetchLinkageGroup()
        {
			// The recommendation id goes into recommendId, so the new group points back to the
			// recommendation it came from.
			LHIFTLinkageGroup linkageGroup = new LHIFTLinkageGroup();
            linkageGroup.recommendId = this.RecomLinkageGroupId;
			linkageGroup.name = this.Name;
			linkageGroup.option = this.Option;
			linkageGroup.channel = this.Channel;
			linkageGroup.enable = this.Enable;
			linkageGroup.notify = this.Notify;
			linkageGroup.createDate = this.CreateDate;
			linkageGroup.createTime = this.CreateTime;
			linkageGroup.homeId = this.HomeId;
			linkageGroup.relation = this.relation;
			linkageGroup.notifyMethod = this.NotifyMethod;
			linkageGroup.isPush2Local = this.IsPush2Local;
			// Each linkage is cloned, so editing the returned group leaves this recommendation
			// unchanged.
			linkageGroup.linkages = new List<LHIFTLinkage>();
            foreach (var item in this.linkages)
            {
                linkageGroup.linkages.Add(item.Clone());
            }
			return linkageGroup;
        }



        public override string ToString()
        {
            return string.Format("[LHIFTLinkageGroupRecom: RecomLinkageGroupId={0}, Name={1}, Option={2}, Channel={3}, Enable={4}, Notify={5}, CreateDate={6}, CreateTime={7}, HomeId={8}, linkages={9}, relation={10}]", RecomLinkageGroupId, Name, Option, Channel, Enable, Notify, CreateDate, CreateTime, HomeId, linkages, relation);
        }

        /// <summary>
        /// Clone()方法
        /// </summary>
        public LHIFTLinkageGroupRecom Clone()
		{
			LHIFTLinkageGroupRecom linkageGroup = new LHIFTLinkageGroupRecom();
			// MemberwiseClone gives a shallow copy; the linkages list is then swapped for one of
			// cloned linkages so the copy does not share them.
			linkageGroup = (LHIFTLinkageGroupRecom)this.MemberwiseClone();
			List<LHIFTLinkage> linkages = new List<LHIFTLinkage>();
			foreach (var linkage in this.linkages)
			{
				linkages.Add(linkage.Clone());
			}
			linkageGroup.linkages = linkages;
			return linkageGroup;
		}

		public override int GetHashCode()
		{
			// Hash depends only on the recommendation id.
			return RecomLinkageGroupId.GetHashCode();
		}
	}

	public class LHIFTLinkageRecomResponse : LHBasePostResponse
	{

		/// <summary>
		/// Reads the "result" entry as an array of objects and builds one LHIFTLinkageGroupRecom
		/// per element, keeping server order.
		/// </summary>
		public static List<LHIFTLinkageGroupRecom> RecomLinkageListResponse(Dictionary<string, object> resultObj)
		{
			List<LHIFTLinkageGroupRecom> linkageGroupList = new List<LHIFTLinkageGroupRecom>();
			var arrayInfo = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
			foreach(var item in arrayInfo){
				 var linkageGroup = new LHIFTLinkageGroupRecom(item);
				 linkageGroupList.Add(linkageGroup);
			}
			return linkageGroupList;
		}
	}

}
