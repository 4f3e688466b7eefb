/*
 * Static helpers for the favorite-panel endpoints: add, update, delete, list panels, and list the
 * services of one panel. Each builds a request dictionary that carries the current user id, sends
 * it with LHNetworkManager.SendRequestUI, and reports back through the completion callback. Add
 * reports the new panel id. Update and delete report only success or failure. The two list queries
 * parse the response's "result" into objects. The services query also stores the raw service
 * dictionaries in LHServiceCache, keyed by panel id.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio
{
    public class LHFavoriteBlockManager
    {
        static string AddBlocksAPI = "/service/block/panel/add";
        static string UpdateBlocksAPI = "/service/block/panel/update";
        static string DeleteBlocksAPI = "/service/block/panel/delete";
        static string QueryBlocksAPI = "/service/block/panel/query/list";
        static string QueryServicesAPI = "/service/block/panel/service/query/list";

        /// <summary>
        /// Has no state; every operation is a static method.
        /// </summary>
        public LHFavoriteBlockManager()
        {
        }

        public static void AddFavoriteBlock(string name, List<LHServiceBlock> blocks, Action<string, Exception> Completion = null)
        {
            List<Dictionary<string, object>> blocksObject = new List<Dictionary<string, object>>();
            // Each block is serialized with JsonUpload, and list order is kept in the request.
            foreach (var element in blocks)
            {
                blocksObject.Add(element.JsonUpload());
            }
            var request = new Dictionary<string, object>()
            {
              { "userId", LHUser.instance.UserId},
              { "name", name },
              { "blocks", blocksObject }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(AddBlocksAPI, request), (rlt, err) =>
            {
                if (err != null)
                {
                    Completion?.Invoke(null, err);
                    return;
                }
                // On success, "result" is read as a dictionary and its "panelId" is converted to a
                // string. On error the callback gets (null, err).
                var rltStr = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(rlt["result"]);
                var panelId = rltStr["panelId"].ToString();
                Completion?.Invoke(panelId, null);
            });
        }

        public static void UpdateFavoriteBlock(string name, string panelId, List<LHServiceBlock> blocks, Action<bool> Completion = null)
        {
            List<Dictionary<string, object>> blocksObject = new List<Dictionary<string, object>>();
            foreach (var element in blocks)
            {
                blocksObject.Add(element.JsonUpload());
            }
            var request = new Dictionary<string, object>()
            {
              { "userId", LHUser.instance.UserId},
              { "name", name },
              { "panelId", panelId },
              { "blocks", blocksObject }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(UpdateBlocksAPI, request), (rlt, err) =>
            {
                // Reports true only when no error came back; the response body is not read.
                Completion?.Invoke(err == null ? true : false);
            });
        }

        public static void DeleteFavoriteBlock(string panelId, Action<bool> Completion = null)
        {
            var request = new Dictionary<string, object>()
            {
              { "userId", LHUser.instance.UserId},
              { "panelId", panelId }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(DeleteBlocksAPI, request), (rlt, err) =>
            {
                Completion?.Invoke(err == null ? true : false);
            });
        }

        public static void FetchFavoritePanelInfos(Action<List<LHFavoritePanelInfo>, Exception> Completion = null)
        {
            var request = new Dictionary<string, object>()
            {
              { "userId", LHUser.instance.UserId}
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(QueryBlocksAPI, request), (rlt, err) =>
              {
                  if (err != null)
                  {
                      Completion?.Invoke(null, err);
                      return;
                  }
                  // Each result dictionary becomes a panel info in the same order. An empty result
                  // gives an empty list, not an error.
                  List<Dictionary<string, object>> rltList = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(rlt["result"]);
                  List<LHFavoritePanelInfo> panelInfoList = new List<LHFavoritePanelInfo>();
              foreach (var rltInfo in rltList)
                  {
                      LHFavoritePanelInfo panelInfo = new LHFavoritePanelInfo(rltInfo);
                      panelInfoList.Add(panelInfo);
                  }
                  Completion?.Invoke(panelInfoList, null);
              });
        }

        /// <summary>
        /// Completion is not optional here, but it is still invoked with ?., so passing null is
        /// tolerated.
        /// </summary>
        public static void FetchServicesByPanelId(String panelId, Action<List<LHBaseService>, Exception> Completion)
        {
            var request = new Dictionary<string, object>()
            {
              { "panelId", panelId },
              { "userId", LHUser.instance.UserId }
            };
            LHNetworkManager.SendRequestUI(new LHCommonRequest(QueryServicesAPI, request), (resultObj, err) =>
            {
            if (err == null)
            {
                List<LHBaseService> serviceList = new List<LHBaseService>();
                List<Dictionary<string, object>> servicesStr = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
                foreach (var serviceObject in servicesStr)
                {
                    LHBaseService obj = new LHBaseService(serviceObject);
                    serviceList.Add(obj);
                }
                // Stores the raw dictionaries, not the parsed objects. This happens before
                // Completion runs, so the callback already sees the updated cache.
                LHServiceCache.SetServicesCache(panelId, servicesStr);
                Completion?.Invoke(serviceList, null);
            }
            else
            {
                // On failure the cache for this panel is left as it was.
                Completion?.Invoke(null, err);
            }
            });
        }
    }
}
