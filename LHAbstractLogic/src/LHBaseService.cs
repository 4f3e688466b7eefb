/*
 * Represents one service as loaded from a raw server dictionary, and keeps its attribute values in
 * step with the server. Each service owns a cloned LHServiceType whose attribute objects hold the
 * current values. The constructor seeds those values from the attribute cache, and reads through
 * SendQuery overwrite them. Writes go through ServiceControl, which waits after the server replies
 * and re-reads the service before reporting. Subscriptions register push handlers on clones, so
 * pushed values reach the SubscribeCallBack copied at subscription time rather than the original
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHBaseService : LHBaseData, IComparable
	{
		/// <summary>
		/// Endpoint paths passed to LHCommonRequest; each request method sends to one of them, and
		/// reads from ServiceStatus and BatchServicesFetchStatus both go through SendQuery to the
		/// read path.
		/// </summary>
		static string ServiceUpdateInfo = "/service/service/update";
		static string ServiceWriteAPI = "/service/attribute/write";
		static string ServiceReadAPI = "/service/attribute/read";
		static string ServiceSubscribeAPI = "/service/attribute/subscribe";
		static string ServiceUnSubscribeAPI = "/service/attribute/unsubscribe";
		static string ServiceAttrLogAPI = "/service/attribute/history/query";
		static string ServiceAttrWeekMonthLogAPI = "/service/attribute/statistic/query";

		public string ServiceId;
		public int iid;
		public string Name;
		string iconid;
		/// <summary>
		/// When no icon id is set, the getter falls back to the type's DefaultIcon and stores it,
		/// so a later change of ServiceType does not change an icon already read. The constructor
		/// assigns IconId before ServiceType is known, so the fallback happens lazily on first
		/// read.
		/// </summary>
		public string IconId { get {if (string.IsNullOrEmpty(iconid)) iconid = ServiceType?.DefaultIcon; return iconid; } set { iconid = value; } }
		public bool IsOnline;
		public string AppId;
		public string AppType;
		public string AppName;
		public LHServiceType ServiceType;
		public int SerialNum;
		public string ShowTitle;
		public string ShowIconName;
		public LHServiceInfoLevel ShowLevel;
		public string Unit;

		/// <summary>
		/// Invoked by the push handlers that BatchServicesSubscribe registers. Those handlers run
		/// on clones, so the delegate must be set before subscribing for it to be copied over.
		/// </summary>
		public Action<LHBaseService> SubscribeCallBack;

		public LHBaseService()
		{
		}

		/// <summary>
		/// ServiceType stays null when no cached type has a matching sType name. Otherwise it is a
		/// clone, so values written into its attributes below do not touch the shared cached type.
		/// </summary>
		public LHBaseService(Dictionary<string, object> rawObj)
		{
			ServiceId = rawObj.ToString("sid");
			Name = rawObj.ToString("name");
			IconId = rawObj.ToString("iconId");
			IsOnline = rawObj.ToBool("isOnline");

			iid = rawObj.ToInt("iid");
			AppId = rawObj.ToString("appId");
			AppType = rawObj.ToString("appType");
			AppName = rawObj.ToString("appName");
			string stypeStr = rawObj.ToString("sType");
			var allTypes = LHServiceTypesConstants.Instance.CachedTypes;
			ServiceType = allTypes.Find(obj => obj.ServiceTypeName == stypeStr)?.Clone();

            if (ServiceType?.Attrs != null)
            {
                // Values are matched on both service id and attribute name; an attribute with no
                // cache entry keeps whatever the cloned type held.
                var serviceAttr = LHServiceCache.FetchServicesAttrCache();
                foreach (var attr in ServiceType.Attrs)
                {
                    // Cached values are copied into the attribute objects of this service's own
                    // copy of the cached type.
                    var ac = serviceAttr.Find(obj => obj.ServiceId == ServiceId && obj.AttrName == attr.Attr);
                    if (ac != null)
                    {
                        attr.AttrValue = ac.AttrValue;
                        attr.AttrValueTime = ac.AttrValueTime;
                    }
                }
            }
		}


		/// <summary>
		/// The name goes into the option only when it is non-empty, while iconId is always sent,
		/// even when null. The completion gets true when no error came back; the local Name and
		/// IconId fields are not updated here.
		/// </summary>
		public void UpdateInfo(string iconId, string name = "", Action<bool> completion = null)
		{
			var option = new Dictionary<string, object>();
			if (!string.IsNullOrEmpty(name)) option.Add("name", name);
			option.Add("iconId", iconId);
			var attribute = new Dictionary<string, object>() { { "userId", LHUser.instance.UserId }, { "sid", ServiceId }, { "appId", AppId }, { "option", option } };

			LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceUpdateInfo, attribute), (result, error) =>
			{
				completion?.Invoke(error == null);
			});
		}

		/// <summary>
		/// Writes one attribute value and re-reads this service before calling completion, so the
		/// caller sees refreshed values. The payload is {userId, data:[{attrs:[{attr, value}],
		/// sid}]}. deleyTime is in milliseconds.
		/// </summary>
		public        void          ServiceControl(string attr, string attrValue, Action<Exception> completion = null,
		                                      Action<string> warningTips = null, int deleyTime = 1200)
		{
			var attrEntry = new Dictionary<string, object>() { { "attr", attr }, { "value", attrValue } };

			var serviceEntry = new Dictionary<string, object>() { { "attrs", new List<object>() { attrEntry } }, { "sid", ServiceId } };
			var attribute = new Dictionary<string, object>()
			{
				{ "userId", LHUser.instance.UserId }, { "data", new List<object>() { serviceEntry } }
			};

			// On error the completion gets the exception at once, with no delay and no re-read. On
			// success, any linkage warning text in the reply goes to warningTips; then, after the
			// delay, ServiceStatus runs and completion gets null whatever that read returns.
			async void OnWriteResponse(Dictionary<string, object> result, Exception error)
			{
	            if (error != null)
	            {
	                completion?.Invoke(error);
	                return;
	            }
	            
	            var str = "";
	            if (result != null) str = LHIFTLinkageGroup.ProcessLinkageWarningTips(result);
	            if (!string.IsNullOrEmpty(str))
	            {
	                warningTips?.Invoke(str);
	            }
	            
	            // With the default of 1200, the read starts about 1.2 s after the write reply
	            // arrives.
	            await Task.Delay(deleyTime);
                ServiceStatus((b, s) =>
                {
                    completion?.Invoke(null);
                });
			}
			
			LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceWriteAPI,attribute), OnWriteResponse);

		}


		/// <summary>
		/// SendQuery writes the fresh values straight into this instance's own attribute objects,
		/// and ServiceType is then replaced by the clone it returns. The completion reports success
		/// as err == null and always passes this.
		/// </summary>
		public void ServiceStatus(Action<bool, LHBaseService> completion = null)
		{
			var tmp = new List<LHBaseService>() { this };
			var attribute = buildQueryDictionary(tmp);

			var services = tmp;
			if (services == null)
				return;
			SendQuery(attribute, services, (readServices, err) =>
			{
                if (readServices != null && err == null)
                {
                    var readService = readServices.Find((LHBaseService obj) =>
                    {
                        return (obj.ServiceId == ServiceId);
                    });
                    // The read returns clones, so the fresh values only reach this instance by
                    // taking the clone's ServiceType; readService is null when the service had no
                    // ServiceType and so was left out of the request.
                    ServiceType = readService.ServiceType;
                }
				completion?.Invoke(err == null, this);
			});
		}

		/// <summary>
		/// The completion gets clones that carry the new values, and the passed services are
		/// updated in place as well. Services without a ServiceType are left out of the request but
		/// still appear as clones in the result.
		/// </summary>
		public static void BatchServicesFetchStatus(List<LHBaseService> services, Action<List<LHBaseService>, Exception> completion = null)
		{
			var cpServices = new List<LHBaseService>(services);
			if (cpServices == null)
				return;

			var attribute = buildQueryDictionary(cpServices);
			SendQuery(attribute, cpServices, completion);
		}

		/// <summary>
		/// Each returned row is matched to a service by sid, and its value and time go into the
		/// attribute of the same name; rows for unknown attributes are ignored. The result keeps
		/// the order of the passed list, not of the reply. The completion runs before the raw rows
		/// are stored in the attribute cache, and they are stored only when the cache engine is
		/// started.
		/// </summary>
		static void SendQuery(Dictionary<string, object> payload, List<LHBaseService> services, Action<List<LHBaseService>, Exception> completion)
		{
			// The copy fixes which services are walked when the reply arrives, even if the caller
			// changes its list in the meantime.
			var cpServices = new List<LHBaseService>(services);
			if (cpServices == null)
				return;
			
			LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceReadAPI, payload), (result, error) =>
			{
				if (error == null)
				{
					var list = result["result"].JsonObjectToObject<List<Dictionary<string, object>>>();
					var retServices = new List<LHBaseService>();

                    foreach (var service in cpServices)
                    {
                        foreach (var dict in list)
                        {
                            if (LHValidation.ToString(dict, "sid") == service.ServiceId)
                            {
                                var attr = LHValidation.ToString(dict, "attr");
                                var attrValue = LHValidation.ToString(dict, "value");
                                var time = LHValidation.ToLongInt(dict, "time");
                                var attrObj = service?.ServiceType?.Attrs?.Find(obj => obj.Attr == attr);
                                if (attrObj != null)
                                {
                                    attrObj.AttrValue = attrValue;
                                    attrObj.AttrValueTime = time;
                                }
                            }
                        }
                        // The clone is taken after the values are written, so it carries them. For
                        // example, a row {sid:S1, attr:A, value:"1", time:T} sets A on service S1
                        // and on its clone.
                        retServices.Add(service.Clone());
                    }
					completion?.Invoke(retServices, null);

                    if (LHAbstractLogic.IsCacheEngineStart) LHServiceCache.SetServicesAttrCache(list);
                }
				else
				{
					completion?.Invoke(null, error);
				}
            });

		}

        /// <summary>
        /// Builds {userId, data:[{sid, attrs:[names]}]} listing every attribute name of each
        /// service's type. Services without a ServiceType are skipped, so a list of untyped
        /// services yields an empty data list.
        /// </summary>
        static Dictionary<string, object> buildQueryDictionary(List<LHBaseService> services)
        {
            var data = new List<Dictionary<string, object>>();
            foreach (var service in services)
            {
                if (service.ServiceType != null)
                {
                    var serviceAttrDict = new Dictionary<string, object>();
                    serviceAttrDict.Add("sid", service.ServiceId);

                    List<string> attrs = new List<string>();
                    foreach (var attr in service?.ServiceType?.Attrs)
                    {
                        attrs.Add(attr.Attr);
                    }
                    serviceAttrDict.Add("attrs", attrs);
                    data.Add(serviceAttrDict);
                }
            }

            Dictionary<string, object> payload = new Dictionary<string, object>();
            payload.Add("userId", LHUser.instance.UserId);
            payload.Add("data", data);

            return payload;
        }
		#region Subscribe

		/// <summary>
		/// Sends the subscribe request and, without waiting for its reply, registers one push
		/// handler per service. Each handler keeps its own clone, filters pushes by sid and updates
		/// only that clone, so the services passed in do not receive pushed values.
		/// </summary>
		public static void BatchServicesSubscribe(List<LHBaseService> services, Action<Exception> completion = null)
		{
            if (services == null)
                return;

            Dictionary<string, object> payload = BuildSubscribeDictionary(services);

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceSubscribeAPI, payload), (result, error) =>
			{
				LHLog.Log("Services 订阅成功 ? {0}", error == null);
				completion?.Invoke(error);
            });

            foreach (var service in services)
            {
                LHBaseService tmpService = service.Clone();
                // A push whose attr names an attribute sets that attribute's value and time and
                // fires the callback once. A showLevel push on a type with access "r" sets
                // ShowLevel from the value read as an int, and fires the callback once for each
                // attribute whose name differs from showLevel.
                LHPushManager.SubscribeServiceAttrConnected((obj) =>
                {
                    var body = (Dictionary<string, object>)obj;

                    if (body != null)
                    {
                        var serviceId = LHValidation.ToString(body, "sid");
                        var attr = LHValidation.ToString(body, "attr");
                        var value = LHValidation.ToString(body, "value");
                        var time = LHValidation.ToLongInt(body, "time");

                        if (serviceId == tmpService.ServiceId)
                        {
                            if (tmpService?.ServiceType?.Attrs != null)
                            {
                                foreach (var a in tmpService?.ServiceType?.Attrs)
                                {
                                    if (a.Attr == attr)
                                    {
                                        a.AttrValue = value;
                                        a.AttrValueTime = time;
                                        tmpService.SubscribeCallBack?.Invoke(tmpService);
                                    }
                                    else if (attr.Equals("showLevel") &&
                                        tmpService.ServiceType.Access == "r")
                                    {
                                        var level = LHValidation.ToInt(body, "value");
                                        tmpService.ShowLevel = (LHServiceInfoLevel)level;
                                        tmpService.SubscribeCallBack?.Invoke(tmpService);
                                    }
                                }
                            }
                        }
                    }
                });
            }
		}

		/// <summary>
		/// Sends the unsubscribe request, then clears the push registrations for the
		/// service-attribute segment at once. The clear call takes only the segment type, not the
		/// passed services.
		/// </summary>
		public static void BatchServicesUnSubscribe(List<LHBaseService> services, Action<Exception> completion = null)
		{
            if(services == null)
                return;

            Dictionary<string, object> payload = BuildSubscribeDictionary(services);

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceUnSubscribeAPI, payload), (result, error) =>
			{
				LHLog.Log("Services 取消订阅成功 ? {0}", error == null);
				completion?.Invoke(error);
			});

            LHPushManager.ClearSubscribe(LHPushManager.SegmentType.Service_attr_subscribe);
        }

		/// <summary>
		/// Clears the local push registrations without sending anything to the server.
		/// </summary>
		public static void BatchServicesUnsubscribeClearRegister()
        {
            LHPushManager.ClearSubscribe(LHPushManager.SegmentType.Service_attr_subscribe);
        }

        /// <summary>
        /// Builds {clientId, subscribeType:0, data:[{sid, attrs}]} for both subscribe and
        /// unsubscribe. Null services, services with no ServiceType and attributes with a null name
        /// are skipped.
        /// </summary>
        static Dictionary<string, object> BuildSubscribeDictionary(List<LHBaseService> services)
        {
            string clientId = LHPushInfo.Instance.ClientId;
            var payload = new Dictionary<string, object>() { { "clientId", clientId }, { "subscribeType", 0 } };

            List<object> sidList = new List<object>();
            foreach (var service in services)
            {
                if (service?.ServiceType != null)
                {
                    var sidDict = new Dictionary<string, object> { { "sid", service?.ServiceId } };

                    List<object> attrs = new List<object>();
                    foreach (var attr in service?.ServiceType?.Attrs)
                    {
                        if (attr != null && attr.Attr != null)
                        {
                            attrs.Add(attr?.Attr);
                        }
                    }
                    sidDict.Add("attrs", attrs);
                    sidList.Add(sidDict);
                }
            }
            payload.Add("data", sidList);
            return payload;
        }
        #endregion

        #region 历史曲线
        /// <summary>
        /// 获取service属性的历史数据
        /// </summary>
        /// <param name="attrTypes">属性type的数组</param>
        /// <param name="startDate">起始时间</param>
        /// <param name="endDate">终止时间</param>
        /// <param name="completionHandle">查询历史数据后的回调带入List<LHServiceLog>参数（每个属性的历史日志集合有单独的一个LHServiceLog对象，通过List<LHServiceLog>区分）</param>
        public void FetchAttrLog(List<LHAttributeType> attrTypes, string startDate, string endDate, Action<List<LHServiceLog>> completionHandle = null)
        {
            Dictionary<string, object> payload = BuildAtrrLogPayloadByServiceType(startDate, endDate, attrTypes);

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceAttrLogAPI, payload), (resultObj, error) =>
            {
                // Rows with an empty value are dropped. The handler always gets a list, which is
                // empty when the request failed or carried no result, and the error itself is not
                // passed on.
                List<LHServiceLog> resLog = new List<LHServiceLog>();
                if (resultObj != null && resultObj.ContainsKey("result"))
                {
                    var bodies = resultObj["result"].JsonObjectToObject<List<Dictionary<string, object>>>();
                    if (bodies != null)
                    {
                        foreach (var body in bodies)
                        {
                            LHServiceLog log = new LHServiceLog(body);
                            if (!string.IsNullOrEmpty(log.AttrValue))
                            {
                                resLog.Add(log);
                            }
                        }
                    }
                }

                completionHandle?.Invoke(resLog);
            });
        }

        /// <summary>
        /// The reply is grouped into a dictionary keyed by attribute name, and bodies without an
        /// attr key are skipped. If the reply has no result, each requested attribute gets an empty
        /// list instead; the error is passed along in both cases.
        /// </summary>
        public void FetchWeekMonthAttrLog(List<LHAttributeType> attrTypes, string startDate, string endDate, 
                                          Action<Dictionary<string, List<LHServiceSimpleLog>>, Exception> completionHandle = null,
		                                  int type = 0)
        {
            Dictionary<string, object> payload = BuildAtrrLogPayloadByServiceType(startDate, endDate, attrTypes, type);

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceAttrWeekMonthLogAPI, payload), (resultObj, error) =>
            {
	            Dictionary<string, List<LHServiceSimpleLog>> currentLogDic = new Dictionary<string, List<LHServiceSimpleLog>>();
                if (resultObj != null && resultObj.ContainsKey("result"))
                {
                    var bodies = resultObj["result"].JsonObjectToObject<List<Dictionary<string, object>>>();

                    if (bodies != null)
                    {
                        foreach (var body in bodies)
                        {
                            List<LHServiceSimpleLog> logs = new List<LHServiceSimpleLog>();
                            var attr = "";
                            if (body.ContainsKey("attr"))
                            {
                            	attr = body["attr"].ToString();
                            }
                            if (body.ContainsKey("data"))
                            {
                                var dataList = body["data"].JsonObjectToObject<List<Dictionary<string, object>>>();

                                if (dataList != null)
                                {
                                    foreach (var data in dataList)
                                    {
                                        var log = new LHServiceSimpleLog(data, attr);
                                        logs.Add(log);
                                    }
                                }
                            }
	                        if (body.ContainsKey("attr")) currentLogDic.Add(attr, logs);
                        }
                    }
                }
                else
                {
                    foreach (var attr in attrTypes)
                    {
                        currentLogDic.Add(attr.Attr, new List<LHServiceSimpleLog>());
                    }
                }

                completionHandle?.Invoke(currentLogDic, error);
            });
        }

        /// <summary>
        /// Builds the query for this service only: {userId, startDate, endDate, allCount:1,
        /// data:[{sid, attrs, dataRange}]}. Types 0, 1 and 2 map to day, week and month, and any
        /// other type leaves dataRange out. For example, type 1 with attrs [A] gives data [{sid,
        /// attrs:[A], dataRange:"week"}].
        /// </summary>
        private Dictionary<string, object> BuildAtrrLogPayloadByServiceType(string startDate, string endDate, 
                                                                            List<LHAttributeType> attrTypes, int type = 0)
        {

            var payload = new Dictionary<string, object>()
            {
                { "userId", LHUser.instance.UserId },
                { "startDate", startDate },
                { "endDate", endDate},
                { "allCount", 1 }
            };

            var data = new List<Dictionary<string, object>>();
            {
                var serviceAttrDict = new Dictionary<string, object>() { { "sid", ServiceId } };

                var attrs = new List<string>();
                foreach (var attrType in attrTypes)
                {
                    attrs.Add(attrType.Attr);
                }
                serviceAttrDict.Add("attrs", attrs);
                //dataRange 是否按天汇总（day：按天汇总；week:按周汇总;month:按月汇总 默认为day;非必填）  
                if (type == 0)
                {
                    serviceAttrDict.Add("dataRange", "day");
                }
                else if (type == 1)
                {
                    serviceAttrDict.Add("dataRange", "week");
                }
                else if (type == 2)
                {
                    serviceAttrDict.Add("dataRange", "month");
                }
                data.Add(serviceAttrDict);
            }

            payload.Add("data", data);

            return payload;
        }
        #endregion
        /// <summary>
        /// IconId is read through its getter, so printing may fill the stored icon id from the
        /// type's default.
        /// </summary>
        public override string ToString()
		{
            return string.Format(
                "[LHBaseService] ServiceId={0}, Name={1}, IconId={2}, ServiceType={3}, AppId={4}, AppType={5}, AppName={6}, IsOnline={7}",
                ServiceId, Name, IconId, ServiceType, AppId, AppType, AppName, IsOnline);
		}

		/// <summary>
		/// An object that is not an LHBaseService makes this compare as smaller, so this sorts
		/// first. For example, SerialNum 3 against 5 gives -1, and 5 against 3 gives 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			// Services sort ascending by SerialNum; equal serials compare equal.
			if (!(obj is LHBaseService serv))
				return -1;
			if (serv.SerialNum > SerialNum)
				return -1;
			return serv.SerialNum < SerialNum ? 1 : 0;
		}

		/// <summary>
		/// Copies every field shallowly but gives the clone its own ServiceType with cloned
		/// attributes, so values can change on either side independently. SubscribeCallBack and the
		/// other references stay shared.
		/// </summary>
		public LHBaseService Clone()
		{
            var clone = (LHBaseService)this.MemberwiseClone();
            clone.ServiceType = ServiceType?.Clone();
            return clone;
		}
    }
}
