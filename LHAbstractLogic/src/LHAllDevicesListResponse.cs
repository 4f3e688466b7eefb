/*
 * Turns a device-list response into typed device objects. The "result" entry is parsed into one
 * dictionary per device, and each dictionary's "model" value selects the device class. That class
 * is built by reflection, with the dictionary as its only constructor argument. One variant also
 * mirrors the raw list into the primary home's device cache when Init turned caching on.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	class LHAllDevicesListResponse : LHBasePostResponse
	{
		public LHAllDevicesListResponse(){}

		//获取所有设备
		public static List<LHDeviceBase> AllDevicesListResponse(Dictionary<String,Object> resultObj){

			List<LHDeviceBase> deviceList = new List<LHDeviceBase> ();
			List<Dictionary<String,Object>> deviceArr = LHJsonParser.JsonObjectToObject<List<Dictionary<String,Object>>> (resultObj ["result"]);

			LHPosition position = LHPositionCache.GetPrimaryHome ();

			if (LHAbstractLogic.IsCacheEngineStart) {
				if (deviceArr.Count > 0) {
					LHDeviceCache.RawDeviceListCache (deviceArr, position);
				} else {
					// An empty result clears the home's cached list rather than storing an empty
					// one.
					LHDeviceCache.ClearDeviceListCache (position);
				}
			}

			foreach (Dictionary<String,Object> dict in deviceArr) {
				var deviceClass = LHDeviceBase.GetSpecificDeviceByModel ((string)dict ["model"]);

				// A missing "model" key throws KeyNotFoundException, and the chosen class needs a
				// public constructor that takes the dictionary.
				var lhDevice = Activator.CreateInstance (deviceClass, dict);
				deviceList.Add ((LHDeviceBase)lhDevice);
			}
			return deviceList;
		}

		public static List<LHDeviceBase> AllDevicesListResponseWithoutCache(Dictionary<String,Object> resultObj){

			List<LHDeviceBase> deviceList = new List<LHDeviceBase> ();
			List<Dictionary<String,Object>> deviceArr = LHJsonParser.JsonObjectToObject<List<Dictionary<String,Object>>> (resultObj ["result"]);

			foreach (Dictionary<String,Object> dict in deviceArr) {
				var deviceClass = LHDeviceBase.GetSpecificDeviceByModel ((string)dict ["model"]);

				var lhDevice = Activator.CreateInstance (deviceClass, dict);
				deviceList.Add ((LHDeviceBase)lhDevice);
			}
			return deviceList;
		}

	}
}
