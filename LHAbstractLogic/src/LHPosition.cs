/*
 * Describes a place (home, room or zone) with ids of its devices and scenes. Static helpers wrap
 * positions as virtual devices and flatten the cached homes and their rooms into one list.
 */
using System.Collections.Generic;

using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPosition : LHBaseData
	{
		public enum PType{
			Position_Home = 0,
			Position_Room = 1,
			Position_Zone = 2
		}

        public string Name { get; set; }
		public string PositionId { get; set; }
		public string Description { get; set; }



		public string IconName { get; set; }

		public List<string> DeviceIds { get; set; }
		public List<string> SceneIds { get; set; }
		public PType PositionType{ get; set; }

		public LHPosition()
		{
		}

		/// <summary>
		/// The list index matches the PType values 0 to 2, so PTypeString[(int)PositionType] gives
		/// "home", "room" or "zone". A new list is built on each read.
		/// </summary>
		public List<string> PTypeString{
			get{

				List<string> strs = new List<string>();
				strs.Add("home");
				strs.Add("room");
				strs.Add("zone");

				return strs;
			}
		}


        /// <summary>
        /// Each position becomes one LHVirtualPositionDevice, in the same order. A null list throws
        /// at the foreach.
        /// </summary>
        public static List<LHVirtualPositionDevice> FetchVirtualDevices(List<LHPosition> positions)
        {
            List<LHVirtualPositionDevice> devices = new List<LHVirtualPositionDevice>();
			foreach(LHPosition pos in positions)
			{
                LHVirtualPositionDevice vp = new LHVirtualPositionDevice(pos);
				devices.Add(vp);
			}

			return devices;
		}

		/// <summary>
		/// Each home is added and then its rooms. For homes H1 with rooms R1 and R2 and H2 with
		/// room R3, the result is H1, R1, R2, H2, R3. A null or empty cache gives an empty list.
		/// </summary>
		public static List<LHPosition> FetchAllPlacesFromCache()
		{
			List<LHPosition> builder = new List<LHPosition>();
			List<LHHome> homes = LHPositionCache.GetHomeListCache();

            // The homes list has already been read from the cache when this is called.
            LHPositionCache.FetchHomesForCache(null);
            if (null == homes || homes.Count == 0){
				return new List<LHPosition>();
			}

			foreach (LHHome home in homes)
			{
                builder.Add(home);
                builder.AddRange(home.Rooms);
            }
			return builder;
		}
	}
}
