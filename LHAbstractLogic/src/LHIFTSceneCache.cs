/*
 * Keeps per-user scene lists on disk through LHStoreWithText: one list per position and one
 * recommended-scene list. Reads give an empty list instead of null when the file is missing or
 * empty, so Add and Del can read, change and write back the whole list. The background fetch turns
 * server dictionaries into LHIFTScene objects and stores them before calling back.
 */
using System;
using LorlaRia;
using System.Collections.Generic;
namespace LHAbstractLogic
{
    public class LHIFTSceneCache
    {
		/// <summary>
		/// Static initializers run once, so these paths keep the user id current when the class is
		/// first used; the recommended-scene methods rebuild their path on each call.
		/// </summary>
		static string sceneListCacheFileName = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTSceneList";

		static string recomSceneListCacheFileName = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTRecomSceneList";

		static string allScenesCachePath = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTSceneList";

		static string GetPositionCachePath(string positionId)
		{
			return "/LHIFTScene/" + LHUser.instance.UserId + "/" + positionId + "/LHIFTSceneList";
		}

		public static void SetPositionSceneListCache(string positionId, List<LHIFTScene> scenes)
		{
			LHStoreWithText.SaveText<List<LHIFTScene>>(GetPositionCachePath(positionId), scenes);
		}

		public static List<LHIFTScene> GetPositionSceneListCache(string positionId)
		{
			var filePath = GetPositionCachePath(positionId);
			if (!LHStoreWithText.IsFileExist(filePath))
			{
				return new List<LHIFTScene>();
			}

			var list = LHStoreWithText.LoadText<List<LHIFTScene>>(filePath);
			if (list == null || list?.Count == 0)
			{
				return new List<LHIFTScene>();
			}
			return list;
		}

		/// <summary>
		/// Completion runs only when the request returns a list and no error; on failure nothing is
		/// cached and the callback is not invoked.
		/// </summary>
		public static void FetchSceneListBackgroundByPosition(string positionType, string positionId, Action<List<LHIFTScene>> completion = null) {
			LHIFTSceneRequestManager.FetchSceneListBackgroundByPosition (positionType, positionId, (arg1, arg2) =>  {
				if (arg2 == null && arg1 != null) {
					var subScenes = new List<LHIFTScene>();
					foreach (Dictionary<string, object> subSceneDict in arg1) {
						var subScene = new LHIFTScene (subSceneDict);
						subScenes.Add(subScene);
					}
					SetPositionSceneListCache (positionId, subScenes);


					if (completion != null)
						completion(subScenes);
				}
			});
		}

		/// <summary>
		/// Appends without checking for a scene with the same id, then rewrites the whole file.
		/// </summary>
		public static void AddPositionSceneListCache(string positionId, LHIFTScene scene)
		{
			var list = GetPositionSceneListCache(positionId);
			list.Add(scene);
			SetPositionSceneListCache(positionId, list);
		}

		public static List<LHIFTScene> GetRecomSceneListCache()
		{
			// Rebuilt from the current user id before reading; a missing or unreadable file gives
			// an empty list.
			recomSceneListCacheFileName = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTRecomSceneList";
			return LHStoreWithText.LoadText<List<LHIFTScene>>(recomSceneListCacheFileName) ?? new List<LHIFTScene>();
		}

		public static void SetRecomSceneListCache(List<LHIFTScene> scenes)
		{
			recomSceneListCacheFileName = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTRecomSceneList";
			LHStoreWithText.SaveText<List<LHIFTScene>>(recomSceneListCacheFileName, scenes);
		}

		public static void SetRecomSceneListCache(List<LHIFTRecomScene> scenes)
		{
			recomSceneListCacheFileName = "/LHIFTScene/" + LHUser.instance.UserId + "/LHIFTRecomSceneList";
			LHStoreWithText.SaveText<List<LHIFTRecomScene>>(recomSceneListCacheFileName, scenes);
		}

		/// <summary>
		/// Blank position ids are ignored; only the first scene with a matching SceneId is removed,
		/// and the file is rewritten only when one was found.
		/// </summary>
		public static void DelPositionScene(LHIFTScene scene, string positionId)
		{
			if (string.IsNullOrWhiteSpace (positionId)) {
				return;
			}
			var allscene = GetPositionSceneListCache(positionId);
			int index = allscene.FindIndex (h => h.SceneId == scene.SceneId);
			if(index != -1)
			{
				allscene.RemoveAt(index);
				SetPositionSceneListCache(positionId, allscene);
			}
		}
    }
}
