/*
 * Wraps either an LHIFTAction or an LHIFTScene as one row of an ordered list, copying the fields a
 * list shows (id, name, detail, icon, time band, delay) and keeping the source object in RealData.
 * The constructor picks its branch by the runtime type of the source. FetchSceneData can later
 * replace a scene row's data from the scene cache. Rows sort by SerialNum through CompareTo, and
 * Equals, GetHashCode and Clone also rest on SerialNum and RealData.
 */
using System;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHIFTActionScene : LHBaseData, IComparable
	{
		// Action和Scene列表使用的类
		/*
		 * ActionSceneId:如果是Action类型 则代表actionId  如果是场景类型 代表sceneId
		 * Type:类型 Scene代表场景  Action:代表操作
		*/
		private string iconName;
		public string ActionSceneId { get; set; }
		public string Name { get; set; }
		public int isNotExist { get; set; }
		public int isRemoved { get; set; }
		public string Detail { get; set; }
		/// <summary>
		/// For a scene row with no icon set, the getter fills in the default scene device icon and
		/// stores it, so later reads return the stored name.
		/// </summary>
		public string IconName
		{
			get
			{
                
				if (string.IsNullOrEmpty(this.iconName) && this.Type == ActionSceneType.ActionSceneType_Scene)
				{
					this.iconName = (new LHSceneDevice()).GetDeviceIconFileName(0);
				}
				return this.iconName;
			}
			set
			{
				this.iconName = value;
			}
		}
		public ActionSceneType Type { get; set; }
		public int SerialNum { get; set; }
		public object RealData { get; set; }
		public int delayType { get; set; }
		public int delayTimeUnit { get; set; }

		public int delayTime { get; set; }
		public string beginTimeBand { get; set; }
		public string endTimeBand { get; set; }
		public string showDetail { get; set; }
		public enum ActionSceneType
		{
			ActionSceneType_Action,
			ActionSceneType_Scene
		}
		public LHIFTActionScene()
		{
		}
		/// <summary>
		/// Any source that is not an LHIFTAction is cast to LHIFTScene, so a source of another type
		/// throws InvalidCastException.
		/// </summary>
		public LHIFTActionScene(object realData, int serial)
		{
			if (realData is LHIFTAction)
			{
				LHIFTAction lHIFTAction = (LHIFTAction)realData;
				this.ActionSceneId = lHIFTAction.actionId;
				this.Name = lHIFTAction.appName;
				this.Detail = lHIFTAction.name;
				this.isNotExist = lHIFTAction.isNotExist;
				this.isRemoved = lHIFTAction.isRemoved;
				this.showDetail = lHIFTAction.GetDescActionName();
				this.Type = ActionSceneType.ActionSceneType_Action;
				this.SerialNum = serial;
				this.RealData = realData;
				this.beginTimeBand = lHIFTAction.beginTimeBand;
				this.endTimeBand = lHIFTAction.endTimeBand;
				this.delayTime = lHIFTAction.delayTime;
				this.delayType = lHIFTAction.delayType;
				this.delayTimeUnit = lHIFTAction.delayTimeUnit;
				// The icon first comes from a device created for the action's appType; the two app
				// types checked below then override it with fixed icon names.
				LHDeviceBase lHDeviceBase = LHFactory.CreateDeviceByModel(lHIFTAction.appType);
				this.IconName = lHDeviceBase.GetDeviceIconFileName(0);
				if (lHIFTAction.appType == "app.ifttt.v1")
				{
					this.IconName = "ctrl_ifttt_default";
				}
				if (lHIFTAction.appType == "app.alert.v1")
				{
					this.IconName = "ctrl_alert_default";
				}
			}
			else
			{
				LHIFTScene lHIFTScene = (LHIFTScene)realData;
				this.ActionSceneId = lHIFTScene.SceneId;
				this.Name = lHIFTScene.Name;
				this.showDetail = LHAbstractLogicResources.Scene;
				this.Detail = this.showDetail;
				this.Type = ActionSceneType.ActionSceneType_Scene;
				this.SerialNum = serial;
				this.RealData = realData;
				this.IconName = lHIFTScene.IconId;
				this.beginTimeBand = lHIFTScene.beginTimeBand;
				this.endTimeBand = lHIFTScene.endTimeBand;
				this.delayTime = lHIFTScene.delayTime;
				this.delayType = lHIFTScene.delayType;
				this.delayTimeUnit = lHIFTScene.delayTimeUnit;
			}
		}
		/// <summary>
		/// Looks up the scene whose SceneId equals ActionSceneId in the cached scene list of the
		/// primary position. If the cache is null or holds no match, the row is left unchanged.
		/// </summary>
		public void FetchSceneData()
		{
			var list = LHIFTSceneCache.GetPositionSceneListCache(LHPositionCache.GetPrimaryPostionId());
			if (list == null) {
				return;
			}
			var scene = list.Find(sc => {
				return sc.SceneId == this.ActionSceneId;
			});
			if (scene != null) {
				this.RealData = scene;
				this.Name = scene.Name;
				this.ActionSceneId = this.ActionSceneId;
				this.showDetail = this.Detail = LHAbstractLogicResources.Scene;
				this.IconName = scene?.IconId;
				this.Type = ActionSceneType.ActionSceneType_Scene;
			}

		}
		/// <summary>
		/// Rows are equal when SerialNum matches and, if this row wraps an action, the other row's
		/// action equals it. Two rows that both wrap scenes with the same SerialNum are equal
		/// whichever scenes they hold. An action row never equals a scene row.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is LHIFTActionScene)
			{
				LHIFTActionScene lHIFTActionScene = (LHIFTActionScene)obj;
				if (this.SerialNum == lHIFTActionScene.SerialNum)
				{
					if (this.RealData is LHIFTAction)
					{
						if (!(this.RealData as LHIFTAction).Equals(lHIFTActionScene.RealData as LHIFTAction))
						{
							return false;
						}
					}
					else if (lHIFTActionScene.RealData is LHIFTAction)
					{
						return false;
					}
					return true;
				}
				return false;
			}
			return false;
		}
		/// <summary>
		/// Orders by SerialNum. A null argument or one of another type throws inside the try block,
		/// is logged, and is treated as equal (result 0).
		/// </summary>
		public int CompareTo(object obj)
		{
			int result = 0;
			try
			{
				LHIFTActionScene lHIFTActionScene = (LHIFTActionScene)obj;
				result = this.SerialNum.CompareTo(lHIFTActionScene.SerialNum);
			}
			catch (Exception ex)
			{
				LHLog.Log("error", ex.Message);
			}
			return result;
		}
		public override string ToString()
		{
			return string.Format("[LHIFTActionScene: ActionSceneId={0}, Name={1}, Detail={2}, Type={3}, SerialNum={4} ]", new object[]
				{
					this.ActionSceneId,
					this.Name,
					this.Detail,
					this.Type,
					this.SerialNum
				});
		}
		/// <summary>
		/// Hashes SerialNum, the field Equals always compares.
		/// </summary>
		public override int GetHashCode()
		{
			return this.SerialNum.GetHashCode();
		}
		/// <summary>
		/// After the memberwise copy, RealData is replaced by a clone of the wrapped action or
		/// scene, so the copy does not share it.
		/// </summary>
		public LHIFTActionScene Clone()
		{
			LHIFTActionScene lHIFTActionScene = new LHIFTActionScene();
			lHIFTActionScene = (LHIFTActionScene)base.MemberwiseClone();
			if (this.RealData is LHIFTAction)
			{
				lHIFTActionScene.RealData = ((LHIFTAction)this.RealData).Clone();
			}
			else if (this.RealData is LHIFTScene)
			{
				lHIFTActionScene.RealData = ((LHIFTScene)this.RealData).Clone();
			}
			return lHIFTActionScene;
		}
	}
}
