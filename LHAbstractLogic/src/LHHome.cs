/*
 * LHHome models a home position that owns its zones, rooms, device ids and scene ids, builds them
 * from a server dictionary, and wraps the home's network calls. The raw-data constructor parses
 * the rooms and zones into LHRoom and LHZone objects, and seeds DeviceIds with the home's own id
 * before appending the didList entries. The count properties are recomputed from the lists on
 * every read, so values written through their setters are never returned by the getters. Fetch,
 * create, update and delete go through LHPositionRequestManager and, when
 * LHAbstractLogic.IsCacheEngineStart is true, update LHPositionCache after a successful result and
 * before the completion runs.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh home.
    /// </summary>
    public class LHHome : LHPosition
    {
        string homeId;
        /// <summary>
        /// 家庭唯一标示
        /// </summary>
        /// <value>The unique identifier.</value>
        public string HomeId
        {
            get => homeId;
            set
            {
                // Setting HomeId also sets the inherited PositionId, which keeps the two equal;
                // writing homeId directly would let them drift apart.
                PositionId = homeId = value;
            }
        }

        /// <summary>
        /// Gets or sets the zones.
        /// </summary>
        /// <value>The zones.</value>
        public List<LHZone> Zones { get; set; }

        /// <summary>
        /// Gets or sets the rooms.
        /// </summary>
        /// <value>The rooms.</value>
        public List<LHRoom> Rooms { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHHome"/> class.
        /// </summary>
        public LHHome()
        {
            PositionType = PType.Position_Home;
            IconName = "filtrate_home.png";

            Zones = new List<LHZone>();
            Rooms = new List<LHRoom>();
            // This constructor starts with an empty DeviceIds, whereas the raw-data constructor
            // puts the home's own id in first.
            SceneIds = new List<string>();
            DeviceIds = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHHome"/> class.
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHHome(Dictionary<string, object> rawData)
        {
            PositionType = PType.Position_Home;
            IconName = "filtrate_home.png";

            HomeId = LHValidation.ToString(rawData, "homeId");
            Name = LHValidation.ToString(rawData, "homeName");
            Description = LHValidation.ToString(rawData, "homeDesc");

            Zones = new List<LHZone>();
            Rooms = new List<LHRoom>();
            SceneIds = new List<string>();
            // DeviceIds begins with HomeId itself, so a home whose didList is ["a","b"] ends with
            // three entries and a DeviceCount of 3.
            DeviceIds = new List<string>() { HomeId };
            // The indexer is used here rather than TryGetValue, so a dictionary without a "rooms"
            // key throws KeyNotFoundException; the same applies to "zones" below.
            List<Dictionary<string, object>> Roomslist = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData["rooms"]);
            if (Roomslist != null)
            {
                foreach (var item in Roomslist)
                {
                    LHRoom room = new LHRoom(item);
                    Rooms.Add(room);
                }
            }
            List<Dictionary<string, object>> zoneList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData["zones"]);
            if (zoneList != null)
            {
                foreach (var item in zoneList)
                {
                    LHZone zone = new LHZone(item);
                    Zones.Add(zone);
                }
            }
            // TryGetValue leaves didlist null when the key is absent, so a missing didList is
            // skipped instead of throwing.
            rawData.TryGetValue("didList", out object didlist);
            if (didlist != null)
            {
                var ids = LHJsonParser.JsonObjectToObject<List<string>>(didlist);
                DeviceIds.AddRange(ids);
            }
            DeviceCount = DeviceIds.Count;
            rawData.TryGetValue("sceneIdList", out object sceneList);
            if (sceneList != null)
            {
                var ids = LHJsonParser.JsonObjectToObject<List<string>>(sceneList);
                SceneIds.AddRange(ids);
            }
            SceneCount = SceneIds.Count;
        }

        /// <summary>
        /// To the json.
        /// </summary>
        /// <returns>The json.</returns>
        public Dictionary<string, object> JsonObjectForUpload()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Gets or sets the room count.
        /// </summary>
        /// <value>The room count.</value>
        int roomCount;
        public int RoomCount
        {
            get
            {
                // The count is read from Rooms on each call, and the stored roomCount is not
                // consulted.
                return Rooms.Count;
            }
            set
            {
                roomCount = value;
            }
        }

        /// <summary>
        /// 场景数量
        /// </summary>
        /// <value>The scene count.</value>
        int sceneCount;
        public int SceneCount
        {
            get
            {
                // The scene count follows SceneIds directly, so the assignment in the constructor
                // has no effect on what is read back.
                return SceneIds.Count;
            }
            set
            {
                sceneCount = value;
            }
        }

        int allSceneCount;
        public int AllSceneCount
        {
            get
            {
                // The home's own scene ids are counted first and each room's SceneCount is added;
                // two home scenes plus rooms holding 1 and 3 scenes give 6.
                allSceneCount = DeviceIds == null ? 0 : SceneIds.Count;
                if (Rooms != null)
                {
                    foreach (var room in Rooms)
                    {
                        allSceneCount += room.SceneCount;
                    }
                }
                return allSceneCount;
            }
            set
            {
                allSceneCount = value;
            }
        }
        /// <summary>
        /// Gets or sets the device count.
        /// </summary>
        /// <value>The device count.</value>
        int deviceCount;
        public int DeviceCount
        {
            get
            {
                // A null DeviceIds reads as zero rather than throwing.
                if (DeviceIds == null)
                {
                    return 0;
                }
                return DeviceIds.Count;
            }
            set
            {
                deviceCount = value;
            }
        }

        int allDeviceCount;
        public int AllDeviceCount
        {
            get
            {
                // The home's DeviceIds count is added to each room's DeviceCount, and each list
                // includes its owner's id; two dids on the home and one room with one did give 3 +
                // 2 = 5.
                allDeviceCount = DeviceIds == null ? 0 : DeviceIds.Count;
                if (Rooms != null)
                {
                    foreach (var room in Rooms)
                    {
                        allDeviceCount += room.DeviceCount;
                    }
                }
                return allDeviceCount;
            }
            set
            {
                allDeviceCount = value;
            }
        }
        /// <summary>
        /// Tos the string.
        /// </summary>
        /// <returns>The string.</returns>
        public override String ToString()
        {
            // The format string only has placeholders for HomeId and Name, so the remaining
            // arguments are ignored.
            return String.Format("[LHHome: HomeId={0}, Name={1}]", HomeId, Name, Description, Zones, Rooms, DeviceIds);
        }

        /// <summary>
        /// Switchs the home.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void SwitchHome(Action<Exception> completion)
        {
            // The checkin request names this home as the current position, tagged with the push
            // client id and the logged-in user id.
            var req = new Dictionary<string, object>()
            {
                {"positionId", HomeId},
                {"positionType", "home"},
                {"clientId", LHPushInfo.Instance.ClientId},
                {"userId", LHUser.instance.UserId},
            };

            LHCommonRequest request = new LHCommonRequest("/position/checkin", req);

            LHNetworkManager.SendRequestUI(request, (Dictionary<string, object> arg1, Exception arg2) =>
            {
                if (arg2 != null)
                {
                    // A failure is logged, but the completion still receives the error; on success
                    // it receives null.
                    LHLog.Log(LHLog.Error, "通知AIOT当前的home失败 LHHome SwitchHome " + arg2.Message);
                }
                completion(arg2);
            });
        }

        #region DB

        /// <summary>
        /// Fetchs the homes for user interface.
        /// </summary>
        /// <returns>The homes for user interface.</returns>
        /// <param name="completion">Completion.</param>
        public static void FetchHomesForUI(Action<List<LHHome>, Exception> completion = null, string homeId = "")
        {
            // With an empty homeId the whole fetched list replaces the home-list cache; otherwise
            // only homes[0] is stored, as a single home's data.
            LHPositionRequestManager.FetchHomeListUI((List<LHHome> homes, Exception error) =>
            {
                if (error == null)
                {
                    if (homes != null && homes.Count > 0)
                    {
                        if (LHAbstractLogic.IsCacheEngineStart)
                        {
                            if (string.IsNullOrEmpty(homeId))
                            {
                                LHPositionCache.SetHomeListCache(homes);
                            } else {
                                LHPositionCache.SetHomeData(homes[0]);
                            }
                        }
                        completion?.Invoke(homes, null);
                    }
                    else
                    {
                        // An empty or null list without an error reaches the completion as (null,
                        // null), so callers must check the list as well as the error.
                        completion?.Invoke(null, error);
                    }
                }
                else
                {
                    completion?.Invoke(null, error);
                }

            }, homeId);
        }

        /// <summary>
        /// Creates the home.
        /// </summary>
        /// <returns>The home.</returns>
        /// <param name="completion">Completion.</param>
        public void CreateHome(Action<Exception> completion)
        {
            // No parent id is passed, unlike room creation, which supplies a homeId.
            LHPositionRequestManager.CreatePostion("home", Name, (string result, Exception error) =>
            {
                if (error != null)
                {
                    completion(error);
                    return;
                }
                // On success the id becomes whatever the request returns and is appended to
                // DeviceIds, and the home is cached, before the completion runs.
                HomeId = result;
                if (DeviceIds == null)
                {
                    DeviceIds = new List<string> { HomeId };
                }
                else
                {
                    DeviceIds.Add(HomeId);
                }
                if (LHAbstractLogic.IsCacheEngineStart)
                {
                    LHPositionCache.SetHomeData(this);
                }
                // The error is always null at this point, because failures returned earlier.
                completion(error);
            });
        }

        /// <summary>
        /// Creates the full home.
        /// </summary>
        /// <returns>The full home.</returns>
        /// <param name="completion">Completion.</param>
        public void CreateFullHome(Action<bool> completion)
        {

        }

        /// <summary>
        /// Updates the home.
        /// </summary>
        /// <returns>The home.</returns>
        /// <param name="completion">Completion.</param>
        public void UpdateHome(string name, Action<Exception> completion)
        {
            LHPositionRequestManager.UpdatePosition(HomeId, "home", name, (error) =>
            {
                if (error == null)
                {
                    // The local Name changes only after the server accepts the update.
                    Name = name;
                }
                if (LHAbstractLogic.IsCacheEngineStart && error == null)
                {
                    // After a successful update the cached entry for this home is removed with
                    // DelHome rather than rewritten with the new name.
                    LHPositionCache.DelHome(this);
                }
                completion?.Invoke(error);
            });
        }

        /// <summary>
        /// Deletes the home.
        /// </summary>
        /// <returns>The home.</returns>
        /// <param name="completion">Completion.</param>
        public void DeleteHome(Action<Exception> completion)
        {
            LHPositionRequestManager.DeletePosition(HomeId, "home", (error) =>
            {
                // The cache entry is dropped only when the delete succeeded and the cache engine
                // is running; the completion runs in every case.
                if (LHAbstractLogic.IsCacheEngineStart && error == null)
                {
                    LHPositionCache.DelHome(this);
                }
                completion?.Invoke(error);
            });
        }

        #endregion

        #region ignore

        public LHHome Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone shares the same Zones, Rooms,
            // SceneIds and DeviceIds lists, and adding to one home's list shows up in the other.
            return (LHHome)MemberwiseClone();
        }

        #endregion
    }
}
