using System;
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
	public class LHDeviceCache
	{
		/// <summary>
		/// These per-position paths use the "/LHDevice/" root, which differs from the "/LH_Device/"
		/// root built by getDeviceCacheKey, so the two caches never share files.
		/// </summary>
		public static void SetPositionDeviceListCache(string positionId, List<LHDeviceBase> devices)
		{
			var userCachePath = "/LHDevice/" + LHUser.instance.UserId + "/" + positionId +"/LHDeviceList";
			LHStoreWithText.SaveText<List<LHDeviceBase>>(userCachePath, devices);
		}

		public static List<LHDeviceBase> GetPositionDeviceListCache(string positionId)
		{
			var filePath = "/LHDevice/" + LHUser.instance.UserId + "/" + positionId + "/LHDeviceList";
			if (!LHStoreWithText.IsFileExist(filePath)) {
				return new List<LHDeviceBase>();
			}

			var list = LHStoreWithText.LoadText<List<LHDeviceBase>>(filePath);
			// Missing files, unreadable content and empty lists all come back as a new empty list,
			// never null.
			if (list == null || list?.Count == 0) {
				return new List<LHDeviceBase>();
			}
			return list;
		}

		/// <summary>
		/// cache the device list by this request
		/// </summary>
		/// <param name="position"></param>
		/// <param name="completion"></param>
		public static void FetchDeviceListForCache(LHPosition position, Action<List<LHDeviceBase>, Exception> completion = null)
		{
			// request によるreload
			LHDevicesListManager.FetchDeviceListBackgroundByPositionHome(position, (result, error) => {
				completion?.Invoke(result, error);
			});
		}

		/// <summary>
		/// cache the device list by the input raw data
		/// </summary>
		/// <param name="deviceRawList"></param>
		/// <param name="positon"></param>
		public static void RawDeviceListCache(List<Dictionary<string, object>> deviceRawList, LHPosition positon)
		{
			var filePath = getDeviceCacheKey (positon);
			if (filePath == null) return;
			LHStoreWithText.SaveText<List<Dictionary<string, object>>> (filePath, deviceRawList);
		}

		/// <summary>
		/// clear the device list cache of the position
		/// </summary>
		/// <param name="positon"></param>
		public static void ClearDeviceListCache(LHPosition positon)
		{
			var filePath = getDeviceCacheKey (positon);
			if (filePath == null) return;
			// Clearing writes an empty string instead of deleting, so IsFileExist stays true and
			// later loads must cope with empty content.
			LHStoreWithText.SaveText (filePath, "");
		}

		/// <summary>
		/// fetch device list from cache by current position. if the is nothing in cache, return the partial match.
		///  if there is nothing in partial match, then return current home device list  if device list is not exist , 
		///  the app will get device list from sever by the current home .
		/// </summary>
		/// <returns>The device list cache.</returns>
		/// <param name="position">Position.</param>
		public static List<LHDeviceBase> FetchDeviceListCache(LHPosition position, LHPosition primaryHome = null, Action<LHHome> resetPositionAction = null)
		{
			var devices = new List<LHDeviceBase>();
			var dismatch = true;
			//get home for device cache key by current position
			try{
			var homeList = LHPositionCache.GetHomeListCache();
				if (position != null && position.PositionType == LHPosition.PType.Position_Home) {
					primaryHome = position;
					if (position != null) {
						foreach (var home in homeList)
						{
							if (home.HomeId == position?.PositionId) {
								((LHHome)position).Rooms = home.Rooms;
								//find home and there is result, so break, dismatch is false 
								dismatch = false;
								break;
							} 
						}
						//if home cache is not exist for current, assign the first home. if there is no first home , get home list request
						if (dismatch && homeList?.Count > 0) {
							resetPositionAction?.Invoke(homeList[0]);
							// The primary home is reread after the reset callback, on the
							// assumption that the callback updates the stored primary home.
							primaryHome = LHPositionCache.GetPrimaryHome();
							position = homeList[0];
						}
					}
				} else {
					bool matchHome = false;
					foreach(var home in homeList){
						if (home.HomeId == position.PositionId)
						{
							primaryHome = home;
							if (position != null) {
								((LHHome)position).Rooms = home.Rooms;
							}
							dismatch = false;
							break;
						} 
						// Remembers the passed primary home while scanning, so that when no room
						// matches the view falls back to that home rather than the first one.
						if (home.HomeId == primaryHome?.PositionId) {
							//if not find home, use default home
							primaryHome = home;
							matchHome = true;
						}
						foreach(var room in home.Rooms){
							if (room.RoomId == position?.PositionId) {
								primaryHome = home;
								if (position != null) {
									position.DeviceIds = room.DeviceIds;
									position.SceneIds = room.SceneIds;
									position.Name = room.Name;
								}
								dismatch = false;
								break;
							}
						}
					}
					if (dismatch && homeList?.Count > 0) {
						if(!matchHome){
							// reset primaryhome to first home
							resetPositionAction?.Invoke(homeList[0]);
							primaryHome = LHPositionCache.GetPrimaryHome();
							position = homeList[0];
						}else{
							//support device perfence for current or primary home
							resetPositionAction?.Invoke (primaryHome as LHHome);
							position = primaryHome;
						}
					}
				}
			}catch(Exception ex) {
				LHLog.Log (LHLog.Error, string.Format ("LHDeviceCache FetchDeviceListCache: {0}", ex.ToString()));
			}


			// Without a resolved home the stored primary home picks which device file is read.
			if (primaryHome == null)
			{
				primaryHome = LHPositionCache.GetPrimaryHome ();
			}
			//get device cache with file path key
			var filePath = getDeviceCacheKey (primaryHome);
			// Null means there is no logged-in user id, and the caller gets null rather than an
			// empty list.
			if (filePath == null) return null;
			var isExist = LHStoreWithText.IsFileExist(filePath);
			try{
				if (isExist){
					var result = LHStoreWithText.LoadText<List<Dictionary<string, object>>>(filePath);
					if (result != null)
					{
						foreach (var item in result) {
							object did;
							item.TryGetValue ("did", out did);
							// Entries without "model" are skipped, because the model string picks
							// the concrete device class built from the raw dictionary.
							if (item.ContainsKey("model")) {
                              if (position.PositionType == LHPosition.PType.Position_Home || position.DeviceIds.Contains((string)did)) {
									var deviceType = LHDeviceBase.GetSpecificDeviceByModel((string)item["model"]);
									var device = Activator.CreateInstance(deviceType, new object[] { item });
									if (device != null) {
										devices.Add((LHDeviceBase)device);
									}
								}
							}
						}
					}
				}
				// An empty result starts a server fetch that only refills the cache. This call
				// still returns the empty list, so the devices show up on a later call.
				if (devices.Count == 0) {
					//if there is no device list, request from server
					LHDevicesListManager.FetchDeviceListWithUIThreadByHome (primaryHome, (result, ex) => {
						try{
							RawDeviceListCache(LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(result["result"]), primaryHome);
						} catch(Exception evex) {
							LHLog.Log (LHLog.Error, string.Format ("LHDeviceCache FetchDeviceListCache-FetchDeviceListWithUIThreadByHome: {0}", evex.ToString()));
						}
					});
				}
			}catch(Exception ex) {
				LHLog.Log (LHLog.Error, string.Format ("LHDeviceCache FetchDeviceListCache: {0}", ex.ToString()));
			}
			return devices;
		}

		/// <summary>
		/// cache the devive to local
		/// </summary>
		/// <param name="rawDevice"></param>
		/// <param name="positon"></param>
		public static void AddDeviceToCache(Dictionary<string, object> rawDevice, LHPosition positon)
		{
			var deviceRawData = new List<Dictionary<string, object>>();
			var filePath = getDeviceCacheKey (positon);
			if (filePath == null) return;
			if (!LHStoreWithText.IsFileExist (filePath)) {
				deviceRawData.Add (rawDevice);
				LHStoreWithText.SaveText<List<Dictionary<string, object>>> (filePath, deviceRawData);
				return;
			}
			deviceRawData = LHStoreWithText.LoadText<List<Dictionary<string, object>>> (filePath);
			deviceRawData = deviceRawData ?? new List<Dictionary<string, object>> ();
			//priortiy get the same id 
			var cachedDevice = deviceRawData.Find (obj => LHValidation.ToString(obj, "did") == LHValidation.ToString(rawDevice, "did"));
			if (cachedDevice != null) {
				var index = deviceRawData.IndexOf (cachedDevice);
				//remove historial device
				deviceRawData.Remove (cachedDevice);
				//insert deive at the index
				deviceRawData.Insert (index, rawDevice);
			} else {
				deviceRawData.Add (rawDevice);
			}
			LHStoreWithText.SaveText<List<Dictionary<string, object>>> (filePath, deviceRawData);
		}

		/// <summary>
		/// delete the device from local cache
		/// </summary>
		/// <param name="rawDevice"></param>
		/// <param name="positon"></param>
		public static void DeleteDeviceToCache(Dictionary<string, object> rawDevice, LHPosition positon)
		{
			var deviceRawData = new List<Dictionary<string, object>>();
			var filePath = getDeviceCacheKey (positon);
			if (filePath == null) return;
			if (!LHStoreWithText.IsFileExist (filePath)) {
				return;
			}
			deviceRawData = LHStoreWithText.LoadText<List<Dictionary<string, object>>> (filePath);
			deviceRawData = deviceRawData ?? new List<Dictionary<string, object>> ();
			//priortiy get the same id 
			var cachedDevice = deviceRawData.Find (obj => LHValidation.ToString(obj, "did") == LHValidation.ToString(rawDevice, "did"));
			if (cachedDevice != null && deviceRawData.Contains(cachedDevice)) {
				//remove historial device
				deviceRawData.Remove (cachedDevice);
			} 
			LHStoreWithText.SaveText<List<Dictionary<string, object>>> (filePath, deviceRawData);
		}

		public static string getDeviceCacheKey(LHPosition position)
		{
			if (string.IsNullOrEmpty(LHUser.instance.UserId))
			{
				return null;
			}
			// Returns null when no user is logged in. A null position gives the path for an empty
			// position id.
			return "/LH_Device/" + LHUser.instance.UserId + "/LH_Home" + position?.PositionId + "/LH_DeviceList";
		}
	}
}
