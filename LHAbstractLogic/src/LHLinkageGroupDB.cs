/*
 * Converts linkage-group model objects (LHIFT types) into flat SQLite row classes. Each row has a
 * string primary key and carries its parent's id as a plain string column. Conversion starts at a
 * group and walks down through linkages, conditions, actions, params and enum entries. At each
 * level the method passes the child rows it built to LHLinkageGroupDBManager.Instance.InsertAll
 * and then returns its own row, so storing that returned row is left to the caller. The file also
 * defines a scene virtual device with its point mapping, and a user table manager that stores user
 * ids Base64-encoded after AES encryption.
 */
using System;
using SQLite;
using LorlaRia;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LHAbstractLogic
{
	/// <summary>
	/// Row for one linkage group, keyed by linkageGroupId; linkages point back to it through their
	/// own linkageGroupId column.
	/// </summary>
	public class LHLinkageGroupDB
	{
		public LHLinkageGroupDB ()
		{
		}
		[PrimaryKey]
		public string linkageGroupId { get; set; }

		public string recommendId { get; set; }

		public string name { get; set; }

		public string option { get; set; }

		public int channel { get; set; }

		public int enable { get; set; }

		public int notify { get; set; }

		public string createDate { get; set; }

		public string createTime { get; set; }

		public string homeId { get; set; }
		public string notifyMethod { get; set; }

		public int relation { get; set; }

		public int isPush2Local { get; set; }


		/// <summary>
		/// Copies the scalar fields, casting channel and relation to int, then converts every
		/// linkage with this group's id as parent key. The group row itself is returned, not
		/// inserted. A null linkages list makes the foreach throw NullReferenceException.
		/// </summary>
		public static LHLinkageGroupDB GetDataFromModel(LHIFTLinkageGroup linkgroup)
		{
			var linkgroupDB = new LHLinkageGroupDB ();
			linkgroupDB.linkageGroupId = linkgroup.linkageGroupId;
			linkgroupDB.recommendId = linkgroup.recommendId;
			linkgroupDB.name = linkgroup.name;
			linkgroupDB.option = linkgroup.option;
			linkgroupDB.channel = (int)linkgroup.channel;
			linkgroupDB.enable = linkgroup.enable;
			linkgroupDB.notify = linkgroup.notify;
			linkgroupDB.createDate = linkgroup.createDate;
			linkgroupDB.createTime = linkgroup.createTime;
			linkgroupDB.homeId = linkgroup.homeId;
			linkgroupDB.notifyMethod = linkgroup.notifyMethod;
			linkgroupDB.isPush2Local = linkgroup.isPush2Local;
			linkgroupDB.relation = (int)linkgroup.relation;

			// Each LHLinkageDB.GetDataFromModel call inserts that linkage's conditions, actions
			// and params before returning, so the deeper rows reach InsertAll before the linkage
			// rows do.
			var linkages = new List<LHLinkageDB>();
			foreach (var link in linkgroup.linkages) {
				var linkDB = LHLinkageDB.GetDataFromModel (link,linkgroup.linkageGroupId);
				linkages.Add (linkDB);
			}
			LHLinkageGroupDBManager.Instance.InsertAll (linkages);
			return linkgroupDB;
		}



	}

	/// <summary>
	/// Row for a single linkage; conditionList and actionList become separate tables joined on
	/// linkageId.
	/// </summary>
	public class LHLinkageDB
	{
		public LHLinkageDB ()
		{
		}
		[PrimaryKey]
		public string linkageId { get; set; }


		public string conditionsName { get; set; }

		public string conditionListId { get; set; }

		public string actionsName { get; set; }

		public string actionListId { get; set; }

		public int relation { get; set; }
		public string linkageGroupId {get;set;}


		/// <summary>
		/// Inserts the condition rows first, then the action rows, and returns the linkage row
		/// uninserted for the group-level batch. For one linkage with two actions, the call order
		/// is params of action 1, params of action 2, then the conditions batch and the actions
		/// batch in that sequence.
		/// </summary>
		public static LHLinkageDB GetDataFromModel(LHIFTLinkage link,string linkgroupId)
		{
			var linkDB = new LHLinkageDB ();
			linkDB.linkageId = link.linkageId;
			linkDB.conditionsName = link.conditionsName;
			linkDB.conditionListId = link.conditionListId;
			linkDB.actionsName = link.actionsName;
			linkDB.actionListId = link.actionListId;
			linkDB.relation = (int)link.relation;
			linkDB.linkageGroupId = linkgroupId;
			var conds = new List<LHConditionDB>();
			// Conditions and actions are keyed by link.linkageId, not by the group id passed in as
			// linkgroupId.
			foreach (var cond in link.conditionList) {
				var condDB = LHConditionDB.GetDataFromModel (cond,link.linkageId);
				conds.Add (condDB);
			}
			LHLinkageGroupDBManager.Instance.InsertAll (conds);

			var acts = new List<LHActionDB>();
			foreach (var act in link.actionList) {
				var actDB = LHActionDB.GetDataFromModel (act, link.linkageId);
				acts.Add (actDB);
			}
			LHLinkageGroupDBManager.Instance.InsertAll (acts);


			return linkDB;
		}
		/// <summary>
		/// Runs the caller's SQL text unchanged with no bound arguments. Result columns are mapped
		/// onto LHLinkageDB by property name, so the query must select matching column names.
		/// </summary>
		public static Task<List<LHLinkageDB>> GetItemsNotDoneAsync(string sql)
		{
			return LHLinkageGroupDBManager.Instance.dbCn.DataBase.QueryAsync<LHLinkageDB>(sql);
		}
	}

	/// <summary>
	/// Row for one trigger condition; the delay settings and the begin/end time band are stored as
	/// given, without validation.
	/// </summary>
	public class LHConditionDB
	{
		public LHConditionDB ()
		{
		}
		[PrimaryKey]
		public string conditionId { get; set; }

		public string triggerDefinitionId { get; set; }

		public string name { get; set; }

		public string showGroup { get; set; }

		public string appType { get; set; }

		public string appId { get; set; }

		public string appName { get; set; }

		public int delayType{ get; set; }

		public int delayTimeUnit { get; set; }

		public int delayTime { get; set; }

		public string beginTimeBand { get; set; }

		public string endTimeBand { get; set; }

		public int serialNum { get; set; }
		public int isNotExist {get;set;}
		public string linkageId { get; set; }


		/// <summary>
		/// Pure copy with no child rows and no insert; linkageId comes from the caller rather than
		/// from the condition model.
		/// </summary>
		public static LHConditionDB GetDataFromModel(LHIFTCondition condition,string linkageId)
		{
			var condDB = new LHConditionDB ();
			condDB.conditionId = condition.conditionId;
			condDB.triggerDefinitionId = condition.triggerDefinitionId;
			condDB.name = condition.name;
			condDB.showGroup = condition.showGroup;
			condDB.appType = condition.appType;
			condDB.appId = condition.appId;
			condDB.appName = condition.appName;
			condDB.delayType = condition.delayType;
			condDB.delayTimeUnit = condition.delayTimeUnit;
			condDB.delayTime = condition.delayTime;
			condDB.beginTimeBand = condition.beginTimeBand;
			condDB.endTimeBand = condition.endTimeBand;
			condDB.serialNum = condition.serialNum;
			condDB.isNotExist = condition.isNotExist;
			condDB.linkageId = linkageId;
			return condDB;
		}
	}
	/// <summary>
	/// Row for one action; its parameters live in LHParamsDB, joined on actionId.
	/// </summary>
	public class LHActionDB
	{
		public LHActionDB ()
		{
		}
		[PrimaryKey]
		public string actionId { get; set; }

		public string actionDefinitionId { get; set; }

		public string name { get; set; }

		public string showGroup { get; set; }

		public string appType { get; set; }

		public string appId { get; set; }

		public string appName { get; set; }

		public int delayType{ get; set; }

		public int delayTimeUnit { get; set; }

		public int delayTime { get; set; }
		public int serialNum { get; set; }
		public int isNotExist {get;set;}

		public string linkageId { get; set; }


		/// <summary>
		/// Inserts this action's params, keyed by act.actionId, before returning the action row. A
		/// null Params list throws in the foreach.
		/// </summary>
		public static LHActionDB GetDataFromModel(LHIFTAction act,string linkageId)
		{
			var actDB = new LHActionDB ();
			actDB.actionId = act.actionId;
			actDB.actionDefinitionId = act.actionDefinitionId;
			actDB.name = act.actionDefinitionId;
			actDB.showGroup = act.showGroup;
			actDB.appType = act.appType;
			actDB.appId = act.appId;
			actDB.appName = act.appName;
			actDB.delayType = act.delayType;
			actDB.delayTimeUnit = act.delayTimeUnit;
			actDB.delayTime = act.delayTime;
			actDB.serialNum = act.serialNum;
			actDB.isNotExist = act.isNotExist;
			actDB.linkageId = linkageId;
			var pars = new List<LHParamsDB>();
			foreach (var par in act.Params) {
				var parDB = LHParamsDB.GetDataFromModel (par, act.actionId);
				pars.Add (parDB);
			}
			LHLinkageGroupDBManager.Instance.InsertAll (pars);
			return actDB;
		}
	}
	/// <summary>
	/// Row for a scene used as a linkage action; it has no child tables, and its converter inserts
	/// nothing.
	/// </summary>
	public class LHActionSceneDB{
		public LHActionSceneDB ()
		{
		}
		[PrimaryKey]
		public string ActionSceneId {get;set;}

		public string Name {get;set;}
		public int isNotExist {get;set;}
		public string Detail {get;set;}

		public string IconName {get;set;}

		public int Type {get;set;}

		public int SerialNum {get;set;}

		public int delayType { get; set; }

		public int delayTimeUnit { get; set; }

		public int delayTime { get; set; }

		public string showDetail { get; set; }

		public string linkageId { get; set; }


		/// <summary>
		/// Field copy with Type cast to int; linkageId comes from the caller.
		/// </summary>
		public static LHActionSceneDB GetDataFromModel(LHIFTActionScene actScene,string linkageId)
		{
			var actDB = new LHActionSceneDB ();
			actDB.ActionSceneId = actScene.ActionSceneId;
			actDB.Name = actScene.Name;
			actDB.isNotExist = actScene.isNotExist;
			actDB.Detail = actScene.Detail;
			actDB.IconName = actScene.IconName;
			actDB.Type = (int)actScene.Type;
			actDB.SerialNum = actScene.SerialNum;
			actDB.delayType = actScene.delayType;
			actDB.delayTimeUnit = actScene.delayTimeUnit;
			actDB.delayTime = actScene.delayTime;
			actDB.showDetail = actScene.showDetail;
			actDB.linkageId = linkageId;
			return actDB;
		}
	}

	/// <summary>
	/// Row for one action parameter. defaultValue, minValue, maxValue and value are kept as
	/// strings, so numeric ranges are not checked here.
	/// </summary>
	public class LHParamsDB
	{
		public LHParamsDB ()
		{
		}
		[PrimaryKey]
		public string paramId { get; set; }
		public int paramType { get; set; }

		public string ownerId { get; set; }

		public string paramDesc { get; set; }

		public string defaultValue { get; set; }
		public string minValue { get; set; }
		public string maxValue { get; set; }
		public string businessType {get;set;}
		public string paramUnit {get;set;}
		public string value { get; set; }

		public string actionId { get; set; }

		/// <summary>
		/// paramType is stored as an int cast. Enum entries are written only when param.enums is
		/// non-null, and each entry is keyed by this param's paramId.
		/// </summary>
		public static LHParamsDB GetDataFromModel(LHIFTParams param,string actionId)
		{
			var parDB = new LHParamsDB ();
			parDB.paramId = param.paramId;
			parDB.paramType = (int)param.paramType;
			parDB.ownerId = param.ownerId;
			parDB.paramDesc =param.paramDesc;
			parDB.defaultValue = param.defaultValue;
			parDB.minValue = param.minValue;
			parDB.maxValue = param.maxValue;
			parDB.businessType = param.businessType;
			parDB.paramUnit = param.paramUnit;
			parDB.value = param.value;
			parDB.actionId = actionId;
			if (param.enums != null) {
				if (param.enums != null) {
					var enums = new List<LHParamEnumDB> ();
					foreach( var enm in param.enums)
					{
						var enmDB = LHParamEnumDB.GetDataFromModel (enm, param.paramId);
						enums.Add (enmDB);
					}			
					LHLinkageGroupDBManager.Instance.InsertAll (enums);
				}

			}
			return parDB;
		}
	}
	/// <summary>
	/// Only passes its constructors through to LHDeviceGateway; it adds no state or behaviour of
	/// its own.
	/// </summary>
	public class LHDeviceHub : LHDeviceGateway
	{
		public LHDeviceHub() : base() {}
		public LHDeviceHub(Dictionary<string, dynamic> rawData) : base (rawData)	{}


	}
	/// <summary>
	/// Uses an auto-incremented int key instead of enumKey, so the same enumKey can be stored under
	/// different paramIds.
	/// </summary>
	public class LHParamEnumDB
	{
		public LHParamEnumDB ()
		{
		}
		[PrimaryKey,AutoIncrement]
		public int ID {get;set;}
		public string enumKey { get; set; }
		public string enumValue { get; set; }
		public string paramId { get; set; }

		public static LHParamEnumDB GetDataFromModel(KeyValuePair<string,object> enums,string paramid)
		{
			
			// The value is stored through ToString(), so an int 1 becomes "1". A null Value throws
			// NullReferenceException.
			return new LHParamEnumDB () {enumKey = enums.Key,enumValue = enums.Value.ToString(),paramId = paramid};
		}
	}



	public class LHCamera
	{
		public LHCamera ()
		{}
	}


	/// <summary>
	/// Presents a scene as a device with model "app.scene.v1". Every constructor marks it online,
	/// because a scene has no connectivity of its own.
	/// </summary>
	public class LHSceneDevice : LHDeviceBase
	{
		public int SceneStatus {get; set;}
		public int LastExecuteTime {get; set;}
		public LHIFTScene Scene;


		public LHSceneDevice() : base()
		{           
			model = "app.scene.v1";
			IsOnline = true;
		}

		/// <summary>
		/// Derives the device id and name from the scene, so did equals scene.SceneId.
		/// </summary>
		public LHSceneDevice (LHIFTScene scene) : base ()
		{
			did = scene.SceneId;
			model = "app.scene.v1";
			name = scene.Name;
			Scene = scene;
			IsOnline = true;
		}	

		public LHSceneDevice(Dictionary<string, dynamic> rawData):base(rawData)
		{
			model = "app.scene.v1";
			IsOnline = true;
			// Scene is rebuilt only when rawData has a "Scene" entry; otherwise it stays null.
			// This mirrors JsonObject, which writes "Scene" only when it is non-null.
			if(rawData.ContainsKey("Scene"))
			{
				var scene =  rawData.toDic("Scene");
				Scene = new LHIFTScene(scene);
			}
		}
		/// <summary>
		/// Only onoff == 1 gives the "on" icon; 0 and any other value give the "off" icon.
		/// </summary>
		public override string GetDeviceIconFileName(int onoff = 0)
		{
			if (onoff == 1) {
				return "control_8.png";
			} else {
				return "control_8_off.png";
			}
		}

		/// <summary>
		/// Sends the value under the attribute name "SceneStatus". The parameter shadows the
		/// SceneStatus property, which this method does not update.
		/// </summary>
		public void ControlStatus (int SceneStatus, Action <Dictionary<string,dynamic>,Exception> completionHandler = null, Action<string> completionWarningTips = null)
		{
			SendCommand ("SceneStatus", SceneStatus, completionHandler, completionWarningTips);
		}

		public override Dictionary<string,dynamic> JsonObject()
		{
			var json = base.JsonObject();
			if (Scene != null) {
				json.Add ("Scene", Scene.jsonObjectForUpload());
			}

			return json;
		}

		/// <summary>
		/// Two scene devices are equal only when both have the exact type LHSceneDevice, both
		/// Scenes are non-null and equal, and did, model and name are non-null and match. A device
		/// with a null Scene is unequal even to itself.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null) { 
				return false;}

			if (obj.GetType () != typeof(LHSceneDevice)) {
				return false;
			}

			var another = (LHSceneDevice)obj;
			if (another.Scene == null || Scene == null) {
				return false;
			}

			if (!another.Scene.Equals (Scene)) {
				return false;
			}

			return did != null && model != null && name != null && did.Equals(another.did) && model.Equals(another.model) && name.Equals(another.name);
		}
	}

	/// <summary>
	/// Maps the two scene attributes to point strings and back. For "SceneStatus" and
	/// "LastExecuteTime" the two methods are inverses of each other. A null argument throws
	/// NullReferenceException on Equals.
	/// </summary>
	public class LHPointVirtualDeviceScene : LHPointDeviceBase
	{
		public LHPointVirtualDeviceScene () : base()
		{}

		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("SceneStatus")) {
				return "130.0.85";
			} 
			else if (attr.Equals ("LastExecuteTime")) {
				return "0.2.85";
			} 
			else {
				// Any unrecognised attribute maps to "0.0.0"; the reverse lookup of "0.0.0" then
				// yields "UnKnown", not the original name.
				return "0.0.0";
			}
		}

		public static string FetchAttributeNameByPoint(string point)
		{      
			if (point.Equals ("130.0.85")) {
				return "SceneStatus";
			}
			else if (point.Equals ("0.2.85")) {
				return "LastExecuteTime";
			} 
			else {
				return "UnKnown";
			}
		}
	}
	/// <summary>
	/// Row for a signed-in user. When saved through LHUserDBManager, UserId holds the encrypted,
	/// Base64-encoded form rather than the plain id.
	/// </summary>
	public class LHUserDB
	{
		public LHUserDB()
		{}

		[PrimaryKey]
		public string UserId {get;set;}

		public string UserName {get;set;}

		public string PhoneNum {get;set;}

		public string Email {get;set;}

		public string NickName {get;set;}

		public string RealName {get;set;}

		public string UserIcon {get;set;}

		public string WechatId {get;set;}

		public string FacebookId {get;set;}

		public DateTime LastLoginTime { get; set; }

		/// <summary>
		/// LastLoginTime is left at its default here; LHUserDBManager.UpdateItem sets it when the
		/// row is saved.
		/// </summary>
		public static LHUserDB GetDataFromModel(LHUser user)
		{
			return new LHUserDB () {
				UserId = user.UserId, UserName = user.UserName,
				PhoneNum = user.PhoneNum, Email = user.Email,
				NickName = user.NickName, RealName = user.RealName,
				UserIcon = user.UserIcon, WechatId = user.WechatId,
				FacebookId = user.FacebookId
			
			};
		}
	}

	/// <summary>
	/// Singleton over the LHUserDB table; every lookup and save translates UserId between its plain
	/// and encrypted forms.
	/// </summary>
	public class LHUserDBManager
	{

		public static readonly LHUserDBManager Instance = new LHUserDBManager ();


		private LHStoreWithSQLite<LHUserDB> dbCn ;
		public LHUserDBManager ()
		{
			dbCn = new LHStoreWithSQLite<LHUserDB>("LHUserDB");
			// Blocks until the table exists so that the synchronous queries below can run. A
			// failure surfaces as an AggregateException from the constructor, and so from the
			// static Instance initialiser.
			dbCn.DataBase.CreateTableAsync<LHUserDB> ().Wait ();
		}

		/// <summary>
		/// Encrypts the given id the same way UpdateItem does so that it matches the stored column,
		/// then decrypts the id on the found row before returning it. When no row matches, it
		/// returns a new LHUserDB with null fields rather than null.
		/// </summary>
		public LHUserDB GetCertainUserDB(string userId)
		{
			var uid = fetchSecretAppId (userId);
			var strSql = "select * from LHUserDB where UserId = ?";
			var ls = dbCn.DataBase.QueryAsync<LHUserDB>(strSql, uid).Result;
			if (ls != null && ls.Count > 0) {
				var luser = ls [0];
				luser.UserId = fetchRealAppId (luser.UserId);
				return luser;
			} else {
				return new LHUserDB ();
			}
		}

		/// <summary>
		/// Mutates the caller's object: it sets LastLoginTime to UTC now and replaces UserId with
		/// its encrypted form, which remains on the object after return. It chooses update or
		/// insert by whether the encrypted id already exists.
		/// </summary>
		public void UpdateItem(LHUserDB userDB)
		{
			userDB.LastLoginTime = DateTime.UtcNow;
			userDB.UserId = fetchSecretAppId (userDB.UserId);
			var strSql = "select * from LHUserDB where UserId = ?";
			var ls = dbCn.DataBase.QueryAsync<LHUserDB>(strSql, userDB.UserId).Result;
			if (ls != null && ls.Count > 0) {
				// The update and insert tasks are not awaited, so the method can return before the
				// write finishes.
				dbCn.DataBase.UpdateAsync(userDB);
			}
			else 
			{
				dbCn.DataBase.InsertAsync (userDB);
			}
		}

		/// <summary>
		/// Reverses fetchSecretAppId. Null or empty input is returned as is, and a Base64 or
		/// decryption failure is logged and the input returned unchanged, so callers get a string
		/// either way.
		/// </summary>
		private static string fetchRealAppId(string sappid)
		{
			if (string.IsNullOrEmpty (sappid)) {
				return sappid;
			}
			try {
				return LHSecurity.AES_DefaultDecrypt(Convert.FromBase64String(sappid));
			} catch (Exception e) {
				LHLog.Log (LHLog.Error, "LHUserDBManager fetchRealAppId sappid:"+sappid+" error:" + e.Message);
				return sappid;
			}
		}

		/// <summary>
		/// Errors from encryption are not caught here, unlike decryption. An equality lookup by
		/// UserId only finds a row if the same id encrypts to the same text on every call.
		/// </summary>
		private static string fetchSecretAppId(string appid)
		{
			if(string.IsNullOrEmpty(appid)){
				return appid;
			}
			return Convert.ToBase64String(LHSecurity.AES_DefaultEncrypt(appid));
		}
	}
}
