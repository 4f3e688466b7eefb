using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh zone.
    /// </summary>
    public class LHZone : LHPosition
    {
        string zoneId;
        /// 区域唯一标志
        public string ZoneId
        {
            get => zoneId;
            set
            {
                PositionId = zoneId = value;
            }
        }

        /// <summary>
        /// Gets or sets the rooms.
        /// </summary>
        /// <value>The rooms.</value>
        public List<LHRoom> Rooms { get; set; }

        /// <summary>
        /// Gets the device identifiers.
        /// </summary>
        /// <value>The device identifiers.</value>
        public List<string> DeviceIds
        {
            // Built fresh on each read from the rooms, so changes to the returned list are lost;
            // throws if Rooms is null.
            get
            {
                List<string> res = new List<string>();
                foreach (var room in Rooms)
                {
                    // Each room list starts with its room id, so the result mixes room ids with
                    // device ids.
                    res.AddRange(room.DeviceIds);
                }
                return res;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHZone"/> class.
        /// </summary>
        public LHZone() { Rooms = new List<LHRoom>(); }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHZone"/> class.
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHZone(Dictionary<string, object> rawData)
        {
            this.ZoneId = LHValidation.ToString(rawData, "zoneId");
            this.Name = LHValidation.ToString(rawData, "zoneName");
            this.Description = LHValidation.ToString(rawData, "zoneDesc");
            this.Rooms = new List<LHRoom>();
            // Indexes "rooms" directly, so raw data without that key throws. Unlike homes and
            // rooms, zone type and icon are not set here.
            List<Dictionary<string, object>> roomList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rawData["rooms"]);
            if (roomList != null)
            {
                foreach (var item in roomList)
                {
                    LHRoom room = new LHRoom(item);
                    Rooms.Add(room);
                }
            }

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
        /// Creates the zone.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void CreateZone(Action<Exception> completion)
        {
            LHPositionRequestManager.CreatePostion("zone", Name, (string result, Exception error) =>
            {
                // The id is taken from the result even when the request fails, before the error is
                // passed on.
                ZoneId = result;
                completion(error);
            });
        }

        /// <summary>
        /// Deletes the zone.
        /// </summary>
        /// <param name="completion">Completion.</param>
        public void DeleteZone(Action<bool> completion)
        {

        }

        /// <summary>
        /// Updates the zone.
        /// </summary>
        /// <returns>The zone.</returns>
        /// <param name="completion">Completion.</param>
        public void UpdateZone(Action<bool> completion)
        {

        }
    }
}
