using System;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 记录新扫描添加具体逻辑
	/// </summary>
	public class LHNewDeviceInfo
	{
        /// <summary>
        /// Stored value is a comma-terminated list of dids, e.g. "d1,d2,".
        /// </summary>
        private static readonly string NewAddDeviceDidKey = "Galdato_NewAddDevice_Key";
        private static readonly int DeviceCount = 15;

		/// <summary>
		/// Adds the new device by did.
		/// </summary>
		/// <param name="did">Did.</param>
		public static void addNewDeviceByDid(string did)
		{
			string allNewDevice = LHPreferencesHelper.GetStringValue(NewAddDeviceDidKey, "");
			// Substring test: a did contained in a longer stored did is treated as already
			// present.
			if (!allNewDevice.Contains(did))
			{
				allNewDevice = allNewDevice + did + ",";
			}

			// The trailing comma yields an empty last element, so 15 dids split into 16 parts.
			string[] dids = allNewDevice.Split(',');
			if (dids.Length>DeviceCount)
			{
				allNewDevice = "";
				// Keeps the last DeviceCount - 1 parts, i.e. the newest 14 dids plus the empty
				// tail; with 16 parts it starts at index 2, dropping the two oldest.
				for (int i = dids.Length - DeviceCount + 1; i < dids.Length; i++)
				{
					allNewDevice = allNewDevice + dids[i] + ",";
				}
			}
			LHPreferencesHelper.SetStringValue(NewAddDeviceDidKey, allNewDevice);
		}

		/// <summary>
		/// Removes the new device by did.
		/// </summary>
		/// <returns><c>true</c>, if new device by did was removed, <c>false</c> otherwise.</returns>
		/// <param name="did">Did.</param>
		public static bool removeNewDeviceByDid(string did)
		{
			var allNewDevice = getNewAddDeviceDid();
			var dids = allNewDevice.Split(',');
			var isNewDevice = false;
			allNewDevice = "";
			foreach (var storedDid in dids)
			{
				// Exact comparison here, unlike the substring test in isNewAddDevice.
				if (!did.Equals(storedDid))
				{
					// The empty tail element is re-added too, so each removal appends an extra
					// trailing comma.
					allNewDevice= allNewDevice + storedDid + ",";
				}
				else
				{
					isNewDevice = true;
				}
			}

			LHPreferencesHelper.SetStringValue(NewAddDeviceDidKey, allNewDevice);
			return isNewDevice;
		}

		/// <summary>
		/// Gets the new add device did.
		/// </summary>
		/// <returns>The new add device did.</returns>
		public static string getNewAddDeviceDid()
		{
            return LHPreferencesHelper.GetStringValue(NewAddDeviceDidKey, "");
		}

		/// <summary>
		/// Ises the new add device.
		/// </summary>
		/// <returns><c>true</c>, if new add device was ised, <c>false</c> otherwise.</returns>
		/// <param name="did">Did.</param>
		public static bool isNewAddDevice(string did)
		{
			bool isNewAdd = false;

			var allNewDevice = getNewAddDeviceDid();
			// Substring match, so a did that is part of a stored did also reports true.
			if (allNewDevice.Contains(did))
			{
				isNewAdd = true;
			}

			return isNewAdd;
		}

        /// <summary>
        /// Cachs the new device.
        /// </summary>
        /// <param name="device">Device.</param>
        public static void cacheNewDevice(LHDeviceBase device)
        {
            var position = LHPositionCache.GetPrimaryHome();
            // The device goes into the primary home's cache before the home list is updated with
            // its did.
            LHDeviceCache.AddDeviceToCache(device.JsonObject(), position);

            updateHomeListCacheWithDevice(device.did);
        }

        /// <summary>
        /// Updates the home list cache with device.
        /// </summary>
        /// <param name="deviceDid">Device did.</param>
        public static void updateHomeListCacheWithDevice(string deviceDid)
        {
            var homeList = LHPositionCache.GetHomeListCache();
            var positionId = LHPositionCache.GetPrimaryPostionId();
            if (homeList == null || positionId == null)
            {
                return;
            }

            // Position ids containing "home" are homes; others are searched as rooms below.
            if (positionId.Contains("home"))
            {
                var home = homeList.Find(obj => obj.HomeId.Equals(positionId));
                if (home == null)
                {
                    return;
                }

                if (!home.DeviceIds.Contains(deviceDid))
                {
                    home.DeviceIds.Add(deviceDid);
                }

                LHPositionCache.SetHomeListCache(homeList);
            }

            // Runs even after a home match, so an id that also names a room adds the did there as
            // well; only the first matching room is updated.
            foreach (var item in homeList)
            {
                var room = item.Rooms.Find(obj => obj.RoomId.Equals(positionId));
                if (room != null)
                {
                    if (!room.DeviceIds.Contains(deviceDid))
                    {
                        room.DeviceIds.Add(deviceDid);
                    }

                    LHPositionCache.SetHomeListCache(homeList);
                    break;
                }
            }
        }
	}
}
