/*
 * Models a mixed service built from sub-service blocks and sends its requests to the service
 * backend. Instances come from the parameterless constructor or from a raw dictionary whose
 * "blocks" entries each become an LHBaseService in SubServices. CreateServices chains two
 * requests: it creates the mixed service, then attaches the chosen block ids to the returned sid.
 * FetchMixServices turns a list fetch into instances. BatchFetchAttrsLog sends one history query
 * covering every sub-service's attributes, with the payload from BuildBatchServicesLogPayload, and
 * groups the returned rows by sid.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;

namespace AlnoRio
{
    public class LHServicesChart : LHBaseData
    {
        public string ServiceId { set; get; }
        public string IconId { set; get; }
        public string ServiceName { set; get; }
        public LHServiceType.SType sType { set; get; }
        /// <summary>
        /// Filled from the raw "blocks" list. It supplies both the attribute-history payload and
        /// the keys of the grouped log result.
        /// </summary>
        public List<LHBaseService> SubServices { set; get; }

        static string ServiceAttrLogAPI = "/service/attribute/history/query";
        static string CreateServiceAPI = "/service/service/create";
        static string CreateServiceAddBlockAPI = "/service/block/layout/add";

        public LHServicesChart()
        {
            sType = LHServiceType.SType.S_DEFAULT;
            SubServices = new List<LHBaseService>();
        }

        public LHServicesChart(Dictionary<string, object> rawData)
        {
            ServiceId = LHValidation.ToString(rawData, "sid");
            ServiceName = LHValidation.ToString(rawData, "name");
            IconId = LHValidation.ToString(rawData, "iconId");
            SubServices = new List<LHBaseService>();

            // Each block dictionary becomes one sub-service, kept in the order the blocks arrive.
            var subBlocks = LHValidation.ToList<Dictionary<string, object>>(rawData, "blocks");
            foreach (var block in subBlocks)
            {
                var service = new LHBaseService(block);
                SubServices.Add(service);
            }

            sType = LHServiceType.SType.S_DEFAULT;
        }

        /// <summary>
        /// Completion receives null when both requests succeed, otherwise the error of whichever
        /// request failed. When creation fails, the block request is never sent.
        /// </summary>
        public static void CreateServices(List<string> serviceIds, string definedName,Action<Exception> completion = null)
        {
            var param = new Dictionary<string,object>();
            param.Add("name",definedName);
            param.Add("userId", LHUser.instance.UserId);
            param.Add("sType", "S_SERVICE_MIX");

            var req = new LHCommonRequest(CreateServiceAPI,param);
            LHNetworkEngine.SendRequestUI(req,(respObj,err) =>
            {
                if(err == null)
                {
                    // The new service's id is read from result.sid and sent as panelId, so the
                    // blocks attach to the service just created.
                    var sid = LHValidation.ToString(LHValidation.toDic(respObj, "result"),"sid");

                    var blockParam = new Dictionary<string, object>();
                    blockParam.Add("userId", LHUser.instance.UserId);
                    blockParam.Add("panelId", sid);

                    // serviceIds is copied into a new list before the payload is built.
                    var blkArr = new List<string>();
                    foreach(var ele in serviceIds)
                    {
                        blkArr.Add(ele);
                    }
                    blockParam.Add("blockIds", blkArr);

                    var blockReq = new LHCommonRequest(CreateServiceAddBlockAPI,blockParam);
                    LHNetworkEngine.SendRequestUI(blockReq, (obj, error) =>
                    {
                        completion?.Invoke(error);
                    });
                }
                else
                {
                    completion?.Invoke(err);
                }
            });
        }

        /// <summary>
        /// A failed fetch also hands the completion an empty list, so the caller sees failure and
        /// "no services" the same way.
        /// </summary>
        public static void FetchMixServices(Action<List<LHServicesChart>> completion = null)
        {
            LHServiceRequestManager.FetchServicesMixUI((rspObjs,err)=>{
                if(err == null)
                {
                    var mServices = new List<LHServicesChart>();
                    foreach (var item in rspObjs)
                    {
                        var mService = new LHServicesChart(item);
                        mServices.Add(mService);
                    }

                    completion?.Invoke(mServices);
                }
                else
                {
                    completion?.Invoke(new List<LHServicesChart>());
                }
            });
        }

        /// <summary>
        /// Every sub-service gets a key, with an empty list when no row matches. The dictionary is
        /// empty if the response is missing, lacks "result" or that field fails to parse. Example:
        /// sub-services A and B with rows sid A, B, A give A two logs and B one. Rows whose sid
        /// matches no sub-service are dropped.
        /// </summary>
        public void BatchFetchAttrsLog(string startDate,string endDate,Action<Dictionary<string,List<LHServiceLog>>> completion = null)
        {
            var param = BuildBatchServicesLogPayload(startDate,endDate,SubServices);
            var req = new LHCommonRequest(ServiceAttrLogAPI,param);

            LHNetworkEngine.SendRequestUI(req,(resultObj,error) =>
            {
                var dicLogByAttrs = new Dictionary<string,List<LHServiceLog>>();
                if(resultObj != null && resultObj.ContainsKey("result"))
                {
                    var result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
                   if(result!=null)
                   {
                       foreach (LHBaseService service in SubServices)
                       {
                           var logList = new List<LHServiceLog>();
                           foreach (var item in result)
                           {
                               var rspSid = LHValidation.ToString(item, "sid");
                               if (rspSid == service.ServiceId)
                               {
                                   var serviceLog = new LHServiceLog(item);
                                   logList.Add(serviceLog);
                               }
                           }

                           // Dictionary.Add throws ArgumentException if two sub-services share an
                           // id, so ids in SubServices must be distinct.
                           dicLogByAttrs.Add(service.ServiceId, logList);
                       }
                   }
                }

                completion?.Invoke(dicLogByAttrs);
            });
        }

        /// <summary>
        /// Builds one request for all services: a shared user id and date range, plus one data
        /// entry per service holding its sid and its ServiceType attribute names. A service with no
        /// ServiceType or no Attrs still gets an entry, as {"sid": id, "attrs": []}.
        /// </summary>
        Dictionary<string,object> BuildBatchServicesLogPayload(string startDate,string endDate,List<LHBaseService> services)
        {
            var param = new Dictionary<string, object>();
            param.Add("userId", LHUser.instance.UserId);
            param.Add("startDate", startDate);
            param.Add("endDate", endDate);
            param.Add("allCount", 1);

            //form datas
            var datas = new List<Dictionary<string, object>>();
            foreach (var service in services)
            {//one service
                var data = new Dictionary<string, object>();
                data.Add("sid", service.ServiceId);
                var attrsList = new List<string>();
                if (service.ServiceType?.Attrs != null)
                {
                    foreach (var type in service.ServiceType.Attrs)
                    {
                        attrsList.Add(type.Attr);
                    }
                }
                data.Add("attrs", attrsList);
                datas.Add(data);
            }

            param.Add("data", datas);
            return param;
        }
    }
}
