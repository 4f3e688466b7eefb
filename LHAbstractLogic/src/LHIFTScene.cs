/*
 * Models a scene: a named, ordered list of LHIFTAction objects with an icon, a time band and delay
 * fields. Instances come from the defaults constructor, from a recommended scene, or from a server
 * dictionary whose "content" entry holds the actions. jsonObjectForUpload produces the payload
 * that Create, Update and TryScene send through LHIFTSceneRequestManager, while Rename, Delete and
 * FireScene send only the SceneId. Save chooses Create or Update depending on whether SceneId is
 * set, and Create stores the id the server returns.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHIFTScene : LHBaseData
	{
		public string Name { get; set; }
		public string SceneId { get; set; }
		public string Description { get; set; }
		public List<LHIFTAction> ActionList { get; set; }
		public string beginTimeBand { get; set; }
		public string endTimeBand { get; set; }
		public string IconId { get; set; }
		public string IconUrl { get; set; }
		public int delayType { get; set; }
		public int delayTimeUnit { get; set; }
		public int delayTime { get; set; }
		public int isNotExist { get; set; }
		public int serialNum { get; set; }
		/// <summary>
		/// Local file of the icon in the current theme; set by RefreshSceneIconPath.
		/// </summary>
		public string IconIconPath { get; set; }
		/// <summary>
		/// Sets the defaults for an unsaved scene: the default icon URL, an empty description and
		/// an empty action list that other members can use without a null check.
		/// </summary>
		public LHIFTScene()
		{
			this.IconUrl = "ctrl_scene_default";
			this.Description = "";
			this.ActionList = new List<LHIFTAction>();
		}
		/// <summary>
		/// A new scene (no SceneId) made from a recommended scene; the action list is copied so
		/// that changing it leaves the recommended scene untouched.
		/// </summary>
		public LHIFTScene(LHIFTRecomScene recomScene) : this()
		{
			this.Name = recomScene.Name;
			this.Description = recomScene.Description;
			this.IconUrl = recomScene.IconUrl;
			this.IconId = recomScene.IconId;
			this.beginTimeBand = recomScene.beginTimeBand;
			this.endTimeBand = recomScene.endTimeBand;
			if (recomScene.ActionList != null)
			{
				// The list itself is new, but its entries are the recommended scene's own action
				// objects, so editing one of those actions changes it in both scenes.
				this.ActionList.AddRange(recomScene.ActionList);
			}
		}
		/// <summary>
		/// Does not chain to the default constructor, so IconUrl and Description are whatever the
		/// dictionary gives. isNotExist is not read.
		/// </summary>
		public LHIFTScene(Dictionary<string, object> rawData)
		{
			this.Name = LHValidation.ToString(rawData, "name");
			this.SceneId = LHValidation.ToString(rawData, "sceneId");
			this.Description = LHValidation.ToString(rawData, "description");
			this.IconUrl = LHValidation.ToString(rawData, "iconUrl");
			this.IconId = LHValidation.ToString(rawData, "iconId");
			// A blank icon id, or one containing "control_8", is replaced by the default scene
			// icon.
			if (string.IsNullOrWhiteSpace(this.IconId) || IconId.Contains("control_8"))
			{
				this.IconId = "ctrl_scene_default";
			}
			this.beginTimeBand = LHValidation.ToString(rawData, "beginTimeBand");
			this.endTimeBand = LHValidation.ToString(rawData, "endTimeBand");
			this.delayType = LHValidation.ToInt(rawData, "delayType");
			this.delayTimeUnit = LHValidation.ToInt(rawData, "delayTimeUnit");
			this.delayTime = LHValidation.ToInt(rawData, "delayTime");
			this.serialNum = LHValidation.ToInt(rawData, "serialNum");
            this.ActionList = new List<LHIFTAction>();
			try
			{
				if (rawData.ContainsKey("content"))
				{
					object obj = rawData["content"];
					if (obj != null)
					{
						// Each entry of "content" is converted to a dictionary and built into an
						// LHIFTAction. If any step throws, the error is logged and the actions
						// parsed before it are kept.
						var raws = LHJsonParser.JsonObjectToObject<List<object>>(obj);
						foreach (object current in raws)
						{
							LHIFTAction item = new LHIFTAction(LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(current));
							this.ActionList.Add(item);
						}
					}
				}
			}catch(Exception ex){
				LHLog.Log(LHLog.Error, $"LHIFTScene LHIFTScene(rawdata{ex.Message}");
			}


		}
		/// <summary>
		/// Sends only the name, id, description, icon id and each action's own upload dictionary.
		/// The scene's time band and delay fields are not sent, and an empty action list is left
		/// out.
		/// </summary>
		public Dictionary<string, object> jsonObjectForUpload()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			if (this.Name != null)
			{
				dictionary.Add("name", this.Name);
			}
			if (this.SceneId != null)
			{
				dictionary.Add("sceneId", this.SceneId);
			}
			if (this.Description != null)
			{
				dictionary.Add("Description", this.Description);
			}
			if (!string.IsNullOrWhiteSpace(this.IconId))
			{
				dictionary.Add("iconId", this.IconId);
			}
			if (this.ActionList != null && this.ActionList.Count > 0)
			{
				List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
				foreach (LHIFTAction current in this.ActionList)
				{
					list.Add(current.jsonObjectForUpload());
				}
				dictionary.Add("content", list);
			}
			return dictionary;
		}
		/// <summary>
		/// Two scenes are equal when SceneId and Name match and their actions are equal pairwise in
		/// order.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is LHIFTScene)
			{
				LHIFTScene lHIFTScene = (LHIFTScene)obj;
				if (this.SceneId == lHIFTScene.SceneId && this.Name == lHIFTScene.Name)
				{
					if (this.ActionList.Count == lHIFTScene.ActionList.Count)
					{
						for (int i = 0; i < this.ActionList.Count; i++)
						{
							if (!this.ActionList[i].Equals(lHIFTScene.ActionList[i]))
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
			return false;
		}
		public override string ToString()
		{
			return string.Format("[LHIFTScene: Name={0}, SceneId={1}, ActionList={2}]", this.Name, this.SceneId, this.ActionList);
		}
		/// <summary>
		/// Copies memberwise, then gives the copy a new list holding a clone of each action, so the
		/// copy shares no action objects.
		/// </summary>
		public LHIFTScene Clone()
		{
			LHIFTScene lHIFTScene = new LHIFTScene();
			lHIFTScene = (LHIFTScene)base.MemberwiseClone();
			List<LHIFTAction> list = new List<LHIFTAction>();
			foreach (LHIFTAction current in this.ActionList)
			{
				list.Add(current.Clone());
			}
			lHIFTScene.ActionList = list;
			return lHIFTScene;
		}
		public override int GetHashCode()
		{
			// A scene not yet created has a null SceneId, which hashes to 0.
			return this.SceneId?.GetHashCode() ?? 0;
		}
		/// <summary>
		/// Scene icons are service icons of the current theme; a scene without one shows the
		/// default scene icon.
		/// </summary>
		public void RefreshSceneIconPath()
		{
			this.IconIconPath = LHServiceIconManager.GetFullPath(string.IsNullOrWhiteSpace(this.IconId) ? "ctrl_scene_default" : this.IconId);
		}
		/// <summary>
		/// An empty or null SceneId means the scene does not exist on the server yet, so it is
		/// created; otherwise it is updated.
		/// </summary>
		public void Save(Action<Exception> completion)
		{
			if (string.IsNullOrEmpty(this.SceneId))
			{
				this.Create(completion);
				return;
			}
			this.Update(completion);
		}
		/// <summary>
		/// Adds the push client id to the payload. In the callback, the returned id is stored
		/// before completion runs, so the completion and any later Save see it. The id is stored
		/// even when an error is reported.
		/// </summary>
		public void Create(Action<Exception> completion)
		{
			Dictionary<string, object> dictionary = this.jsonObjectForUpload();
			dictionary.Add("clientId", LHPushInfo.Instance.ClientId);
			LHIFTSceneRequestManager.CreateScene(dictionary, (string sceneId, Exception obj) =>
			{
				this.SceneId = sceneId;
				LHThread2UIHandler.HandleAction(completion, obj);
			});
		}
		public void Update(Action<Exception> completion)
		{
			LHIFTSceneRequestManager.UpdateScene(this.jsonObjectForUpload(), completion);
		}
		/// <summary>
		/// Rename, Delete and FireScene send only SceneId, so they need a scene that has already
		/// been saved.
		/// </summary>
		public void Rename(Action<Exception> completion)
		{
			LHIFTSceneRequestManager.RenameScene(this.SceneId, this.Name, completion);
		}
		public void Delete(Action<Exception> completion)
		{
			LHIFTSceneRequestManager.DeleteScene(this.SceneId, completion);
		}
		public void FireScene(Action<Exception> completion)
		{
            LHIFTSceneRequestManager.FireScene(this.SceneId, completion);
		}
		/// <summary>
		/// Sends the full payload rather than an id, and the completion receives an int alongside
		/// the error.
		/// </summary>
		public void TryScene(Action<int, Exception> completion)
		{
			LHIFTSceneRequestManager.TryScene(this.jsonObjectForUpload(), completion);
		}
	}
}
