/*
 * Keeps a per-user list of scene ids marked as newly added in a text store, and mirrors each new
 * id into the cached home list. addNewSceneBySceneId adds an id only once and also adds it to the
 * scene ids of the current home or room in LHPositionCache. removeNewSceneBySceneId drops the id
 * from the list only. getNewAddSceneIds and isNewAddScene read the stored list fresh on every call
 * and return an empty list when nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;

namespace LHIFTCOM
{
	public class LHSceneAdapter
	{
		private static readonly string NewAddSceneHeader = "LH_NewAddScene";
		private static readonly string NewAddSceneIDKey = "Galdato_NewAddScene_Key";
		public LHSceneAdapter()
		{

		}

		public static void addNewSceneBySceneId(string sceneId)
		{
			List<string> newAddSceneIds = new List<string>();

			string key = getNewAddSceneIdsCacheKey();

            // The cached home or room is updated whenever a new scene id is recorded, including the
            // first scene ever saved for a user.
            if (LHStoreWithText.IsFileExist(key))
			{
				newAddSceneIds = getNewAddSceneIds();

				if (!newAddSceneIds.Contains(sceneId))
				{
					newAddSceneIds.Add(sceneId);
                    updateHomeListSceneCacha(sceneId);
				}
			}
            else 
            {
                newAddSceneIds.Add(sceneId);
                updateHomeListSceneCacha(sceneId);
            }


            // Saved even when the id was already present, which rewrites the same list.
            LHStoreWithText.SaveText(key, newAddSceneIds);
		}

        private static void updateHomeListSceneCacha(string sceneId)
		{
			List<LHHome> homeList = LHPositionCache.GetHomeListCache();
            string positionId = LHPositionCache.GetPrimaryPostionId();

            if (homeList == null || positionId == null)
			{
				return;
			}
            // A position id containing "home" is looked up among the homes. The room search below
            // still runs afterwards, and only the first room whose id matches is updated.
            if (positionId.Contains("home"))
            {
				LHHome currentHome = homeList.Find(obj => obj.HomeId.Equals(positionId));
				if (currentHome == null)
				{
					return;
				}
				// There is no duplicate check here; repeats are kept out only by the new-id check
				// in addNewSceneBySceneId.
				currentHome.SceneIds.Add(sceneId);

				LHPositionCache.SetHomeListCache(homeList);

            }

            foreach (LHHome home in homeList)
            {
                LHRoom currentRoom = home.Rooms.Find(obj => obj.RoomId.Equals(positionId));
                if (currentRoom != null)
                {
                    currentRoom.SceneIds.Add(sceneId);   
                    LHPositionCache.SetHomeListCache(homeList);
                    break;                        
                }
            }


		}

		/// <summary>
		/// The list is saved even when the id was absent, and with no stored list this saves an
		/// empty one. The home cache is not changed.
		/// </summary>
		public static void removeNewSceneBySceneId(string sceneId)
		{
			List<string> newAddSceneIds = getNewAddSceneIds();
			string key = getNewAddSceneIdsCacheKey();

			if (newAddSceneIds.Contains(sceneId))
			{
				newAddSceneIds.Remove(sceneId);
			}

			LHStoreWithText.SaveText(key, newAddSceneIds);
		}

		public static List<string> getNewAddSceneIds()
		{
			List<string> ids = LHStoreWithText.LoadText<List<string>>(getNewAddSceneIdsCacheKey());
            if (ids == null)
            {
				return new List<string>(); 
            }
            return ids; 
		}

		public static bool isNewAddScene(string sceneId)
		{
			bool isSceneStatus = false;

            List<string> ids = getNewAddSceneIds();

            if (ids.Contains(sceneId))
			{
				isSceneStatus = true;
			}
			return isSceneStatus;
		}

		public static string getNewAddSceneIdsCacheKey()
		{
			// The key is the constant, the user id, then the constant again, so each user has a
			// separate list.
			return NewAddSceneIDKey + LHUser.instance.UserId +
				NewAddSceneIDKey;
		}
	}
}
