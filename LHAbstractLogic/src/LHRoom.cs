using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh room.
    /// </summary>
    public class LHRoom : LHPosition
    {
        string roomId;
        /// 房间唯一标志
        public string RoomId
        {
            get => roomId;
            set
            {
                // Setting the room id also sets the shared position id.
                PositionId = roomId = value;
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
                return SceneIds.Count;
            }
            set
            {
                sceneCount = value;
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
                if (DeviceIds != null)
                {
                    return DeviceIds.Count;
                }
                return 0;
            }
            set
            {
                deviceCount = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHRoom"/> class.
        /// </summary>
        public LHRoom()
        {
            PositionType = PType.Position_Room;
            IconName = "filtrate_room.png";
            DeviceIds = new List<string>();
            SceneIds = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHRoom"/> class.
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHRoom(Dictionary<string, object> rawData)
        {
            PositionType = PType.Position_Room;
            IconName = "filtrate_room.png";

            Description = LHValidation.ToString(rawData, "roomDesc");
            RoomId = LHValidation.ToString(rawData, "roomId");
            Name = LHValidation.ToString(rawData, "roomName");



            // Like a home, the room's own id is the first entry of its device id list.
            DeviceIds = new List<string>() { RoomId };

            rawData.TryGetValue("didList", out object didlist);
            if (didlist != null)
            {
                var ids = LHJsonParser.JsonObjectToObject<List<string>>(didlist);
                DeviceIds.AddRange(ids);
            }
            DeviceCount = DeviceIds.Count;

            SceneIds = new List<string>();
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

        #region Database handlers

        public static void FetchRoomsForUI(LHHome home, Action<List<LHRoom>, Exception> completion = null)
        {
            // The completion runs on success and on failure; a failed request passes its error on,
            // and an answer without the home an error of its own.
            LHPositionRequestManager.FetchRoomListUI(home.HomeId, (LHHome resultHome, Exception error) =>
            {
                if (error == null)
                {
                    if (resultHome != null && !string.IsNullOrEmpty(resultHome.HomeId))
                    {
                        // Reassigns only the local parameter; the caller's home object is not
                        // replaced.
                        home = resultHome;
                        if (LHAbstractLogic.IsCacheEngineStart)
                        {
                            LHPositionCache.SetHomeData(home);
                        }
                        completion?.Invoke(home.Rooms, null);
                    }
                    else
                    {
                        completion?.Invoke(null, new Exception("no data"));
                    }

                }
                else
                {
                    completion?.Invoke(null, error);
                }
            });

        }

        /// <summary>
        /// Switchs the room.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void SwitchRoom(Action<Exception> completion)
        {
            var req = new Dictionary<string, object>()
            {
                {"positionId", RoomId},
                {"positionType", "room"},
                {"clientId", LHPushInfo.Instance.ClientId},
                {"userId", LHUser.instance.UserId},
            };

            var request = new LHCommonRequest("/position/checkin", req);

            LHNetworkManager.SendRequestUI(request, (Dictionary<string, object> arg1, Exception arg2) =>
            {
                if (arg2 != null)
                {
                    LHLog.Log("通知AIOT当前的room失败{0}", arg2.Message);
                }

                completion(arg2);
            });
        }
        /// <summary>
        /// Creates the room.
        /// </summary>
        /// <param name="homeId">Home identifier.</param>
        /// <param name="completion">Completion.</param>
        public void CreateRoom(string homeId, Action<Exception> completion)
        {
            LHPositionRequestManager.CreatePostion("room", Name, (string result, Exception error) =>
            {
                if (error != null)
                {
                    completion(error);
                    return;
                }
                // On success the returned id is appended to DeviceIds; the room is not cached here.
                RoomId = result;
                if (DeviceIds == null)
                {
                    DeviceIds = new List<string> { RoomId };
                }
                else
                {
                    DeviceIds.Add(RoomId);
                }
                completion(error);
            }, homeId);
        }

        /// <summary>
        /// Deletes the room.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void DeleteRoom(Action<Exception> completion)
        {
            // The completion is passed through directly; no cache entry is touched.
            LHPositionRequestManager.DeletePosition(RoomId, "room", completion);
        }

        /// <summary>
        /// Updates the room.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void UpdateRoom(Action<Exception> completion)
        {
            LHPositionRequestManager.UpdatePosition(RoomId, "room", Name, (Exception error) =>
            {
                completion(error);
            });
        }
        #endregion
    }
}
