/*
 * Turns a device-list response into concrete device objects. The model string of each entry picks
 * an LHDeviceBase subtype, and that type is created by reflection from the entry's dictionary. The
 * cached variant also updates LHDeviceCache for the given position when the cache engine is
 * running, and it traps errors. The uncached variant does neither.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 设备列表响应
    /// </summary> 	
	public class LHDevicesListResponse : LHBasePostResponse
    {
        /// <summary>
        /// Returns null when "result" parses to null. Any exception is logged, and the method
        /// returns the devices built before the failure, which can be an empty list.
        /// </summary>
        public static List<LHDeviceBase> DevicesListResponse(Dictionary<string, Object> resultObj,LHPosition position)
        {
            List<LHDeviceBase> devices = new List<LHDeviceBase>();
            try{
                var result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
                if (result == null)
				{
					return null;
				}

				// 更新设备的缓存列表
				if (LHAbstractLogic.IsCacheEngineStart) {
					// A non-empty result replaces the raw cache for this position, and an empty
					// result clears that position's cache.
					if (result.Count > 0) {
						LHDeviceCache.RawDeviceListCache (result, position);
					} else {
						LHDeviceCache.ClearDeviceListCache (position);
					}
				}

				foreach (var item in result)
				{
					// The chosen type must have a public constructor that takes one dictionary,
					// because Activator passes the item as its single argument.
					var type = LHDeviceBase.GetSpecificDeviceByModel((string)item["model"]);
					var args = new object[] { item };
					var device = (LHDeviceBase)Activator.CreateInstance(type, args);

					devices.Add(device);
				}
			}catch(Exception e){
                LHLog.Log(LHLog.Error,string.Format("LHDevicesListResponse:DevicesListResponse {0}",e.ToString()));
            }
            return devices;
        }


		/// <summary>
		/// Has no try/catch, so a missing "result" or "model" key, or a null parse, throws to the
		/// caller.
		/// </summary>
		public static List<LHDeviceBase> DevicesListResponseWithoutCache(Dictionary<string, Object> resultObj)
		{
			List<LHDeviceBase> devices = new List<LHDeviceBase>();

			var result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);

			foreach (var item in result)
			{
				var type = LHDeviceBase.GetSpecificDeviceByModel((string)item["model"]);
				var args = new object[] { item };
				var device = (LHDeviceBase)Activator.CreateInstance(type, args);

				devices.Add(device);
			}
			return devices;
		}
	}
}
