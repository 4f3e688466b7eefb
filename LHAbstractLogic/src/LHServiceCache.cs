/*
 * Keeps service data in text files through LHStoreWithText so it can be read without a network
 * call. Service types go to one file shared by all users. Services, service attribute values and
 * widget services go under a path holding the current user id, and services are further split by
 * position id. Each Set method ignores a null list, and each Fetch method rebuilds objects from
 * the stored dictionaries, returning an empty list when the file is absent. FetchServiceTypesCache
 * is the exception and returns null, while SetServiceTypesCache also refreshes the in-memory list
 * in LHServiceTypesConstants.
 */
using System;
using System.Collections.Generic;
using LorlaRia.extensions;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// One cached attribute value of a service, filled from the keys "sid", "attr", "value" and
	/// "time" in FetchServicesAttrCache.
	/// </summary>
	public class LHServiceAttr
	{
		public string ServiceId;
		public string AttrName;
		public string AttrValue;
		public long AttrValueTime;
		public LHServiceAttr() {
		}
	}

	public class LHServiceCache
	{
		/// <summary>
		/// Not keyed by user, so all users on the device read and write the same service type file.
		/// </summary>
		static string ServiceTypeFileName = "/LHServiceTypes/AllServiceTypes";
		/// <summary>
		/// These paths are built from the current user id each time they are read, so a later change of
		/// user changes them.
		/// </summary>
		static string ServicesFileName { get { return "/LHBaseService/" + LHUser.instance.UserId + "/AllServices"; } }
		static string ServicesAttrName { get { return "/LHBaseService/" + LHUser.instance.UserId + "/AllServicesAtrr"; } }
		static string WidgetServicesFileName { get { return "/LHWidgetSettingService/" + LHUser.instance.UserId + "/AllServices"; } }

		public LHServiceCache ()
		{
		}
        
		#region ServiceType Cache Func

		public static List<LHServiceType> FetchServiceTypesCache()
		{
			// No file gives null rather than an empty list; LHServiceTypesConstants.CachedTypes
			// turns that null into an empty list.
			if (LHStoreWithText.IsFileExist (ServiceTypeFileName)) {
				return LHStoreWithText.LoadText<List<LHServiceType>> (ServiceTypeFileName);
			}
			return null;
		}

		public static void SetServiceTypesCache(List<LHServiceType> stypes)
        {
			if (stypes != null) {
                LHStoreWithText.SaveText<List<LHServiceType>>(ServiceTypeFileName, stypes);
				// Keeps the in-memory list in step with the file, so CachedTypes returns the new
				// types without reading the file again.
				LHServiceTypesConstants.Instance.UpdateCachedTypes(stypes);
			}
		}

		public static void ClearServiceTypeCache()
		{
			// Writes an empty string instead of deleting, so the file still exists afterwards and
			// FetchServiceTypesCache goes on to LoadText. The in-memory list in
			// LHServiceTypesConstants is not changed here.
			LHStoreWithText.SaveText<string> (ServiceTypeFileName, "");
		}

		#endregion

		#region LHBaseService cache func
		public static List<LHBaseService> FetchServicesCache(string positionId)
		{
			// The position id is appended without a separator: position "p1" gives
			// ".../AllServicesp1", and a null position id gives the plain AllServices path. Fetch
			// and Set must receive the same id to meet on one file.
			string servicesPositionFileName = ServicesFileName + positionId;

			if (LHStoreWithText.IsFileExist (servicesPositionFileName)) {
				List<Dictionary<string, object>> servicesCache = 
					LHStoreWithText.LoadText < List <Dictionary<string, object>>> (servicesPositionFileName);
				List<LHBaseService> services = new List<LHBaseService> ();
				foreach (Dictionary<string,object> result in servicesCache) {
					LHBaseService service = new LHBaseService (result);
					services.Add (service);
				}
				return services;
			} else {
				return new List<LHBaseService> ();
			}
		}

		public static void SetServicesCache(string positionId, List<Dictionary<string, object>> services)
		{
			string servicesPositionFileName = ServicesFileName + positionId;
			if (services != null) {
				LHStoreWithText.SaveText<List<Dictionary<string, object>>> (servicesPositionFileName, services);
			}
		}


        

        public static List<LHServiceAttr> FetchServicesAttrCache()
        {
			string servicesAttrPositionFileName = ServicesAttrName;
			bool result = LHStoreWithText.IsFileExist (servicesAttrPositionFileName);
			List<LHServiceAttr> services = new List<LHServiceAttr> ();
			if (result) {
				List<Dictionary<string, object>> servicesCache = 
					LHStoreWithText.LoadText < List <Dictionary<string, object>>> (servicesAttrPositionFileName);

				// A load that yields null leaves the result empty instead of failing.
				if (servicesCache != null) {
					foreach (Dictionary<string,object> ele in servicesCache) {
						LHServiceAttr att = new LHServiceAttr ();
						att.ServiceId = LHValidation.ToString (ele, "sid");
						att.AttrName = LHValidation.ToString (ele, "attr");
						att.AttrValue = LHValidation.ToString (ele, "value");
						att.AttrValueTime = LHValidation.ToLongInt (ele, "time");
						services.Add (att);
					}	
				}
			}
			return services;	
		}

		public static void SetServicesAttrCache(List<Dictionary<string, object>> services)
		{
			string servicesAttrPositionFileName = ServicesAttrName;
			if (services != null) {
				LHStoreWithText.SaveText<List<Dictionary<string, object>>> (servicesAttrPositionFileName, services);
			}
		}

		#endregion

		#region WidgetSevices 

		public static List<LHBaseService> FetchShowWidgetServicesCache()
		{
			string servicesPositionFileName = WidgetServicesFileName;

			if (LHStoreWithText.IsFileExist (servicesPositionFileName)) {
				List<Dictionary<string, object>> servicesCache = 
					LHStoreWithText.LoadText < List <Dictionary<string, object>>> (servicesPositionFileName);
				List<LHBaseService> services = new List<LHBaseService> ();
				foreach (Dictionary<string,object> result in servicesCache) {
					LHBaseService service = new LHBaseService (result);
					services.Add (service);
				}
				return services;
			} else {
				return new List<LHBaseService> ();
			}
		}

		public static void SetShowWidgetServicesCache(List<Dictionary<string, object>> services)
		{
			string servicesPositionFileName = WidgetServicesFileName;
			if (services != null) {
				LHStoreWithText.SaveText<List<Dictionary<string, object>>> (servicesPositionFileName, services);
			}
		}

		public static void DeleteShowWidgetServicesCache()
		{
			string servicesPositionFileName = WidgetServicesFileName;
			if (LHStoreWithText.IsFileExist (servicesPositionFileName)) {
				LHStoreWithText.DeleteFile (servicesPositionFileName);
			}
		}

		#endregion
    }
}
