/*
 * Sends the service and service type queries and routes their results into the caches.
 * FetchServicesByPositionUI builds an LHServicesRequest, and LHServicesResponse parses the reply
 * and, when allowed, caches it per position. Both service type fetches parse the reply, save a
 * non-empty list or clear the cache for an empty one, then call the handler.
 * FetchServiceTypesCache only goes to the network when the cached list is missing or empty.
 * FetchServicesMixUI returns the raw dictionaries without caching.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHServiceRequestManager
	{
		#region Network
		static string serviceTypeAPI = "/service/servicetype/query/all";
		/// <summary>
		/// One static dictionary, built once, is handed to both service type requests.
		/// </summary>
		static Dictionary <string, object> serviceTypePara =
			new Dictionary<string, object > {{"isUserInteractive", 1}};

		static string serviceMixAPI = "/service/service/query/list/servicemix";

		public static void FetchServicesByPositionUI (Action<List<LHBaseService>, Exception> completionHandler,
			string positionId = null,
			string positionType = null,
			List<string> appIds = null,
			List<string> sTypes = null,
			int isPrimaryService = 0,
			bool cache = true)
		{
            LHServicesRequest req = new LHServicesRequest(positionId, positionType, appIds, sTypes, isPrimaryService);
			LHNetworkManager.SendRequestUI (req, 
				(Dictionary<string, object> result, Exception error) =>
				{
					if (error == null) {
						// positionId also serves as the cache file key, and cache lets a caller
						// skip the write for this reply.
						List<LHBaseService> services = LHServicesResponse.ServicesResponse(positionId, result, cache);
						// The handler gets either a list and null or null and the error, never
						// both values.
						completionHandler (services, null);
					} else
						completionHandler (null, error);
				});
			
		}




		public static void FetchServiceTypesCache (Action action)
		{
			var cachedTypes = LHServiceCache.FetchServiceTypesCache();
			// A null cache makes cachedTypes?.Count null, and null > 0 is false, so both a missing
			// and an empty cache lead to the network fetch.
			if (cachedTypes?.Count > 0) {
				action?.Invoke ();
			} else {
				FetchServiceTypesBackground((List<LHServiceType> s, Exception e) => {
					// The list and error are ignored, so the action runs after the fetch whatever
					// its outcome.
					action?.Invoke ();
				});
			}
		}

		public static void FetchServiceTypesBackground(Action<List<LHServiceType>, Exception> completionHandler = null) {
			LHCommonRequest req = new LHCommonRequest (serviceTypeAPI, serviceTypePara);
			LHNetworkManager.SendRequest(
				req,
				(Dictionary<string, object> result, Exception error) =>
				{
					if (error == null) {
						// A null parse falls back to an empty list, which then clears the cache.
						List<Dictionary<string, object>> rawSTCs = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>  (result ["result"]) ?? new List<Dictionary<string, object>> ();
						List<LHServiceType> stcs = new List<LHServiceType> ();
						foreach (Dictionary<string,object> d in rawSTCs) {
							stcs.Add (new LHServiceType (d));
						}

						// A non-empty reply overwrites the file and the in-memory list, while an
						// empty reply blanks the file.
						if (rawSTCs.Count > 0) {
							LHServiceCache.SetServiceTypesCache (stcs);
						} else 
						{
							LHServiceCache.ClearServiceTypeCache ();
						}
						completionHandler?.Invoke (stcs, null);
					} else
						completionHandler?.Invoke (null, error);
				});
		}

		/// <summary>
		/// Same parsing and cache rules as FetchServiceTypesBackground; only the send goes through
		/// SendRequestUI.
		/// </summary>
		public static void FetchServiceTypesUI(Action<List<LHServiceType>, Exception> completionHandler = null) {
			LHCommonRequest req = new LHCommonRequest (serviceTypeAPI, serviceTypePara);
			LHNetworkManager.SendRequestUI(
				req,
				(Dictionary<string, object> result, Exception error) =>
				{
					if (error == null) {
						List<Dictionary<string, object>> rawSTCs = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>> (result ["result"]) ?? new List<Dictionary<string, object>> ();
						List<LHServiceType> stcs = new List<LHServiceType> ();
						foreach (Dictionary<string,object> d in rawSTCs) {
							stcs.Add (new LHServiceType (d));
						}

						if (rawSTCs.Count > 0) {
							LHServiceCache.SetServiceTypesCache (stcs);
						} else 
						{
							LHServiceCache.ClearServiceTypeCache ();
						}

						completionHandler?.Invoke (stcs, null);
					} else
						completionHandler?.Invoke (null, error);
				});
		}

		public static void FetchServicesMixUI(Action<List<Dictionary<string, object>>, Exception> completion =null) {
			// The user id is read at call time, so the request follows the current user.
			Dictionary <string, object> para = new Dictionary<string, object> { {"userId", LHUser.instance.UserId}};
			LHCommonRequest req = new LHCommonRequest (serviceMixAPI, para);
			LHNetworkManager.SendRequestUI (req,
			                                (Dictionary<string, object> result,Exception error) => {
												if (error == null) {
													List<Dictionary<string, object>> services = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>  (result ["result"]);
													completion?.Invoke(services, null);
												} else {
													completion?.Invoke(null, error);
												}
											});
		}
		#endregion
	}

	public class LHServicesRequest : LHBasePostRequest {
		static string PositionApiString = "/service/service/query/list";

        public LHServicesRequest()
        {

        }

        public LHServicesRequest(string positionId=null, string positionType=null, List<string> appIds=null, List<string> sTypes=null, int isPrimaryService=0) {
			Api = PositionApiString;
			// These three keys are always sent. Each optional value is added whenever it is not
			// null, so an empty list is still sent, unlike in LHIFTSimpleLinkageListRequest.
			Parmas = new Dictionary<string, object>{
				{"userId", LHUser.instance.UserId},
				{"isUserInteractive", 1},
				{"isPrimaryService", isPrimaryService},
			};
			
			if (positionId != null) {
				Parmas.Add ("positionId", positionId);
			}
			if (positionType != null) {
				Parmas.Add ("positionType", positionType);
			}
			if (appIds != null) {
				Parmas.Add ("appIds", appIds);				
			}
			if (sTypes != null) {
				Parmas.Add ("sTypes", sTypes);
			}

			BuildBaseRequest ();
		}
	}

	public class LHServicesResponse : LHBasePostResponse {

        public LHServicesResponse()
        {

        }

        public static List<LHBaseService> ServicesResponse(string posId, Dictionary<string, object> resultObj, bool cache)
        {
            List<LHBaseService> services = new List<LHBaseService>();

            List<Dictionary<string, object>> rawServices = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>> (resultObj ["result"]);
            // The raw list is written before parsing, and only when the cache engine is running
            // and the caller allows it. A null list reaches SetServicesCache, which skips it.
            if (LHAbstractLogic.IsCacheEngineStart && cache) {
                LHServiceCache.SetServicesCache(posId, rawServices);
            }

            // A null result gives an empty list rather than null.
            if (rawServices != null && rawServices != null) {
                foreach (Dictionary<string, object> result in rawServices) {
                    LHBaseService service = new LHBaseService(result);
                    services.Add(service);
                }
            }
            return services;
        }
    }
}
