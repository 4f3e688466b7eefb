/*
 * Defines filter and gateway enums whose alias names share values, plus the chart model for a
 * mixed service made of ordered sub-services. A chart is built from raw data, with its blocks
 * sorted by their order field. CreateServices chains a create call and an add-blocks call.
 * FetchMixServices wraps the mixed-service fetch. The two log fetchers send one payload entry per
 * sub-service and regroup the server's rows by service id before calling back.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// Aliases share the value of the member they name. Parsing accepts any of those names, but
    /// ToString on a shared value may return any one of them.
    /// </summary>
    public enum LHCommonFilterType
    {
        All = 0,
        Auto,
        Scene,
        Device,
        Other,
        // the names the add-service pages use for the same filters
        CommonAll = All, all = All, FilterDefault = All, Virtual = Scene, Mode = Device, SpecifyType = Device, guardTargetApp = Device,
        category = Auto, FilterSwitch = Auto, type = Other, FilterAlarm = Other
    }

    public enum LHFilterDeviceType
    {
        All = 0,
        Virtual,
        Gateway,
        Sensor,
        Ctrl,
        LHFilterSmartBluetooth
    }

    /// <summary>
    /// Unknown and Production follow on as 5 and 6. DongleGateway has no alias.
    /// </summary>
    public enum LHGatewayType
    {
        DefaultGateway = 0,
        AcGateway,
        CameraGateway,
        DongleGateway,
        PlugGateway,
        Unknown,
        Production,
        // the names the fast link pages and the Android Wi-Fi service use for the same kinds
        General = DefaultGateway, LHGateway = DefaultGateway, LGHUB = DefaultGateway, LHGatewayType_Gateway = DefaultGateway,
        AC = AcGateway, LHACGateway = AcGateway, LGHUB_ACPARTNER = AcGateway, LHGatewayType_AcPartner = AcGateway,
        Camera = CameraGateway, LHCameraGateway = CameraGateway, LGHUB_CAMERA = CameraGateway, LHGatewayType_Camera = CameraGateway,
        Plug = PlugGateway, LHPlugGateway = PlugGateway, LGHUB_86_PLUG = PlugGateway
    }

    public class LHServicesChart : LHBaseData
    {
        public string ServiceId { get; set; }
        public string IconId { get; set; }
        public string ServiceName { get; set; }
        public LHServiceType.SType sType { get; set; }
        public List<LHBaseService> SubServices { get; set; }

        public LHServicesChart()
        {
            // A new chart is a mixed service with an empty sub-service list.
            sType = LHServiceType.SType.S_SERVICE_MIX;
            SubServices = new List<LHBaseService>();
        }

        public LHServicesChart(Dictionary<string, object> rawData)
        {
            ServiceId = LHValidation.ToString(rawData, "sid");
            ServiceName = LHValidation.ToString(rawData, "name");
            IconId = LHValidation.ToString(rawData, "iconId");

            SubServices = new List<LHBaseService>();

            var subItems = LHValidation.ToList<Dictionary<string, object>>(rawData, "blocks");

            foreach (var sub in subItems)
            {
                LHBaseService subService = new LHBaseService(sub);

                // The block's order value overwrites iid, and iid then serves as the sort key.
                subService.iid = LHValidation.ToInt(sub, "order");

                SubServices.Add(subService);
            }

            // Sub-services are sorted ascending by order. For example, orders 3, 1, 2 end up as 1,
            // 2, 3.
            SubServices.Sort((x, y) => { return x.iid < y.iid ? -1 : 1; });

            sType = LHServiceType.SType.S_SERVICE_MIX;
        }

        static string ServiceAttrLogAPI = "/service/attribute/history/query";
        static string ServiceWeekMonthAttrLogAPI = "/service/attribute/statistic/query";

        static string CreateServiceAPI = "/service/service/create";
        static string CreateServiceAddBlockAPI = "/service/block/layout/add";
        /// <summary>
        /// Two requests run in sequence. The first creates the mixed service, and only if it
        /// succeeds is the second sent to add the given ids as its blocks.
        /// </summary>
        public static void CreateServices(List<string> serviceIds, string definedName, Action<Exception> completion = null)
        {

            // The type travels as the string S_SERVICE_MIX, not as the enum value.
            var createMixServicePar = new Dictionary<string, Object>
            {
                { "name", definedName},
                { "userId", LHUser.instance.UserId},
                { "sType", "S_SERVICE_MIX"}
            };


            var reqCreateMixServiceId = new LHCommonRequest(CreateServiceAPI, createMixServicePar);

            Action<Dictionary<string, object>, Exception> rspCreateMixServiceId = ((respObj, err) =>
            {
                if (err == null)
                {
                    // The new service's sid from the result becomes panelId for the add-blocks
                    // call.
                    var sid = LHValidation.ToString(LHValidation.toDic(respObj, "result"), "sid");

                    var addBlockPar = new Dictionary<string, Object>
                    {
                        { "userId", LHUser.instance.UserId},
                        { "panelId", sid},
                    };

                    var serviceIdArr = new List<string>();

                    foreach (var serviceId in serviceIds)
                    {
                        serviceIdArr.Add(serviceId);
                    }

                    addBlockPar.Add("blockIds", serviceIdArr);

                    var reqAddBlock = new LHCommonRequest(CreateServiceAddBlockAPI, addBlockPar);

                    Action<Dictionary<string, object>, Exception> rspAddBlock = ((obj, error) =>
                    {
                        // completion receives the add-blocks error, which is null when that
                        // request succeeds.
                        if (completion != null) completion(error);
                    });

                    LHNetworkManager.SendRequestUI(reqAddBlock, rspAddBlock);
                }
                else
                {
                    // If creation fails, no blocks are added and completion gets the creation
                    // error.
                    if (completion != null) completion(err);
                }
            });

            LHNetworkManager.SendRequestUI(reqCreateMixServiceId, rspCreateMixServiceId);

        }

        public static void FetchMixServices(Action<List<LHServicesChart>> completion = null)
        {
			LHServiceRequestManager.FetchServicesMixUI(new Action<List<Dictionary<string, object>>, Exception>((rspObjs, err) =>
			{
				if (err == null)
				{
					var services = new List<LHServicesChart>();
					foreach (var g in rspObjs)
					{
						var service = new LHServicesChart(g);
						services.Add(service);
					}

                    if(completion!=null) completion(services);

				}
				else {
                    // On error the error itself is dropped, so a caller sees the same empty list
                    // as when there are no services.
                    if (completion != null) completion(new List<LHServicesChart>());
				}
			}));
        }


        /// <summary>
        /// The request error is not checked. Whatever result is present is parsed, and completion
        /// is always called, with an empty dictionary when nothing parsed.
        /// </summary>
        public void BatchFetchAttrsLog(string startDate, string endDate, Action<Dictionary<string, List<LHServiceLog>>> completion = null)
        {
            var parames = BuildBatchServicesLogPayload(startDate, endDate,SubServices);



            var req = new LHCommonRequest(ServiceAttrLogAPI, parames);
            Action<Dictionary<string, object>, Exception> rsp = ((resultObj, error) =>
            {
                var ret = new Dictionary<string, List<LHServiceLog>>();
                if (resultObj != null && resultObj.ContainsKey("result"))
                {
                    var posList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
                    if (posList != null)
                    {



                        // Every sub-service gets a key, with an empty list if it has no rows. Rows
                        // whose sid matches no sub-service are dropped. Two sub-services with the
                        // same ServiceId make Add throw.
                        foreach (var service in SubServices)
                        {
							List<LHServiceLog> logs = new List<LHServiceLog>();
                            foreach (var pos in posList)
                            {
                                var sid = LHValidation.ToString(pos, "sid");
                                if (sid == service.ServiceId)
                                {
                                    LHServiceLog log = new LHServiceLog(pos);
									logs.Add(log);   
                                }
                            }
							ret.Add(service.ServiceId, logs);
                        }
                    }
                }
                if (completion != null) completion(ret);

            });

            LHNetworkManager.SendRequestUI(req, rsp);
        }
        
        /// <summary>
        /// Batchs the fetch week month attrs log.
        /// </summary>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <param name="type">1按周，2按月</param>
        public void BatchFetchWeekMonthAttrsLog(string startDate, string endDate,  Action<Dictionary<string, List<LHServiceSimpleLog>>, Exception> completionHandle = null,int type = 0)
        {
            var parames = BuildBatchServicesLogPayload(startDate, endDate, SubServices, type);

            var req = new LHCommonRequest(ServiceWeekMonthAttrLogAPI, parames);
            Action<Dictionary<string, object>, Exception> rsp = ((resultObj, error) =>
            {
                var ret = new Dictionary<string, List<LHServiceSimpleLog>>();
				if (resultObj != null && resultObj.ContainsKey("result"))
				{
					var posList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
					if (posList != null)
					{



						// Each row becomes a batch of simple logs. A missing attr or sid falls
						// back to an empty string.
						foreach (var pos in posList)
						{
							var logList = new List<LHServiceSimpleLog>();
							string attr = "";
							string sid = "";
							if (pos.ContainsKey("attr")) {
								attr = pos["attr"].ToString();
							}
							if (pos.ContainsKey("sid")) {
								sid = pos["sid"].ToString();
							}

							if (pos.ContainsKey("data"))
							{
								var simpleLogList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(pos["data"]);
								if (simpleLogList != null)
								{
									foreach (var log in simpleLogList)
									{
										LHServiceSimpleLog simpleLog = new LHServiceSimpleLog(log, attr);
                                        simpleLog.Attr = attr;
										logList.Add(simpleLog);
									}
								}
							}

							// Only rows that carry an attr are kept. Rows with the same sid are
							// concatenated; for example, two s1 rows with three points each give
							// ret["s1"] six entries.
							if (pos.ContainsKey("attr"))
							{
								if (ret.ContainsKey(sid))
								{
									ret[sid].AddRange(logList);
								}
								else
								{
									ret.Add(sid, logList);
								}


							}
						}
					}
				}
				// The request error is passed along with whatever was parsed, which may be an
				// empty dictionary.
				if(completionHandle != null) completionHandle(ret, error);

            });

            LHNetworkManager.SendRequestUI(req, rsp);
        }


		/// <summary>
		/// Builds the shared log payload: user id, date range, allCount 1, and a data list with one
		/// entry per service. Each entry carries the service's sid and attribute names, plus an
		/// optional dataRange.
		/// </summary>
		private Dictionary<string, object> BuildBatchServicesLogPayload(string startDate, string endDate,List<LHBaseService> services, int type = 0)
		{
			var parames = new Dictionary<string, object>
			{
				{"userId", LHUser.instance.UserId},
				{"startDate", startDate},
				{"endDate", endDate},
                {"allCount", 1}			
			};
            var dataList = new List<Dictionary<string, object>>();
            foreach (var service in services)
            {
                var sdic = new Dictionary<string, object>();
                sdic.Add("sid", service.ServiceId);
                var attrsList = new List<string>();
                // A service without a type or attributes still gets an entry, with an empty attrs
                // list.
                if (service.ServiceType?.Attrs != null)
                {
                    foreach (var p in service.ServiceType?.Attrs)
                    {
                        attrsList.Add(p.Attr);
                    }
                }
                sdic.Add("attrs", attrsList);

                if (type == 1) {
                    sdic.Add("dataRange", "week");
                }
                else if (type == 2) {
                    sdic.Add("dataRange", "month");
                }

                dataList.Add(sdic);
            }

            parames.Add("data",dataList);

            return parames;
		}
    }
}
