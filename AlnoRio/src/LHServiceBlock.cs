/*
 * Models one block of a service layout: a service id plus a SerialNum that sets its place, with
 * display level and unit. A block can be built from a server dictionary or from an LHBaseService.
 * It writes itself two ways: JsonUpload for the server and JsonCache for the local cache. The
 * static methods send layout, update and batch-level requests through
 * LHNetworkManager.SendRequestUI and report the result to a callback. LHEditServiceList groups
 * LHEditService rows under a title, and each row is built from a service.
 */
using System;
using System.Collections.Generic;

using LorlaRia;
using LHAbstractLogic;
using Newtonsoft.Json;

namespace AlnoRio
{
    public class LHServiceBlock : IComparable
    {
        public string ServiceId{set;get;}
        public int SerialNum;

        public string ServiceName { set; get; }
        public LHServiceType ServiceType { set; get; }
        public string appType { set; get; }
        public int ShowLevel;
        public string Unit;

        public LHServiceBlock()
        {
        }

        /// <summary>
        /// Reads the server keys "sid", "order", "showLevel" and "valueUnit"; name and type stay
        /// unset on this path.
        /// </summary>
        public LHServiceBlock(Dictionary<string, object> rawObj)
        {
            ServiceId = LHValidation.ToString(rawObj, "sid");
            SerialNum = LHValidation.ToInt(rawObj,"order");
            ShowLevel = LHValidation.ToInt(rawObj, "showLevel");
            Unit = LHValidation.ToString(rawObj, "valueUnit");
        }

        public LHServiceBlock(LHBaseService service,int snum)
        {
            ServiceId = service?.ServiceId;
            SerialNum = snum;
            // A null service leaves only SerialNum set, with ServiceId null.
            if(service==null) { return; }
            ShowLevel = (int)service?.ShowLevel;
            ServiceName = service?.Name;
            ServiceType = service?.ServiceType;
            appType = service?.AppType;
        }
        public Dictionary<string, object> JsonUpload()
        {
            Dictionary<string,object> rawObj = new Dictionary<string,object>();
            rawObj.Add("sid",ServiceId);
            rawObj.Add("order",SerialNum);
            return rawObj;
        }

        public Dictionary<string, object> JsonCache()
        {
            Dictionary<string,object> rawObj = new Dictionary<string,object>();
            rawObj.Add("ServiceId",ServiceId);
            rawObj.Add("SerialNum",SerialNum);
            rawObj.Add("showLevel",ShowLevel);
            return rawObj;
        }

        public override string ToString()
        {
            return string.Format("[LHServiceBlock: ServiceId={0} SerialNum={1}]", ServiceId, SerialNum);
        }

        #region IComparable

        /// <summary>
        /// Equal SerialNums compare equal; non-blocks compare as smaller.
        /// </summary>
        public int CompareTo(object obj)
        {

            // Orders by SerialNum alone: a block with SerialNum 2 compared with one holding 5
            // gives -1, and one with 5 gives 1.
            if (!(obj is LHServiceBlock))
            {
                return -1;
            }else{
                if(((LHServiceBlock)obj).SerialNum>SerialNum)
                {
                    return -1;
                }else{
                    return ((LHServiceBlock)obj).SerialNum < SerialNum ? 1 : 0;
                }
            }
        }
        #endregion


        #region Fetch data from server
        static string fetchBlocksAPI = "/service/block/layout/query";
        static string updateBlocksAPI = "/service/block/update";
        static string fetchBlocksLevelAPI = "/service/block/query/multi";

        public static void UpdateServiceBolcks( Dictionary<string,object> paramDic, Action<bool,Exception> completion)
        { 
            // Adds userId to the caller's dictionary, and Dictionary.Add throws if that key is
            // already there; a null paramDic is sent as is.
            paramDic?.Add("userId",LHUser.instance.UserId);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(updateBlocksAPI , paramDic),
                                           (result, err) =>
            {
                if (err == null)
                {
                    completion?.Invoke(true , null);
                }
                else
                {
                    completion?.Invoke(false , err);
                }
            });
        }

        /// <summary>
        /// 获取服务blocks
        /// </summary>
        public static void FetchServiceBlocks(string positionId, Action<List<LHServiceBlock>,long,Exception> completion)
        {
            // Created outside the callback so a failed request still reports an empty list with
            // timestamp 0.
            var blocks = new List<LHServiceBlock>();
            var timeStamp = (long)0;
            var param = new Dictionary<string,object>(){{"panelId",positionId},{"userId",LHUser.instance.UserId}};
            LHNetworkManager.SendRequestUI(new LHCommonRequest(fetchBlocksAPI, param),
                                           (result, err) =>
            {
                if (err == null)
                {
                    // The reply is expected as result.result holding a "blocks" array and a "time"
                    // value.
                    var localResult = LHJsonParser.JsonObjectToObject<Dictionary<string,object>>(result[@"result"]);
                    var rawBlocks = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(localResult["blocks"]);
                    foreach(var rawBlock in rawBlocks)
                    {
                        var block = new LHServiceBlock(rawBlock);
                        blocks.Add(block);
                    }

                    timeStamp = LHValidation.ToLongInt(localResult, "time");

                    blocks.Sort();
                }
                // Called on success and on error alike, so callers must check err before trusting
                // the empty list.
                completion?.Invoke(blocks, timeStamp, err);
            });
        }

        /// <summary>
        /// 批量查询 blocks:[sids] 的最新的络层级与单位信息
        /// </summary>
        public static void FetchServiceBlocksLevels(List<string> blockIds, Action<Dictionary<string,Dictionary<string,object>>, Exception> completion)
        {
            // In this case the method returns with no request and never calls completion.
            if (LHUser.instance.UserId == null || blockIds == null) return;

            // The id list is sent as one JSON string, for example ["a","b"], rather than as an
            // array field.
            var param = new Dictionary<string,object>(){ {"userId",LHUser.instance.UserId},{"blockIds",JsonConvert.SerializeObject(blockIds)} };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(fetchBlocksLevelAPI, param),
                                           (result, err) =>
            {
                var showLevel = new Dictionary<string, object>();
                var valueUnit = new Dictionary<string, object>();
                if (err == null)
                {
                    var localResult = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(result[@"result"]);
                    if( localResult.Count > 0 )
                    {
                        foreach(var block in localResult)
                        {
                            var blockId = LHValidation.ToString(block, "sid");
                            // Entries without a sid are skipped, so they never show up in the
                            // maps.
                            if (blockId == null) continue;

                            var _showLevel = LHValidation.ToInt(block, "showLevel");
                            // valueUnit is read as a string here, as in the block constructor.
                            var _valueUnit = LHValidation.ToString(block, "valueUnit");

                            // A repeated sid overwrites the earlier entry, so the last entry in
                            // the reply wins.
                            showLevel[blockId] = _showLevel;
                            valueUnit[blockId] = _valueUnit;
                        }
                    }
                }
                // Both maps are always present, as in detail["showLevel"]["a"], and are empty when
                // the request fails.
                var detail = new Dictionary<string,Dictionary<string,object>>();
                detail.Add("showLevel", showLevel);
                detail.Add("valueUnit", valueUnit);
                completion?.Invoke(detail, err);
            });
        }
        #endregion

    }

    #region EditService
    /// <summary>
    /// A titled group of edit rows, one per section of a grouped list.
    /// </summary>
    public class LHEditServiceList : List<LHEditService>
    {
        public LHEditServiceList(string title)
        {
            Title = title;
        }
        public string Title { get; set; }
        public static IList<LHEditServiceList> All { get; private set; }
    }

    /// <summary>
    /// 平台界面服务管理器 对应cell
    /// </summary>
    public class LHEditService : LHBaseData
    {
        public string title{get;set;}
        public string icon{get;set;}
        public string iconPath { get; set; }
        public bool isSelected{get;set;}
        public bool indicator { get; set; }

        /// <summary>
        /// The Identify and the title come from the service, and the icon path is resolved through
        /// LHAppThemeManager only when a service is given.
        /// </summary>
        public LHEditService(LHBaseService service,bool isSelected=false, bool indicator=false)
        {
            Identify = service?.ServiceId;
            title = service?.Name;
            if(service != null)
            {
                var iconId = service.IconId;
                iconPath = LHAppThemeManager.Instance.GetFullPath(iconId);
            }
            this.isSelected = isSelected;
            this.indicator = indicator;
        }

        public override string ToString()
        {
            return string.Format("[LHEditService: title={0}, icon={1}, isSelected={2}, indicator={3}]", title, icon, isSelected, indicator);
        }
    }
    #endregion
}
