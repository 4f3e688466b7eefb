/*
 * Persists per-user home page lists of device and scene ids through LHStoreWithText, one stored
 * list per key. Keys are "/UserData/" + current UserId + "/UserDataHomePageKey_" + position id +
 * suffix, so lists stay separate per user and position; with UserId "u1", position "p2" and type
 * "light" the key is "/UserData/u1/UserDataHomePageKey_p2light".
 */
using System.Collections.Generic;
using LorlaRia;
namespace AlnoRio
{
	public class LHUserDataCache
	{
		public LHUserDataCache()
		{
		}

		public static void SetHomePageDevices(string positionid, List<string> ids, string type){
			LHStoreWithText.SaveText<List<string>>(userDataHomePageKeyHeader + LHAbstractLogic.LHUser.instance.UserId + userDataHomePageKey + positionid + type, ids);
		}

		public static List<string> GetHomePageDeivces(string positionid, string type)
        {
            return LHStoreWithText.LoadText<List<string>>(userDataHomePageKeyHeader + LHAbstractLogic.LHUser.instance.UserId + userDataHomePageKey + positionid + type);
		}

		public static void SetHomePageScenes(string positionid, List<string> ids)
		{
            // Scenes use the fixed suffix "scene", so a device type of "scene" reads and writes
            // this same list.
            LHStoreWithText.SaveText<List<string>>(userDataHomePageKeyHeader + LHAbstractLogic.LHUser.instance.UserId + userDataHomePageKey + positionid + "scene", ids);
		}

		public static List<string> GetHomePageScenes(string positionid)
		{
            
            return LHStoreWithText.LoadText<List<string>>(userDataHomePageKeyHeader + LHAbstractLogic.LHUser.instance.UserId + userDataHomePageKey + positionid + "scene");
		}

		private static string userDataHomePageKeyHeader = "/UserData/";
		private static string userDataHomePageKey = "/UserDataHomePageKey_";
	}
}
