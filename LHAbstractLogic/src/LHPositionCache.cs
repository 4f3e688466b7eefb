/*
 * Keeps the signed-in user's home list and the chosen primary home or room on the device, keyed by
 * user id. Home lists are stored through LHStoreWithText and primary ids through
 * LHPreferencesHelper. Readers resolve the stored ids against the cached list and fall back to the
 * first home when the id is stale. Methods that touch storage rebuild their key from
 * LHUser.instance.UserId first, because the static initial values capture the user id at type
 * initialization. Setting a primary home clears the stored room, so a room choice must come after
 * its home.
 */
using System.Collections.Generic;
using System;

using LorlaRia;

namespace LHAbstractLogic
{
    public class LHPositionCache
	{
		public LHPositionCache()
		{
		}

		private static string UserHomePrimaryKey = LHUser.instance.UserId + "HomePrimaryKey";
		private static string UserHasHomeKey = LHUser.instance.UserId + "HasHomeKey";
		private static string HomeListKey = "Home/" + LHUser.instance.UserId + "/HomeListKey";
		private static string UserRoomPrimaryKey = LHUser.instance.UserId + "RoomPrimaryKey";

		public static string PositonHomeType = "home";
		public static string PositonRoomType = "room";
		public static string PositonRoom_HomeType = "room_home";

		/// <summary>
		/// Success with homes stores and returns them. Success with null or no homes stores and
		/// returns an empty list. An error leaves the cache alone and reports null.
		/// </summary>
		public static void FetchHomesForCache(Action<List<LHHome>> completion = null)
		{
			LHPositionRequestManager.FetchHomeListBackground((List<LHHome> homes, Exception error) =>
			{
				if (error == null)
				{
					if (homes != null && homes.Count > 0)
					{
						LHPositionCache.SetHomeListCache(homes);
						if (completion != null)
						{
							completion(homes);
						}
					}
					else
					{
						LHPositionCache.SetHomeListCache(new List<LHHome>());
						if (completion != null)
						{
							completion(new List<LHHome>());
						}
					}
				}
				else
				{
					if (completion != null)
					{
						completion(null);
					}
				}
			});
		}

		/// <summary>
		/// The type selects the path. "home" switches the home and clears the room, "room" switches
		/// the room, and "room_home" only records the home id without switching or clearing
		/// anything. Any other type does nothing and never calls completion.
		/// </summary>
		public static void SetPrimaryPostion(string positionId, string type, Action<Exception> completion = null)
		{
			if (type.Equals(PositonHomeType))
			{
				LHPositionCache.SetPrimaryHome(positionId, (Exception error) =>
				{
					if (completion != null)
					{
						completion(error);
					}
				});
			}
			else if (type.Equals(PositonRoomType))
			{
				LHPositionCache.SetPrimaryRoom(positionId, (Exception error) =>
				{
					if (completion != null)
					{
						completion(error);
					}
				});
			}
			else if (type.Equals(PositonRoom_HomeType))
			{
				UserHomePrimaryKey = LHUser.instance.UserId + "HomePrimaryKey";
                LHPreferencesHelper.SetStringValue(UserHomePrimaryKey, positionId);
				if (completion != null)
				{
					completion(null);
				}
			}
		}

        /// <summary>
        /// Returns the room when a primary room resolves, otherwise the home, which may be null.
        /// The completion gets both and is handed to LHThread2UIHandler.HandleAction rather than
        /// called directly.
        /// </summary>
        public static LHPosition GetPrimaryPostion(Action<LHHome, LHRoom> completion = null)
		{
			var room = LHPositionCache.GetPrimaryRoom();
			if (room != null)
			{
				var home = LHPositionCache.GetPrimaryHome();
				LHThread2UIHandler.HandleAction(() =>
				{
					if (completion != null)
					{
						completion(home, room);
					}
				});
				return room;
			}
			else
			{
				var home = LHPositionCache.GetPrimaryHome();
				LHThread2UIHandler.HandleAction(() =>
				{
					if (completion != null)
					{
						completion(home, null);
					}
				});
				return home;
			}
		}

		public static string GetPrimaryPostionId()
		{
			var room = LHPositionCache.GetPrimaryRoom();
			if (room != null)
			{
				return room.RoomId;
			}
			else
			{
				var home = LHPositionCache.GetPrimaryHome();
				if (home == null)
				{
					return null;
				}
				return home.HomeId;
			}
		}

		/// <summary>
		/// Reports home whenever no room resolves, even if no home exists either.
		/// </summary>
		public static string GetPrimaryPositionType()
		{
			var room = LHPositionCache.GetPrimaryRoom();
			if (room != null)
			{
				return PositonRoomType;
			}
			else
			{
				return PositonHomeType;
			}
		}

		/*************************************
		 * 
		 * 
		 * 
		 * 家
		 * 
		 * 
		 * ***********************************/

		private static void SetPrimaryHome(string homeId, Action<Exception> completion = null)
		{
			// An empty id returns early, so completion is never called.
			if (string.IsNullOrEmpty(homeId))
			{
				return;
			}
			var home = new LHHome();
			home.HomeId = homeId;
			LHPositionCache.UserHomePrimaryKey = LHUser.instance.UserId + "HomePrimaryKey";
            LHPreferencesHelper.SetStringValue(LHPositionCache.UserHomePrimaryKey, homeId);
			LHPositionCache.UserRoomPrimaryKey = LHUser.instance.UserId + "RoomPrimaryKey";
			LHPreferencesHelper.Remove(LHPositionCache.UserRoomPrimaryKey);
			// Preferences are written before SwitchHome runs, so the local choice stands even if
			// the switch reports an error.
			home.SwitchHome((Exception error) =>
			{
				if (completion != null)
				{
					completion(error);
				}
			});
		}

		public static LHHome GetPrimaryHome()
		{
			LHPositionCache.UserHomePrimaryKey = LHUser.instance.UserId + "HomePrimaryKey";
            var primaryHomeId = LHPreferencesHelper.GetStringValue(LHPositionCache.UserHomePrimaryKey, "");
			var homes = LHPositionCache.GetHomeListCache() ?? new List<LHHome>();
            if (homes.Count > 0)
            {
                var primaryHome = homes.Find((LHHome h) => { 
                    return h.HomeId == primaryHomeId;
                });
				if (primaryHome == null)
				{
					primaryHome = homes[0];
					LHPositionCache.SetPrimaryHome(primaryHome.HomeId);
				}
				return primaryHome;
			}
			return null;
		}

		/*************************************
		 * 
		 * 
		 * 
		 * 房间
		 * 
		 * 
		 * 
		 * ***********************************/

		private static void SetPrimaryRoom(string roomId, Action<Exception> completion = null)
		{
			if (string.IsNullOrEmpty(roomId))
			{
				return;
			}
			var room = new LHRoom();
			room.RoomId = roomId;
			LHPositionCache.UserRoomPrimaryKey = LHUser.instance.UserId + "RoomPrimaryKey";
            LHPreferencesHelper.SetStringValue(LHPositionCache.UserRoomPrimaryKey, roomId);
			room.SwitchRoom((Exception error) =>
			{
				if (completion != null)
				{
					completion(error);
				}
			});
		}

		public static LHRoom GetPrimaryRoom()
		{
			LHPositionCache.UserRoomPrimaryKey = LHUser.instance.UserId + "RoomPrimaryKey";
            var primaryRoomId = LHPreferencesHelper.GetStringValue(LHPositionCache.UserRoomPrimaryKey, "");
			if (string.IsNullOrEmpty(primaryRoomId))
			{
				return null;
			}
			var homes = LHPositionCache.GetHomeListCache() ?? new List<LHHome>();
			if (homes.Count > 0)
			{
				foreach (var home in homes)
				{
					if (home.Rooms != null)
					{
						// Searches the rooms of every home, not only the primary home's, and takes
						// the first match.
						var primaryRoom = home.Rooms.Find((LHRoom obj) =>
						{
							return obj.RoomId.Equals(primaryRoomId);
						});
						if (primaryRoom != null)
						{
							// Each successful lookup rewrites the room id and calls SwitchRoom
							// again, so reading the primary room has side effects.
							LHPositionCache.SetPrimaryRoom(primaryRoom.RoomId);
							return primaryRoom;
						}
					}
				}
			}
			// An id with no matching room returns null but stays stored.
			return null;
		}

		/*************************************
		 * 
		 * 
		 * 
		 * 家庭
		 * 
		 * 
		 * 
		 * ***********************************/
		public static List<LHHome> GetHomeListCache()
		{
			// The key is rebuilt first so a user change is picked up. With no user id, nothing is
			// read and an empty list is returned.
			HomeListKey = "Home/" + LHUser.instance.UserId + "/HomeListKey";
			if (string.IsNullOrEmpty(LHUser.instance.UserId))
			{
				return new List<LHHome>();
			}
			var homes = new List<LHHome>();
			var cachedHomes = LHStoreWithText.LoadText<List<LHHome>>(HomeListKey);
			if (cachedHomes != null)
			{
				homes = cachedHomes;
			}
			// An empty cache starts a background fetch that stores its result later. This call
			// still returns the empty list, so callers see the homes only on a later read.
			if (homes.Count < 1)
			{
				LHPositionRequestManager.FetchHomeListBackground((List<LHHome> result, Exception ex) =>
				{
					if (ex == null)
					{
						LHPositionCache.SetHomeListCache(result);
					}
				});
			}
			return homes;
		}

        public static void SetHomeListCache(List<LHHome> homes)
		{
			// Without a user id the write is skipped, so homes are not stored before sign-in.
			HomeListKey = "Home/" + LHUser.instance.UserId + "/HomeListKey";
			if (string.IsNullOrEmpty(LHUser.instance.UserId))
			{
				return;
			}
			LHStoreWithText.SaveText<List<LHHome>>(HomeListKey, homes);
		}

        public static void SetHomeData(LHHome home)
		{
			var homes = LHPositionCache.GetHomeListCache() ?? new List<LHHome>();
            // Matches on HomeId. A found home is replaced in place to keep list order, so index 2
            // stays at index 2; otherwise the home is appended.
            int index = homes.FindIndex((LHHome h) => {
                return (h.HomeId == home?.HomeId);
            });
            if (index != -1)
            {
                homes.RemoveAt(index);
                homes.Insert(index, home);
            }
            else
            {
                homes.Add(home);
            }
			LHPositionCache.SetHomeListCache(homes);
		}

        public static void DelHome(LHHome home)
		{
			var homes = LHPositionCache.GetHomeListCache();
			int index = homes.FindIndex((LHHome h) => {
				return (h.HomeId == home?.HomeId);
			});
			// Nothing is saved when no home has that id.
			if (index != -1)
			{
				homes.RemoveAt(index);
				LHPositionCache.SetHomeListCache(homes);
			}
		}
	}
}
